/*
 * Names two application-level event kinds; ApplicationClosingQuery is 0, the default value of an
 * unset field.
 */
namespace MC4Core
{
  public enum ApplicationEventMessageType
  {
    ApplicationClosingQuery,
    ApplicationShutdown,
  }
}
