/*
 * Event message for frame content, pairing a FrameContentEventMessageType with an optional
 * argument that defaults to null.
 */
namespace MC4Views_Target
{
    public class FrameContentEventMessage
    {
        public FrameContentEventMessageType MsgType;
        public object Argument;

        public FrameContentEventMessage(
            FrameContentEventMessageType msgtype,
            object argument = null)
        {
            MsgType = msgtype;
            Argument = argument;
        }
    }
}
