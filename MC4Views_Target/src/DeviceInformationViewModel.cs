/*
 * Backs a dialog that shows a device's identification fields, each tagged with a UID and a UI
 * label. Loaded fills these properties from the data store before announcing DialogContentLoaded
 * over the messenger. OK and Cancel each send their own result message to listeners.
 */
using MC4Core;
using MC4Data_Target;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

namespace  MC4Views_Target
{
    /// <summary>
    /// A DevExpress POCO proxy overrides the virtual properties to raise change notifications.
    /// </summary>
    [POCOViewModel]
    public class DeviceInformationViewModel : DialogBaseViewModel
    {
        public string PageObjectViewName = "DeviceInformation";

        public DeviceInformationViewModel()
        {
        }

        public virtual string Title
        {
            get { return "Device Information"; }
        }

        /// <summary>
        /// The null returns are replaced by the POCO proxy with services resolved from the view.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        public void Initialized()
        {
        }

        public void Loaded()
        {
            // Fields are filled before the loaded message is sent, so listeners see populated
            // values.
            ReadFieldValuesFromDataStore();

            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        /// <summary>
        /// The OK result reaches listeners only as a messenger message.
        /// </summary>
        protected override void DoBeforeOK()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        /// <summary>
        /// The same UID tags ProductName and FirmwareVersion in ArchiveDownloadViewModel.
        /// </summary>
        [UID("bcd95b2f-d472-4b91-95fd-16917baa73e0")]
        [UILabel("Product Name")]
        public virtual string ProductName { get; set; }

        [UID("46648e17-de2a-4b55-aa83-a60741982435")]
        [UILabel("Product Code")]
        public virtual ushort ProductCode { get; set; }

        [UID("179dda91-9363-46ef-ba50-503403e57eb3")]
        [UILabel("Product Revision")]
        public virtual ushort ProductRevision { get; set; }

        [UID("24c2c066-ec47-425c-a73c-02051d6214c5")]
        [UILabel("Serial Number")]
        public virtual uint SerialNumber { get; set; }

        [UID("dd953094-a913-482d-8d97-d7c31fa8b889")]
        [UILabel("Firmware Version")]
        public virtual float FirmwareVersion { get; set; }

        /// <summary>
        /// The label reads "Register Map Version" while the property is named RegisterTableVersion;
        /// the UID links both to the same data item.
        /// </summary>
        [UID("ffab5740-5aef-4730-83ef-56449af91cd3")]
        [UILabel("Register Map Version")]
        public virtual ushort RegisterTableVersion { get; set; }

        [UID("6f8ed323-014f-4b9e-9045-0bd23598fc8c")]
        [UILabel("Manufacture Date")]
        public virtual string ManufactureDate { get; set; }

        [UID("fbdf888c-7cd2-4449-88c8-c3b7ec561f64")]
        [UILabel("Sales Date")]
        public virtual string SalesDate { get; set; }

        [UID("9e975cad-30f8-4b52-8b09-034f3a966367")]
        [UILabel("Board Type")]
        public virtual ushort BoardType { get; set; }

        [UID("8977c9e4-60c8-4269-8d6b-36f05abc9193")]
        [UILabel("Board Serial Number")]
        public virtual uint BoardSerialNumber { get; set; }

        [UID("e45a9f90-397c-4f97-ab32-cf9197aec9c9")]
        [UILabel("Board Manufacture Date")]
        public virtual string BoardManufactureDate { get; set; }

        [UID("c335c027-c93d-4f32-b4a2-7b44717d9f3c")]
        [UILabel("Board Sales Date")]
        public virtual string BoardSalesDate { get; set; }

        [UID("f68f0872-770a-438c-baad-b6d07b9eef5e")]
        [UILabel("HART Data Queries")]
        public virtual ushort HARTDataQueries { get; set; }

        [UID("d1f55f5a-8c9a-4473-a86f-54be26550001")]
        [UILabel("Analog Output Support")]
        public virtual ushort AnalogOutputSupport { get; set; }
        
    }
}
