// Stand-in for DevExpress.Mvvm.UI's OpenFileDialogService: declared in a view's Interaction.Behaviors, it shows the open file dialog and gives the chosen file.
using System;
using System.ComponentModel;
using Microsoft.Win32;

namespace DevExpress.Mvvm.UI
{
  public class OpenFileDialogService : FileDialogServiceBase, IOpenFileDialogService
  {
    public bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directory = null)
    {
      return Show(new OpenFileDialog(), fileOK, directory);
    }
  }
}
