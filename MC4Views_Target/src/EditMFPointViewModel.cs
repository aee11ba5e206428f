/*
 * Backs the dialog that adds or edits one meter-factor calibration point, held as a bindable
 * Frequency and MeterFactor. The view model works with the rest of the program only through the
 * shared Messenger. On Loaded it broadcasts InitializeDialog with itself as the payload. Before OK
 * or Cancel it broadcasts BeforeOK or BeforeCancel, so any code registered for
 * CustomDialogEventMessage can seed or read Frequency, MeterFactor, ItemIndex and DialogTitle on
 * this same instance. ValidateBeforeOK accepts OK only when both numbers are strictly positive.
 */
namespace MC4Views_Target
{
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;

    using MC4Device_Target;
    using MC4Device_Host;
    using MC4Core;

    /// <summary>
    /// Edit Meter Factor Point Dialog ViewModel
    /// </summary>
    [POCOViewModel]
    public class EditMFPointViewModel : DialogBaseViewModel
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
        /// This property is the page object name.
        /// </summary>
        public string PageObjectViewName = "EditMFPoint";

        /// <summary>
        /// Constructor
        /// </summary>
        public EditMFPointViewModel()
        {
        }

        /// <summary>
        /// EditMFPointViewModel Initialized event handler.
        /// </summary>
        public void Initialized()
        {
        }

        /// <summary>
        /// EditMFPointViewModel Loaded event handler.
        /// </summary>
        public void Loaded()
        {
            // Sent on Loaded, once the view exists. The message carries this instance, which is
            // how the receiver reaches ItemIndex, DialogTitle and the two point values.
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
        public virtual string Title { get { return "Edit Meter Factor Point"; } }


        /// <summary>
        /// This method is called to perform Confirm any ViewModel property values before the OK button is clicked.
        /// Return 'true' if all the ViewModel property values are valid, otherwise 'false'.
        /// </summary>
        /// <returns>true if all the ViewModel property values are valid, false if there are invalid ViewModel property values</returns>
        protected override bool ValidateBeforeOK()
        {
            // The checks run in order and stop at the first failure, so one OK attempt shows at
            // most one warning. Exactly 0 fails and 0.001 passes. For example, Frequency 0 with
            // MeterFactor -1 reports only the frequency problem; the meter-factor warning appears
            // on the next attempt.
            if (this.Frequency <= 0)
            {
                WarningDialogService.Show("Validation Warning", "Frequency must be greater than 0.");
                return false;
            }
            else if (this.MeterFactor <= 0)
            {
                // This check is reached only after Frequency has already passed, so the
                // meter-factor warning never appears alongside the frequency warning.
                WarningDialogService.Show("Validation Warning", "Meter Factor must be greater than 0.");
                return false;
            }

            // Both values are above 0 here, which is the only way this method reports the point as
            // valid.
            return true;
        }

        /// <summary>
        /// This method is called to perform any configuration or field update logic before the OK button is clicked.
        /// </summary>
        protected override void DoBeforeOK()
        {
            // Receivers tell an accepted edit from a discarded one by the message type alone. Both
            // messages carry this same instance, so the final Frequency and MeterFactor are read
            // from it.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        /// <summary>
        /// This method is called to perform any configuration or field update logic before the Cancel button is clicked.
        /// </summary>
        protected override void DoBeforeCancel()
        {
            // BeforeCancel carries the same instance as BeforeOK. The type is the only signal to a
            // receiver that the entered Frequency and MeterFactor are not to be used.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        /// <summary>
        /// This public property provides binding for a Frequency value.
        /// </summary>
        public virtual float Frequency { get; set; }

        /// <summary>
        /// This public property provides binding for a Meter Factor value.
        /// </summary>
        public virtual float MeterFactor { get; set; }
    }
}
