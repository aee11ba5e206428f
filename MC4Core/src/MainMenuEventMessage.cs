/*
 * Message telling listeners that the main menu has changed.
 */
namespace MC4Core
{
    public class MainMenuEventMessage
    {
        public MainMenuEventMessageType MsgType { get; set; }
        public MainMenuEventMessage(MainMenuEventMessageType msgtype)
        {
            MsgType = msgtype;
        }
    }
}
