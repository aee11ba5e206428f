/*
 * Backs the dialog that adds or edits one K-factor calibration point, held as a bindable Frequency
 * and KFactor. It mirrors the meter-factor dialog and coordinates only through the shared
 * Messenger. Loaded broadcasts InitializeDialog with this instance, so a receiver can fill the
 * point and ItemIndex, and the OK and Cancel paths broadcast BeforeOK or BeforeCancel. Before
 * that, ValidateBeforeOK rejects any non-positive frequency or K-factor with a warning.
 */
namespace MC4Views_Target
{
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;

    using MC4Device_Target;
    using MC4Device_Host;
    using MC4Core;

    /// <summary>
    /// Edit K Factor Point Dialog ViewModel
    /// </summary>
    [POCOViewModel]
    public class EditKFPointViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// This public property provides binding for a Frequency value.
        /// </summary>
        public virtual float Frequency { get; set; }

        /// <summary>
        /// This public property provides binding for a K-Factor value.
        /// </summary>
        public virtual float KFactor { get; set; }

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
        /// This property is the page object name.
        /// </summary>
        public string PageObjectViewName = "EditKFPoint";

        /// <summary>
        /// Constructor
        /// </summary>
        public EditKFPointViewModel()
        {
        }


        /// <summary>
        /// EditKFPointViewModel Initialized event handler.
        /// </summary>
        public void Initialized()
        {
        }

        /// <summary>
        /// EditKFPointViewModel Loaded event handler.
        /// </summary>
        public void Loaded()
        {
            // Sent once the view has loaded. The payload is this instance, which is how the
            // receiver sets or reads Frequency, KFactor, ItemIndex and DialogTitle.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        /// <summary>
        /// This public property is used to determine if this is an 'Add' or an 'Edit".
        /// </summary>
        public virtual int ItemIndex { get; set; }

        /// <summary>
        /// This public property is used to display the Dialog Title string as localized text.
        /// </summary>
        public virtual string DialogTitle { get; set; }

        /// <summary>
        /// This public property provides the Window title text.
        /// </summary>
        public virtual string Title { get { return "Edit K-Factor Point"; } }


        /// <summary>
        /// This method is called to perform Confirm any ViewModel property values before the OK button is clicked.
        /// Return 'true' if all the ViewModel property values are valid, otherwise 'false'.
        /// </summary>
        /// <returns>true if all the ViewModel property values are valid, false if there are invalid ViewModel property values</returns>
        protected override bool ValidateBeforeOK()
        {
            // The checks stop at the first failure, so at most one warning is shown per OK
            // attempt. A value of 0 is rejected and any positive fraction such as 0.25 is
            // accepted. For example, Frequency 10 with KFactor 0 passes the first check and fails
            // the second.
            if (this.Frequency <= 0)
            {
                WarningDialogService.Show("Validation Warning", "Frequency must be greater than 0.");
                return false;
            }
            else if (this.KFactor <= 0)
            {
                // Reached only once Frequency is known to be positive, so this warning never
                // follows the frequency warning in the same attempt.
                WarningDialogService.Show("Validation Warning", "K-Factor must be greater than 0.");
                return false;
            }

            // Both Frequency and KFactor are above 0 at this point, the only case in which the
            // point is reported valid.
            return true;
        }

        /// <summary>
        /// This method is called to perform any configuration or field update logic before the OK button is clicked.
        /// </summary>
        protected override void DoBeforeOK()
        {
            // Receivers of BeforeOK get this instance and read the final Frequency and KFactor
            // from it. Only the message type separates this from a cancel.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }


        /// <summary>
        /// This method is called to perform any configuration or field update logic before the Cancel button is clicked.
        /// </summary>
        protected override void DoBeforeCancel()
        {
            // Carries the same instance as BeforeOK. The BeforeCancel type is what tells a
            // receiver not to use the values entered in the dialog.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }
    }
}
