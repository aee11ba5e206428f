/*
 * Shows and hides the main window's busy indicator through the DevExpress Messenger. ShowIndicator
 * sets the indicator's text and shows it; HideIndicator hides it unless IgnoreHideRequests is set,
 * which lets a long task keep the indicator up across the inner steps that hide it.
 */
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: WaitIndicatorService.ShowIndicator("Reading"); ... WaitIndicatorService.HideIndicator();

  public static class WaitIndicatorService {

    public static bool IgnoreHideRequests { get; set; }

    public static void ShowIndicator(string AText) {
      Messenger.Default.Send(new WaitIndicatorEventMessage(WaitIndicatorEventMessageType.SetLoadingIndicatorString, AText));
      Messenger.Default.Send(new WaitIndicatorEventMessage(WaitIndicatorEventMessageType.SetLoadingIndicatorEnable));
    }

    public static void HideIndicator() {
      if (IgnoreHideRequests)
        return;
      Messenger.Default.Send(new WaitIndicatorEventMessage(WaitIndicatorEventMessageType.SetLoadingIndicatorDisable));
    }
  }
}
