/*
 * Holds one main menu event kind, MainMenuUpdated, which has value 0.
 */
namespace MC4Core
{
  public enum MainMenuEventMessageType
  {
    MainMenuUpdated,
  }
}
