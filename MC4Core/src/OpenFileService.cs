/*
 * Asks the main window, through the DevExpress Messenger, to show its open file dialog set up from
 * a named profile. The receiver stores the dialog's answer in ShowDialogResult before Send returns;
 * GetFullFileName then gives the path of the file picked in the main window's dialog service.
 */
using System.Collections.Generic;
using System.IO;
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: if (OpenFileService.Default.ShowDialog("OPENSRF", "")) name = OpenFileService.Default.GetFullFileName();

  public class OpenFileService {

    private static OpenFileService _Default;

    public static OpenFileService Default {
      get {
        if (_Default == null) _Default = new OpenFileService();
        return _Default;
      }
    }

    public static bool ShowDialogResult { get; set; }

    public Dictionary<string, OpenFileProfile> Profiles { get; } = new Dictionary<string, OpenFileProfile>() {
      { "OPENSRF", new OpenFileProfile() { ProfileName = "OPENSRF", Title = "Open Configuration File", Filter = "Configuration files (*.srf)|*.srf|All files (*.*)|*.*" } },
      { "OPENBIN", new OpenFileProfile() { ProfileName = "OPENBIN", Title = "Open Firmware Image", Filter = "Firmware images (*.bin)|*.bin|All files (*.*)|*.*" } },
    };

    public OpenFileProfile SelectedProfile { get; private set; }

    public bool ShowDialog(string AProfileName, string AFileName) {
      SelectedProfile = Profiles[AProfileName];
      ShowDialogResult = false;
      Messenger.Default.Send(new OpenSaveFileServiceEventMessage(OpenSaveFileServiceEventMessageType.ShowOpenFileDialog, AFileName));
      return ShowDialogResult;
    }

    public string GetFullFileName() {
      IFileInfo file = PageNavigationService.MainWindowOpenFileDialogService.File;
      return Path.Combine(file.DirectoryName, file.Name);
    }
  }
}
