/*
 * Lists main window command kinds: title and status text, bringing to front, layout, cancelling
 * closing, locking and unlocking input, content and screen-name handling, inspector, advanced mode
 * and virtual keyboard.
 */
namespace MC4Core
{
  public enum MainWindowCommandMessageType
  {
    DoSetTitle,
    DoSetStatusMsg,
    DoBringToFront,
    DoUpdateLayout,
    DoCancelClosing,
    DoLockUserInput,
    DoUnlockUserInput,
    HandleMainWindowContentLoaded,
    HandleRannorexScreenNameChanged,
    OpenFieldsInspector,
    AdvancedModeActivate,
    WindowShowVirtualKeyboard,
  }
}
