/*
 * Message asking the main window to show or hide its busy indicator, or to change its text
 * (Argument).
 */
namespace MC4Core
{
    public class WaitIndicatorEventMessage
    {
        public WaitIndicatorEventMessageType Type { get; set; }
        public object Argument { get; set; }
        public WaitIndicatorEventMessage(WaitIndicatorEventMessageType type, object arg = null)
        {
            Type = type;
            Argument = arg;
        }
    }
}
