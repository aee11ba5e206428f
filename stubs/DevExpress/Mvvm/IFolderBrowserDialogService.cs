/*
 * Stand-in for DevExpress.Mvvm's folder browser dialog service contract.
 */
namespace DevExpress.Mvvm
{
  public interface IFolderBrowserDialogService
  {
    string StartPath { get; set; }
    string ResultPath { get; }
    bool ShowDialog();
  }
}
