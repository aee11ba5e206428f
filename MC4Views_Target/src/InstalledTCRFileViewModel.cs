/*
 * A dialog view model that shows stored calibration details: when, where and by whom the meter was
 * calibrated, the meter's identity and range, and a K-factor table made of a linear factor and
 * twelve frequency/factor points. Loaded first fills the properties from the data store, then
 * announces on the default messenger that the dialog content has loaded. The OK and Cancel hooks
 * announce the matching result the same way. Each message carries this view model as its payload.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using System;
using MC4Core;
using MC4Data_Target;

namespace MC4Views_Target
{
	// Even though this class is declared public, you do not need to use the 'public' modifier for Views.
	[POCOViewModel]
	public class InstalledTCRFileViewModel : DialogBaseViewModel
	{
        /// <summary>
        /// Plain public field, not a virtual property, so the POCO subclass raises no change
        /// notification for it.
        /// </summary>
        public string PageObjectViewName = "InstalledTCRFile";

        // This property is intended to be used by the View Model implementation and the View at runtime.
        // Use the DevExpress.Mvvm.ServiceContainer class to access services for design time purposes.
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        public InstalledTCRFileViewModel()
		{
		}

        /// <summary>
        /// Does nothing, unlike the Ethernet page, which delegates to its base; all setup happens
        /// in Loaded.
        /// </summary>
        public void Initialized() {
		}

        public void Loaded()
		{
            // Reads the field values before the message below is sent, so a listener reacting to
            // DialogContentLoaded sees filled properties rather than defaults.
            ReadFieldValuesFromDataStore();
            // Sent through DevExpress's static default messenger, so any recipient registered for
            // CustomDialogEventMessage receives it; passing this lets recipients tell which dialog
            // sent it.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
		}

        public virtual string Title { get { return "Installed TCR File"; } }

        /// <summary>
        /// Override of the base OK hook; it sends DialogReturnOK with no validation beforehand.
        /// </summary>
        protected override void DoBeforeOK()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        /// <summary>
        /// The Cancel counterpart, differing only in the DialogReturnCancel message type.
        /// </summary>
        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        /// <summary>
        /// The calibration date, place and person are kept as strings, and this class does no date
        /// parsing.
        /// </summary>
        [UID("1f4650b3-2f7c-4365-a386-cd4069d17d6a")]
        [UILabel("Calibrated On")]
        public virtual String CalibratedOn { get; set; }

        [UID("1eb09968-c184-4293-8244-e0b51b50c28b")]
        [UILabel("Calibrated At")]
        public virtual String CalibratedAt { get; set; }

        [UID("ad1c3150-bb18-4276-9822-73c217ab4f7c")]
        [UILabel("Calibrated By")]
        public virtual String CalibratedBy { get; set; }

        [UID("c8cf9047-e939-4526-9e55-d5068cda2906")]
        [UILabel("Meter Model Name")]
        public virtual String MeterModelName { get; set; }

        [UID("58e9539d-8e7c-45bc-ba22-b21f9d439edb")]
        [UILabel("Meter Size")]
        public virtual String MeterSize { get; set; }

        [UID("3b4f04ab-8c64-457a-b571-5813eb63a30f")]
        [UILabel("Meter Serial Number")]
        public virtual String MeterSerialNumber { get; set; }

        /// <summary>
        /// The range units are display text, while the two range bounds below are floats.
        /// </summary>
        [UID("23d89bce-1983-4269-9521-2b3152b70d19")]
        [UILabel("Meter Range Units")]
        public virtual String MeterRangeUnitsString { get; set; }

        [UID("6129d381-c0b5-471a-97b5-299e70edb5e4")]
        [UILabel("Meter Range Low")]
        public virtual float MeterRangeLow { get; set; }

        [UID("add86d57-f6c1-4ac5-92ba-e6e8b951c9ec")]
        [UILabel("Meter Range High")]
        public virtual float MeterRangeHigh { get; set; }

        [UID("485ad2df-a4cd-4c28-98c2-4a29aa53cefb")]
        [UILabel("K-Factor Units")]
        public virtual string KFactorUnitsString { get; set; }

        [UID("435f1e0c-2c76-49ea-ba2c-84f3434c3614")]
        [UILabel("K-Factor Type")]
        public virtual string KFactorTypeString { get; set; }

        /// <summary>
        /// Holds the point count as an unsigned 16-bit value, while the table below has a fixed
        /// twelve slots; this class does not tie the count to how many slots hold values.
        /// </summary>
        [UID("9e96e963-e936-4848-907d-40a701f37993")]
        [UILabel("Number Of Points")]
        public virtual ushort NumberOfKFPoints { get; set; }

        [UID("f543c182-90ac-43b7-bdc4-575601fb07c6")]
        [UILabel("Linear Factor")]
        public virtual float LinearKFactor { get; set; }

        /// <summary>
        /// Each KFnn pair is one table row, a frequency and its factor, numbered 01 to 12; every
        /// row reuses the same two labels, so rows differ only by their number and identifier.
        /// </summary>
        [UID("761cacbb-34bc-468f-8dde-e5dc8772cec2")]
        [UILabel("Frequency")]
        public virtual float KF01_Frequency { get; set; }

        [UID("c1058797-7223-4d1b-a176-ec665c7fd4c3")]
        [UILabel("Factor")]
        public virtual float KF01_Factor { get; set; }

        [UID("93164f2a-04c0-46a8-9de8-b6585e2d1e1d")]
        [UILabel("Frequency")]
        public virtual float KF02_Frequency { get; set; }

        [UID("4b2373e2-5332-4d92-8dcf-3e6506c356a2")]
        [UILabel("Factor")]
        public virtual float KF02_Factor { get; set; }

        [UID("807a34bb-1dbf-4135-a9e6-be26e0ce422f")]
        [UILabel("Frequency")]
        public virtual float KF03_Frequency { get; set; }

        [UID("1bf1ae38-159e-45e3-b03c-55b911a4512e")]
        [UILabel("Factor")]
        public virtual float KF03_Factor { get; set; }

        [UID("cf41a2d2-b82c-4177-bc86-13d4786f5a1f")]
        [UILabel("Frequency")]
        public virtual float KF04_Frequency { get; set; }

        [UID("6886b496-9ffe-4c49-a66f-2515b4084ab1")]
        [UILabel("Factor")]
        public virtual float KF04_Factor { get; set; }

        [UID("c36420b7-3292-4369-9eed-d26a0b92373b")]
        [UILabel("Frequency")]
        public virtual float KF05_Frequency { get; set; }

        [UID("b26e9830-a475-4742-a353-6edea4a98cb8")]
        [UILabel("Factor")]
        public virtual float KF05_Factor { get; set; }

        [UID("f1d83ce7-5575-4a6f-90a2-52affad03a46")]
        [UILabel("Frequency")]
        public virtual float KF06_Frequency { get; set; }

        [UID("3829c8bd-fbd0-41ee-991e-52aa2c33fded")]
        [UILabel("Factor")]
        public virtual float KF06_Factor { get; set; }

        [UID("a6a8d561-9fe5-4400-857f-759ad01347a6")]
        [UILabel("Frequency")]
        public virtual float KF07_Frequency { get; set; }

        [UID("9da2b755-87ee-4841-aa4f-f220bf78e33f")]
        [UILabel("Factor")]
        public virtual float KF07_Factor { get; set; }

        [UID("dbfe5ea6-d59a-4520-a167-229a0dbeb26e")]
        [UILabel("Frequency")]
        public virtual float KF08_Frequency { get; set; }

        [UID("58b26074-cb5f-4d54-9301-ce5353c335bc")]
        [UILabel("Factor")]
        public virtual float KF08_Factor { get; set; }

        [UID("41a96652-1e9e-4af4-adfb-6bc089260c1c")]
        [UILabel("Frequency")]
        public virtual float KF09_Frequency { get; set; }

        [UID("e357329f-e412-4fc3-9a59-b8d5d403d86e")]
        [UILabel("Factor")]
        public virtual float KF09_Factor { get; set; }

        [UID("3603b3c4-408e-450e-a296-a7a955fd2b5e")]
        [UILabel("Frequency")]
        public virtual float KF10_Frequency { get; set; }

        [UID("bd994e43-6618-4a61-9217-c9663b6c7faa")]
        [UILabel("Factor")]
        public virtual float KF10_Factor { get; set; }

        [UID("527518ef-5459-4a84-a6bc-62cac0333729")]
        [UILabel("Frequency")]
        public virtual float KF11_Frequency { get; set; }

        [UID("3e140c69-2c98-4fbb-ac36-cbb3f7a12ac4")]
        [UILabel("Factor")]
        public virtual float KF11_Factor { get; set; }

        /// <summary>
        /// The twelfth and last row; the table has no property for a thirteenth point.
        /// </summary>
        [UID("5603c7c9-e514-4c2a-a123-f0314184cfb1")]
        [UILabel("Frequency")]
        public virtual float KF12_Frequency { get; set; }

        [UID("2b59fd6a-5719-4d5b-8325-1e41224439f5")]
        [UILabel("Factor")]
        public virtual float KF12_Factor { get; set; }
    }
}
