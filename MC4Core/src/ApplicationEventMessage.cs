/*
 * Message naming an application event type, the object that raised it and an optional argument.
 */
namespace MC4Core
{
    public class ApplicationEventMessage
    {
        public ApplicationEventMessageType MsgType { get; set; }
        public object Source { get; set; }
        public object Argument { get; set; }
        public ApplicationEventMessage(ApplicationEventMessageType msgtype, object source, object arg = null)
        {
            MsgType = msgtype;
            Source = source;
            Argument = arg;
        }
    }
}
