
/*
 * Holds thirteen Modbus communication counters for a statistics dialog and reports the dialog's
 * lifecycle over the DevExpress Messenger. Loaded fills the counters from the data store first and
 * only then sends DialogContentLoaded, so any listener that reacts to that message sees filled
 * values. DoBeforeOK and DoBeforeCancel each send one CustomDialogEventMessage with this instance
 * as payload, which tells listeners how the dialog closed.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Core;
using MC4Data_Target;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class ModbusStatisticsViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// DevExpress POCO generation overrides getter-only virtual service properties like these
        /// to resolve the registered service, so a view model built with plain new keeps the null
        /// shown here.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        #region Constructor

        public void Initialized()
        {
        }

        public void Loaded()
        {
            // initialize local fields from the data store
            ReadFieldValuesFromDataStore();

            // The message is sent after the data-store read on purpose; sending it first would let
            // a listener act on counters that are still zero.
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        public string PageObjectViewName = "ModbusStatistics";
        public ModbusStatisticsViewModel()
        {

        }

        #endregion


        public virtual string Title
        {
            get { return "Modbus Statistics"; }
        }
        
        /// <summary>
        /// The OK hook only broadcasts DialogReturnOK; it writes nothing back, and the counters are
        /// left as they are.
        /// </summary>
        protected override  void DoBeforeOK()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        #region Local Fields
        /// <summary>
        /// Each counter is a uint, so values run from 0 to 4294967295 and can never be negative;
        /// the UID and UILabel attributes tag each property, and the virtual modifier lets the POCO
        /// proxy add change notification.
        /// </summary>
        [UID("269acd13-55ef-474a-9c7f-93ad8fc017aa")]
        [UILabel("Tx Bytes")]
        public virtual uint TxBytes { get; set; }

        [UID("86cbe11a-5f4d-4836-8a7f-671ad5f3ce39")]
        [UILabel("Rx Bytes")]
        public virtual uint RxBytes { get; set; }

        [UID("38ebed83-72de-4e74-a17b-3fcb503cfea8")]
        [UILabel("Tx Msgs")]
        public virtual uint TxMsgs { get; set; }

        [UID("118a545d-899c-4990-b6c6-91fef8d229f2")]
        [UILabel("Rejected Rx Bytes")]
        public virtual uint RejectedRxBytes { get; set; }

        [UID("f5ed6db2-5965-438b-812d-372cb5bd6d7e")]
        [UILabel("No Response Timeouts")]
        public virtual uint NoResponseTimeouts { get; set; }

        [UID("37bf2472-9448-417d-9e01-d24df7ff45bc")]
        [UILabel("Partial Resp. Timeouts")]
        public virtual uint PartialResponseTimeouts { get; set; }

        [UID("c8dfb395-4cf6-45ae-ab18-afdaba7981e1")]
        [UILabel("Tx Msgs - Retries")]
        public virtual uint TxMsgsRetries { get; set; }

        [UID("140b84ce-c916-4647-a569-98323cb13d3a")]
        [UILabel("Rx Msgs - Good")]
        public virtual uint RxMsgsGood { get; set; }

        [UID("109725d8-ac04-4718-8fff-b539bb618288")]
        [UILabel("Rx Msgs - Short")]
        public virtual uint RxMsgsShort { get; set; }

        [UID("f85d0c7a-fe6b-4e87-ae9d-93ecee1e2179")]
        [UILabel("Rx Msgs - Bad CRC")]
        public virtual uint RxMsgsBadCRC { get; set; }

        [UID("909c24b2-63c6-4537-8c47-9d47c4dc5a3e")]
        [UILabel("Rx Msgs - Bad Size")]
        public virtual uint RxMsgsBadSize { get; set; }

        [UID("7ec49884-526a-402e-b816-8c4adfa8df21")]
        [UILabel("Rx Msgs - Mismatch")]
        public virtual uint RxMsgsMismatch { get; set; }

        [UID("d3a7acea-e443-4833-9419-3440227af001")]
        [UILabel("Rx Msgs - No Resp.")]
        public virtual uint RxMsgsNoResponse { get; set; }

        #endregion
    }
}
