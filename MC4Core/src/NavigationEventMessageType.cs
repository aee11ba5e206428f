/*
 * Names three navigation targets: host views, target views and config target views.
 */
namespace MC4Core
{
  public enum NavigationEventMessageType
  {
    HostViews,
    TargetViews,
    ConfigTargetViews,
  }
}
