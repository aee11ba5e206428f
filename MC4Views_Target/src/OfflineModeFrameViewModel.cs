/*
 * Runs the offline editing frame: at startup it either loads a configuration file named from
 * outside or builds one from defaults, then hosts configuration pages in FrameContent and tracks
 * whether the data store differs from what is on disk. The constructor subscribes four Messenger
 * handlers, and each one acts on a message only when the main window's content view model is the
 * same type as this class. Initialized registers three navigation menus whose commands call back
 * into this instance. Loaded then resets the page flags, runs HandleFileStartup and shows the
 * configuration menu. Change state is written only through SetChangeStatus, which keeps
 * HasUnsavedChanges, MC4DataStoreService.HasUserChanges and the starred ActiveFilename in step,
 * and UpdateChangeStatus recomputes that state by comparing the store with FileOriginal.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using DebugLogs = MC4DebugLogs.DebugLogsService;
using Core = MC4Core;
using Data = MC4Data_Target;

using MC4Core;
using MC4Data_Target;
using MC4File;

using Raize.CodeSiteLogging;
using static Raize.CodeSiteLogging.CodeSiteMsgType;

using static MC4Core.ErrorDialogService;

using MC4Data_Target.ExtensionMethods_Generics;
using MC4Data_Target.ExtensionMethods_Object;
using MC4Views_Target.ExtensionMethods_WPF;

namespace MC4Views_Target
{
  /// <summary>
  /// DevExpress POCO view model: the generated subclass raises change notification for the virtual
  /// properties, turns the public void methods into commands and uses the matching Can* methods as
  /// their CanExecute checks.
  /// </summary>
  [POCOViewModel]
  public class OfflineModeFrameViewModel : Level2FramePageBaseViewModel
  {
    /// <summary>
    /// Views factory of the target device that is current at construction. It is read once, and
    /// every NavigateTargetFrame call in this class uses it.
    /// </summary>
    private IMC4ViewsFactory MC4ViewsFactory;

    #region Construction / Startup

      /// <summary>Constructor
      /// </summary>
    public OfflineModeFrameViewModel() : base()
      {
        // Get view factory
        MC4ViewsFactory = Core.TargetPlatformService.CurrentTargetDevice.ViewsFactory;

        // Register for messages
        Messenger.Default.Register<FrameViewCommandMessage>(this, msg => ProcessFrameViewCommandMessage(msg));
        // Every handler checks first whether this instance belongs to the main window's content,
        // because registration alone lets any live instance of this class receive these
        // broadcasts.
        Messenger.Default.Register<FrameContentEventMessage>(this, msg => ProcessFrameContentEventMessage(msg));
        Messenger.Default.Register<ApplicationEventMessage>(this, msg => ProcessApplicationEventMessage(msg));
        Messenger.Default.Register<NavigationEventMessage>(this, msg => ProcessNavigationEventMessage(msg));

        // Done
        CodeSite.Send(CodeSiteMsgType.Orange, "*** OfflineModeFrameViewModel() ***");
      }

    /// <summary>Perform common initialization when view/windows is being initialized
    /// </summary>
    public void Initialized()
      {
        // The three menus are registered by key before DoInitialized runs. They share the same
        // MenuID and caption, so the key is the only thing that tells them apart.
        CodeSite.EnterMethod("OfflineModeFrameViewModel.Initialized");
        try
          {
            // Add pre-defined menus
            MainMenuService.Default.AddRegisteredMenu("NonConfigNavigationMenu", CreateNonConfigurationNavigationMenu());
            MainMenuService.Default.AddRegisteredMenu("ConfigPageNavigationMenu", CreateConfigurationPageNavigationMenu());
            MainMenuService.Default.AddRegisteredMenu("OfflineChangeReportNavigationMenu", CreateChangeReportNavigationMenu());

            // DoInitialized is public and sets only the changes indicator, so it can also be
            // called without registering the menus again.
            DoInitialized();
          } // try
        finally
          {
            CodeSite.ExitMethod("OfflineModeFrameViewModel.Initialized");
          } // try/finally
      }

    public void DoInitialized()
      {
        CodeSite.Send("*** " + this.GetCurrentExecutingMethodName() + " ***");

        ShowChangesIndicator = true;
      }

    /// <summary>
    /// Shows a wait indicator for the whole startup. The finally block hides it even if file
    /// startup or navigation throws.
    /// </summary>
    public void Loaded()
      {
        CodeSite.EnterMethod("OfflineModeFrameViewModel.Loaded");
        DebugLogs.Default.Log_MenuUpdates(1, "*** OfflineModeFrameViewModel.Loaded() ***");
        WaitIndicatorService.ShowIndicator("Preparing");
        try
          {
            // SetInConfigurationPage(false) also clears InChangeReport, so both flags are false
            // before any file data is read.
            InChangeReport = false;
            SetInConfigurationPage(false);

            // The data must be loaded before the menu view is created so that the view reads a
            // populated store.
            HandleFileStartup();

            // Show the offline configuration menu
            FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, "OfflineConfigurationMenuView");
          } // try
        finally
          {
            WaitIndicatorService.HideIndicator();
            CodeSite.ExitMethod("OfflineModeFrameViewModel.Loaded");
          } // try/finally
      }

    /// <summary>
    /// The file source picks the path: an external file is read from disk, and a new file is
    /// generated from defaults. Any other source loads nothing and only refreshes the page values
    /// from the store as it already is.
    /// </summary>
    public void HandleFileStartup()
      {
        UpdateWindowTitle();

        // Attempt to load file passed in by command line or double clicking on a file (file association)
        // Otherwise, create a new file from defaults.
        if (SDFFileService.FileSource == SDFFileSource.ExistingFileFromExternalSource)
          LoadExistingFile();
        else
          if (SDFFileService.FileSource == SDFFileSource.NewFileFromNothing)
            LoadNewFileUnsaved();

        // This runs after either load path, including when loading failed and an error dialog was
        // shown.
        ReadModelViewValuesFromMC4DataStore();  // (Defined in Level2FramePageBaseViewModel)
      }

    /// <summary>
    /// Errors are caught here and not passed on: the indicator is hidden and a dialog is shown, the
    /// change status is left as it was, and the status text keeps reading "Loading...".
    /// </summary>
    private void LoadExistingFile()
      {
        try
          {
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Loading..."));

            WaitIndicatorService.ShowIndicator("Reading file data");

            PopulateFromExistingFile();

            // A file that has just been read matches the disk, so the unsaved flag is cleared and
            // the title shows no asterisk.
            SetChangeStatus(false);

            // Update status
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Configuration file loaded"));
          } // try
        catch (Exception XException)
          {
            MC4Core.WaitIndicatorService.HideIndicator();

            ErrorDialogService.Show(XException, "Could not read SRF file");
          } // try/catch
      }

    /// <summary>
    /// Steps run in order: read the file, fill the current device store, snapshot it as the
    /// original, then build the MC4 data store and measurement categories from the device store.
    /// The snapshot is taken before the build step runs.
    /// </summary>
    private void PopulateFromExistingFile()
      {
        CodeSite.EnterMethod("OfflineModeFrameViewModel.PopulateFromExistingFile");

        //Load file from disk (file name already set from command line or double click in explorer)
        SDFFileService.LoadFileFromDisk(SDFFileService.File.FileName);

        // Load data from file
        DeviceDataStoreService.Current.PopulateFromSDFFile(SDFFileService.File);
        DeviceDataStoreService.BackupCurrentToOriginal();

        // Load device table data into register table data store
        DebugLogs.Default.Log_UnitsInit(0, string.Format("[{0}] OfflineModelFrameViewModel.PopulateFromExistingFile() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore()", DateTime.Now));
        // The OfflineFile source is used here and in PopulateFromDefaults, so both startup paths
        // build the store the same way.
        Data.MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.OfflineFile);

        CodeSite.ExitMethod("OfflineModeFrameViewModel.PopulateFromExistingFile");
      }

    /// <summary>
    /// A generated file gets a fixed default file name and is flagged as changed. Because it is
    /// flagged, the title shows " *" and closing or Close File prompts to save.
    /// </summary>
    private void LoadNewFileUnsaved()
      {
        try
          {
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Creating..."));

            WaitIndicatorService.ShowIndicator("Generating default data");

            PopulateFromDefaults();

            // Set file parameters
            SDFFileService.File.FileName = "MCS_default_configuration.srf";

            // Update the configuration info on the device
            TargetPlatformService.CurrentTargetDevice.FirmwareVersion = MC4DataStoreService.Current.FirmwareVersionInXML;
            // The firmware version from the freshly built data store is written to both the
            // current target device and the file object, so the two agree.
            SDFFileService.File.SetFirmwareVersion(MC4DataStoreService.Current.FirmwareVersionInXML);

            // Flag as changed
            SetChangeStatus(true);

            // Update status
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Configuration file created"));
          } // try
        catch (Exception XException)
          {
            MC4Core.WaitIndicatorService.HideIndicator();

            ErrorDialogService.Show(XException, "Error on generating default SRF file");
          } // try/catch
      }

    /// <summary>
    /// The defaults store is initialized first, ahead of copying DeviceDataStoreService.Defaults
    /// into Current. The backup and build steps then mirror PopulateFromExistingFile.
    /// </summary>
    private void PopulateFromDefaults()
      {
        CodeSite.EnterMethod("OfflineModeFrameViewModel.PopulateFromDefaults");

        MC4DataStoreService.InitializeDefaultsDataStore();

        //Update defaults into device data store and into mc4 data store
        DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
        DeviceDataStoreService.BackupCurrentToOriginal();

        // Load device table data into register table data store
        DebugLogs.Default.Log_UnitsInit(0, string.Format("[{0}] OfflineModelFrameViewModel.PopulateFromDefaults() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore()", DateTime.Now));
        Data.MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.OfflineFile);

        CodeSite.ExitMethod("OfflineModeFrameViewModel.PopulateFromDefaults");
      }

    #endregion Construction / Startup

    #region Menu Creation

    /// <summary>Create navigation button menu
    /// </summary>
    public MenuGroupItemInfo CreateNonConfigurationNavigationMenu()
      {
        // Used outside configuration pages. Its only item, Close File, runs
        // CloseConfigurationFile, which can prompt to save first and may stop the close.
        DebugLogs.Default.Log_MenuUpdates(2, "OfflineModeFrameViewModel.CreateNavigationMenu()");
        MenuGroupItemInfo lMenuGroupNavigate = new MenuGroupItemInfo
        {
          MenuID = "Menu_Navigation",
          Caption = "_Navigation",
          IsVisible = true,
        };
        lMenuGroupNavigate.MenuItems.Add(new MenuItemInfo
          {
            MenuID = "Nav_CloseConfigFile",
            Caption = "_Close File",
            SmallGlyph = MainMenuService.GetImageSource("Left_16x16"),
            LargeGlyph = MainMenuService.GetImageSource("Left_32x32"),
            Command = () => { CloseConfigurationFile(); }
          });

        return lMenuGroupNavigate;
      }

    /// <summary>Create navigation button menu for configuration pages
    /// </summary>
    public MenuGroupItemInfo CreateConfigurationPageNavigationMenu()
      {
        DebugLogs.Default.Log_MenuUpdates(2, "OfflineModeFrameViewModel.CreateConfigurationPageNavigationMenu()");
        // Menu shown while a configuration page is open. OK and Cancel both return to the offline
        // configuration menu, but only OK validates the page and writes its values.
        MenuGroupItemInfo lMenuGroupNavigate = new MenuGroupItemInfo
        {
          MenuID = "Menu_Navigation",
          Caption = "_Navigation",
          IsVisible = true,
        };
        // OK can return early when page validation fails, and in that case the page stays open.
        lMenuGroupNavigate.MenuItems.Add(new MenuItemInfo
        {
          MenuID = "Nav_OfflineConfigOK",
          Caption = "_OK",
          SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Apply_16x16"),
          LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Apply_32x32"),
          Command = () => { OK(); }
        });
        lMenuGroupNavigate.MenuItems.Add(new MenuItemInfo
        {
          MenuID = "Nav_OfflineConfigCancel",
          Caption = "_Cancel",
          SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Cancel_16x16"),
          LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Cancel_32x32"),
          Command = () => { Cancel(); }
        });

        return lMenuGroupNavigate;
      }

    /// <summary>Create navigation button menu for config change report
    /// </summary>
    public MenuGroupItemInfo CreateChangeReportNavigationMenu()
      {
        DebugLogs.Default.Log_MenuUpdates(2, "OfflineModeFrameViewModel.CreateChangeReportNavigationMenu()");
        // Menu for the change report page. Its single Done item uses the same OK path as
        // configuration pages.
        MenuGroupItemInfo lMenuGroupNavigate = new MenuGroupItemInfo
        {
          MenuID = "Menu_Navigation",
          Caption = "_Navigation",
          IsVisible = true,
        };
        // Done runs OK, not Cancel. When the hosted view model is not a ConfigPageBaseViewModel,
        // validation and writing are skipped, but measurement units are still processed and the
        // change status is recomputed.
        lMenuGroupNavigate.MenuItems.Add(new MenuItemInfo
        {
          MenuID = "Nav_OfflineChangeReportDone",
          Caption = "_Done",
          SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Apply_16x16"),
          LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Apply_32x32"),
          Command = () => { OK(); }
        });

        return lMenuGroupNavigate;
      }

    #endregion Menu Creation

    #region UI State

    /// <summary>
    /// Set true for configuration pages and the change report. While it is true, Save, Save As and
    /// Close File are disabled through their Can* methods.
    /// </summary>
    public virtual bool InConfiguration
      {
        get; 
        set; 
      }

    /// <summary>
    /// True only while ChangeReportFileView is hosted. Closing while it is set skips the "keep
    /// changes on this page" prompt.
    /// </summary>
    public virtual bool InChangeReport
      {
        get;
        set;
      }

    /// <summary>
    /// Set only through SetChangeStatus, which writes the same value to
    /// MC4DataStoreService.HasUserChanges.
    /// </summary>
    public virtual bool HasUnsavedChanges 
      {
        get;
        set;
      }

    /// <summary>
    /// Derived on every read from the file service and the store's change flag. For example, a file
    /// "a.srf" with user changes gives "a.srf *", and a null file or empty name with no changes
    /// gives "&lt; NULL &gt;". SetChangeStatus raises its change notification, since no setter ever
    /// does.
    /// </summary>
    [BindableProperty(true)]
    public virtual string ActiveFilename
      {
        get
          {
            string lFilename = (SDFFileService.File is null || SDFFileService.File.FileName.IsNullOrEmpty()) ? "< NULL >" : SDFFileService.File.FileName;
            return (MC4DataStoreService.HasUserChanges) ? lFilename + " *"
                                                        : lFilename;
          }
        // Any value assigned here is discarded, because the getter always recomputes the name.
        set { }
      }

    public virtual bool ShowChangesIndicator
      {
        get; 
        set; 
      }

    /// <summary>
    /// The single place where both change flags are written. It also refreshes ActiveFilename so
    /// the title asterisk follows the flag.
    /// </summary>
    private void SetChangeStatus(bool AValue)
      {
        HasUnsavedChanges = AValue;
        MC4DataStoreService.HasUserChanges = AValue;

        CodeSite.Write("HasUserChanges", AValue);

        RaisePropertiesChanged(nameof(ActiveFilename));
      }

    /// <summary>
    /// Passing false also clears InChangeReport. Passing true leaves InChangeReport unchanged, so
    /// the change report path sets it to true afterwards.
    /// </summary>
    private void SetInConfigurationPage(bool AValue)
      {
        InConfiguration = AValue;
        if (!AValue)
          InChangeReport = false;

        CodeSite.Write("InConfiguration", InConfiguration);
      }

    #endregion UI State

    #region General / Shared

    public virtual string Title 
      {
        get; 
        set; 
      }

    public virtual string ProductName 
      {
        get; 
        set; 
      }

    public virtual string RegisterTableNum 
      {
        get; 
        set; 
      }

    public virtual string FirmwareVersion 
      {
        get; 
        set; 
      }

    public virtual string PageTitle 
      {
        get; 
        set; 
      }

    protected override void OnInitializeInDesignMode()
      {
        base.OnInitializeInDesignMode();

        ProductName = MC4ViewModuleInfo.Default.GetProductName();
        RegisterTableNum = string.Format("Register Table {0}", MC4ViewModuleInfo.Default.GetRegisterTableNumber());
        // The format keeps three decimals; for example, a firmware version of 1.5 becomes
        // "Firmware 1.500".
        FirmwareVersion = string.Format("Firmware {0:0.000}", MC4ViewModuleInfo.Default.GetFirmwareVersion());
        // Default title that a FrameContentLoaded message replaces with the loaded page's own
        // title.
        PageTitle = "Offline Frame";

        SetInConfigurationPage(false);
      }

    protected override void OnInitializeInRuntime()
      {
        base.OnInitializeInRuntime();

        ProductName = MC4ViewModuleInfo.Default.GetProductName();
        RegisterTableNum = string.Format("Register Table {0}", MC4ViewModuleInfo.Default.GetRegisterTableNumber());
        FirmwareVersion = string.Format("Firmware {0:0.000}", MC4ViewModuleInfo.Default.GetFirmwareVersion());
        // Runtime initialization sets the same values as design mode and likewise leaves
        // configuration mode off.
        PageTitle = "Offline Frame";

        SetInConfigurationPage(false);
      }

    public virtual IDialogService DialogService
      {
        // Always returns null.
        get { return null; }
      }

    /// <summary>Update title bar of main window.
    /// </summary>
    public void UpdateWindowTitle()
      {
        // Sends the current Title value to the main window.
        Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetTitle, Title));
      }

    /// <summary>Process application event commands.
    /// </summary>
    private async void ProcessApplicationEventMessage(ApplicationEventMessage msg)
      {
        // The closing query is filtered by instance, but the shutdown case is not, so shutdown
        // unloads the hosted page in every instance that receives the message.
        CodeSite.Send(CodeSiteMsgType.Note, String.Format("OfflineModeFrameViewModel.ProcessApplicationEventMessage {0}", msg.MsgType));
        switch (msg.MsgType)
          {
            case ApplicationEventMessageType.ApplicationClosingQuery:
              if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this as ViewModelBase))
                return; // Exit if not from correct instance

              //Go back to base page if in configuration
              if (InConfiguration && !InChangeReport)
                {
                  // The alert returns its answer directly. Yes runs OK and No runs Cancel, and
                  // both navigate back to the menu before the save check below. Cancel asks the
                  // main window to stop closing and skips the save prompt entirely.
                  MessageResult lResult = PromptYesNoCancelDialogService.ShowAlert("The current configuration page is still open. Keep changes made on this page?\r\n\r\n" +
                                                                                     "  Yes - Keep any changes and leave page.\r\n" +
                                                                                     "  No - Discard any changes and leave page.\r\n" +
                                                                                     "  Cancel - Remain on this page.");
                  // The break leaves the switch, so no save prompt appears after the user chooses
                  // Cancel.
                  if (lResult == MessageResult.Cancel)
                    {
                      Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoCancelClosing, null));
                      break;
                    } // if
                  else
                    if (lResult == MessageResult.Yes)
                      {
                        OK();
                      } // if else
                    else
                      if (lResult == MessageResult.No)
                      {
                        Cancel();
                      } // if else
                } // if

              //Check if unsaved changes exist
              if ((MC4DataStoreService.HasUserChanges) || (SDFFileService.FileSource == SDFFileSource.NewFileFromNothing))
                await PromptUserToSaveUnsavedChanges();
              // A new file that was never saved always prompts on close, even when the store is
              // unchanged.
              break;
            case ApplicationEventMessageType.ApplicationShutdown:
              // Lets the hosted page view model unload before the application exits. The cast
              // requires that view model to implement IHasDoUnloaded.
              if (FrameContentViewModel != null)
                {
                  ((IHasDoUnloaded)FrameContentViewModel).DoUnloaded();
                }
              break;
          }
      }

    #endregion General / Shared

    #region BaseFrame Navigation

    /// <summary>Process host view messages with our local instance
    /// </summary>
    private void ProcessFrameViewCommandMessage(FrameViewCommandMessage msg)
      {
        if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this as ViewModelBase))
          return; // Exit if not from correct instance

        CodeSite.Send(CodeSiteMsgType.Note, String.Format("OfflineModeFrameViewModel.ProcessFrameViewCommandMessage {0}", msg.MsgType));
        switch (msg.MsgType)
          {
            case FrameViewCommandMessageType.DoUpdateChangeStatus:
              // Recomputes the change state by comparing the store with FileOriginal, rather than
              // trusting the sender.
              UpdateChangeStatus();
              break;
            case FrameViewCommandMessageType.DoGoFromTurbineInputToDeviceSetup:
              // The argument must be a boxed bool: true keeps the page edits through OK, and false
              // discards them through Cancel. Each of these first sends a return to the menu, and
              // the ConfigTargetViews message below then replaces the menu with DeviceSetupView.
              // If OK fails validation it returns without leaving the page, but the DeviceSetup
              // navigation is still sent.
              if (((bool)msg.Argument) == true)
                OK();
              else
                Cancel();
              Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.ConfigTargetViews, "DeviceSetup"));
              break;
          }
      }

    private void ProcessFrameContentEventMessage(FrameContentEventMessage msg)
      {
        if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this as ViewModelBase))
          return; // Exit if not from correct instance

        switch (msg.MsgType)
          {
            case FrameContentEventMessageType.FrameContentLoaded:
              // The argument must implement ITitledPage; otherwise the as cast yields null and
              // reading Title throws.
              PageTitle = (msg.Argument as ITitledPage).Title;
              break;
          }
      }

    /// <summary>Process navigation messages from navigation instigator.
    /// </summary>
    private void ProcessNavigationEventMessage(NavigationEventMessage msg)
      {
        if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this as ViewModelBase))
          return; // Exit if not from correct instance

        CodeSite.Send(CodeSiteMsgType.Note, "OfflineModeFrameViewModel.ProcessNavigationMessage " + msg.Destination);
        switch (msg.MsgType)
          {
            case NavigationEventMessageType.TargetViews:
              switch (msg.Destination)
                {
                  case "OfflineConfigurationMenu":
                    // Returning to the menu clears both page flags. The previous page's DoUnloaded
                    // runs before FrameContent is replaced, while FrameContentViewModel still
                    // refers to that page.
                    ContentHorzAlign = HorizontalAlignment.Left;
                    ContentVertAlign = VerticalAlignment.Top;
                    SetInConfigurationPage(false);
                    InChangeReport = false;

                    (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
                    CodeSite.AddSeparator();
                    FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, "OfflineConfigurationMenuView");
                    break;

                  case "ChangeReportFile":
                    ContentHorzAlign = HorizontalAlignment.Left;
                    ContentVertAlign = VerticalAlignment.Top;
                    // Both flags are set for the report: configuration mode disables file
                    // commands, and InChangeReport stops the closing query from asking about
                    // keeping page changes.
                    SetInConfigurationPage(true);
                    InChangeReport = true;

                    (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
                    CodeSite.AddSeparator();
                    FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, "ChangeReportFileView");
                    break;
                };
              break;

            case NavigationEventMessageType.ConfigTargetViews:
              ContentHorzAlign = HorizontalAlignment.Left;
              ContentVertAlign = VerticalAlignment.Top;
              // The destination names the view by convention; for example, "DeviceSetup" navigates
              // to "DeviceSetupView". InChangeReport is left as it was.
              SetInConfigurationPage(true);

              (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
              CodeSite.AddSeparator();
              FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, msg.Destination + "View");
              break;
          }
      }

    /// <summary>
    /// The result is Cancel when the user cancels or when the save does not succeed. It is Yes
    /// after a successful save, and No means discard, which sends nothing, so closing or returning
    /// to the start page goes ahead.
    /// </summary>
    private async Task<MessageResult> PromptUserToSaveUnsavedChanges()
      {
        var Result = PromptYesNoCancelDialogService.ShowAlert("Configuration changes have not been saved to disk.\r\n\r\n" +
                                                         "Save the file before closing?");
        // Cancel tells the main window to abandon a pending close. When this is reached from Close
        // File, the caller's own Cancel check stops there.
        if (Result == MessageResult.Cancel)
          {
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoCancelClosing, null));
          } // if
        else
        if (Result == MessageResult.Yes)
          {
            // A failed save, or a cancelled name prompt, keeps the file open; it ends before the
            // save's first await, so closing is still cancelled in time
            if (!await InternalSaveSRFFile(SDFFileService.FileSource == SDFFileSource.NewFileFromNothing))
              {
                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoCancelClosing, null));
                Result = MessageResult.Cancel;
              }
          } // if

        // The returned value reflects the save outcome, not only the button pressed: a failed Yes
        // comes back as Cancel.
        return Result;
      }

    private async Task<bool> InternalSaveSRFFile(bool ADoPromptForFilename)
      {
        // ADoPromptForFilename requests a name from the user. The change state is recomputed and
        // the configuration menu is told to refresh whether or not the save succeeded, but only a
        // successful save updates the status text.
        bool saved = await SDFFileServiceHelper.SaveDataStoreToSRFFile(SDFFileService.FileSource, ADoPromptForFilename);
        UpdateChangeStatus();

        Messenger.Default.Send(new ConfigMenuCommandMessage(ConfigMenuCommandMessageType.DoUpdateChangeStatus, this));

        if (saved)
          Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Configuration file saved"));
        return saved;
      }

    private void UpdateChangeStatus()
      {
        // Change state is based on content: if the user edits a value and then puts it back, the
        // store matches FileOriginal again and the asterisk disappears.
        var LHasChanges = !MC4DataStoreService.Current.IsConfigurationEqual(MC4DataStoreService.FileOriginal);

        //Report disk sync status to debug
        CodeSite.Send("IsConfigurationEqual(FileOriginal)", !LHasChanges);
        SetChangeStatus(LHasChanges);
      }

    #endregion BaseFrame Navigation

    #region File Management

    public void Button_Click(object arg)
      {
        // The argument must be RoutedEventArgs whose source is a Button. The dialog only reports
        // the button's content as not implemented.
        string lButtonName = ((arg as RoutedEventArgs).Source as Button).Name;
        string lButtonTitle = ((arg as RoutedEventArgs).Source as Button).Content.ToString();

        InfoDialogService.Show($@"Not implemented - {lButtonTitle}");
      }

    public bool CanSaveSRFFile()
      {
        // Saving is blocked while a configuration page or the change report is open, so unwritten
        // page edits are not left out of the saved file.
        return (!InConfiguration);
      }
    public async void SaveSRFFile()
      {
        // A new file asks for a name even though it already has the default file name, because its
        // source is still NewFileFromNothing.
        await InternalSaveSRFFile(SDFFileService.FileSource == SDFFileSource.NewFileFromNothing /* No previous filename */);
      }

    public bool CanSaveSRFFileAs()
      {
        return (!InConfiguration);
      }
    public async void SaveSRFFileAs()
      {
        await InternalSaveSRFFile(true);
      }

    public bool CanCloseConfigurationFile()
      {
        return (!InConfiguration);
      }
    public async void CloseConfigurationFile()
      {
        // A never-saved new file always prompts, and only a Cancel result keeps the file open. No
        // or a successful save goes on to the start page.
        if ((MC4DataStoreService.HasUserChanges) || (SDFFileService.FileSource == SDFFileSource.NewFileFromNothing))
          {
            var Result = await PromptUserToSaveUnsavedChanges();
            if (Result == MessageResult.Cancel)
              return;
          }

        ReturnToOfflineStartPage();
      }

    /// <summary>
    /// Unloads the hosted page through whichever base type it has, clears the frame content, and
    /// then asks the host to show the offline start page.
    /// </summary>
    public void ReturnToOfflineStartPage()
      {
        if (FrameContentViewModel != null)
          {
            if (FrameContentViewModel is ConfigPageBaseViewModel)
              (FrameContentViewModel as ConfigPageBaseViewModel).DoUnloaded();
            else if (FrameContentViewModel is Level2PageBaseViewModel)
              (FrameContentViewModel as Level2PageBaseViewModel).DoUnloaded();
          }

        FrameContent = null;
        Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.HostViews, "OfflineStartPage"));
      }

    #endregion File Management

    #region Page Navigation

    public virtual bool ConfigPageHasErrors
      {
        get;
        set;
      }
    /// <summary>
    /// Walks the visual children of the hosted content, and the first one with a validation error
    /// disables OK. With no content, OK is enabled. Each call updates ConfigPageHasErrors and
    /// broadcasts the enabled or disabled state as a side effect.
    /// </summary>
    public bool CanOK()
      {
        if (FrameContent != null)
          {
            var LVisualChildren = FrameContent.GetChildren(true);
            foreach (Visual lChild in LVisualChildren)
              {
                if (Validation.GetHasError(lChild))
                  {
                    ConfigPageHasErrors = true;
                    CodeSite.Write(nameof(ConfigPageHasErrors), ConfigPageHasErrors);
                    Messenger.Default.Send(new FrameViewStateChangeMessage(FrameViewStateChangeMessageType.OKDisabled, null));
                    return false;
                  }
              }
          }

        ConfigPageHasErrors = false;
        CodeSite.Write(nameof(ConfigPageHasErrors), ConfigPageHasErrors);
        Messenger.Default.Send(new FrameViewStateChangeMessage(FrameViewStateChangeMessageType.OKEnabled, null));
        return true;
      }
    /// <summary>
    /// Order matters: validate, write the page values to the store, process unit updates, recompute
    /// the change state against FileOriginal, notify the menu, and then navigate. A failed
    /// validation returns early and stays on the page, and the finally block still closes the log
    /// scope.
    /// </summary>
    public void OK()
      {
        CodeSite.EnterMethod("OfflineModeFrameViewModel.PageReturnOK");
        try
          {
            if ((FrameContentViewModel != null) && 
                (FrameContentViewModel is ConfigPageBaseViewModel))
              {
                //Make sure we have valid input before attempting to save it
                if (!(FrameContentViewModel as ConfigPageBaseViewModel).ValidateBeforeOK())
                  return;
                (FrameContentViewModel as ConfigPageBaseViewModel).WriteModelViewValuesToMC4DataStore();
              }

            // Runs for any hosted content, not only configuration pages, so the change report's
            // Done passes through it too.
            MeasurementUnitsServiceHelper.ProcessMeasurementUnitsUpdates(FrameContent);

            UpdateChangeStatus();

            Messenger.Default.Send(new ConfigMenuCommandMessage(ConfigMenuCommandMessageType.DoUpdateChangeStatus, this));

            // Message Controller to change page
            Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "OfflineConfigurationMenu"));
          } // try
        finally
          {
            CodeSite.ExitMethod("OfflineModeFrameViewModel.PageReturnOK");
          } // try
      }

    /// <summary>
    /// Navigates back without writing the page's values, so edits made on the page never reach the
    /// data store and the change state is left as it was.
    /// </summary>
    public void Cancel()
      {
        CodeSite.Send(CodeSiteMsgType.Green, "OfflineModeFrameViewModel.PageReturnCancel");

        // Message Controller to change page
        Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "OfflineConfigurationMenu"));
      }

    #endregion Page Navigation
  }
}
