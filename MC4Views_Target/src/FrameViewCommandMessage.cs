/*
 * Pairs a FrameViewCommandMessageType with an optional argument object; the constructor leaves
 * Argument null when none is passed.
 */
namespace MC4Views_Target
{
    public class FrameViewCommandMessage
    {
        public FrameViewCommandMessageType MsgType;
        public object Argument;

        public FrameViewCommandMessage(
            FrameViewCommandMessageType msgtype,
            object argument = null)
        {
            MsgType = msgtype;
            Argument = argument;
        }
    }
}
