/*
 * State-change message for a frame view: its FrameViewStateChangeMessageType plus an optional
 * argument, left null when omitted.
 */
namespace MC4Views_Target
{
    public class FrameViewStateChangeMessage
    {
        public FrameViewStateChangeMessageType MsgType;
        public object Argument;

        public FrameViewStateChangeMessage(
            FrameViewStateChangeMessageType msgtype,
            object argument = null)
        {
            MsgType = msgtype;
            Argument = argument;
        }
    }
}
