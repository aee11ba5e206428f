
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Data_Target;
using MC4Core;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class ChangeMode_KFactorTypeViewModel : DialogBaseViewModel
    {
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        /// <summary>
        /// Callback to finalize the initialization of the view-model.
        /// </summary>
        public void Initialized()
        {
        }

        /// <summary>
        /// Callback to complete the display of the view.
        /// </summary>
        public void Loaded()
        {
            // Read the MC4DataStore values into the view model.
            ReadFieldValuesFromDataStore();

            // Tell the view to handle the data display.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        public ChangeMode_KFactorTypeViewModel()
        {
        }

        /// <summary>
        /// Gets the dialog box title.
        /// </summary>
        public virtual string Title { get { return "Change Mode"; } }
        /// <summary>
        /// Gets or sets the value selected in the dialog.
        /// </summary>
        public KFactor_t CurrentOption
        {
            get;
            set;
        }

        protected override void DoBeforeOK()
        {
            // Tell the view to handle the data persistence.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        /// <summary>
        /// Performs the OK action by double-clicking on a radiobutton.
        /// </summary>
        public void RadioButtonDoubleClick()
        {
            OK();
        }
    }
}
