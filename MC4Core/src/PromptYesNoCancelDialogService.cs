/*
 * Asks a Yes/No/Cancel question through the DevExpress Messenger. The receiver shows the message
 * box and stores the answer in MessageBoxResult before Send returns, and the answer is returned.
 * ShowAlert asks the same with a warning icon.
 */
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: MessageResult answer = PromptYesNoCancelDialogService.Show(title, msgStr)

  public static class PromptYesNoCancelDialogService {

    public static MessageResult MessageBoxResult { get; set; }

    static MessageResult Ask(string ATitle, string AMsg, MessageIcon AIcon) {
      MessageBoxResult = MessageResult.Cancel;
      Messenger.Default.Send(new DialogServiceEventMessage(DialogServiceEventMessageType.PromptYesNoCancelDialog,
                 ATitle, AMsg, MessageButton.YesNoCancel, AIcon, MessageResult.Cancel));
      return MessageBoxResult;
    }

    public static MessageResult Show(string ATitle, string AMsg) {
      return Ask(ATitle, AMsg, MessageIcon.Question);
    }

    public static MessageResult ShowAlert(string AMsg) {
      return Ask(MC4AssemblyInfo.EntryAssemblyInfo.Product, AMsg, MessageIcon.Warning);
    }
  }
}
