// Stand-in for the part DevExpress.Mvvm.UI's open and save file dialog services share: the dialog's title, filter and first folder, shown as a WPF (Microsoft.Win32) file dialog owned by the view's window, and the file chosen.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using Microsoft.Win32;

namespace DevExpress.Mvvm.UI
{
  public abstract class FileDialogServiceBase : ServiceBase, IFileDialogServiceBase
  {
    class ChosenFile : IFileInfo
    {
      public string DirectoryName { get; set; }
      public string Name { get; set; }
    }

    public string Title { get; set; }
    public string Filter { get; set; }
    public string InitialDirectory { get; set; }
    public IFileInfo File { get; private set; }

    protected bool Show(FileDialog dialog, Action<CancelEventArgs> fileOK, string directory)
    {
      dialog.Title = Title;
      dialog.Filter = Filter;
      dialog.InitialDirectory = directory ?? InitialDirectory;
      if (fileOK != null)
        dialog.FileOk += (sender, e) => fileOK(e);
      Window owner = AssociatedWindow;
      if ((owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner)) != true)
        return false;
      File = new ChosenFile { DirectoryName = Path.GetDirectoryName(dialog.FileName), Name = Path.GetFileName(dialog.FileName) };
      return true;
    }
  }
}
