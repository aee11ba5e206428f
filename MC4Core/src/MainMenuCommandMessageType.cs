/*
 * Holds one main menu command kind, MenuCommandClicked, which has value 0.
 */
namespace MC4Core
{
  public enum MainMenuCommandMessageType
  {
    MenuCommandClicked,
  }
}
