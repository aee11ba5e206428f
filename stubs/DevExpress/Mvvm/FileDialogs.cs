/*
 * Stand-in for DevExpress.Mvvm's file dialog service contracts (open and save file dialogs) and
 * the file description they return.
 */
using System;
using System.ComponentModel;

namespace DevExpress.Mvvm
{
  public interface IFileInfo
  {
    string DirectoryName { get; }
    string Name { get; }
  }

  public interface IFileDialogServiceBase
  {
    string Title { get; set; }
    string Filter { get; set; }
    string InitialDirectory { get; set; }
    IFileInfo File { get; }
  }

  public interface IOpenFileDialogService : IFileDialogServiceBase
  {
    bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directory = null);
  }

  public interface ISaveFileDialogService : IFileDialogServiceBase
  {
    string DefaultExt { get; set; }
    bool ShowDialog(Action<CancelEventArgs> fileOK = null, string directoryName = null, string fileName = null);
  }
}
