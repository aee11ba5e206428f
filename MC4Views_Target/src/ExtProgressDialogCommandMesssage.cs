/*
 * Carries an ExtProgressDialogCommandMessageType and an optional argument object, which stays null
 * when the constructor receives none.
 */
namespace MC4Views_Target
{
    public class ExtProgressDialogCommandMesssage
    {
        public ExtProgressDialogCommandMessageType MsgType;
        public object Argument;

        public ExtProgressDialogCommandMesssage(
            ExtProgressDialogCommandMessageType msgtype,
            object argument = null)
        {
            MsgType = msgtype;
            Argument = argument;
        }
    }
}
