/*
 * Backs a modal dialog that lists the installed device platforms the caller supplies. The view
 * calls Initialized and Loaded; Loaded and the before-OK and before-Cancel hooks each broadcast a
 * CustomDialogEventMessage that carries this instance, so any listener can react to the dialog's
 * lifecycle. Double-clicking a list entry acts as pressing OK.
 */
using System.Collections.ObjectModel;

using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using System.Windows.Forms;

using MC4Core;
using MC4File;
using MC4Device_Host;

using Raize.CodeSiteLogging;



namespace MC4Views_Host
{
    [POCOViewModel]
    public class ManageDevicePlatformsViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// DevExpress POCO generation overrides this getter to supply the registered service.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }

        public virtual IDialogService DialogService { get { return null; } }

        #region Public Properties


        public virtual SharedTargetSettings SharedTargetSettings { get; set; }

        public virtual string WorkingDirectory { get; set; }

        #endregion  // Public Properties

        #region Init and shutdown

        /// <summary>
        /// This method is called by the view when it is loaded.
        /// </summary>
        public void Initialized()
        {
            // Sets the caption shown by the dialog frame; the fixed Title property is what the
            // opener passes when it shows the dialog.
            DialogTitle = "Select Target Device";
        }

        /// <summary>
        /// Method called when this view is loaded.
        /// </summary>
        public void Loaded()
        {
            // Announces that the dialog is loaded, passing this view model so a listener can work
            // with it.
            MessengerExtensions.Send(Messenger.Default, new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        #endregion  // Init and shutdown

        #region Simulation Support

        /// <summary>
        /// Shows one sample platform in the designer.
        /// </summary>
        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();

            InstalledDevicePlatforms.Clear();
            InstalledDevicePlatformItem item1 = new InstalledDevicePlatformItem(new TargetDevice(0x40u, 0x01u, 0x01u));
            InstalledDevicePlatforms.Add(item1);
        }

        protected override void OnInitializeInRuntime()
        {
            base.OnInitializeInRuntime();
        }

        #endregion  // Simulation Support

        #region Constructors and Destructor
        /// <summary>
        /// Initializes a new instance of the ManageDevicePlatformsViewModel class.
        /// </summary>
        public ManageDevicePlatformsViewModel()
        {
            // Created here so the opener can clear and fill it right after creation.
            InstalledDevicePlatforms = new ObservableCollection<InstalledDevicePlatformItem>();
        }

        public virtual string Title { get { return "Select Target Device"; } }

        public virtual string DialogTitle { get; set; }

        public virtual ObservableCollection<InstalledDevicePlatformItem> InstalledDevicePlatforms { get; set; }

        public virtual InstalledDevicePlatformItem SelectedItem { get; set; }

        public virtual string SelectedTargetDeviceID { get; set; }
        #endregion  // Constructors and Destructor

        #region Command Operation Methods

        /// <summary>
        /// Sends a message before OK completes, carrying this instance so a listener can still read
        /// SelectedItem.
        /// </summary>
        protected override void DoBeforeOK()
        {
            MessengerExtensions.Send(Messenger.Default, new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        protected override void DoBeforeCancel()
        {
            MessengerExtensions.Send(Messenger.Default, new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }


        public void ListBoxDoubleClick()
        {
            // Routes the double-click through the same OK path as the button, so the before-OK
            // message is sent as well.
            OK();
        }
        #endregion
    }

}
