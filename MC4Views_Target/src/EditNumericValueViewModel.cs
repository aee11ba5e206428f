/*
 * Holds a double Value with its prompt, units and DataLow/DataHigh bounds for the view to bind to.
 * It broadcasts load, OK and cancel through the default Messenger, with this instance as the
 * payload.
 */
namespace MC4Views_Target {
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using MC4Core;

    [POCOViewModel]
    public class EditNumericValueViewModel : DialogBaseViewModel {
        public virtual string Title {
            get {
                return "Edit Numeric Value";
            }
        }
        public virtual string SubTitle { get; set; }
        public virtual string Prompt { get; set; }
        public virtual double Value { get; set; }
        public virtual string Units { get; set; }
        public virtual double DataLow { get; set; }
        public virtual double DataHigh { get; set; }

        // service injected by design
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public void Initialized() {
        }

        /// <summary>
        /// BeforeOK is sent with this instance so a listener can take Value before the dialog
        /// closes.
        /// </summary>
        protected override void DoBeforeOK() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }
        protected override void DoBeforeCancel() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }
        /// <summary>
        /// AfterLoad lets a listener set Prompt, Units and the bounds after the view has loaded.
        /// </summary>
        public void Loaded() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }
    }
}
