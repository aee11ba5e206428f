/*
 * Runs the device-management page, which sends one-off commands to the connected device, uploads
 * configuration from an SRF file, calibrates the analog output and uploads and activates firmware
 * images. Menu actions and buttons call handler methods. Most of these either send a single
 * command through MC4DeviceProxyService or open the device connection themselves, do the work, and
 * disconnect in a finally block. Two Messenger subscriptions feed the page: progress-dialog events
 * drive the firmware cancel and activate steps, and device comm events update ProgressText and
 * OutputText. The firmware path depends on call order: ShowProgressDialog must create
 * ExtProgressDialogVM before UploadROMImage writes to it, and activation is only allowed once the
 * device core reports ROMImageUploaded. Several flows end by sending DoReturnToConnectStartPage,
 * which takes the user back to the connect page.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using GlobalServices = MC4Core.GlobalServices;
using MC4Device_Target;
using MC4Device_Host;
using MC4File;
using MC4DebugLogs;
using Raize.CodeSiteLogging;
using MC4Data_Target;
using MC4Views_Target.ExtensionMethods_SDFFile;

using System.Windows.Markup;

using System.Windows.Controls;

namespace MC4Views_Target
{
  /// <summary>
  /// DevExpress POCO view model. ViewModelSource builds a subclass that adds change notification to
  /// the virtual properties and supplies the virtual service properties that return null here.
  /// </summary>
  [POCOViewModel]
  public class DeviceManagementViewModel: Level2PageBaseViewModel, ITitledPage
  {
    #region Constructor
    /// <summary>
    /// The progress-dialog subscription is made at construction, so cancel and activate clicks
    /// reach this instance even before Initialized runs.
    /// </summary>
    public DeviceManagementViewModel()
    {
      Messenger.Default.Register<ExtProgressDialogEventMessage>(this, msg => ProcessExtProgressDialogEventMessage(msg));
    }

    public void Initialized()
    {
      // The comm-event subscription is made here rather than in the constructor. The handler still
      // filters on the active page, because the registration stays in place after navigation.
      Messenger.Default.Register<BaseDeviceProxyCommEventMessage>(this, msg => ProcessBaseDeviceProxyCommEventMessage(msg));
    }

    /// <summary>
    /// Runs in a fixed order: rebuild the menus, run the base page logic, load field values from
    /// the data store, and only then tell the frame and main window that the page is ready under
    /// the name "DeviceManagement".
    /// </summary>
    public void Loaded()
    {
      DebugLogsService.Default.Log_MenuUpdates(1, "*** DeviceManagementViewModel.Loaded() ***");
      UpdateMainMenu();
      DoLoaded();
      ReadModelViewValuesFromMC4DataStore();

      Messenger.Default.Send(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));
      // Passes PageObjectViewName, so changing that field changes the screen name that the main
      // window receives.
      Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleRannorexScreenNameChanged, PageObjectViewName));
    }
    #endregion

    #region Properties
    /// <summary>
    /// Each of these returns null here; the POCO-generated subclass returns the matching service
    /// from the view at runtime.
    /// </summary>
    public virtual IDialogService DialogService { get { return null; } }
    public virtual ICurrentDialogService CurrentDialogService { get { return null; } }
    public virtual ICurrentWindowService CurrentWindowService { get { return null; } }
    public virtual IDispatcherService DispatcherService { get { return null; } }

    /// <summary>
    /// Set to true by the debug test routines so the view shows their OutputText; nothing in this
    /// class sets it back to false.
    /// </summary>
    public virtual bool ShowDeviceIDTestOutput { get; set; } = false;
    /// <summary>
    /// Shared log list. TestDeviceID and TestOpenAsync clear it at the start of each run, and
    /// GenericStatus comm events append to it.
    /// </summary>
    public virtual ObservableCollection<string> OutputText { get; set; } = new ObservableCollection<string>();
    /// <summary>
    /// Public field, not a property, so the POCO subclass adds no change notification for it.
    /// </summary>
    public string PageObjectViewName = "DeviceManagement";
    #endregion

    #region Menus
    /// <summary>
    /// Returns a clone of the registered "NonConfigNavigationMenu", so the page gets its own copy
    /// with no items of its own.
    /// </summary>
    protected override MenuGroupItemInfo CreateNavigationMenu()
    {
      DebugLogsService.Default.Log_MenuUpdates(2, "DeviceManagementViewModel.CreateNavigationMenu()");

      // Make copy of registered reference menu
      MenuGroupItemInfo newmenu = MainMenuService.Default.CloneRegisteredMenu("NonConfigNavigationMenu");
      return newmenu;
    }

    /// <summary>
    /// Builds a new Actions group. Each bold MenuStaticItemInfo is a section header, and the
    /// MenuItemInfo entries after it run their handler through a lambda.
    /// </summary>
    protected override MenuGroupItemInfo CreateActionsMenu()
    {
      DebugLogsService.Default.Log_MenuUpdates(2, "DeviceManagementViewModel.CreateActionsMenu()");

      MenuGroupItemInfo actionsmenu = new MenuGroupItemInfo { MenuID = "Menu_Actions", Caption = "_Actions", IsVisible = true };

      // Header for the SRF upload section, which holds a single item that calls
      // RestoreFromSDFFile.
      actionsmenu.MenuItems.Add(new MenuStaticItemInfo { MenuID = "Nav_StaticConfigUpload", Caption = "Configuration Upload", TextFontWeight = System.Windows.FontWeights.Bold });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageUploadFromSRF", Caption = "Upload From SRF File",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { RestoreFromSDFFile(); }) });

      // Device command section. Most items in it end in SendDeviceCommand, which shows its own
      // OK/Cancel prompt. Load Defaults uses a selection dialog instead.
      actionsmenu.MenuItems.Add(new MenuStaticItemInfo { MenuID = "Nav_StaticDeviceCommands", Caption = "Device Commands", TextFontWeight = System.Windows.FontWeights.Bold });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageSyncClock", Caption = "_Sync Device Clock",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { SetDeviceClock(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageSyncClockWithOffset", Caption = "Sync Device Clock _With Offset",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { SetDeviceClockWithOffset(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageAckDeviceAlarms", Caption = "_Clear Unacknowledged Alarms",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { AckDeviceAlarms(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageResetGrandTotals", Caption = "_Reset Grand Total",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { ResetAllGrandTotals(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageCreatePartials", Caption = "Create _Partial Records",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { CreatePartialRecords(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageResetPortStats", Caption = "R_eset Port Stats",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { ResetPortStats(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageLoadDefaults", Caption = "_Load Defaults",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { LoadSelectDefaults(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageResetMeterKitLife", Caption = "Reset Meter _Kit Life",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { ResetMeterKitLife(); }) });

      actionsmenu.MenuItems.Add(new MenuStaticItemInfo { MenuID = "Nav_StaticDeviceOutputCalibration", Caption = "Output Calibration", TextFontWeight = System.Windows.FontWeights.Bold });
      // The async lambdas become async void Actions, so the menu does not wait for calibration to
      // finish and does not see its exceptions.
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageCalibrateAO", Caption = "Calibrate Analog Output",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(async () => { await CalibrateAnalogOutput(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageResetAOCalibration", Caption = "Reset Analog Output Calibration",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(async () => { await ResetAnalogOutputCalibration(); }) });

      // Firmware section. Upload shows the progress dialog and uploads the image. Activate goes
      // through PromptActivateROMImage, which refuses until an image has been uploaded.
      actionsmenu.MenuItems.Add(new MenuStaticItemInfo { MenuID = "Nav_StaticDeviceFirmwareUpdate", Caption = "Device Firmware Update", TextFontWeight = System.Windows.FontWeights.Bold });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageUploadFirmware", Caption = "_Upload Firmware Image",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(() => { UploadFirmware(); }) });
      actionsmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Nav_ManageActivateFirmware", Caption = "Activate Stored _Firmware",
        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
        Command = new Action(async () => { await PromptActivateROMImage(); }) });

      return actionsmenu;
    }

    /// <summary>
    /// Clones the registered "ToolsMenuWithDeviceID" group unchanged.
    /// </summary>
    protected override MenuGroupItemInfo CreateToolsMenu()
    {
      DebugLogsService.Default.Log_MenuUpdates(2, "DeviceManagementViewModel.CreateToolsMenu()");

      // Make copy of registered reference menu
      MenuGroupItemInfo newmenu = MainMenuService.Default.CloneRegisteredMenu("ToolsMenuWithDeviceID");
      return newmenu;
    }

    /// <summary>
    /// Starts from a clone of the shared "DebugMenu" and appends a separator plus two test items.
    /// Because the clone is changed, the registered reference menu stays untouched.
    /// </summary>
    protected override MenuGroupItemInfo CreateDebugMenu()
    {
      DebugLogsService.Default.Log_MenuUpdates(2, "DeviceManagementViewModel.CreateDebugMenu()");

      // Make copy of registered reference menu
      MenuGroupItemInfo newmenu = MainMenuService.Default.CloneRegisteredMenu("DebugMenu");

      newmenu.MenuItems.Add(new MenuSeparatorInfo());
      newmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Tools_TestDeviceID", Caption = "Test DeviceID",
                                               SmallGlyph = MainMenuService.GetImageSource("Feature_16x16"),
                                               LargeGlyph = MainMenuService.GetImageSource("Feature_32x32"),
                                               Command = new Action(() => { TestDeviceID(); }) });
      newmenu.MenuItems.Add(new MenuItemInfo { MenuID = "Tools_TestOpenAsync", Caption = "Test OpenAsync",
                                               SmallGlyph = MainMenuService.GetImageSource("Feature_16x16"),
                                               LargeGlyph = MainMenuService.GetImageSource("Feature_32x32"),
                                               Command = new Action(() => { TestOpenAsync(); }) });

      return newmenu;
    }

    /// <summary>
    /// Bound progress line. ProcessBaseDeviceProxyCommEventMessage rewrites it on each CommProgress
    /// event, prefixed with "Progress: ".
    /// </summary>
    public virtual string ProgressText { get; set; }
    /// <summary>
    /// Debug test that connects once, then requests the device identification 1000 times in
    /// sequence, stepping the progress service and comm progress on each call. The outer finally
    /// always finalizes the progress key and hides the indicator, including after the early return
    /// when the connection fails.
    /// </summary>
    private async void TestDeviceID()
    {
      ShowDeviceIDTestOutput = true;
      OutputText.Clear();

      WaitIndicatorService.ShowIndicator("Preparing to read");
      TaskProgressService.ProgressInitialize("DeviceManagement.DeviceIDTest");
      Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Testing read DeviceID..."));
      TaskProgressService.ProgressSetTotalSteps("DeviceManagement.DeviceIDTest", 1000);

      // Works on the shared proxy device. Its SerialParameters are replaced with the globally
      // registered serial settings before connecting.
      var MC4 = MC4DeviceProxyService.Device;

      Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.ScrollToBottom, this));
      try
      {
        try
        {
          MC4CommCore.SerialConnectionParams serialparams = GlobalsRegistry.Default.FindObjectByType<MC4CommCore.SerialConnectionParams>();
          MC4.SerialParameters = serialparams;
          try
          {
            // A connection failure is handled separately: it shows the port-error dialog and
            // returns before any read is attempted.
            await MC4.ConnectToDeviceAsync(true);

            TaskProgressService.ProgressStep("DeviceManagement.DeviceIDTest");
          }
          catch (Exception ex)
          {
            WaitIndicatorService.HideIndicator();
            MC4DeviceProxyService.DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
            return;
          }

          WaitIndicatorService.ShowIndicator("Reading device id");
          OutputText.Add("Read DeviceID 1000 times...");
          // Each read is awaited before the next one starts, so there is never more than one
          // request outstanding. An exception in any iteration ends the loop and lands in the
          // catch below.
          for (int i = 0; i < 1000; i++)
          {
            await MC4.GetDeviceIdentificationAsync();
            TaskProgressService.ProgressStep("DeviceManagement.DeviceIDTest");
            MC4.DoCommProgress("Read DeviceID", i + 1, 1000);
          }
          OutputText.Add("Done.");
          Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Done"));
        }
        catch (Exception e)
        {
          // Read failures are logged, shown in a dialog and echoed into OutputText. Control then
          // continues to the disconnect step, so the port is still closed.
          Exception ex = e;
          CodeSite.SendException(ex);
          WaitIndicatorService.HideIndicator();
          ErrorDialogService.Show("Failed to read DeviceID\r\n(" + ex.Message + ")", "Unable to retrieve data");
          OutputText.Add("Exception occured:");
          OutputText.Add(ex.Message);
        }

        // Disconnect runs after both the success path and a caught read failure. It does not run
        // after the connect-failure return above.
        WaitIndicatorService.ShowIndicator("Closing port");
        await MC4.DisconnectDeviceAsync();
      }
      finally
      {
        // Finalizes the same key that was initialized, so the progress service releases this task
        // even on early return or exception.
        TaskProgressService.ProgressFinalize("DeviceManagement.DeviceIDTest");
        WaitIndicatorService.HideIndicator();
      }
    }

    /// <summary>
    /// Same structure as TestDeviceID, but the loop calls ConnectToDeviceAsync(true) 1000 times on
    /// the already-open device, using its own progress key "DeviceManagement.OpenAsyncTest".
    /// </summary>
    private async void TestOpenAsync()
    {
      ShowDeviceIDTestOutput = true;
      OutputText.Clear();

      WaitIndicatorService.ShowIndicator("Preparing to read");
      TaskProgressService.ProgressInitialize("DeviceManagement.OpenAsyncTest");
      Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Testing OpenAsync..."));
      TaskProgressService.ProgressSetTotalSteps("DeviceManagement.OpenAsyncTest", 1000);

      var MC4 = MC4DeviceProxyService.Device;

      Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.ScrollToBottom, this));
      try
      {
        try
        {
          MC4CommCore.SerialConnectionParams serialparams = GlobalsRegistry.Default.FindObjectByType<MC4CommCore.SerialConnectionParams>();
          MC4.SerialParameters = serialparams;
          try
          {
            await MC4.ConnectToDeviceAsync(true);

            TaskProgressService.ProgressStep("DeviceManagement.OpenAsyncTest");
          }
          catch (Exception ex)
          {
            WaitIndicatorService.HideIndicator();
            MC4DeviceProxyService.DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
            return;
          }

          WaitIndicatorService.ShowIndicator("Calling OpenAsync");
          OutputText.Add("Call OpenAsync 1000 times...");
          // Repeats the connect call on a device that is already connected. Progress is reported
          // as "Call OpenAsync" i+1 of 1000.
          for (int i = 0; i < 1000; i++)
          {
            await MC4.ConnectToDeviceAsync(true);
            TaskProgressService.ProgressStep("DeviceManagement.OpenAsyncTest");
            MC4.DoCommProgress("Call OpenAsync", i + 1, 1000);
          }
          OutputText.Add("Done.");
          Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Done"));
        }
        catch (Exception e)
        {
          Exception ex = e;
          CodeSite.SendException(ex);
          WaitIndicatorService.HideIndicator();
          ErrorDialogService.Show("Failed to read DeviceID\r\n(" + ex.Message + ")", "Unable to retrieve data");
          OutputText.Add("Exception occured:");
          OutputText.Add(ex.Message);
        }

        WaitIndicatorService.ShowIndicator("Closing port");
        await MC4.DisconnectDeviceAsync();
      }
      finally
      {
        TaskProgressService.ProgressFinalize("DeviceManagement.OpenAsyncTest");
        WaitIndicatorService.HideIndicator();
      }
    }

    #endregion

    #region Message events
    /// <summary>
    /// Routes comm events from the device proxy into this page's progress text and output log. It
    /// only handles CommProgress and GenericStatus; other types are logged and ignored.
    /// </summary>
    private void ProcessBaseDeviceProxyCommEventMessage(BaseDeviceProxyCommEventMessage msg)
    {
      // The Messenger subscription outlives navigation, so events are dropped unless a view model
      // of this type is the active content.
      if (!PageNavigationService.IsSameTypeAsCurrentActiveContentViewModel(this))
        return;

      CodeSite.Send(CodeSiteMsgType.Note, $"DeviceManagementViewModel.ProcessBaseDeviceProxyCommEventMessage {msg.MsgType}");
      switch (msg.MsgType)
      {
        case BaseDeviceProxyCommEventMessageType.CommProgress:
          // Argument1 and Argument2 arrive as objects and are cast straight to int, so for
          // CommProgress they must be boxed ints.
          int step = (int)msg.Argument1;
          int steps = (int)msg.Argument2;
          // Integer percentage with a guard for zero steps. For example, step 250 of 1000 gives
          // (100*250)/1000 = 25, shown as "Read DeviceID (250 of 1000) 25%"; steps 0 gives 0% and
          // the plain message.
          int pct = steps == 0 ? 0 : (100 * step) / steps;
          string s = msg.Msg;
          if (steps > 0)
            s = $"{msg.Msg} ({step} of {steps}) {pct}%";
          ProgressText = "Progress: " + s;
          break;
        // Status messages are appended to OutputText. When Argument1 is not null its value is
        // added in parentheses, for example "Connected (COM3)".
        case BaseDeviceProxyCommEventMessageType.GenericStatus:
          string ss = msg.Msg;
          if (msg.Argument1 != null)
            ss = $"{msg.Msg} ({msg.Argument1})";
          OutputText.Add(ss);
          CodeSite.Send(CodeSiteMsgType.Violet, "Status:", ss);
          break;
      }

    }
    #endregion

    #region ITitledPage Members
    /// <summary>
    /// Page title supplied through ITitledPage.
    /// </summary>
    public virtual string Title => "MC Synergy Device Management";
    #endregion

    #region ExtProgressDialog
    /// <summary>
    /// The progress dialog view model currently shown. ShowProgressDialog replaces it on each call,
    /// and UploadROMImage writes its log lines into it, so it is null until the first
    /// ShowProgressDialog.
    /// </summary>
    ExtProgressDialogViewModel ExtProgressDialogVM;

    /// <summary>
    /// Handles events raised by the external progress dialog. Cancel aborts device communication;
    /// an "activate" click runs activation and then closes the dialog.
    /// </summary>
    private async void ProcessExtProgressDialogEventMessage(ExtProgressDialogEventMessage msg)
    {
      GlobalServices.DebugMessageService.Send(GlobalServices.DebugMessageTag.Diagnostics_C, CodeSiteMsgType.Note,
                                              $"DeviceManagementViewModel.ProcessExtProgressDialogEventMessage {msg.MsgType}");
      switch (msg.MsgType)
      {
        // The abort runs on a thread-pool task so the UI thread is not blocked. The info dialog is
        // marshalled back to the application dispatcher because WPF dialogs must be shown on the
        // UI thread.
        case ExtProgressDialogEventMessageType.DialogCancelled:
          //  Send abort message to MC4DeviceCore, which will cause any pending communications to exit.
          Task.Run(() =>
          {
            MC4DeviceCoreService.AbortCommunications();
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
              InfoDialogService.Show("Upload Firmware Image", "Operation cancelled");
            });
          });

          break;

        // Awaits activation before closing the dialog, so the dialog stays open for the whole
        // activate, reboot and reconnect wait.
        case ExtProgressDialogEventMessageType.ActivateROMImageClicked:
          await ActivateROMImage();
          CloseProgressDialog();
          break;
      }

    }

    /// <summary>
    /// Connects with ConnectToDeviceAsync(false), asks the protocol to erase the ROM image buffer,
    /// and always disconnects and hides the indicator in finally. A connection failure returns
    /// early, before that finally block is entered.
    /// </summary>
    public async void EraseROMImageBuffer()
    {
      WaitIndicatorService.ShowIndicator("Working");
      var MC4 = MC4DeviceProxyService.Device;
      MC4CommCore.SerialConnectionParams serialparams = GlobalsRegistry.Default.FindObjectByType<MC4CommCore.SerialConnectionParams>();
      MC4.SerialParameters = serialparams;
      try
      {
        await MC4.ConnectToDeviceAsync(false);
      }
      catch (Exception ex)
      {
        WaitIndicatorService.HideIndicator();
        MC4DeviceProxyService.DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to Erase ROM Image Buffer.", true);
        return;
      }

      try
      {
        MC4MsgResponse_EraseROM response = await MC4.CommProtocol.EraseROMImageBuffer();
      }
      catch (Exception ex)
      {
        CodeSite.SendException(ex);
        ErrorDialogService.Show(ex, "Erase ROM Image Buffer");
      }
      finally
      {
        await MC4.DisconnectDeviceAsync();
        WaitIndicatorService.HideIndicator();
      }
    }

    /// <summary>
    /// Firmware upload entry point: pick a file, open the progress dialog, clear any earlier abort,
    /// upload, then either offer activation inside the dialog or close it with a status message.
    /// </summary>
    public async void UploadFirmware()
    {
      if (OpenFileService.Default.ShowDialog("OPENBIN", ""))
      {
        Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg,
                                   "Uploading firmware"));

        // Must run before UploadROMImage, because that method writes to ExtProgressDialogVM, which
        // this call creates.
        await ShowProgressDialog();

        // Clears an abort flag left by an earlier cancel, which would otherwise stop this upload's
        // communication straight away.
        MC4DeviceCoreService.ResetAbort();

        bool completed = await UploadROMImage(OpenFileService.Default.GetFullFileName());

        // On success the dialog is told to show its activate prompt. Clicking that prompt comes
        // back as ActivateROMImageClicked in ProcessExtProgressDialogEventMessage.
        if (completed)
        {
          Messenger.Default.Send(new ExtProgressDialogCommandMesssage(ExtProgressDialogCommandMessageType.DoShowActivateROMImagePrompt, this));
        }
        else
        {
          CloseProgressDialog();
          Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg,
                                     "Firmware upload not completed"));
        }
      }
    }

    /// <summary>
    /// Reads the whole ROM file into memory, logs file and device details to the progress dialog,
    /// connects the proxy device with plain packet settings, and hands a stream over the bytes to
    /// the device core. It returns the core's ROMImageUploaded flag. Any exception, including a
    /// missing file or no dialog view model, is shown and yields false.
    /// </summary>
    public async Task<bool> UploadROMImage(string AROMFilename)
    {
      try
      {
        TaskProgressService.ProgressInitialize("DeviceManagementViewModel.UploadROMImage");
        // The whole image is loaded into a byte array and wrapped in a MemoryStream, so the file
        // is closed before any device traffic starts.
        byte[] ROMfilebytes = File.ReadAllBytes(AROMFilename);
        MemoryStream memStream = new MemoryStream(ROMfilebytes);

        ExtProgressDialogVM.OutputText.Add("ROM file: " + AROMFilename);
        ExtProgressDialogVM.OutputText.Add($"ROM file size: {ROMfilebytes.Length}");
        ExtProgressDialogVM.OutputText.Add("");
        ExtProgressDialogVM.OutputText.Add("Current Device " + MC4DeviceProxyService.FirmwareVersionString);
        ExtProgressDialogVM.OutputText.Add("");

        TaskProgressService.ProgressSetParams("DeviceManagementViewModel.UploadROMImage", 0, 1000);
        TaskProgressService.ProgressStep("DeviceManagementViewModel.UploadROMImage");

        var MC4 = MC4DeviceProxyService.Device;
        MC4CommCore.SerialConnectionParams serialparams = GlobalsRegistry.Default.FindObjectByType<MC4CommCore.SerialConnectionParams>();
        MC4.SerialParameters = serialparams;
        // Resets the packet options (no zero padding, no buffer erase, packets not sent together)
        // and clears ROMImageUploaded, so the result below reflects only this upload.
        MC4.CommProtocol.PadPacketWithZerosCount = 0;
        MC4.EraseROMImageBuffer = false;
        MC4.AllPacketsTogether = false;
        MC4.ROMImageUploaded = false;
        try
        {
          await MC4.ConnectToDeviceAsync(true);
        }
        catch (Exception ex)
        {
          WaitIndicatorService.HideIndicator();
          MC4DeviceProxyService.DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
          return false;
        }

        // Reads DeviceIDResponse after connecting; the value is not used later in this method.
        MC4MsgResponse_DeviceID deviceid = MC4.DeviceIDResponse;

        // Uses MC4DeviceCoreService for the upload itself, while the connection was opened on
        // MC4DeviceProxyService.Device. The success flag is read from DeviceCore.ROMImageUploaded.
        await MC4DeviceCoreService.UploadROMImageAsync(memStream);
        TaskProgressService.ProgressStep("DeviceManagementViewModel.UploadROMImage");
        return MC4DeviceCoreService.DeviceCore.ROMImageUploaded;
      }
      catch (Exception ex)
      {
        CodeSite.SendException(ex);
        ErrorDialogService.Show(ex, "Upload Firmware Image");
        return false;
      }
      finally
      {
        // Finalizes the progress key on every exit path, including the early return after a failed
        // connection.
        TaskProgressService.ProgressFinalize("DeviceManagementViewModel.UploadROMImage");
      }
    }

    #region ExtProgressDlg
    /// <summary>
    /// DevExpress service lookup by key. The view must register a dialog service named
    /// "ExtProgressDialogService" for this property to return one.
    /// </summary>
    [ServiceProperty(Key = "ExtProgressDialogService")]
    public virtual IDialogService ExtProgressDialogService { get { return null; } }
    /// <summary>
    /// Creates a fresh progress dialog view model, queues the modal dialog on the dispatcher, and
    /// waits 500 ms before returning to the caller.
    /// </summary>
    public async Task ShowProgressDialog()
    {
      ExtProgressDialogVM = ViewModelSource.Create<ExtProgressDialogViewModel>();

      ExtProgressDialogVM.DialogTitle = "Upload ROM Image";
      ExtProgressDialogVM.ProgressText = "";
      ExtProgressDialogVM.OutputText?.Clear();

      var dispatcherService = GetService<IDispatcherService>();
      // BeginInvoke only queues the modal ShowDialog, so this method does not block while the
      // dialog is open, and the upload can keep writing to ExtProgressDialogVM.
      dispatcherService.BeginInvoke(() => ExtProgressDialogService.ShowDialog(null, "Progress", nameof(ExtProgressDialogView), ExtProgressDialogVM));

      await Task.Delay(500);
    }

    /// <summary>
    /// Closes the dialog by message rather than through ExtProgressDialogService.
    /// </summary>
    public void CloseProgressDialog()
    {
      Messenger.Default.Send(new ExtProgressDialogCommandMesssage(ExtProgressDialogCommandMessageType.DoCloseExtProgressDialog, this));
    }
    #endregion

    #region Activate firmware
    /// <summary>
    /// Follows the DevExpress POCO naming pattern, where a Can-prefixed method enables the
    /// generated command for ActivateROMImage. It is true only after a successful upload on the
    /// device core.
    /// </summary>
    public bool CanActivateROMImage()
    {
      MC4DeviceCore MC4Core = MC4DeviceCoreService.DeviceCore;
      return (MC4Core.ROMImageUploaded);
    }

    /// <summary>
    /// Activates the uploaded image and checks the result. It sends the activate command,
    /// disconnects, waits 15 seconds for the reboot, reconnects, and compares the active ROM bank
    /// with the one recorded beforehand. On success it shows the new device identification and
    /// returns to the connect page; a failed reconnect also returns there.
    /// </summary>
    public async Task ActivateROMImage()
    {
      try
      {
        WaitIndicatorService.ShowIndicator("Sending ActivateROMIMage");

        Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg,
                                   "Activating Uploaded Firmware"));

        MC4DeviceCore MC4Core = MC4DeviceCoreService.DeviceCore;
        MC4CommCore.SerialConnectionParams serialparams = GlobalsRegistry.Default.FindObjectByType<MC4CommCore.SerialConnectionParams>();
        // Applies the same serial settings and packet options as UploadROMImage, this time to the
        // device core.
        MC4Core.SerialParameters = serialparams;
        MC4Core.CommProtocol.PadPacketWithZerosCount = 0;
        MC4Core.EraseROMImageBuffer = false;
        MC4Core.AllPacketsTogether = false;

        try
        {
          await MC4Core.ConnectToDeviceAsync(true);
        }
        catch (Exception ex)
        {
          WaitIndicatorService.HideIndicator();
          MC4DeviceProxyService.DeterminePortErrorAndShowDialog(ex, MC4Core.SerialParameters, "Unable to communicate with device.", true);
          return;
        }

        WaitIndicatorService.ShowIndicator("Waiting for activation and reboot");
        // The bank is read from the proxy service before activation. Success is judged only by
        // this number changing.
        int ROMBankOnStart = MC4DeviceProxyService.ActiveROMBankID;
        await MC4Core.ActivateROMIMageAsync();
        await MC4Core.DisconnectDeviceAsync();

        // Counts down from 15 to 1, one second per step, so the indicator shows the seconds left
        // before the reconnect attempt.
        for (int i = 15; i > 0; i--)
        {
          WaitIndicatorService.ShowIndicator($"Waiting for activation and reboot ({i} sec)");
          await Task.Delay(1000);
        }
        try
        {
          // Reconnects with ExpressConnectToDeviceAsync after the reboot. If that throws, the user
          // is told to reconnect manually and sent back to the connect page.
          await MC4Core.ExpressConnectToDeviceAsync();
        }
        catch
        {
          await MC4Core.DisconnectDeviceAsync();
          ErrorDialogService.Show("Unable to communicate with device. Please reconnect to device to confirm firmware update.");
          SDFFileService.FileSource = SDFFileSource.NewFile;                //  No connected file with PV values to save.
          Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReturnToConnectStartPage, null));
          return;
        }

        // An unchanged bank number means activation is treated as failed. For example, bank 1
        // before and bank 1 after gives the warning and keeps the user on this page.
        if (ROMBankOnStart == MC4Core.DeviceIDResponse.ActiveROMBankID)
        {
          await MC4Core.DisconnectDeviceAsync();
          WarningDialogService.Show("Activate Stored Firmware", "The firmware image did NOT appear to activate successfully.\r\n\r\nPlease click the Activate Stored Firmware button on the Device Management page to try again.");
          return;
        }

        Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg,
                                   "Firmware Upload Activated"));

        MC4MsgResponse_DeviceID deviceid = MC4Core.DeviceIDResponse;
        StringBuilder sbDeviceID = new StringBuilder();
        sbDeviceID.AppendLine("DeviceID after activation");
        sbDeviceID.AppendLine("--------------------------------------");
        // The firmware version is an integer in thousandths. For example, 1234 / 1000.0 rounded to
        // three places is shown as "1.234".
        sbDeviceID.AppendLine($"Firmware version: {Math.Round(deviceid.FirmwareVersion / 1000.0, 3):N3}");
        sbDeviceID.AppendLine($"Product code: {deviceid.ProductCode}");
        sbDeviceID.AppendLine($"Register table version: {deviceid.RegisterTableVersion}");
        sbDeviceID.AppendLine($"XML hash code: {deviceid.XMLHashCode:X8}");
        sbDeviceID.AppendLine($"Software hash code: {deviceid.SoftwareHashCode:X8}");
        sbDeviceID.AppendLine($"Hardware hash code: {deviceid.HardwareHashCode:X8}");
        sbDeviceID.AppendLine($"Serial number 1: {deviceid.SerialNumber1}");
        sbDeviceID.AppendLine($"Serial number 2: {deviceid.SerialNumber2}");
        sbDeviceID.AppendLine($"Active ROM Bank before: {ROMBankOnStart}");
        sbDeviceID.AppendLine($"Active ROM Bank after: {deviceid.ActiveROMBankID}");

        WaitIndicatorService.HideIndicator();
        InfoDialogService.Show(sbDeviceID.ToString());
        // The connection is closed only after the user dismisses the info dialog, then the file
        // source is reset and navigation leaves this page.
        await MC4Core.DisconnectDeviceAsync();
        SDFFileService.FileSource = SDFFileSource.NewFile;                  //  No connected file with PV values to save.
        Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReturnToConnectStartPage, null));
      }
      finally
      {
        WaitIndicatorService.HideIndicator();
      }
    }

    /// <summary>
    /// Menu entry for activation. It refuses while the device core has no uploaded image, then asks
    /// for confirmation, because activation ends with a disconnect.
    /// </summary>
    public async Task PromptActivateROMImage()
    {
      if (!MC4DeviceCoreService.DeviceCore.ROMImageUploaded)
      {
        WarningDialogService.Show("Activate Stored Firmware", "This function is not available until a firmware image has been uploaded.");
        return;
      }

      bool result = PromptOKCancelDialogService.Show("Execute command: Activate ROM Image",
                            "After completion of this command, the software will disconnect and return to the Connect To A Device page.\r\n\r\nContinue?");
      if (!result)
      {
        return;
      }

      await ActivateROMImage();
    }

    #endregion




    #endregion

    #region Command callbacks
    /// <summary>
    /// Casts the parameter to string and does nothing with it, so a non-string argument throws
    /// InvalidCastException.
    /// </summary>
    public void MenuButtonClick(object param)
    {
      var og = (string)param;
    }

    /// <summary>
    /// Handles buttons on the view by their x:Name. Each known name maps to a device command with
    /// fixed ushort arguments, sent through SendDeviceCommand so the user confirms first.
    /// </summary>
    public async void Button_Click(object arg)
    {
      System.Windows.RoutedEventArgs eventargs = arg as System.Windows.RoutedEventArgs;
      // The event source is assumed to be a Button; a null eventargs or another source type would
      // throw here.
      string buttonname = (eventargs.Source as System.Windows.Controls.Button).Name;
      object content = (eventargs.Source as System.Windows.Controls.Button).Content;
      // Caption lookup: the TextBlock text if the content is a TextBlock, otherwise the content's
      // ToString, otherwise null. The caption is used as the prompt description.
      string buttontext = (content as TextBlock)?.Text ?? content?.ToString();

      MC4DevCommand command;
      switch (buttonname)
      {
        case "btnSimulateFreqInput":
          command = new MC4DevCommand(MC4DeviceCommandType.SimulateFreqencyLowFlow, new ushort[] { 1, 900, 5 });
          await SendDeviceCommand(command, buttontext);
          break;
        case "btnPublishPollingRecords":
          command = new MC4DevCommand(MC4DeviceCommandType.PublishPollingRecords, new ushort[] { });
          await SendDeviceCommand(command, buttontext);
          break;
        case "btnResetPI1GrandTotals":
          // The same command type serves both grand-total buttons; the single argument 1 or 2
          // selects which total is reset.
          command = new MC4DevCommand(MC4DeviceCommandType.ResetPIGrandTotal, new ushort[] { 1 });
          await SendDeviceCommand(command, buttontext);
          break;
        case "btnResetPI2GrandTotals":
          command = new MC4DevCommand(MC4DeviceCommandType.ResetPIGrandTotal, new ushort[] { 2 });
          await SendDeviceCommand(command, buttontext);
          break;
        // An unknown button name shows "Not implemented - " followed by its caption.
        default:
          InfoDialogService.Show("Not implemented - " + buttontext);
          break;
      }
    }

    /// <summary>
    /// These one-shot commands send an empty argument array and rely on SendDeviceCommand for the
    /// confirmation prompt and the send.
    /// </summary>
    public async void AckDeviceAlarms()
    {
      var command = new MC4DevCommand(MC4DeviceCommandType.AckUnackedAlarms, new ushort[] { });
      await SendDeviceCommand(command, "Clear Unacknowledged Alarms");
    }

    public async void ResetAllGrandTotals()
    {
      var command = new MC4DevCommand(MC4DeviceCommandType.ResetGrandTotal, new ushort[] { });
      await SendDeviceCommand(command, "Reset Grand Total");
    }

    public async void CreatePartialRecords()
    {
      var command = new MC4DevCommand(MC4DeviceCommandType.CreatePartialRecords, new ushort[] { });
      await SendDeviceCommand(command, "Create Partial Records");
    }

    public async void ResetPortStats()
    {
      var command = new MC4DevCommand(MC4DeviceCommandType.ResetPortStats, new ushort[] { });
      await SendDeviceCommand(command, "Reset Port Stats");
    }

      /// <summary>
      /// Asks for confirmation here and then calls MC4DeviceProxyService.SendDeviceCommand
      /// directly, so the user sees only this prompt and not the one in this class's
      /// SendDeviceCommand.
      /// </summary>
      public async void LoadAllDefaults()
    {
      bool result = PromptOKCancelDialogService.Show("Execute command: Load All Defaults",
                                                      "After completion of this command, the software will disconnect and return to the Connect To A Device page.\r\n\r\nContinue?");
      if (!result)
        return;

      var command = new MC4DevCommand(MC4DeviceCommandType.LoadAllDefaults, new ushort[] { });
      bool success = await MC4DeviceProxyService.SendDeviceCommand(command, "Load All Defaults");
      if (success)
      {
        // After a successful send it waits a fixed 5 seconds before returning to the connect page.
        WaitIndicatorService.ShowIndicator("Please wait");
        await Task.Delay(5000);
        WaitIndicatorService.HideIndicator();
        ReturnToConnectStartPage();
      }
      else
      {
        ErrorDialogService.Show("Load All Defaults command failed.");
      }
    }

    /// <summary>
    /// Same flow as LoadAllDefaults, but sends LoadDefaultsExceptPorts.
    /// </summary>
    public async void LoadDefaultsNotPorts()
    {
      bool result = PromptOKCancelDialogService.Show("Execute command: Load Defaults (Not Ports)",
                                                      "After completion of this command, the software will disconnect and return to the Connect To A Device page.\r\n\r\nContinue?");
      if (!result)
        return;

      var command = new MC4DevCommand(MC4DeviceCommandType.LoadDefaultsExceptPorts, new ushort[] { });
      bool success2 = await MC4DeviceProxyService.SendDeviceCommand(command, "Load Defaults (Not Ports)");
      if (success2)
      {
        WaitIndicatorService.ShowIndicator("Please wait");
        await Task.Delay(5000);
        WaitIndicatorService.HideIndicator();
        ReturnToConnectStartPage();
      }
      else
      {
        ErrorDialogService.Show("Load Defaults (Not Ports) command failed.");
      }
    }

    /// <summary>
    /// Loads the defaults the user picks: the selection dialog acts as the confirmation, its
    /// choices are encoded into one ushort argument, and success is followed by a 5 second wait and
    /// a return to the connect page.
    /// </summary>
    public async void LoadSelectDefaults()
    {
      if (!SelectDefaultsSectionsToLoad(out DefaultsSelections selections))
        return;

      // Confirming with every box cleared stops here with a message instead of sending a command.
      if (selections.IsNothingSelected)
      {
        InfoDialogService.Show("No defaults selected to load.");
        return;
      }

      // EncodedSelections packs all chosen sections into the command's single ushort argument.
      var command = new MC4DevCommand(MC4DeviceCommandType.LoadSelectableDefaults, new ushort[] { selections.EncodedSelections });
      bool success = await MC4DeviceProxyService.SendDeviceCommand(command, "Load Defaults");
      if (success)
      {
        WaitIndicatorService.ShowIndicator("Please wait");
        await Task.Delay(5000);
        WaitIndicatorService.HideIndicator();
        ReturnToConnectStartPage();
      }
      else
      {
        ErrorDialogService.Show("Load Defaults command failed.");
      }
    }

    /// <summary>
    /// Shows the defaults selection dialog modally and returns true with the user's selections on
    /// OK. On any other result it returns false and ASelections is null, so callers must check the
    /// return value before using it.
    /// </summary>
    public bool SelectDefaultsSectionsToLoad(out DefaultsSelections ASelections)
    {
      //  Show dialog and get selections
      SelectDefaultsSectionsViewModel viewmodel = ViewModelSource.Create<SelectDefaultsSectionsViewModel>();

      viewmodel.DialogTitle = "Load Defaults";
      viewmodel.Title = "Select Defaults to Load";

      // Opens with every section selected, unlike the SRF upload selector, which starts with none.
      viewmodel.SelectAllSelections();  //  Default to selecting everything.

      DialogService.ShowDialog(null, viewmodel.Title, nameof(SelectDefaultsSectionsView), viewmodel);
      if (viewmodel.ModalResult == System.Windows.Forms.DialogResult.OK)
      {
        ASelections = viewmodel.GetSelections();
        return true;
      }

      ASelections = null;
      return false;
    }

    /// <summary>
    /// Placeholder that only shows a not-implemented message.
    /// </summary>
    public void ResetFactorySettings()
    {
      InfoDialogService.Show("Not implemented - Reset To Factory Settings");
    }

    /// <summary>
    /// Unlike the simpler commands, this and the two archive resets below show an error dialog when
    /// SendDeviceCommand returns false. A declined prompt returns true, so it shows no error.
    /// </summary>
    public async void ResetMeterKitLife()
    {
      var command = new MC4DevCommand(MC4DeviceCommandType.ResetMeterKitLife, new ushort[] { });
      bool success = await SendDeviceCommand(command, "Reset Internals Kit Run Time");
      if (!success)
      {
        ErrorDialogService.Show("Reset Internals Kit Run Time command failed.");
      }
    }

    public async void ResetFlowArchive()
    {
      var command = new MC4DevCommand(MC4DeviceCommandType.ResetFlowArchive, new ushort[] { });
      bool success = await SendDeviceCommand(command, "Reset Flow Archive");
      if (!success)
      {
        ErrorDialogService.Show("Reset Flow Archive command failed.");
      }
    }

    public async void ResetEventArchive()
    {
      var command = new MC4DevCommand(MC4DeviceCommandType.ResetEventArchive, new ushort[] { });
      bool success = await SendDeviceCommand(command, "Reset Event Archive");
      if (!success)
      {
        ErrorDialogService.Show("Reset Event Archive command failed.");
      }
    }

    /// <summary>
    /// Placeholder that only shows a not-implemented message.
    /// </summary>
    public void ExportToSDFFile()                                     //  Level0 function
    {
      InfoDialogService.Show("Not implemented - Export To SDF File");
    }

    /// <summary>
    /// Opens the "OPENSRF" file dialog and, on confirmation, imports the chosen file. The async
    /// import runs without being awaited.
    /// </summary>
    public void RestoreFromSDFFile()                                 //  Level0 function
    {
      if (OpenFileService.Default.ShowDialog("OPENSRF", ""))
        InternalImportSRFFile(OpenFileService.Default.GetFullFileName());
    }

    /// <summary>
    /// Imports configuration from an SRF file and writes it to the device. It checks the file's
    /// target against the current platform, lets the user pick sections and override values,
    /// re-reads the device, merges the chosen sections, applies the overrides, uploads, and returns
    /// to the connect page. Any exception is logged, shown and clears the loaded file.
    /// </summary>
    private async void InternalImportSRFFile(string AFileName)
    {
      try
      {
        // Loads the file header through SDFFileService; the target check below works on
        // SDFFileService.File, which this call populates.
        TargetDevice filetarget = SDFFileService.ReadFileHeader(AFileName);
        FileTargetCheckResult targetcheckresult = SDFFileExtensionMethods.CheckFileTargetMatches(SDFFileService.File, TargetPlatformService.CurrentTargetDevice.TargetIDString);
        // Only the mismatch case clears the loaded file here. The no-file and not-supported cases
        // show an error and leave the file service as it is.
        switch (targetcheckresult)
        {
          case FileTargetCheckResult.ftcNoFile:
            ErrorDialogService.Show("SDFFileService.File is null", "Unable to open file");
            break;

          case FileTargetCheckResult.ftcNotSupported:
            ErrorDialogService.Show("The selected file does not contain configuration data for an MC Synergy Totalizer", "Unable to open file");
            break;

          case FileTargetCheckResult.ftcFileTargetAndCurrentTargetDoNotMatch:
            string msg = "Incompatible file format\r\n\r\nSelected file's target device platform does not match the connected device platform. [File Target ID: " +
                         SDFFileService.File.Target.TargetIDString + "]";
            ErrorDialogService.Show(msg, "Unable to open file");
            SDFFileService.ClearFile();
            break;

          default:
            // Switches the current platform to the supported target whose ID matches the file,
            // comparing IDs as exact strings. No match leaves CurrentTargetDevice null and ends
            // the import.
            TargetPlatformService.CurrentTargetDevice = TargetPlatformService.Default.SupportedTargets.Where(x => x.TargetIDString == filetarget.TargetIDString).FirstOrDefault();
            if (TargetPlatformService.CurrentTargetDevice == null)
            {
              ErrorDialogService.Show("Target device platform not supported.", "Unable to open file");
              return;
            }

            // Fills MC4DataStoreService.Import from the file first, so the selection dialog can
            // show the file's override values.
            SDFFileServiceHelper.ImportDataStoreFromSRFFile_Import(AFileName);
            bool result = ShowUserSelectDataStoreSectionsToUpload(MC4DataStoreService.Import, out DataStoreSelections selectedsections);
            // Cancel and an empty selection both hide the indicator, clear the file and end the
            // import with a message.
            if (!result)
            {
              WaitIndicatorService.HideIndicator();
              SDFFileService.ClearFile();
              InfoDialogService.Show("Upload canceled");
              break;
            }

            if (selectedsections.IsNothingSelected)
            {
              WaitIndicatorService.HideIndicator();
              SDFFileService.ClearFile();
              InfoDialogService.Show("No data sections selected to load.");
              break;
            }

            CodeSite.Send($"#### InternalImportSRFFile({AFileName}) [{TargetPlatformService.CurrentTargetDevice.TargetIDString}]");

            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Reading..."));
            WaitIndicatorService.ShowIndicator("Processing...");
            try
            {
              WaitIndicatorService.ShowIndicator("Reading...");
              // The device is re-read first, so the sections not selected keep the device's
              // current values instead of stale ones.
              await RereadFromDevice();                                          //  Reload view model from device. Force re-read of device.

              WaitIndicatorService.ShowIndicator("Processing...");
              // Selected sections from the file now overwrite the freshly read Current data store.
              SDFFileServiceHelper.ImportDataStoreFromSRFFile(selectedsections); //  Import selected sections.

              WaitIndicatorService.ShowIndicator("Processing...");
              ApplyOverrideValues(selectedsections);                                            //  Apply override values indicated in selector dialog.

              WaitIndicatorService.ShowIndicator("Writing...");
              // Writes without re-reading, because the page returns to the connect page straight
              // after.
              await UploadOnlyToDevice();                                                       //  Upload only, no re-read.
              Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "SRF file imported"));

              InfoDialogService.Show("Import SRF File", "Imported from file: " + AFileName + "\r\n\r\n" +
                                                        $"Data Sections: {selectedsections}\r\n\r\n" +
                                                          "The program will now disconnect and return to the Connect To A Device screen.");
              ReturnToConnectStartPage();
            }
            finally
            {
              WaitIndicatorService.HideIndicator();
            }

            break;
        }
      }
      catch (Exception e)
      {
        // Outer catch for the whole import, including failures inside the inner try whose finally
        // has already hidden the indicator.
        CodeSite.SendException(e);
        ErrorDialogService.Show(e.Message);
        SDFFileService.ClearFile();
      }
    }

    /// <summary>
    /// Shows the SRF section selector, seeded with override values from ADataStore. It returns true
    /// and the selections on OK; otherwise it returns false and ASelections is null.
    /// </summary>
    private bool ShowUserSelectDataStoreSectionsToUpload(MC4DataStore ADataStore, out DataStoreSelections ASelections)
    {
      //  Show dialog and get selections
      SelectDataStoreSectionsUploadViewModel viewmodel = ViewModelSource.Create<SelectDataStoreSectionsUploadViewModel>();

      // Starts with nothing selected, then loads the override fields from the file's data store.
      viewmodel.ClearAllSelections();
      viewmodel.SetOverrideValues(ADataStore);

      DialogService.ShowDialog(null, viewmodel.DialogTitle, nameof(SelectDataStoreSectionsUploadView), viewmodel);

      if (viewmodel.ModalResult == System.Windows.Forms.DialogResult.OK)
      {
        ASelections = viewmodel.GetSelections();
        return true;
      }

      ASelections = null;
      return false;
    }

    /// <summary>
    /// Copies the override values the user confirmed in the selector into the Current data store
    /// objects. Only the sections flagged as selected are touched, and in each one the first
    /// matching data object is updated.
    /// </summary>
    private void ApplyOverrideValues(DataStoreSelections ASelections)
    {
      if (ASelections.IsConfigurationSelected)
      {
        // Expects Current to contain a DeviceIdentification object; the five identity names are
        // overwritten with the dialog values.
        DeviceIdentification devid = MC4DataStoreService.Current.DataObjects.Where(x => x is DeviceIdentification).FirstOrDefault() as DeviceIdentification;
        devid.CompanyName = ASelections.CompanyName;
        devid.SiteWellName = ASelections.SiteWellName;
        devid.FieldLeaseName = ASelections.FieldLeaseName;
        devid.LocationName = ASelections.LocationName;
        devid.DeviceMeterName = ASelections.DeviceMeterName;
      }

      if (ASelections.IsNetworkSelected)
      {
        EthernetPort ethport = MC4DataStoreService.Current.DataObjects.Where(x => x is EthernetPort).FirstOrDefault() as EthernetPort;
        ethport.EnableStaticIPConfig = ASelections.EnableStaticIPConfig;
        ethport.IPv4AddressPart1 = ASelections.IPv4AddressPart1;
        ethport.IPv4AddressPart2 = ASelections.IPv4AddressPart2;
        ethport.IPv4AddressPart3 = ASelections.IPv4AddressPart3;
        ethport.IPv4AddressPart4 = ASelections.IPv4AddressPart4;
        ethport.IPv4SubnetMask1 = ASelections.IPv4SubnetMaskPart1;
        ethport.IPv4SubnetMask2 = ASelections.IPv4SubnetMaskPart2;
        ethport.IPv4SubnetMask3 = ASelections.IPv4SubnetMaskPart3;
        ethport.IPv4SubnetMask4 = ASelections.IPv4SubnetMaskPart4;
        ethport.IPv4DefaultGatewayPart1 = ASelections.IPv4DefaultGatewayPart1;
        ethport.IPv4DefaultGatewayPart2 = ASelections.IPv4DefaultGatewayPart2;
        ethport.IPv4DefaultGatewayPart3 = ASelections.IPv4DefaultGatewayPart3;
        ethport.IPv4DefaultGatewayPart4 = ASelections.IPv4DefaultGatewayPart4;
        ethport.IPv4PrimaryDNSPart1 = ASelections.IPv4PrimaryDNSPart1;
        ethport.IPv4PrimaryDNSPart2 = ASelections.IPv4PrimaryDNSPart2;
        ethport.IPv4PrimaryDNSPart3 = ASelections.IPv4PrimaryDNSPart3;
        ethport.IPv4PrimaryDNSPart4 = ASelections.IPv4PrimaryDNSPart4;
        ethport.IPv4SecondaryDNSPart1 = ASelections.IPv4SecondaryDNSPart1;
        ethport.IPv4SecondaryDNSPart2 = ASelections.IPv4SecondaryDNSPart2;
        ethport.IPv4SecondaryDNSPart3 = ASelections.IPv4SecondaryDNSPart3;
        ethport.IPv4SecondaryDNSPart4 = ASelections.IPv4SecondaryDNSPart4;
      }

      if (ASelections.IsWiredSelected)
      {
        // Only the baud rate and slave address of the two serial ports are overwritten; their
        // other settings keep the imported values.
        SerialPort1 port1 = MC4DataStoreService.Current.DataObjects.Where(x => x is SerialPort1).FirstOrDefault() as SerialPort1;
        port1.BaudRate = ASelections.Port1_BaudRate;
        port1.SlaveAddress = ASelections.Port1_SlaveAddress;

        SerialPort2 port2 = MC4DataStoreService.Current.DataObjects.Where(x => x is SerialPort2).FirstOrDefault() as SerialPort2;
        port2.BaudRate = ASelections.Port2_BaudRate;
        port2.SlaveAddress = ASelections.Port2_SlaveAddress;
      }
    }

    /// <summary>
    /// Full save cycle: snapshot Current into CurrentOnSave, upload the configuration, sync the
    /// serial settings to the saved values, wait, re-read the device, and tell the frame to refresh
    /// its change status and page values.
    /// </summary>
    private async Task UploadToDevice()
    {
      CodeSite.EnterMethod("DeviceManagementViewModel.UploadToDevice");
      try
      {
        // CurrentOnSave must hold the data to send before UploadRT6ConfigurationAsync runs.
        MC4DataStoreService.CurrentOnSave.CopyFrom(MC4DataStoreService.Current); 
        MC4DataStoreService.CurrentOnSave.LogAllFieldsToDebugFile("MC4DataStore_BeforeSave_C1");

        await MC4DeviceProxyService.UploadRT6ConfigurationAsync("DeviceManagementViewModel.UploadToDevice");
        // After the upload the app's serial settings are updated to match the data store values,
        // so the re-read below can reach the device under its new port settings.
        MC4DeviceProxyService.SyncDeviceSerialParamsToDataStoreValues();

        WaitIndicatorService.ShowIndicator("Preparing to re-read data");
        // A fixed 700 ms pause between the upload and the re-read.
        await Task.Delay(700);
        await MC4DeviceProxyService.ReadDataStoreFromDevice(this, "DeviceManagementViewModel.UploadToDevice", true);
        MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_C1");

        Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoUpdateChangeStatus, this));
        Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReadMVFromMC4DataStore, null));
      }
      finally
      {
        CodeSite.ExitMethod("DeviceManagementViewModel.UploadToDevice");
      }
    }

    /// <summary>
    /// Snapshots Current into CurrentOnSave and uploads, with no serial sync, re-read or refresh
    /// messages. It is meant for flows that disconnect straight afterwards.
    /// </summary>
    private async Task UploadOnlyToDevice()
    {
      CodeSite.EnterMethod("DeviceManagementViewModel.UploadOnlyToDevice");
      try
      {
        MC4DataStoreService.CurrentOnSave.CopyFrom(MC4DataStoreService.Current);
        MC4DataStoreService.CurrentOnSave.LogAllFieldsToDebugFile("MC4DataStore_BeforeSave_C2_OnlySave");

        await MC4DeviceProxyService.UploadRT6ConfigurationAsync("DeviceManagementViewModel.UploadToDevice");
      }
      finally
      {
        CodeSite.ExitMethod("DeviceManagementViewModel.UploadOnlyToDevice");
      }
    }

    /// <summary>
    /// Reloads Current from the device, logs it, and asks the frame to refresh its change status
    /// and reload page values from the data store.
    /// </summary>
    public async Task RereadFromDevice()
    {
      await MC4DeviceProxyService.ReadDataStoreFromDevice(this, "DeviceManagementViewModel.RereadFromDevice", true);
      MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_C3_OnlyRead");
      Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoUpdateChangeStatus, null));
      Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReadMVFromMC4DataStore, null));
    }

    /// <summary>
    /// Placeholder that only shows a not-implemented message.
    /// </summary>
    public void UploadTCRFile()          //  Level0 function
    {
      InfoDialogService.Show("Not implemented - Upload TCR File");
    }

    /// <summary>
    /// Confirms with the user, then sends through the proxy service. A declined prompt returns
    /// true, so callers that report failures stay silent on cancel; only a failed send returns
    /// false.
    /// </summary>
    public async Task<bool> SendDeviceCommand(MC4DevCommand ACommand, string ADesc)
    {
      bool result = PromptOKCancelDialogService.Show("Execute command: " + ADesc + ".\r\nContinue?");
      if (!result)
      {
        return true;
      }

      bool success = await MC4DeviceProxyService.SendDeviceCommand(ACommand, ADesc);
      return success;
    }
    /// <summary>
    /// Sends the PC's local time at the moment of confirmation and shows that same time on success.
    /// A false result shows nothing, and exceptions are shown in an error dialog.
    /// </summary>
    public async void SetDeviceClock()       //  Level0 function
    {
      bool result = PromptOKCancelDialogService.Show("Execute command: Set Device Clock.\r\nContinue?");
      if (!result)
        return;

      try
      {
        DateTime now = DateTime.Now;
        bool syncresult = await MC4DeviceProxyService.SynchronizeDeviceTime(now);
        if (syncresult)
          InfoDialogService.Show("Sync Device Clock", "Device clock synchronized at\r\n\r\n" + now.ToString());
      }
      catch (Exception ex)
      {
        WaitIndicatorService.HideIndicator();
        ErrorDialogService.Show(ex, "Sync Device Clock");
      }
      finally
      {
      }
    }

    /// <summary>
    /// Asks for an hour offset, limited to between -24 and 24, and sets the device clock to local
    /// time plus that offset. For example, -5 at 14:00 sends 09:00. Cancelling the dialog sends
    /// nothing.
    /// </summary>
    public async void SetDeviceClockWithOffset()       //  Level0 function
    {
      EditNumericValueViewModel viewModel = ViewModelSource.Create<EditNumericValueViewModel>();
      viewModel.SubTitle = "Time Zone Offset";
      viewModel.Prompt = "Enter positive or negative hours offset:";
      viewModel.Value = 0;
      viewModel.Units = "hours";
      viewModel.DataHigh = 24;
      viewModel.DataLow = -24;
      DialogService.ShowDialog(null, viewModel.Title, nameof(EditNumericValueView), viewModel);
      if (viewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
      {
        try
        {
          DateTime now = DateTime.Now;
          now = now.AddHours(viewModel.Value);
          bool syncresult = await MC4DeviceProxyService.SynchronizeDeviceTime(now);
          if (syncresult)
            InfoDialogService.Show("Sync Device Clock with Offset", "Device clock synchronized to\r\n\r\n" + now.ToString());
        }
        catch (Exception ex)
        {
          WaitIndicatorService.HideIndicator();
          ErrorDialogService.Show(ex, "Sync Device Clock with Offset");
        }
      }
    }

    /// <summary>
    /// Leaving this page goes through a frame message rather than direct navigation.
    /// </summary>
    private void ReturnToConnectStartPage()
    {
      Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReturnToConnectStartPage, null));
    }

    /// <summary>
    /// Tries to connect with the current serial settings. On failure it disconnects, switches to
    /// 9600 baud and tries once more. It then disconnects and asks the frame to reload its initial
    /// state.
    /// </summary>
    public async void ReturnToDeviceStatus()       //  Level0 function
    {
      var MC4 = MC4DeviceProxyService.Device;
      try
      {
        // A failure of the 9600-baud retry inside the catch is not handled here.
        await MC4.ConnectToDeviceAsync(true);
      }
      catch
      {
        await MC4.DisconnectDeviceAsync();
        MC4.SerialParameters.BaudRate = 9600;                         //  If that fails, try 9600 baud.
        await MC4.ConnectToDeviceAsync(true);
      }
      await MC4.DisconnectDeviceAsync();
      Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReloadInitialFrameState, null));
    }
    #endregion

    [ServiceProperty(Key = "AnalogCalibrationDialogService")]
    public virtual IDialogService AnalogCalibrationDialogService { get { return null; } }
    /// <summary>
    /// Reads the current trim offset and scale from the HARTInterface object and opens the
    /// calibration dialog with them as starting values. It then marks the data store out of date.
    /// If the dialog was not confirmed, it sends CALIBRATE_ANALOG_OUTPUT with {0, 0}.
    /// </summary>
    public async Task CalibrateAnalogOutput()
    {
      CodeSite.EnterMethod("DeviceManagementViewModel.CalibrateAnalogOutput");
      try
      {
        // Takes the first HARTInterface data object and reads its PVZeroAdjustment and
        // PVFullScaleAdjustment as floats.
        DataObject hartinterface = MC4DataStoreService.Current.DataObjects.Where(x => x is HARTInterface).FirstOrDefault();
        float ZeroAdjustment = hartinterface.GetPropInfoValue<float>("PVZeroAdjustment");
        float FullScaleAdjustment = hartinterface.GetPropInfoValue<float>("PVFullScaleAdjustment");

        AnalogCalibrationDialogViewModel viewmodel = ViewModelSource.Create<AnalogCalibrationDialogViewModel>();
        viewmodel.InitialOffset = ZeroAdjustment;
        viewmodel.InitialScale = FullScaleAdjustment;
        CodeSite.Send($"Initial offset = {ZeroAdjustment}, scale = {FullScaleAdjustment}");

        DialogService.ShowDialog(null, viewmodel.Title, nameof(AnalogCalibrationDialogView), viewmodel);
        // On OK the calculated values replace the local copies, which are only logged here.
        if (viewmodel.ModalResult == System.Windows.Forms.DialogResult.OK)
        {
          ZeroAdjustment = (float)viewmodel.CalculatedOffset;
          FullScaleAdjustment = (float)viewmodel.CalculatedScale;
          CodeSite.Send($"updated offset = {ZeroAdjustment}, scale = {FullScaleAdjustment}");
        }

        // Marking the data store out of date and raising property changes runs after both OK and
        // cancel.
        MC4DataStoreService.IsDataStoreOutOfDate = true;
        RaisePropertiesChanged();                                         //  This will update the read-only calibration value fields.

        // Cancel or close sends the calibrate command with zero arguments. The indicator is hidden
        // in finally even if the send throws.
        if (viewmodel.ModalResult != System.Windows.Forms.DialogResult.OK)
        {
          WaitIndicatorService.ShowIndicator("Cancelling calibration mode...");
          try
          {
            bool success = await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT,
                                                                            new ushort[] { 0, 0 });
          }
          finally
          {
            WaitIndicatorService.HideIndicator();
          }
        }
      }
      finally
      {
        CodeSite.ExitMethod("DeviceManagementViewModel.CalibrateAnalogOutput");
      }
    }

    /// <summary>
    /// After confirmation it records the current trim values, sends the reset command, re-reads the
    /// data store, and shows the before and after offset and scale side by side.
    /// </summary>
    public async Task ResetAnalogOutputCalibration()
    {
      bool result = PromptOKCancelDialogService.Show("Reset Analog Output Calibration",
                                                     "This command will reset the Analog Output Calibration settings to default values.\r\n\r\nContinue?");
      if (result)
      {
        WaitIndicatorService.ShowIndicator("Sending command...");
        try
        {
          // The before values are captured here, ahead of the reset and re-read.
          DataObject hartinterface = MC4DataStoreService.Current.DataObjects.Where(x => x is HARTInterface).FirstOrDefault();
          float InitialZeroAdjustment = hartinterface.GetPropInfoValue<float>("PVZeroAdjustment");
          float InitialFullScaleAdjustment = hartinterface.GetPropInfoValue<float>("PVFullScaleAdjustment");

          // The reset command carries the single argument 0x5A5A.
          bool success = await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.ResetAnalogOutputCalibration,
                                                               new ushort[] { 0x5A5A });
          // The re-read passes false as its last flag, where the other re-reads in this class pass
          // true.
          await MC4DeviceProxyService.ReadDataStoreFromDevice(this, "DeviceManagementViewModel.ResetAnalogOutputCalibration", false);

          // The after values come from the same hartinterface reference obtained before the
          // re-read.
          float ZeroAdjustment = hartinterface.GetPropInfoValue<float>("PVZeroAdjustment");
          float FullScaleAdjustment = hartinterface.GetPropInfoValue<float>("PVFullScaleAdjustment");

          WaitIndicatorService.HideIndicator();
          InfoDialogService.Show("The previous and current settings for the Analog Output Calibration are:\r\n\r\n" +
                                  "  Analog Trim Offset:\r\n" +
                                 $"    Initial value = {InitialZeroAdjustment}; Value after reset = {ZeroAdjustment}\r\n\r\n" +
                                   "  Analog Trim Scale:\r\n" +
                                 $"    Initial value = {InitialFullScaleAdjustment}; Value after reset = {FullScaleAdjustment}");
        }
        finally
        {
          WaitIndicatorService.HideIndicator();
        }
      }
    }

    #region Model peoperties
    /// <summary>
    /// Device summary fields that the view binds to. Each is virtual so the POCO subclass raises
    /// change notifications, and each carries a fixed UID and a display label.
    /// </summary>
    [UID("bcd95b2f-d472-4b91-95fd-16917baa73e0")]
    [UILabel("Product Name")]
    public virtual string ProductName { get; set; }

    [UID("dd953094-a913-482d-8d97-d7c31fa8b889")]
    [UILabel("Firmware")]
    public virtual float FirmwareVersion { get; set; }

    [UID("10c9d176-6bcf-4a8d-8e9b-e8a891a25e14")]
    [UILabel("Connected Device")]
    public virtual string ConnectedDeviceID { get; set; }

    [UID("9cf3e6b5-d76c-4caa-93c1-9a79480ec8db")]
    [UILabel("Connected Device Communications Port")]
    public virtual string ConnectedDeviceComms { get; set; }

    #endregion
  }

}
