/*
 * Asks a Yes/No question through the DevExpress Messenger. The receiver shows the message box and
 * stores the answer in MessageBoxResult before Send returns; Show is true when the answer is Yes.
 */
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: if (PromptDialogService.Show(msgStr)) ...

  public static class PromptDialogService {

    public static MessageResult MessageBoxResult { get; set; }

    // Assumes App title
    public static bool Show(string AMsg) {
      MessageBoxResult = MessageResult.None;
      Messenger.Default.Send(new DialogServiceEventMessage(DialogServiceEventMessageType.PromptDialog,
                 MC4AssemblyInfo.EntryAssemblyInfo.Product, AMsg, MessageButton.YesNo, MessageIcon.Question, MessageResult.No));
      return MessageBoxResult == MessageResult.Yes;
    }
  }
}
