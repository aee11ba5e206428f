// Stand-in for DevExpress.Mvvm.UI's SaveFileDialogService: declared in a view's Interaction.Behaviors, it shows the save file dialog with the default extension and suggested name, and gives the chosen file.
using System;
using System.ComponentModel;
using Microsoft.Win32;

namespace DevExpress.Mvvm.UI
{
  public class SaveFileDialogService : FileDialogServiceBase, ISaveFileDialogService
  {
    public string DefaultExt { get; set; }

    public bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directoryName = null, string fileName = null)
    {
      return Show(new SaveFileDialog { DefaultExt = DefaultExt, FileName = fileName }, fileOK, directoryName);
    }
  }
}
