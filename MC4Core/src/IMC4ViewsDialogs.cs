/*
 * Same shape as IMC4HostViewsDialogs: a dialog name and service in, a UICommand out.
 */
using DevExpress.Mvvm;

namespace MC4Core
{
  public interface IMC4ViewsDialogs
  {
    UICommand ShowDialog(string ADialogName, IDialogService ADialogService);
  }
}
