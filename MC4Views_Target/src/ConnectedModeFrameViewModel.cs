/*
 * Hosts the connected-device frame: it swaps the page shown in FrameContent, keeps the laptop copy
 * of the device configuration in MC4DataStoreService in step with the device, and asks the user
 * before unsaved configuration changes are lost. Pages and menus reach it only through Messenger
 * messages; the constructor registers the handlers, and every handler except the application
 * shutdown case first checks that a frame of this type is the main window's content. Loaded resets
 * state and shows the status page, then DoLoaded reads the device when the file source is live.
 * Navigation commands prompt through PromptUserAndUploadUnsavedChanges when leaving the
 * configuration menu with changes, then send a NavigationEventMessage that
 * ProcessNavigationEventMessage turns into the new page. Change tracking is shared through
 * MC4DataStoreService.HasUserChanges and HasUnsavedChanges, which SetChangeStatus keeps equal.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Raize.CodeSiteLogging;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4Data_Target;
using MC4CommCore;
using MC4DebugLogs;
using MC4Device_Host;
using MC4Device_Target;
using MC4File;
using MC4Views_Target.ExtensionMethods_WPF;

namespace MC4Views_Target
  {
  /// <summary>
  /// DevExpress generates a runtime subclass of a POCOViewModel class, which is why the bindable
  /// properties here are virtual: the generated overrides raise the change notifications the view
  /// binds to.
  /// </summary>
  [POCOViewModel]
  public class ConnectedModeFrameViewModel :Level2FramePageBaseViewModel
    {

    #region Fields
    protected IDisposable commprogresssubscription;
    protected IDisposable commstatussubscription;

    /// <summary>
    /// Views factory of the current target device, captured once in the constructor and passed to
    /// every NavigateTargetFrame call that builds a page.
    /// </summary>
    IMC4ViewsFactory MC4ViewsFactory;
    #endregion Fields

    #region Operational Services

    public virtual IDialogService DialogService => null;

    #endregion

    #region Properties
    /// <summary>
    /// Tab index kept in step with the shown page: 0 device status, 1 configuration menu, 2 archive
    /// download, 3 device management, as set in ProcessNavigationEventMessage. The navigation
    /// commands set it back to 1 when the upload prompt is cancelled, so the tab stays on the
    /// configuration menu.
    /// </summary>
    public virtual int SelectedPageIndex { get; set; }
    #endregion Properties

    #region Lifecycle

    /// <summary>
    /// Registers four menus under fixed names with the main menu service; each builder creates new
    /// item objects whose commands call back into this instance.
    /// </summary>
    public void Initialized ()
      {
      CodeSite.EnterMethod("ConnectedModeFrameViewModel.Initialized");

      try
        {
        MC4Core.MainMenuService.Default.AddRegisteredMenu("NonConfigNavigationMenu", CreateNonConfigurationNavigationMenu ());
        MC4Core.MainMenuService.Default.AddRegisteredMenu("ConfigPageNavigationMenu", CreateConfigurationPageNavigationMenu ());
        MC4Core.MainMenuService.Default.AddRegisteredMenu("ConnectedChangeReportNavigationMenu", CreateChangeReportNavigationMenu ());

        MC4Core.MainMenuService.Default.AddRegisteredMenu("ToolsMenuWithDeviceID", CreateToolsMenuWithDeviceID ());
        }
      finally
        {
        CodeSite.ExitMethod("ConnectedModeFrameViewModel.Initialized");
        }
      }


    /// <summary>
    /// Puts the frame in its starting state and shows the device status page, then hands off to
    /// DoLoaded. It is also called again when a DoReloadInitialFrameState command arrives.
    /// </summary>
    public void Loaded ()
      {
      CodeSite.EnterMethod("ConnectedModeFrameViewModel.Loaded");
      DebugLogsService.Default.Log_MenuUpdates(1, "*** ConnectedModeFrameViewModel.Loaded() ***");
      WaitIndicatorService.ShowIndicator("Preparing");

      try
        {
        // Initial States
        CommProgressValue = 0;
        InCommunications = false;
        InChangeReport = false;
        ShowChangesIndicator = false;

        // Clears the shared data store to its zero state before the device read in DoLoaded fills
        // it.
        MC4DataStoreService.LoadAllZero ();

        SelectedPageIndex = 0;    // For TabControl to let current control remains. 

        // This portion marks the "_FirstLoad" flag so that the navigation to 
        // the ConnectedConfigurationMenuView doesn't clobber the data that has already 
        // been loaded.
        PageNavigationService.ConnectedModeFrame_FirstLoad = true;

        // Turn off units service debug logging. This is getting kind of complicated.
        // Don't want duplicate conversions. I know where I am controlling it.
        // I don't like this workaround, but it works.
        MeasurementUnitsService.SuppressUnitsDebugLogging = true;

        // The status view is built here directly rather than through a NavigationEventMessage, so
        // the tab index 0 set above is what matches it.
        FrameContent = PageNavigationService.NavigateTargetFrame (MC4ViewsFactory, "DeviceStatusView");
        IsActiveConnectionShowing = false;

        // DoLoaded is async void, so this call returns at its first await and this method's
        // finally runs while the device read is still going. The units logging flag and the
        // Preparing indicator are released by DoLoaded's finally; the catch here only restores the
        // flag when a step before this call throws.
        this.DoLoaded();
        }
      catch
        {
        MeasurementUnitsService.SuppressUnitsDebugLogging = false;
        throw;
        }
      finally
        {
        CodeSite.ExitMethod("ConnectedModeFrameViewModel.Loaded");
        }
      }


    /// <summary>
    /// Acts only for a live device source: it reads the device into the data store, syncs the
    /// device time, copies store values into the view model, clears the change state and shows the
    /// connection line. For any other source only the finally block runs, which hides the indicator
    /// and turns units debug logging back on.
    /// </summary>
    public async void DoLoaded ()
      {
      CodeSite.EnterMethod("ConnectedModeFrameViewModel.DoLoaded");

      // File source is the device, do the reading
      try
        {
        if (MC4File.SDFFileService.FileSource == SDFFileSource.DeviceLive)
          {
          WaitIndicatorService.ShowIndicator("Reading device data");

          // Read MC4DataStore (.SDF Laptop) values from device (RT6)
          await MC4DeviceProxyService.ReadDataStoreFromDevice(this, ACallerName: "ConnectedModeFrameViewModel.DoLoaded");
          MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_A0_OnlyRead");

          await MC4DeviceProxyService.DownloadTimeSyncAsync(this, ACallerName: "ConnectedModeFrameViewModel.DoLoaded");

          // Update all ModelView values to match MC4DataStore (.SDF Laptop) values
          ReadModelViewValuesFromMC4DataStore ();

          UpdateWindowTitle ();
          // The freshly read store matches the device, so the change flags start cleared; this
          // also refreshes the ActiveConnection text without its trailing asterisk.
          SetChangeStatus (false);
          IsActiveConnectionShowing = true;

          RaisePropertiesChanged();
          SetInConfigurationPage(false);
          ShowChangesIndicator = true;
          }
        }
      catch (Exception ex)
        {
        // If the read or the time sync throws, every later step is skipped:
        // IsActiveConnectionShowing stays false and ShowChangesIndicator stays as Loaded left it.
        WaitIndicatorService.HideIndicator();
        ErrorDialogService.Show(ex, "Error on reading device datastore");
        }
      finally
        {
        WaitIndicatorService.HideIndicator();
        MeasurementUnitsService.SuppressUnitsDebugLogging = false;
        CodeSite.ExitMethod("ConnectedModeFrameViewModel.DoLoaded");
        }
      }


    /// <summary>
    /// All three navigation groups share the MenuID Menu_Navigation and the Navigation caption and
    /// differ only in their items. This one serves pages outside configuration: disconnect, then
    /// the four page commands.
    /// </summary>
    public MenuGroupItemInfo CreateNonConfigurationNavigationMenu ()
      {
      DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedModeFrameViewModel.CreateNonConfigurationNavigationMenu()");

      MenuGroupItemInfo retval = new MenuGroupItemInfo {MenuID = "Menu_Navigation", Caption = "_Navigation", IsVisible = true };

      MenuItemInfo menu_disconnect =
        new MenuItemInfo { MenuID = "Nav_DisconnectFromDevice", Caption = "_Disconnect", SmallGlyph = MainMenuService.GetImageSource("Left_16x16"), LargeGlyph = MainMenuService.GetImageSource("Left_32x32") };
      menu_disconnect.Command = new Action(() => this.DisconnectFromDevice());
      retval.MenuItems.Add(menu_disconnect);
      retval.MenuItems.Add(new MenuSeparatorInfo());

      MenuItemInfo menu_deviceStatus =
        new MenuItemInfo { MenuID = "Nav_RecentConnections", Caption = "Device _Status", SmallGlyph = MainMenuService.GetImageSource("GaugeStyleThreeForthCircular_16x16"), LargeGlyph = MainMenuService.GetImageSource("GaugeStyleThreeForthCircular_32x32") };
      menu_deviceStatus.Command = new Action(() => this.GoToDeviceStatus());
      retval.MenuItems.Add(menu_deviceStatus);

      MenuItemInfo menu_configDevice =
        new MenuItemInfo { MenuID = "Nav_DiscoverDevices", Caption = "_Configure Device", SmallGlyph = MainMenuService.GetImageSource("ContentArrangeInRows_16x16"), LargeGlyph = MainMenuService.GetImageSource("ContentArrangeInRows_32x32") };
      // GoToConfigMenu returns a Task, but wrapped in an Action the lambda becomes async void, so
      // the menu call returns at the first await while any device re-read continues.
      menu_configDevice.Command = new Action(async () => await this.GoToConfigMenu ());
      retval.MenuItems.Add(menu_configDevice);

      MenuItemInfo menu_downloadArchives =
        new MenuItemInfo { MenuID = "Nav_DownloadArchives", Caption = "Download _Archives", SmallGlyph = MainMenuService.GetImageSource("Inbox_16x16"), LargeGlyph = MainMenuService.GetImageSource("Inbox_32x32") };
      menu_downloadArchives.Command = new Action(() => this.GoToArchiveDownload());
      retval.MenuItems.Add(menu_downloadArchives);

      MenuItemInfo menu_deviceMgmt =
        new MenuItemInfo { MenuID = "Nav_ManageDevice", Caption = "_Manage Device", SmallGlyph = MainMenuService.GetImageSource("IDE_16x16"), LargeGlyph = MainMenuService.GetImageSource("IDE_32x32") };
      menu_deviceMgmt.Command = new Action(() => this.GoToManageDevice());
      retval.MenuItems.Add(menu_deviceMgmt);

      return retval;
      }


    /// <summary>
    /// Shown on configuration pages: OK saves the page into the data store and Cancel leaves
    /// without writing; both end at the configuration menu.
    /// </summary>
    public MenuGroupItemInfo CreateConfigurationPageNavigationMenu ()
      {
      DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedModeFrameViewModel.CreateConfigurationPageNavigationMenu()");

      MenuGroupItemInfo retval = new MenuGroupItemInfo { MenuID = "Menu_Navigation", Caption = "_Navigation", IsVisible = true };

      MenuItemInfo menu_ok =
        new MenuItemInfo { MenuID = "Nav_ConnectedConfigOK", Caption = "_OK", SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Apply_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Apply_32x32") };
      menu_ok.Command = new Action(() => this.OK());
      retval.MenuItems.Add(menu_ok);

      MenuItemInfo menu_cancel =
        new MenuItemInfo { MenuID = "Nav_ConnectedConfigCancel", Caption = "_Cancel", SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Cancel_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Cancel_32x32") };
      menu_cancel.Command = new Action(() => this.Cancel());
      retval.MenuItems.Add(menu_cancel);

      return retval;
      }


    /// <summary>
    /// Change report pages offer a single Done item, which runs the same OK path as a configuration
    /// page.
    /// </summary>
    public MenuGroupItemInfo CreateChangeReportNavigationMenu ()
      {
      DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedModeFrameViewModel.CreateChangeReportNavigationMenu()");

      MenuGroupItemInfo retval = new MenuGroupItemInfo { MenuID = "Menu_Navigation", Caption = "_Navigation", IsVisible = true };

      MenuItemInfo menu_done =
        new MenuItemInfo { MenuID = "Nav_ConnectedChangeReportDone", Caption = "_Done", SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Apply_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Apply_32x32") };
      menu_done.Command = new Action(() => this.OK());
      retval.MenuItems.Add(menu_done);

      return retval;
      }


    // To show the user the deviceID in the Tools menu.
    private MenuGroupItemInfo CreateToolsMenuWithDeviceID ()
      {
      DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedModeFrameViewModel.CreateToolsMenuWithDeviceID()");

      // Cloning leaves the registered ToolsMenu untouched, so the device ID item appears only in
      // the copy registered as ToolsMenuWithDeviceID.
      MenuGroupItemInfo retval = MainMenuService.Default.CloneRegisteredMenu("ToolsMenu");
      retval.MenuItems.Add(new MenuSeparatorInfo());
      MenuItemInfo menu_ShowDeviceID =
        new MenuItemInfo { MenuID = "Tools_ShowDeviceID", Caption = "Show _Device ID Information", SmallGlyph = MainMenuService.GetImageSource("Feature_16x16"), LargeGlyph = MainMenuService.GetImageSource("Feature_32x32") };
      menu_ShowDeviceID.Command = new Action(() => this.ShowDeviceID());
      retval.MenuItems.Add(menu_ShowDeviceID);

      return retval;
      }


    // Add TestCommError to the Debug menu
    private MenuGroupItemInfo CreateDebugMenuWithTestCommError ()
      {
      DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedModeFrameViewModel.CreateDebugMenuWithTestCommError()");

      // Built the same way as the tools copy: the registered DebugMenu is cloned and the new item
      // is appended after a separator.
      MenuGroupItemInfo retval = MainMenuService.Default.CloneRegisteredMenu("DebugMenu");
      retval.MenuItems.Add(new MenuSeparatorInfo());
      MenuItemInfo menu_TestCommError =
        new MenuItemInfo { MenuID = "Tools_TestCommError", Caption = "Test Comm Error", SmallGlyph = MainMenuService.GetImageSource("Feature_16x16"), LargeGlyph = MainMenuService.GetImageSource("Feature_32x32") };
      menu_TestCommError.Command = new Action(() => this.TestCommError ());
      retval.MenuItems.Add(menu_TestCommError);

      return retval;
      }


    #endregion Lifecycle

    #region Pages Content host props

    /// <summary>
    /// Set from progress messages: a start sets 0, step and total messages copy Param1, and an end
    /// shows 100 for half a second before returning to 0.
    /// </summary>
    public virtual int CommProgressValue { get; set; }

    public virtual bool InCommunications { get; set; }

    /// <summary>
    /// True on configuration and change report pages. It disables Disconnect and Upload through
    /// their Can methods and, unless InChangeReport is also true, triggers the keep-changes prompt
    /// when the app closes.
    /// </summary>
    public virtual bool InConfiguration { get; set; }

    public virtual bool InChangeReport { get; set; }

    public virtual bool InDeviceManagement { get; set; }

    /// <summary>
    /// Kept equal to MC4DataStoreService.HasUserChanges by SetChangeStatus, which is the only place
    /// here that sets it.
    /// </summary>
    public virtual bool HasUnsavedChanges { get; set; }

    /// <summary>
    /// Cleared in Loaded and set only after a successful live device read in DoLoaded.
    /// </summary>
    public virtual bool ShowChangesIndicator { get; set; }

    #endregion Pages Content host props

    #region ViewModel props

    /// <summary>
    /// Handlers stay registered whichever frame is shown, so most of them first check
    /// IsSameTypeAsContentViewModelInMainWindow and return when this frame type is not the main
    /// window's content.
    /// </summary>
    public ConnectedModeFrameViewModel()
      {
      // Must do this here, and not in OnInitializeViewModel()
      // That is only applicable for POCO classes
      MC4ViewsFactory = TargetPlatformService.CurrentTargetDevice.ViewsFactory;

      Messenger.Default.Register<FrameViewCommandMessage>(this, msg => this.ProcessFrameViewCommandMessage(msg));
      Messenger.Default.Register<FrameContentEventMessage>(this, msg => this.ProcessFrameContentEventMessage(msg));
      // To the messenger this async lambda is async void, so the sender gets control back at the
      // first await in ProcessApplicationEventMessage; the closing logic therefore depends on
      // messages sent before that point.
      Messenger.Default.Register<ApplicationEventMessage>(this, async msg => await this.ProcessApplicationEventMessage(msg));
      Messenger.Default.Register<NavigationEventMessage>(this, msg => this.ProcessNavigationEventMessage(msg));
      Messenger.Default.Register<ProgressEventMessage>(this, msg => this.ProcessProgressEventMessage(msg));
      Messenger.Default.Register<CommProtocolEventMessage>(this, msg => this.ProcessCommProtocolEventMessage(msg));
      Messenger.Default.Register<DeviceServiceEventMessage>(this, msg => this.ProcessDeviceServiceEventMessage(msg));

      CodeSite.Send(CodeSiteMsgType.Orange, "*** ConnectedModeFrameViewModel() constructor ***");
      }

    public virtual string Title { get; set; }         // For window title

    public virtual string ProductName { get; set; }
    public virtual string FirmwareVersion { get; set; }
    public virtual string RegisterTableNum { get; set; }

    public virtual string CurrentFilename { get; set; }

    public virtual string PageTitle { get; set; }


    /// <summary>
    /// Sample values for the designer; for example a firmware version of 1.5 formats as Firmware
    /// 1.500.
    /// </summary>
    protected override void OnInitializeInDesignMode()
      {
      base.OnInitializeInDesignMode();

      ProductName = MC4ViewModuleInfo.Default.GetProductName();
      FirmwareVersion = string.Format("Firmware {0:0.000}", MC4ViewModuleInfo.Default.GetFirmwareVersion());
      RegisterTableNum = string.Format("Register Table {0}", MC4ViewModuleInfo.Default.GetRegisterTableNumber());
      CurrentFilename = "C:\\Talvalor Data\\MC Synergy\\MC4_22345.srf";
      PageTitle = "Connected Frame";
      SetInConfigurationPage(false);
      }


    /// <summary>
    /// At run time the firmware text starts as a placeholder; FirmwareVersion takes the device
    /// proxy's value after a successful upload or a DoReadMVFromMC4DataStore command.
    /// </summary>
    protected override void OnInitializeInRuntime()
      {
      base.OnInitializeInRuntime();

      // Data for selected tab
      ProductName = MC4ViewModuleInfo.Default.GetProductName();
      FirmwareVersion = "Firmware ----";
      RegisterTableNum = string.Format("Register Table {0}", MC4ViewModuleInfo.Default.GetRegisterTableNumber());
      PageTitle = "Connected Frame";
      SetInConfigurationPage(false);
      }

    /// <summary>
    /// Read-only in effect: the getter rebuilds the text on every read and the setter ignores its
    /// value. Since nothing is stored, SetChangeStatus raises its change notification so the view
    /// reads it again.
    /// </summary>
    [BindableProperty(true)]
    public virtual string ActiveConnection
      {
      get
        {
        SerialConnectionParams scparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
        // When no SerialConnectionParams object is registered, the port part of the text shows ??
        // instead.
        string activeport = scparams == null ? "??" : scparams.ToString ();     // "COM4 57600 bps"

        string retval = "Serial No. " + MC4DeviceProxyService.SerialNumber.ToString() + " at Slave Address " + MC4DeviceProxyService.SlaveAddress.ToString() + " on " + activeport + " (via device " + MC4DeviceProxyService.ActivePortName + ")";

        // While the data store reports user changes, a space and an asterisk are appended, so a
        // line ending in (via device ...) ends in (via device ...) * instead.
        return MC4DataStoreService.HasUserChanges ? retval + " *" : retval;
        }
      set
        {

        }
      }

    public virtual bool IsActiveConnectionShowing { get; set; }

    #endregion Pages Content host props

    #region Utility Methods

    /// <summary>
    /// The single place that keeps the page flag HasUnsavedChanges and the shared
    /// MC4DataStoreService.HasUserChanges equal; other code here reads the shared one to decide
    /// whether to prompt.
    /// </summary>
    private void SetChangeStatus (bool value)
      {
      HasUnsavedChanges = value;
      MC4DataStoreService.HasUserChanges = value;

      CodeSite.Write("HasUserChanges", value);

      RaisePropertiesChanged(nameof(ActiveConnection));       // This updates the read-only ActiveConection value to show a "*"
      }


    private void SetInConfigurationPage (bool value)
      {
      InConfiguration = value;
      CodeSite.Write("InConfiguration", InConfiguration);
      }

    public void UpdateWindowTitle()
      {
      Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetTitle, Title));
      }

    #endregion Utility Methods

    #region Event Message Handlers

    /// <summary>
    /// On a closing query, an open configuration page is resolved first, then unsaved data store
    /// changes are offered for upload. On shutdown, the shown page is unloaded and the device proxy
    /// singleton is disposed.
    /// </summary>
    private async Task ProcessApplicationEventMessage(ApplicationEventMessage msg)
      {
      CodeSite.Send(CodeSiteMsgType.Note, $"ConnectedModeFrameViewModel.ProcessApplicationEventMessage {msg.MsgType}");

      switch (msg.MsgType)
        {
        case ApplicationEventMessageType.ApplicationClosingQuery:
          // Only a frame of this type shown in the main window takes part in the closing prompts.
          if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this)) return;

          // Change report pages also set InConfiguration; the InChangeReport test limits this
          // prompt to the other configuration pages.
          if (InConfiguration && !InChangeReport)
            {
            // Yes runs OK, which validates the page and writes it to the data store; if validation
            // fails OK returns without writing and closing moves on to the check below. No runs
            // Cancel, which only navigates back to the configuration menu.
            MessageResult resultc = PromptYesNoCancelDialogService.ShowAlert("The current configuration page is still open. Keep changes made on this page?\r\n\r\n  Yes - Keep any changes and leave page.\r\n  No - Discard any changes and leave page.\r\n  Cancel - Remain on this page.");
            if (resultc == MessageResult.Cancel)            // Prevent App from closing
              {
              Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.DoCancelClosing, null));
              return;
              }
            else if (resultc == MessageResult.Yes)
              OK ();
            else if (resultc == MessageResult.No)
              Cancel ();
            }

          // Checked after the page prompt because OK may just have added changes. If the upload
          // fails, the flag stays set and the re-issued close prompts again; after a successful
          // upload SetChangeStatus has cleared it, so the window closes.
          if (MC4DataStoreService.HasUserChanges)       // Page saves or throws away unsaved changes
            {
            // Yes held this closing through the upload: close again once this closing has ended,
            // now with nothing left to write
            if (await PromptUserAndUploadUnsavedChanges() == MessageResult.Yes)
              Application.Current.Dispatcher.BeginInvoke(new Action(() => Application.Current.MainWindow.Close()));
            }

          break;

        case ApplicationEventMessageType.ApplicationShutdown:      // App is closing. Last chance saving work.
          // The shown page is unloaded before the device proxy singleton is disposed, so its
          // DoUnloaded runs while the proxy still exists.
          if (this.FrameContentViewModel != null)
            {
            (FrameContentViewModel as IHasDoUnloaded).DoUnloaded();
            FrameContent = null;
            }

          MC4DeviceProxy.DisposeSingleton();
          break;
        }
      }


    /// <summary>
    /// Handles commands that pages send to the frame. The two DoGoFrom cases expect msg.Argument to
    /// hold a boxed bool: true saves the page through OK, false leaves it through Cancel, and then
    /// the next page is requested.
    /// </summary>
    private async void ProcessFrameViewCommandMessage(FrameViewCommandMessage msg)
      {
      if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this)) return;
      CodeSite.Send(CodeSiteMsgType.Note, $"ConnectedModeFrameViewModel.ProcessFrameViewCommandMessage {msg.MsgType}");

      switch (msg.MsgType)
        {
        case FrameViewCommandMessageType.DoUpdateChangeStatus:
          {
          UpdateChangeStatus ();    // HasUnsavedChanges affects Menuevents. Need to do warning
          break;
          }

        // Refreshes the view model from the data store and takes the firmware version text from
        // the device proxy.
        case FrameViewCommandMessageType.DoReadMVFromMC4DataStore:
          {
          ReadModelViewValuesFromMC4DataStore();
          FirmwareVersion = MC4DeviceProxyService.FirmwareVersionString;
          break;
          }

        case FrameViewCommandMessageType.DoReloadInitialFrameState:
          {
          Loaded();           // Closing/Loaded pair
          break;
          }
        case FrameViewCommandMessageType.DoReturnToConnectStartPage:
          {
          ReturnToConnectStartPage();
          break;
          }

        // This is when the NEW destination is the page that spawned the change report. We already know
        // the resulting menu message will be to go to the device status page.
        // RUNTIME
        case FrameViewCommandMessageType.DoGoFromHARTInterfaceToDeviceManagement:
          {
          if ((bool)msg.Argument) 
            OK ();
          else
            Cancel ();

          GoToManageDevice();
          break;
          }

        // Destination DeviceSetup goes through ConfigTargetViews, which appends View and opens
        // DeviceSetupView as a configuration page.
        case FrameViewCommandMessageType.DoGoFromTurbineInputToDeviceSetup:
          {
          if ((bool)msg.Argument)
            OK();
          else
            Cancel();

          Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.ConfigTargetViews, "DeviceSetup"));
          break;
          }
        }
      }


    /// <summary>
    /// Takes the page title from the loaded page; msg.Argument is expected to implement
    /// ITitledPage.
    /// </summary>
    private void ProcessFrameContentEventMessage(FrameContentEventMessage msg)
      {
      if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this)) return;
      CodeSite.Send(CodeSiteMsgType.Note, $"ConnectedModeFrameViewModel.ProcessFrameContentEventMessage {msg.MsgType}");

      switch (msg.MsgType)
        {
        case FrameContentEventMessageType.FrameContentLoaded:    // IHasActionTitle
          {
          PageTitle = (msg.Argument as ITitledPage).Title;
          break;
          }
        }
      }
    


    // These NavigationEventMessages exist because the model has already been updated in the NavigationBrowserViewModel.NavigateTo
    // so we just effect the view change via DoUnloaded/DoLoaded one last time
    // Element below might want to be changed to Level2PageBaseViewModel? Something
    private void ProcessNavigationEventMessage(NavigationEventMessage msg)
      {
      if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this)) return;
      CodeSite.Send(CodeSiteMsgType.Note, "ConnectedModeFrameViewModel.ProcessNavigationMessage " + msg.Destination);

      InChangeReport = false;
      InDeviceManagement = false;

      switch (msg.MsgType)
        {
        case NavigationEventMessageType.TargetViews:
          {
          switch (msg.Destination)
            {
            // Every target case follows the same order: align the content, set the configuration
            // flag, move the tab, unload the old page, then build the new view by name.
            case "DeviceStatus":
              ContentHorzAlign = HorizontalAlignment.Left;
              ContentVertAlign = VerticalAlignment.Top;
              SetInConfigurationPage(false);
              SelectedPageIndex = 0;
              (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
              CodeSite.AddSeparator();
              FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, "DeviceStatusView");
              break;

            case "ConnectedConfigurationMenu":
              ContentHorzAlign = HorizontalAlignment.Left;
              ContentVertAlign = VerticalAlignment.Top;
              SetInConfigurationPage(false);
              SelectedPageIndex = 1;
              (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
              CodeSite.AddSeparator();
              FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, "ConnectedConfigurationMenuView");
              break;

            case "ArchiveDownload":
              ContentHorzAlign = HorizontalAlignment.Left;
              ContentVertAlign = VerticalAlignment.Top;
              SetInConfigurationPage(false);
              SelectedPageIndex = 2;
              (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
              CodeSite.AddSeparator();
              FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, "ArchiveDownloadView");
              break;

            case "DeviceManagement":
              ContentHorzAlign = HorizontalAlignment.Left;
              ContentVertAlign = VerticalAlignment.Top;
              SetInConfigurationPage(false);
              InDeviceManagement = true;
              (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
              SelectedPageIndex = 3;
              CodeSite.AddSeparator();
              FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, "DeviceManagementView");
              break;

            // Change report pages count as configuration pages and set InChangeReport, but they
            // leave SelectedPageIndex where it was.
            case "ChangeReportDevice":
              ContentHorzAlign = HorizontalAlignment.Left;
              ContentVertAlign = VerticalAlignment.Top;
              SetInConfigurationPage(true);
              InChangeReport = true;
              (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
              CodeSite.AddSeparator();
              FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, nameof(ChangeReportDeviceView));
              break;

            case "ChangeReportFile":
              ContentHorzAlign = HorizontalAlignment.Left;
              ContentVertAlign = VerticalAlignment.Top;
              SetInConfigurationPage(true);
              InChangeReport = true;
              (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
              CodeSite.AddSeparator();
              FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, nameof(ChangeReportFileView));
              break;
            }

          break;
          }
        // This replicates ConnectedMode.ProcessNavigationMessage(), I call this when I don't want to go thru the page caretaker
        case NavigationEventMessageType.ConfigTargetViews:     // This avoids the Page Caretaker forced by the Main Menu
          {
          ContentHorzAlign = HorizontalAlignment.Left;
          ContentVertAlign = VerticalAlignment.Top;
          SetInConfigurationPage(true);
          (FrameContentViewModel as IHasDoUnloaded)?.DoUnloaded();
          CodeSite.AddSeparator();
          FrameContent = PageNavigationService.NavigateTargetFrame(MC4ViewsFactory, $"{msg.Destination}View");
          break;
          }

        default:
          break;
        }
      }


    /// <summary>
    /// Drives the progress bar shown during communication. Because this is async void, the
    /// ProgressEnd case returns to the sender at its delay, and the state logging below runs only
    /// after the 500 ms pause.
    /// </summary>
    private async void ProcessProgressEventMessage(ProgressEventMessage msg)
      {
      if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this)) return;
      CodeSite.Send(CodeSiteMsgType.Note, $"ConnectedModeFrameViewModel.ProcessProgressEventMessage {msg.MsgType}, {msg.Message}, {msg.Param1}, {msg.Param2}");

      switch (msg.MsgType)
        {
        case ProgressEventMessageType.ProgressSetParams:
          {
          CommProgressValue = (int)msg.Param1;
          break;
          }

        case ProgressEventMessageType.ProgressStep:
          {
          CommProgressValue = (int)msg.Param1;
          break;
          }

        // This is the progress-bar message that comes from the idle ProgressService
        // That occurs when not in comm. Derived value.
        // Don't understand what resposibility this has in Comm
        case ProgressEventMessageType.ProgressSetTotalSteps:
          {
          CommProgressValue = (int)msg.Param1;
          break;
          }

        case ProgressEventMessageType.ProgressStart:
          {
          CommProgressValue = 0;
          InCommunications = true;
          break;
          }

        case ProgressEventMessageType.ProgressEnd:
          {
          // The full bar stays visible for 500 ms before it is reset and the communication flag is
          // cleared.
          CommProgressValue = 100;
          await Task.Delay(500);
          CommProgressValue = 0;
          InCommunications = false;
          break;
          }
        }

      // Logged for every message type, including types that match no case above.
      CodeSite.Write("ProgressStep", TaskProgressService.ProgressBarStep);
      CodeSite.Write("ProgressTotal", TaskProgressService.ProgressBarTotal);
      CodeSite.Write("CommProgressValue", CommProgressValue);
      CodeSite.Write("InCommunication", InCommunications);
      CodeSite.Write("InDeviceManagement", InDeviceManagement);
      }


    /// <summary>
    /// Maps protocol events to the main window status line: normal communication clears it with a
    /// single space, and a retry builds text such as Device Command retry 2 of 3 from Argument1 and
    /// Argument2.
    /// </summary>
    private void ProcessCommProtocolEventMessage (CommProtocolEventMessage msg)
      {
      if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this)) return;
      CodeSite.Send(CodeSiteMsgType.Note, $"ConnectedModeFrameViewModel.ProcessCommProtocolEventMessage {msg.MsgType}");

      switch (msg.MsgType)
        {
        case CommProtocolEventMessageType.NormalDeviceComm:
          {
          Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, " "));
          break;
          }

        case CommProtocolEventMessageType.DeviceCommProgress:
          {
          Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, $"Device Command retry {msg.Argument1} of {msg.Argument2}"));
          break;
          }
        }
      }


    /// <summary>
    /// A protocol failure puts both arguments in the status line, for example Protocol command
    /// failed 3/5.
    /// </summary>
    private void ProcessDeviceServiceEventMessage (DeviceServiceEventMessage msg)
      {
      if (!PageNavigationService.IsSameTypeAsContentViewModelInMainWindow(this)) return;

      switch (msg.MsgType)
        {
        case DeviceServiceEventMessageType.CommProtocolFailure:
          {
          Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, $"Protocol command failed {msg.Argument1}/{msg.Argument2}"));
          break;
          }
        }
      }
    #endregion Event Message Handlers

    #region buttonCommands


    /// <summary>
    /// Asks whether to write the data store's configuration to the device. Cancel asks the main
    /// window to stop closing; No changes nothing here and leaves discarding or re-reading to the
    /// caller; Yes copies Current into CurrentOnSave, uploads, and only on success syncs serial
    /// parameters, refreshes the firmware text and clears the change flags. The answer is returned
    /// in every case.
    /// </summary>
    private async Task<MessageResult> PromptUserAndUploadUnsavedChanges()
      {
      MessageResult result = PromptYesNoCancelDialogService.ShowAlert("Configuration changes have not been written to the device. Write new configuration to device before leaving this screen?\r\n\r\n  Yes - Upload any changes to device.\r\n  No - Discard any changes.\r\n  Cancel - Remain on this page.");
      if (result == MessageResult.Cancel)            // Prevent App from closing
        {
        Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.DoCancelClosing, null));
        }
      else if (result == MessageResult.Yes)
        {
        // Closing goes on at the upload's first await: hold it until the upload is done
        Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.DoCancelClosing, null));
        MC4DataStoreService.CurrentOnSave.CopyFrom(MC4DataStoreService.Current);
        MC4DataStoreService.CurrentOnSave.LogAllFieldsToDebugFile("MC4DataStore_BeforeSave_A1_OnlySave");
        bool ok = await MC4DeviceProxyService.UploadRT6ConfigurationAsync ("ConnectedModeFrameViewModel.PromptUserAndUploadUnsavedChanges");
        // On a failed upload the change flags stay set, so the caller and later checks still see
        // unsaved changes.
        if (ok)
          {
          MC4DeviceProxyService.SyncDeviceSerialParamsToDataStoreValues ();
          FirmwareVersion = MC4DeviceProxyService.FirmwareVersionString;
          SetChangeStatus (false);
          }
        }

      // Send message that will eventually cause the device status to be read.
      Messenger.Default.Send<ConfigMenuCommandMessage>(new ConfigMenuCommandMessage(ConfigMenuCommandMessageType.DoUpdateChangeStatus, this));
      return result;
      }


    // Will need other button commands that are like these...
    public async void Button_Click(object arg)
      {
      RoutedEventArgs eventargs = arg as RoutedEventArgs;
      string buttonname = (eventargs.Source as Button).Name;
      string buttontext = (eventargs.Source as Button).Content.ToString();

      switch (buttonname)
        {
        case "btn_Button1":
          break;
        }

      InfoDialogService.Show("Not implemented - " + buttontext);
      }


    // Can temporarily leave page, do stuff in front panel, and come back
    public bool CanDisconnectFromDevice() { return !this.InConfiguration; }
    /// <summary>
    /// DevExpress POCO pairs CanDisconnectFromDevice with this command, so Disconnect is disabled
    /// while a configuration page is open. With unsaved changes the upload prompt runs first; only
    /// Cancel keeps the connection, while Yes and No both go on to the start page.
    /// </summary>
    public async void DisconnectFromDevice ()
      {
      if ( MC4DataStoreService.HasUserChanges)
        {
        MessageResult result = await PromptUserAndUploadUnsavedChanges();
        if (result == MessageResult.Cancel)
          return;
        }

      this.ReturnToConnectStartPage ();
      }


    /// <summary>
    /// Leaves the connected frame: it unloads the shown page by its base type, clears the frame,
    /// resets the navigation flags so the next connection starts as a first load with no status
    /// auto refresh, zeroes the data store and asks the host for the connect start page.
    /// </summary>
    public void ReturnToConnectStartPage ()
      {
      if (FrameContentViewModel != null)
        {
        // Level2PageBaseViewModel is tested first; a page that matches neither type is dropped
        // without a DoUnloaded call.
        if (FrameContentViewModel is Level2PageBaseViewModel)
          (this.FrameContentViewModel as Level2PageBaseViewModel).DoUnloaded();
        else if (FrameContentViewModel is ConfigPageBaseViewModel)
          (this.FrameContentViewModel as ConfigPageBaseViewModel).DoUnloaded();
        }

      FrameContent = null;
      PageNavigationService.ConnectedModeFrame_FirstLoad = true;
      PageNavigationService.IsDeviceStatusAutoRefresh = false;

      MC4DataStoreService.LoadAllZero();

      Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.HostViews, "ConnectStartPage"));
      }


    // RT6 only. If not available, disable arrow and menu
    public bool CanUploadToDevice() { return !this.InConfiguration; }
    /// <summary>
    /// Disabled on configuration pages through CanUploadToDevice. After a successful upload the
    /// store is read back from the device and the change flags are cleared; on failure the flags
    /// and the store stay as they were. The indicator is hidden in finally even if the upload
    /// throws.
    /// </summary>
    public async void UploadToDevice()
      {
      CodeSite.EnterMethod("ConnectedConfigurationMenu.UploadToDevice");

      try
        {
        WaitIndicatorService.ShowIndicator("Preparing");

        MC4DataStoreService.CurrentOnSave.CopyFrom(MC4DataStoreService.Current);
        MC4DataStoreService.CurrentOnSave.LogAllFieldsToDebugFile("MC4DataStore_BeforeSave_A2");
        bool ok = await MC4DeviceProxyService.UploadRT6ConfigurationAsync ("ConnectedModeFrameViewModel.UploadToDevice");

        // Read the stores back that we just set to device so that we're in sync
        // I think this workaround because somewhere the UploadFileModel is 
        // getting written back onto the MC4DataStore which becomes disconnected
        // from the MC4DataStoreProxy.
        if (ok)
          {
          await MC4DeviceProxyService.ReadDataStoreFromDevice(this, ACallerName: "ConnectedModeFrameViewModel.UploadToDevice");
          MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_A2");
          FirmwareVersion = MC4DeviceProxyService.FirmwareVersionString;
          SetChangeStatus (false);
          }

        // Send message that will eventually cause the device status to be read.
        Messenger.Default.Send<ConfigMenuCommandMessage>(new ConfigMenuCommandMessage(ConfigMenuCommandMessageType.DoUpdateChangeStatus, this));
        }
      finally
        {
        WaitIndicatorService.HideIndicator();
        CodeSite.ExitMethod("ConnectedConfigurationMenu.UploadToDevice");
        }
      }


    /// <summary>
    /// Changes exist exactly when Current differs from DeviceOriginal in configuration, so editing
    /// a value and then setting it back clears the flag.
    /// </summary>
    private void UpdateChangeStatus() 
      {
      var isEqual = MC4DataStoreService.Current.IsConfigurationEqual(MC4DataStoreService.DeviceOriginal);
      CodeSite.Send("IsConfigurationEqual(DeviceOriginal)", isEqual);
      SetChangeStatus (!isEqual);
      }


    /// <summary>
    /// Set by CanOK; true while any child of the frame content reports a WPF validation error.
    /// </summary>
    public virtual bool ConfigPageHasErrors { get; set; }
    /// <summary>
    /// Serves as the OK command's CanExecute under the POCO convention. It stops at the first child
    /// for which Validation.GetHasError is true, marks errors and tells the frame to disable OK;
    /// with no frame content or no errors it enables OK.
    /// </summary>
    public bool CanOK ()
      {
      if (FrameContent != null)
        {
        var children = FrameContent.GetChildren(true);
        foreach (var child in children)
          if (Validation.GetHasError(child))
            {
            ConfigPageHasErrors = true;
            CodeSite.Write("ConfigPageHasErrors", ConfigPageHasErrors);
            Messenger.Default.Send<FrameViewStateChangeMessage>(new FrameViewStateChangeMessage(FrameViewStateChangeMessageType.OKDisabled, null));
            return false;
            }
        }

      ConfigPageHasErrors = false;
      CodeSite.Write("ConfigPageHasErrors", ConfigPageHasErrors);
      Messenger.Default.Send<FrameViewStateChangeMessage>(new FrameViewStateChangeMessage(FrameViewStateChangeMessageType.OKEnabled, null));
      return true;
      }

    
    /// <summary>
    /// Saves the shown configuration page and returns to the configuration menu. A failed
    /// ValidateBeforeOK returns before anything is written or sent, which leaves the user on the
    /// page; the finally still logs the exit.
    /// </summary>
    public void OK ()
      {
      CodeSite.EnterMethod("ConnectedModeFrameViewModel.PageReturnOK");

      try
        {
        if (FrameContentViewModel != null && FrameContentViewModel is ConfigPageBaseViewModel)
          {
          if (!(FrameContentViewModel as ConfigPageBaseViewModel).ValidateBeforeOK())
            return;

          (FrameContentViewModel as ConfigPageBaseViewModel).WriteModelViewValuesToMC4DataStore();
          }

        // Handle all measurement properties as updated with units service
        MeasurementUnitsServiceHelper.ProcessMeasurementUnitsUpdates(this.FrameContent);

        // Recomputed after the page write and the units pass, so the flag and the asterisk in
        // ActiveConnection reflect the page's new values.
        UpdateChangeStatus ();

        // It could be defined to have a private message type that causes the return to ConnectedConfiguration page
        // but it will be a lot less code to just subscribe in this child page to inherit this message rather than
        // rewire it at every level.
        Messenger.Default.Send<ConfigMenuCommandMessage>(new ConfigMenuCommandMessage(ConfigMenuCommandMessageType.DoUpdateChangeStatus, this));
        Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ConnectedConfigurationMenu"));
        }
      finally
        {
        CodeSite.ExitMethod("ConnectedModeFrameViewModel.PageReturnOK");
        }
      }


    /// <summary>
    /// Unlike OK, nothing from the page is written to the data store; it only sends the frame back
    /// to the configuration menu.
    /// </summary>
    public void Cancel ()
      {
      CodeSite.Send(CodeSiteMsgType.Green, "PageReturnCancel");
      Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ConnectedConfigurationMenu"));
      }


    public void SaveSRFFile () { }
    public void SaveSRFFileAs () { }
    public void CloseConfigurationFile () { }

    /// <summary>
    /// Prompts only when leaving the configuration menu with changes. Cancel puts the tab back on
    /// the configuration menu and stays there; No clears the flags without re-reading the device;
    /// Yes uploads. The status page is then flagged for a full read and shown after a 700 ms pause.
    /// </summary>
    public async void GoToDeviceStatus()
      {
      // FIELD ISSUE
      // TIP: Can get here from config menu with unsaved changes if the user clicks display on page 0
      // FIX: Handle this like going between config pages so user can decide. Otherwise, any time the user
      // comes in with a changed configuration on the config menu and departs back to a changed configuration on teh config menu
      // the user can leave unsociated changes in the configuration and are prompted to save twice.
      if (FrameContent is ConnectedConfigurationMenuView) 
        {
        if (MC4DataStoreService.HasUserChanges)       // Page saves or throws away unsaved changes
          {
          MessageResult result = await PromptUserAndUploadUnsavedChanges();
          if (result == MessageResult.Cancel)
            {
            SelectedPageIndex = 1;
            return;
            }
          else if (result == MessageResult.No)
            {
            SetChangeStatus(false);
            }
          Messenger.Default.Send<ConfigMenuCommandMessage>(new ConfigMenuCommandMessage(ConfigMenuCommandMessageType.DoUpdateChangeStatus, this));
          }
        }

      PageNavigationService.IsDeviceStatusNeedFullRead = true;
      await Task.Delay(700);
      Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "DeviceStatus"));
      }


    /// <summary>
    /// Re-reads the device only when arriving from another page while the data store is flagged out
    /// of date, then clears that flag; from the configuration menu itself it just sends the
    /// navigation again.
    /// </summary>
    public async Task GoToConfigMenu ()
      {
      // If page is not ConnectMenu
      // First time we enter this, ProcessNavigationMessage will ReadStore and launch ConnectMenu.
      if (!(FrameContent is ConnectedConfigurationMenuView))
        {
        if (MC4DataStoreService.IsDataStoreOutOfDate)    // Something may have written to the device... Re-Read
          {
          await MC4DeviceProxyService.ReadDataStoreFromDevice( this, ACallerName: "ConnectedModeFrameViewModel.GoToConfigMenu");     // Read MC4DataStore (.SDF Laptop) values from device (RT6)
          MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_A3_OnlyRead");
          MC4DataStoreService.IsDataStoreOutOfDate = false;
          }
        }

      Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ConnectedConfigurationMenu"));
      }


    /// <summary>
    /// Sends the same navigation as the end of GoToConfigMenu, without the out-of-date check.
    /// </summary>
    protected void ContinueGoToConfigMenu()
      {
      Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ConnectedConfigurationMenu"));
      }


    /// <summary>
    /// Uses the same prompt as GoToDeviceStatus, but No re-reads the device before clearing the
    /// flags, so the discarded edits are replaced by device values.
    /// </summary>
    public async void GoToManageDevice()
      {
      if (FrameContent is ConnectedConfigurationMenuView)
        {
        if (MC4DataStoreService.HasUserChanges)       // Page saves or throws away unsaved changes
          {
          MessageResult result = await PromptUserAndUploadUnsavedChanges();
          if (result == MessageResult.Cancel)
            {
            SelectedPageIndex = 1;
            return;
            }
          else if (result == MessageResult.No)
            {
            await MC4DeviceProxyService.ReadDataStoreFromDevice(this, ACallerName: "ConnectedModeFrameViewModel.ReadDataStoreFromDevice");
            MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_A4_OnlyRead");
            SetChangeStatus(false);
            }
          Messenger.Default.Send<ConfigMenuCommandMessage>(new ConfigMenuCommandMessage(ConfigMenuCommandMessageType.DoUpdateChangeStatus, this));
          }
        }

      Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "DeviceManagement"));
      }


    /// <summary>
    /// Follows the prompt and re-read steps of GoToManageDevice; only the destination and the log
    /// tag differ.
    /// </summary>
    public async void GoToArchiveDownload()
      {
      if (FrameContent is ConnectedConfigurationMenuView)
        {
        if (MC4DataStoreService.HasUserChanges)       // Page saves or throws away unsaved changes
          {
          MessageResult result = await PromptUserAndUploadUnsavedChanges();
          if (result == MessageResult.Cancel)
            {
            SelectedPageIndex = 1;
            return;
            }
          else if (result == MessageResult.No)
            {
            await MC4DeviceProxyService.ReadDataStoreFromDevice(this, ACallerName: "ConnectedModeFrameViewModel.ReadDataStoreFromDevice");
            MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_A5_OnlyRead");
            SetChangeStatus(false);
            }
          Messenger.Default.Send<ConfigMenuCommandMessage>(new ConfigMenuCommandMessage(ConfigMenuCommandMessageType.DoUpdateChangeStatus, this));
          }
        }

      Messenger.Default.Send<NavigationEventMessage>(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ArchiveDownload"));
      }


    #endregion buttonCommands

    #region menuCommands
    /// <summary>
    /// Shows the device's last DeviceIDResponse formatted as text, or a fixed line when no response
    /// is held.
    /// </summary>
    public void ShowDeviceID()
      {
      if (MC4DeviceProxyService.Device.DeviceIDResponse != null)
        InfoDialogService.Show("DeviceID Information", MC4DeviceProxyService.Device.DeviceIDResponse.ToFormattedString());
      else
        InfoDialogService.Show("DeviceID Information", "DeviceIDResponse = null");
      }


    public void TestCommError()
      {
      }

    #endregion menuCommands

    }
  }
