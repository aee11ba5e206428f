/*
 * Messenger payload that pairs a ConfigMenuCommandMessageType with an optional argument; if the
 * argument is omitted it stays null.
 */
namespace MC4Views_Target
{
    public class ConfigMenuCommandMessage
    {
        public ConfigMenuCommandMessageType MsgType;
        public object Argument;

        public ConfigMenuCommandMessage(
            ConfigMenuCommandMessageType msgtype,
            object argument = null)
        {
            MsgType = msgtype;
            Argument = argument;
        }
    }
}
