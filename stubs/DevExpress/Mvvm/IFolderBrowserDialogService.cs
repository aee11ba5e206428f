// Stand-in for DevExpress.Mvvm's IFolderBrowserDialogService: picks a folder, starting from StartPath.
namespace DevExpress.Mvvm
{
  public interface IFolderBrowserDialogService
  {
    string StartPath { get; set; }
    string ResultPath { get; }
    bool ShowDialog();
  }
}
