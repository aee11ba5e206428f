/*
 * Selects which file dialog to show: open (value 0) or save (value 1).
 */
namespace MC4Core
{
  public enum OpenSaveFileServiceEventMessageType
  {
    ShowOpenFileDialog,
    ShowSaveFileDialog,
  }
}
