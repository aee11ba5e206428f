
/*
 * Shows the catalogue values of a turbine meter in a dialog: model number and size as text, the
 * low and high range, and pulse factors for five volume units. Loaded reads every field from the
 * data store before it sends DialogContentLoaded. DoBeforeOK and DoBeforeCancel send
 * DialogReturnOK or DialogReturnCancel with this instance, so a listener can take the chosen
 * values from the message sender.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Core;
using MC4Data_Target;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class SelectTurbineMeterViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// When the instance is built through the POCO generator, DevExpress replaces these null
        /// getters with a lookup of the registered service.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        #region Constructor

        public void Initialized()
        {
        }

        public void Loaded()
        {
            // initialize local fields from the data store
            ReadFieldValuesFromDataStore();

            // The order matters: the fields are filled before DialogContentLoaded goes out, so a
            // handler never reads empty strings or zero factors.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        public string PageObjectViewName = "SelectTurbineMeter";
        public SelectTurbineMeterViewModel()
        {

        }

        #endregion


        public virtual string Title
        {
            get { return "Select Turbine Meter"; }
        }
        
        protected override  void DoBeforeOK()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        #region Local Fields
        
        /// <summary>
        /// ModelNumber and MeterSize are free text; the range and pulse values below are float, and
        /// nothing in this class checks that LowRange is below HighRange or that the factors are
        /// positive.
        /// </summary>
        [UID("ec630e7f-8ca1-457c-89d6-b6a9c8aa87e2")]
        [UILabel("Model Number")]
        public virtual string ModelNumber { get; set; }

        [UID("416b6993-04d9-4c54-839c-d25e96ae3d23")]
        [UILabel("Meter Size")]
        public virtual string MeterSize { get; set; }

        [UID("28b526b6-08e8-42d7-b0f6-a090577f232c")]
        [UILabel("Low Range")]
        public virtual float LowRange { get; set; }

        [UID("a6f83d11-9b0d-4acc-a929-f3db244a1cbe")]
        [UILabel("High Range")]
        public virtual float HighRange { get; set; }

        /// <summary>
        /// Each pulses-per-unit value is kept on its own, and none is computed from another.
        /// </summary>
        [UID("78143df1-f61b-4ba3-ab26-24b0bbc5b925")]
        [UILabel("pulses/gal")]
        public virtual float PulsesPerGal { get; set; }

        [UID("794c0b52-164c-4b1a-98d7-6a493af475a4")]
        [UILabel("pulses/bbl")]
        public virtual float PulsesPerBbl { get; set; }

        [UID("09e6b0b9-eb58-4bb3-98a2-1100ca90b3c4")]
        [UILabel("pulses/m3")]
        public virtual float PulsesPerM3 { get; set; }

        [UID("18c345ee-3c78-4e0c-8e0e-8e324b63667e")]
        [UILabel("pulses/cf")]
        public virtual float PulsesPerCf { get; set; }

        [UID("c6a9184d-7620-4739-bb44-111a50ebf400")]
        [UILabel("pulses/L")]
        public virtual float PulsesPerL { get; set; }

        #endregion
    }
}
