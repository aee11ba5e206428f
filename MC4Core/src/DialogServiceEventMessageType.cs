/*
 * Enumerates seven dialog kinds; InfoDialog is 0, the default value of an unset field.
 */
namespace MC4Core
{
  public enum DialogServiceEventMessageType
  {
    InfoDialog,
    AlertDialog,
    ErrorDialog,
    PromptDialog,
    PromptOKCancelDialog,
    PromptYesNoCancelDialog,
    WarningDialog,
  }
}
