/*
 * Sends an info-dialog request through the DevExpress Messenger for a registered receiver to show.
 * The one-argument form uses the entry assembly's product name as the title.
 */
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: InfoDialogService.Show(msgStr)

  public static class InfoDialogService {
    // Display given title
    public static void Show(string ATitle, string AMsg) {
      Messenger.Default.Send(new DialogServiceEventMessage(DialogServiceEventMessageType.InfoDialog,
                 ATitle, AMsg));
    }

    // Assumes App title
    public static void Show(string AMsg) {
      InfoDialogService.Show(MC4AssemblyInfo.EntryAssemblyInfo.Product, AMsg);
    }

  }
}
