/*
 * Message asking the main menu service to act on a menu item, named by its MenuID (a menu item's
 * Tag carries it), with an optional argument.
 */
namespace MC4Core
{
    public class MainMenuCommandMessage
    {
        public MainMenuCommandMessageType MsgType { get; set; }
        public string MenuID { get; set; }
        public object Argument { get; set; }
        public MainMenuCommandMessage(MainMenuCommandMessageType msgtype, object menuid, object arg = null)
        {
            MsgType = msgtype;
            MenuID = menuid?.ToString();
            Argument = arg;
        }
    }
}
