/*
 * Contract that takes a dialog name and a DevExpress dialog service and returns a UICommand.
 */
using DevExpress.Mvvm;

namespace MC4Core
{
  public interface IMC4HostViewsDialogs
  {
    UICommand ShowDialog(string ADialogName, IDialogService ADialogService);
  }
}
