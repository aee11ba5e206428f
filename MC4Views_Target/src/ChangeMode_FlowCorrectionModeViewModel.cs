/*
 * Backs a dialog that picks a flow-correction mode, held in CurrentOption as a FlowCorrection_t.
 * On Loaded it reads field values and then broadcasts InitializeDialog with this instance. The OK
 * and Cancel paths broadcast BeforeOK or BeforeCancel with the same instance, and a receiver uses
 * the type to decide whether to apply CurrentOption. CurrentOption is not virtual, so the POCO
 * proxy raises no change notification for it, and its value has to be in place before the view
 * reads it. A double-click on an option button accepts the dialog through OK().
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
    /// Select Flow Correction Mode Dialog ViewModel
    /// </summary>
    [POCOViewModel]
    public class ChangeMode_FlowCorrectionModeViewModel : DialogBaseViewModel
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
        public ChangeMode_FlowCorrectionModeViewModel()
        {
        }


        /// <summary>
        /// This public property provides the Window title text.
        /// </summary>
        public virtual string Title { get { return "Change Mode"; } }


        /// <summary>
        /// ChangeMode_FlowCorrectionModeViewModel Initialized event handler.
        /// </summary>
        public void Initialized()
        {
        }

        /// <summary>
        /// ChangeMode_FlowCorrectionModeViewModel Loaded event handler.
        /// </summary>
        public void Loaded()
        {
            // The read comes before the broadcast, so receivers of InitializeDialog see what it
            // loaded.
            ReadFieldValuesFromDataStore();
            // Carries this instance, which is how a receiver reaches CurrentOption.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }



        /// <summary>
        /// This public property provides binding for the current dropdown option integer value. 
        /// </summary>
        public FlowCorrection_t CurrentOption { get; set; }

        #region Button / Filter Methods

        /// <summary>
        /// This method is called to perform any configuration or field update logic before the OK button is clicked.
        /// </summary>
        protected override void DoBeforeOK()
        {
            // A receiver of BeforeOK reads the chosen CurrentOption from the instance in the
            // message.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }


        /// <summary>
        /// This method is called to perform any configuration or field update logic before the Cancel button is clicked.
        /// </summary>
        protected override void DoBeforeCancel()
        {
            // Same instance as BeforeOK. The BeforeCancel type tells a receiver to leave the
            // chosen mode unapplied.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }


        /// <summary>
        /// This public method provides binding for a double-click on a radio button item.
        /// </summary>
        public void RadioButtonDoubleClick()
        {
            // A double-click both picks the option and accepts it, through the same OK() as the OK
            // path.
            OK();
        }

        #endregion



    }
}
