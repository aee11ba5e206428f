/*
 * Backs a dialog that picks a digital-output mode, held in CurrentOption as a DigitalOuputMode_t,
 * with a separately bindable DialogTitle. On Loaded it reads field values and then broadcasts
 * InitializeDialog with this instance, so a receiver can set the title and the current mode. OK
 * and Cancel broadcast BeforeOK or BeforeCancel carrying the same instance, and only the message
 * type tells the receiver whether to apply the choice. CurrentOption is not virtual, so no change
 * notification is raised for it and it must be set before the view binds. A double-click on an
 * option button accepts the dialog through OK().
 */
namespace MC4Views_Target
{
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;

    using MC4Core;
    using MC4Data_Target;
    using MC4Device_Host;
    using Raize.CodeSiteLogging;

    /// <summary>
    /// Select Digital Output Mode Dialog ViewModel
    /// </summary>
    [POCOViewModel]
    public class ChangeMode_DigitalOutputModeViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// This property is used by the POCOViewModelAttribute.
        /// It provides the service that this ViewModel uses to show messages.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }

        /// <summary>
        /// This property is used by the POCOViewModelAttribute.
        /// It provides the service that this ViewModel uses to show a dialog.
        /// </summary>
        public virtual IDialogService DialogService { get { return null; } }


        /// <summary>
        /// Constructor
        /// </summary>
        public ChangeMode_DigitalOutputModeViewModel()
        {
        }


        /// <summary>
        /// This public property provides the Window title text.
        /// </summary>
        public virtual string Title { get { return "Change Mode"; } }


        /// <summary>
        /// ChangeMode_DigitalOutputModeViewModel Initialized event handler.
        /// </summary>
        public void Initialized()
        {
        }

        /// <summary>
        /// ChangeMode_DigitalOutputModeViewModel Loaded event handler.
        /// </summary>
        public void Loaded()
        {
            // Reading first means the InitializeDialog receivers below work with the values just
            // loaded.
            ReadFieldValuesFromDataStore();
            // The payload is this instance, which is how a receiver sets DialogTitle and
            // CurrentOption.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }


        /// <summary>
        /// This public property is used to display the Dialog Title string as localized text.
        /// </summary>
        public virtual string DialogTitle { get; set; }


        /// <summary>
        /// This public property provides binding for the current dropdown option integer value. 
        /// </summary>
        public DigitalOuputMode_t CurrentOption { get; set; }

        #region Button / Filter Methods

        /// <summary>
        /// This method is called to perform any configuration or field update logic before the OK button is clicked.
        /// </summary>
        protected override void DoBeforeOK()
        {
            // A receiver of BeforeOK reads CurrentOption from the instance carried in the message.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }


        /// <summary>
        /// This method is called to perform any configuration or field update logic before the Cancel button is clicked.
        /// </summary>
        protected override void DoBeforeCancel()
        {
            // Carries the same instance as BeforeOK. The BeforeCancel type marks the chosen mode
            // as not to be applied.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }


        /// <summary>
        /// This public method provides binding for a double-click on a radio button item.
        /// </summary>
        public void RadioButtonDoubleClick()
        {
            // A double-click on an option accepts the dialog through the same OK() call as the OK
            // path.
            OK();
        }

        #endregion
    }
}
