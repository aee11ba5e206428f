/*
 * Asks the main window, through the DevExpress Messenger, to show its save file dialog set up from
 * a named profile (CS_SAVESRF for configuration files, CS_SAVESDF for archive data files). The
 * receiver stores the dialog's answer in ShowDialogResult before Send returns; GetFullFileName then
 * gives the path chosen in the main window's dialog service.
 */
using System.Collections.Generic;
using System.IO;
using DevExpress.Mvvm;

namespace MC4Core {
  // Usage: if (SaveFileService.Default.ShowDialog(SaveFileService.CS_SAVESRF, name)) name = SaveFileService.Default.GetFullFileName();

  public class SaveFileService {

    public const string CS_SAVESRF = "SAVESRF";
    public const string CS_SAVESDF = "SAVESDF";

    private static SaveFileService _Default;

    public static SaveFileService Default {
      get {
        if (_Default == null) _Default = new SaveFileService();
        return _Default;
      }
    }

    public static bool ShowDialogResult { get; set; }

    public Dictionary<string, SaveFileProfile> Profiles { get; } = new Dictionary<string, SaveFileProfile>() {
      { CS_SAVESRF, new SaveFileProfile() { ProfileName = CS_SAVESRF, Title = "Save Configuration File", Filter = "Configuration files (*.srf)|*.srf", DefaultExt = "srf", DefaultFileName = "Configuration.srf" } },
      { CS_SAVESDF, new SaveFileProfile() { ProfileName = CS_SAVESDF, Title = "Save Archive Data File", Filter = "Archive data files (*.sdf)|*.sdf", DefaultExt = "sdf", DefaultFileName = "ArchiveData.sdf" } },
    };

    public SaveFileProfile SelectedProfile { get; private set; }

    public bool ShowDialog(string AProfileName, string AFileName) {
      SelectedProfile = Profiles[AProfileName];
      ShowDialogResult = false;
      Messenger.Default.Send(new OpenSaveFileServiceEventMessage(OpenSaveFileServiceEventMessageType.ShowSaveFileDialog, AFileName));
      return ShowDialogResult;
    }

    public string GetFullFileName() {
      IFileInfo file = PageNavigationService.MainWindowSaveFileDialogService.File;
      return Path.Combine(file.DirectoryName, file.Name);
    }
  }
}
