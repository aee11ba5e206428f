/*
 * Asks for OK or Cancel through the DevExpress Messenger. The receiver shows the message box and
 * stores the answer in MessageBoxResult before Send returns; Show is true when the answer is OK.
 */
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: if (PromptOKCancelDialogService.Show(msgStr)) ...

  public static class PromptOKCancelDialogService {

    public static MessageResult MessageBoxResult { get; set; }

    public static bool Show(string ATitle, string AMsg) {
      MessageBoxResult = MessageResult.None;
      Messenger.Default.Send(new DialogServiceEventMessage(DialogServiceEventMessageType.PromptOKCancelDialog,
                 ATitle, AMsg, MessageButton.OKCancel, MessageIcon.Question, MessageResult.Cancel));
      return MessageBoxResult == MessageResult.OK;
    }

    // Assumes App title
    public static bool Show(string AMsg) {
      return PromptOKCancelDialogService.Show(MC4AssemblyInfo.EntryAssemblyInfo.Product, AMsg);
    }
  }
}
