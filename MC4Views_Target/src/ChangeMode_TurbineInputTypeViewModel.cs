/*
 * Dialog view model whose CurrentOption holds a TurbineInput_t choice. Loaded reads field values
 * from the data store before it sends DialogContentLoaded on the DevExpress default messenger.
 * DoBeforeOK and DoBeforeCancel send DialogReturnOK and DialogReturnCancel with this instance
 * attached, so a receiver learns both the outcome and the chosen option. RadioButtonDoubleClick
 * calls OK, which makes a double click act like the OK button.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Data_Target;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace MC4Views_Target
{
    // ChangeMode_TurbineInputTypeViewModel supports the following view interface methods:
    //      Initialized()
    //      Loaded()

    [POCOViewModel]
    public class ChangeMode_TurbineInputTypeViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// These return null unless DevExpress POCO generation overrides the virtual getters to
        /// supply registered services.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        public void Initialized()
        {
        }

        public void Loaded()
        {
            this.ReadFieldValuesFromDataStore();
            DevExpress.Mvvm.Messenger.Default.Send<MC4Core.CustomDialogEventMessage>(new MC4Core.CustomDialogEventMessage(MC4Core.CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        public virtual string Title => "Change Mode";

        public TurbineInput_t CurrentOption { get; set; }


#region Validate Constraints

        protected override void DoBeforeOK()
        {
            DevExpress.Mvvm.Messenger.Default.Send<MC4Core.CustomDialogEventMessage>(new MC4Core.CustomDialogEventMessage(MC4Core.CustomDialogEventMessageType.DialogReturnOK, this));
        }
        protected override void DoBeforeCancel()
        {
            DevExpress.Mvvm.Messenger.Default.Send<MC4Core.CustomDialogEventMessage>(new MC4Core.CustomDialogEventMessage(MC4Core.CustomDialogEventMessageType.DialogReturnCancel, this));
        }

#endregion

        public void RadioButtonDoubleClick()
        {
            OK();
        }
    }
}
