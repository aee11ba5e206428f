/*
 * Keeps one lazily created ApplicationSettings instance loaded from disk and saves it back when an
 * ApplicationShutdown event message arrives through the DevExpress Messenger. The constructor both
 * loads the settings and registers for ApplicationEventMessage, so the first access to Default
 * reads the file and also sets up the save at shutdown. ReadFromDisk swaps in a freshly loaded
 * instance, and SaveToDisk writes whichever instance AppSettings currently holds.
 */
using System.Linq;
using System.Windows;
using DevExpress.Mvvm;

using Raize.CodeSiteLogging;

namespace MC4Core {
  /*
   *  Instantiate/Access ApplicationSettings instance
   *  
   *  - Singleton pattern
   *  - Settings are saved to disk on application shutdown
   *     
   *  Usage
   *  
   *  ApplicationSettingsService.Default.AppSettings
   *  
   *  Save current settings to disk
   *  
   *  ApplicationSettingsService.Default.SaveToDisk();
   *  
   *  Refresh settings from disk copy
   *  
   *  ApplicationSettingsService.Default.ReadFromDisk();
   */

  // Add ApplicationSettingsService as a singleton to your app

  public class ApplicationSettingsService {

    private static ApplicationSettingsService _Default;

    public static ApplicationSettingsService Default {
      get {
        if (_Default == null) _Default = new ApplicationSettingsService();
        return _Default;
      }
    }

    public virtual ApplicationSettings AppSettings { get; set; }

    /// <summary>
    /// Each instance made directly, not through Default, also loads its own settings and registers
    /// its own shutdown handler.
    /// </summary>
    public ApplicationSettingsService() {
      AppSettings = SettingsBase.InitializeFromDisk<ApplicationSettings>();

      // On all application events
      Messenger.Default.Register<ApplicationEventMessage>(this, (msg) => ProcessApplicationEventMessage(msg));
    }

    public void ReadFromDisk() {
      AppSettings = SettingsBase.InitializeFromDisk<ApplicationSettings>();
    }

    public void SaveToDisk() {
      AppSettings.Save();
    }

    void ProcessApplicationEventMessage(ApplicationEventMessage msg) {

      CodeSite.Send(CodeSiteMsgType.Note, string.Format("ApplicationSettingsService.ProcessApplicationEventMessage {0}", msg.MsgType));

      // Only ApplicationShutdown is acted on; every other event type is just logged above.
      switch (msg.MsgType) {
        case ApplicationEventMessageType.ApplicationShutdown:
          SaveToDisk();
          break;
      }
    }
  }
}
