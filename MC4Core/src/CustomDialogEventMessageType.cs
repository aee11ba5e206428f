/*
 * Lists custom dialog event kinds: content loaded, and a return through OK or Cancel.
 */
namespace MC4Core
{
  public enum CustomDialogEventMessageType
  {
    DialogContentLoaded,
    DialogReturnOK,
    DialogReturnCancel,
  }
}
