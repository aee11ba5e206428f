/*
 * Message that the options dialog sends when the user options change; Source is the dialog's view
 * model.
 */
namespace MC4Views_Host
{
    public class OptionsDialogEventMessage
    {
        public OptionsDialogEventMessageType MsgType { get; set; }
        public object Source { get; set; }
        public OptionsDialogEventMessage(OptionsDialogEventMessageType msgtype, object source)
        {
            MsgType = msgtype;
            Source = source;
        }
    }
}
