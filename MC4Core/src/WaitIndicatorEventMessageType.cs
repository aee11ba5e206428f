/*
 * Wait indicator event kinds: set its string, enable it, or disable it.
 */
namespace MC4Core
{
  public enum WaitIndicatorEventMessageType
  {
    SetLoadingIndicatorString,
    SetLoadingIndicatorEnable,
    SetLoadingIndicatorDisable,
  }
}
