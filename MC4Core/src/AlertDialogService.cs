/*
 * Sends an alert-dialog request through the DevExpress Messenger for a registered receiver to
 * show. The one-argument form uses the entry assembly's product name as the title.
 */
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: AlertDialogService.Show(msgStr)

  public static class AlertDialogService {
    // Display given title
    public static void Show(string ATitle, string AMsg) {
      Messenger.Default.Send(new DialogServiceEventMessage(DialogServiceEventMessageType.AlertDialog, 
                  ATitle, AMsg));
    }

    // Assumes App title
    public static void Show(string AMsg) {
      AlertDialogService.Show(MC4AssemblyInfo.EntryAssemblyInfo.Product, AMsg);
    }

  }
}
