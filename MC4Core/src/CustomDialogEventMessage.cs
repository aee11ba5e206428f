/*
 * Message that a custom dialog's view model sends about its own life cycle; Source is the dialog's
 * view model.
 */
namespace MC4Core
{
    public class CustomDialogEventMessage
    {
        public CustomDialogEventMessageType MsgType { get; set; }
        public object Source { get; set; }
        public CustomDialogEventMessage(CustomDialogEventMessageType msgtype, object source)
        {
            MsgType = msgtype;
            Source = source;
        }
    }
}
