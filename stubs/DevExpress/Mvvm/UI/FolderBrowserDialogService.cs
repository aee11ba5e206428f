// Stand-in for DevExpress.Mvvm.UI's FolderBrowserDialogService: declared in a view's Interaction.Behaviors, it shows the folder browser dialog (Windows Forms', as WPF has none) from StartPath and gives the chosen folder in ResultPath.
using System.Windows.Forms;

namespace DevExpress.Mvvm.UI
{
  public class FolderBrowserDialogService : ServiceBase, IFolderBrowserDialogService
  {
    public string StartPath { get; set; }
    public string ResultPath { get; private set; }

    public bool ShowDialog()
    {
      using (var dialog = new FolderBrowserDialog { SelectedPath = StartPath })
      {
        if (dialog.ShowDialog() != DialogResult.OK)
          return false;
        ResultPath = dialog.SelectedPath;
        return true;
      }
    }
  }
}
