/*
 * Sends a warning-dialog request through the DevExpress Messenger for a registered receiver to
 * show. The one-argument form uses the entry assembly's product name as the title.
 */
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: WarningDialogService.Show(msgStr)

  public static class WarningDialogService {
    // Display given title
    public static void Show(string ATitle, string AMsg) {
      Messenger.Default.Send(new DialogServiceEventMessage(DialogServiceEventMessageType.WarningDialog,
                 ATitle, AMsg, MessageButton.OK, MessageIcon.Warning));
    }

    // Assumes App title
    public static void Show(string AMsg) {
      WarningDialogService.Show(MC4AssemblyInfo.EntryAssemblyInfo.Product, AMsg);
    }

  }
}
