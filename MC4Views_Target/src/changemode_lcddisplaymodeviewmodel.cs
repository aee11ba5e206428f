/*
 * View model for a dialog that picks an LCD display mode. Loaded fills the form through
 * ReadFieldValuesFromDataStore and then announces DialogContentLoaded. The chosen mode is held in
 * CurrentOption. Confirming or cancelling only broadcasts a DialogReturnOK or DialogReturnCancel
 * message that carries this view model.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Core;
using MC4Device_Target;
using MC4Data_Target;


namespace MC4Views_Target
{
    [POCOViewModel()]
    public class ChangeMode_LCDDisplayModeViewModel : DialogBaseViewModel
    {
        #region General

        public virtual string Title { get { return "Change Mode"; } }
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        /// <summary>
        /// This is not virtual, so the POCO subclass adds no change notification for it.
        /// </summary>
        public MC4Data_Target.LCDDisplayMode_t CurrentOption { get; set; }

        public void Initialized()
        {
        }

        /// <summary>
        /// The fields are read before the loaded message is sent, so listeners see a filled form.
        /// </summary>
        public void Loaded()
        {
            //--Transfer all settings into the form display controls
            ReadFieldValuesFromDataStore();

            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));

        }


        #endregion


        #region Constructors

        public ChangeMode_LCDDisplayModeViewModel()
        {
        }

        #endregion


        #region Public Functions


        protected override void DoBeforeOK()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }


        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }


        /// <summary>
        /// A double-click on an option both selects it and confirms the dialog in one gesture.
        /// </summary>
        public void RadioButtonDoubleClick()
        {
            OK();
        }


        #endregion

    }

}
