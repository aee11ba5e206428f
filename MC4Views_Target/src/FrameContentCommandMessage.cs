/*
 * Command message for frame content: a FrameContentCommandMessageType plus an optional argument
 * object, null when omitted.
 */
namespace MC4Views_Target
{
    public class FrameContentCommandMessage
    {
        public FrameContentCommandMessageType MsgType;
        public object Argument;

        public FrameContentCommandMessage(
            FrameContentCommandMessageType msgtype,
            object argument = null)
        {
            MsgType = msgtype;
            Argument = argument;
        }
    }
}
