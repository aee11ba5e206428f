/*
 * Message asking the main window to show a message box: the dialog type, the caption and text,
 * the buttons, the icon and the result that is preselected.
 */
using DevExpress.Mvvm;

namespace MC4Core
{
    public class DialogServiceEventMessage
    {
        public DialogServiceEventMessageType MsgType { get; set; }
        public string Caption { get; set; }
        public string MessageBoxText { get; set; }
        public MessageButton Button { get; set; }
        public MessageIcon Icon { get; set; }
        public MessageResult DefaultResult { get; set; }
        public DialogServiceEventMessage(DialogServiceEventMessageType msgtype, string caption, string text,
            MessageButton button = MessageButton.OK, MessageIcon icon = MessageIcon.None, MessageResult defaultresult = MessageResult.OK)
        {
            MsgType = msgtype;
            Caption = caption;
            MessageBoxText = text;
            Button = button;
            Icon = icon;
            DefaultResult = defaultresult;
        }
    }
}
