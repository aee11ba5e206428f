using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;

using FENMETRO.Data;
using FENMETRO4.Data;
using MC4Core;
using MC4Device_Host;
using MC4Device_Target;
using MC4Device_Host.Interface;
using MC4Device_Host.Objects;
using MC4Device_Host.Objects.DeviceInterfaces;
using MC4Device_Host.Objects.DeviceInterfaces.Command;
using MC4Device_Target.Interface;
using MC4Data_Target;


namespace MC4Views_Target
{
    [POCOViewModel()]
    public class ChangeMode_DensitySpecificationTypeViewModel : DialogBaseViewModel
    {
        #region General

        public virtual string Title { get { return "Change Mode"; } }
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        public MC4Data_Target.DensitySpecification_t CurrentOption { get; set; }

        public void Initialized()
        {
        }

        public void Loaded()
        {
            //--Transfer all settings into the form display controls
            ReadFieldValuesFromDataStore();

            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.SubscribeKeyEventHandlers, this));

        }


        #endregion


        #region Constructors

        public ChangeMode_DensitySpecificationTypeViewModel()
        {
        }

        #endregion


        #region Public Functions


        protected override void DoBeforeOK()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.UnsubscribeKeyEventHandlers, this));
        }


        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.UnsubscribeKeyEventHandlersOnCancel, this));
        }


        public void RadioButtonDoubleClick()
        {
            OK();
        }


        #endregion

    }

}
