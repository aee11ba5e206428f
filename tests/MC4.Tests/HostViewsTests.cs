/*
 * Drives the host pages' view models through their commands without views, using ViewSide, and
 * watches the outcome through Messenger: dialog texts, navigation messages and saved settings. The
 * constructor clears the current target and both MRU lists, so the target, file and recent lists
 * seen afterwards come only from the test. connectEnded completes with true on the first
 * navigation and false on the first dialog, so the asynchronous connect and discover tests can
 * wait for whichever comes first. Dispose removes the registrations and deletes the test folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Host;
using MC4File;
using MC4Views_Host;
using Xunit;

namespace MC4.Tests
{
  /// <summary>
  /// The host pages' jobs below their views: the connect page (A9), the offline page (A10), the
  /// options dialog (A3) and the host dialogs the main window opens by name (A4, A11, A12).
  /// </summary>
  public class HostViewsTests : IDisposable
  {
    readonly TestFolder folder = new TestFolder();
    readonly List<string> dialogs = new List<string>();
    readonly List<NavigationEventMessage> navigations = new List<NavigationEventMessage>();
    /// <summary>
    /// Completes once, with whichever of the two messages arrives first.
    /// </summary>
    readonly TaskCompletionSource<bool> connectEnded = new TaskCompletionSource<bool>();

    public HostViewsTests()
    {
      TestFolder.StartDebugLogs();
      // TrySetResult ignores later messages, so the first dialog or navigation decides the
      // outcome.
      Messenger.Default.Register<DialogServiceEventMessage>(this, msg => { dialogs.Add(msg.MessageBoxText); connectEnded.TrySetResult(false); });
      Messenger.Default.Register<NavigationEventMessage>(this, msg => { navigations.Add(msg); connectEnded.TrySetResult(true); });
      TargetPlatformService.Default.DiscoverTargets();
      TargetPlatformService.CurrentTargetDevice = null;
      MRUConnectionsService.Default.ClearMRUList();
      MRUFilesService.Default.ClearMRUList();
    }

    public void Dispose()
    {
      Messenger.Default.Unregister(this);
      folder.Dispose();
    }

    /// <summary>
    /// The options dialog as the main window's dialog service shows it: its view's window service
    /// closes the dialog.
    /// </summary>
    static OptionsDialogViewModel ShownOptionsDialog() =>
      ViewSide.Serve(ViewModelSource.Create(() => new OptionsDialogViewModel()), new ViewSide.DialogWindow());

    ConnectStartPageViewModel ConnectPage(DeviceStandIn ALink)
    {
      var page = ViewModelSource.Create(() => new ConnectStartPageViewModel());
      page.ComPort = ALink.Params.PortName;
      page.BaudRate = 9600;
      page.SlaveAddress = 1;
      page.Timeout = 2000;
      page.Retries = 2;
      return page;
    }

    [Fact]
    public async Task ConnectWithPortBaudRateAndAddressMakesTheDeviceTheTargetAndKeepsTheConnection()
    {
      using (var device = new DeviceStandIn())
      {
        ViewSide.Run(ConnectPage(device), "ConnectParametersCommand");

        // The wait gives up after 30 s. If the connection failed, the collected dialog texts
        // become the assert message.
        Assert.True(await Task.WhenAny(connectEnded.Task, Task.Delay(30000)) == connectEnded.Task && connectEnded.Task.Result, string.Join("; ", dialogs));
        Assert.Equal("00400001_0007", TargetPlatformService.CurrentTargetDevice.TargetIDString);
        Assert.Equal((NavigationEventMessageType.TargetViews, "ConnectedModeFrame"), (navigations.Single().MsgType, navigations.Single().Destination));
        Assert.Equal(SDFFileSource.DeviceLive, SDFFileService.FileSource);
        MRUConnectionItem recent = MRUConnectionsService.Default.MRUConnectionItems.Single();
        // A successful connection is recorded as the only recent connection, with its port, baud
        // rate and address.
        Assert.Equal((device.Params.PortName, 9600, (ushort)1), (recent.ComPort, recent.BaudRate, recent.SlaveAddress));
        Assert.Equal(2000, device.Params.DeviceCommandTimeout);
        // the recent connection and the page's values are on disk, read as the next start reads them
        MRUConnectionsService.Default.RestoreItemsFromSettings();
        Assert.Equal(device.Params.PortName, MRUConnectionsService.Default.MRUConnectionItems.Single().ComPort);
        Assert.Equal(device.Params.PortName, SettingsBase.InitializeFromDisk<ApplicationSettings>().ComPort);
      }
    }

    [Fact]
    public async Task ConnectWithNoDeviceOnThePortShowsTheErrorAndKeepsNoConnection()
    {
      using (var nodevice = new DeviceStandIn(false))
      {
        ViewSide.Run(ConnectPage(nodevice), "ConnectParametersCommand");

        // Here it only matters that some message ended the wait; the asserts below check that it
        // was the error dialog.
        Assert.True(await Task.WhenAny(connectEnded.Task, Task.Delay(30000)) == connectEnded.Task);
        Assert.Contains(dialogs, d => d.Contains("No answer from the device"));
        Assert.Null(TargetPlatformService.CurrentTargetDevice);
        Assert.Empty(navigations);
        // A failed connection adds nothing to the recent connections.
        Assert.Empty(MRUConnectionsService.Default.MRUConnectionItems);
      }
    }

    [Fact]
    public async Task DiscoverListsTheDeviceOnItsPortAndNothingWhereNoDeviceAnswers()
    {
      var searched = new TaskCompletionSource<bool>();
      // The end of the search is detected from the loading indicator being disabled.
      Messenger.Default.Register<WaitIndicatorEventMessage>(this, msg => { if (msg.Type == WaitIndicatorEventMessageType.SetLoadingIndicatorDisable) searched.TrySetResult(true); });
      using (var nodevice = new DeviceStandIn(false))
      using (var device = new DeviceStandIn())
      {
        var page = ConnectPage(device);
        // A shorter timeout and a single retry keep the wait on the silent port short.
        page.Timeout = 500;
        page.Retries = 1;
        // the port list as Loaded leaves it
        page.ComPorts = new ObservableCollection<string> { nodevice.Params.PortName, device.Params.PortName };

        ViewSide.Run(page, "DiscoverCommand");

        Assert.True(await Task.WhenAny(searched.Task, Task.Delay(60000)) == searched.Task);
        DiscoverItem found = page.DiscoverItems.Single();
        Assert.Equal((device.Params.PortName, 9600, (ushort)1, "100234"), (found.ComPort, found.BaudRate, found.SlaveAddress, found.SerialNumber));
        Assert.Equal(TargetPlatformService.Default.FindTarget(64, 7).UserReadableTargetDescription, found.TargetDevicePlatform);
        Assert.Empty(dialogs);
      }
    }

    [Fact]
    public void OfflinePageReopensASavedFileAndMakesANewOneForTheChosenPlatform()
    {
      // Writes a file for the platform with product code 64 and register table version 7, so the
      // page can reopen it.
      new SDFFile(64, 1, 7, 1.009f).WriteToFile(folder.File("meter.srf"));
      var page = ViewModelSource.Create(() => new OfflineStartPageViewModel());
      page.SelectedMRUFileItem = new MRUFileItem(folder.File("meter.srf"), "");

      ViewSide.Run(page, "OfflineRecentFileCommand");

      Assert.Equal("00400001_0007", TargetPlatformService.CurrentTargetDevice.TargetIDString);
      Assert.Equal(folder.File("meter.srf"), SDFFileService.File.FileName);
      Assert.Equal((NavigationEventMessageType.TargetViews, "OfflineModeFrame"), (navigations.Last().MsgType, navigations.Last().Destination));
      MRUFilesService.Default.RestoreItemsFromSettings();
      // The recent-file entry describes the platform as its product name followed by "| Register
      // Table 7".
      Assert.Equal((folder.File("meter.srf"), TargetPlatformService.CurrentTargetDevice.ProductName + " | Register Table 7"), (page.MRUFileItems.Single().FileName, page.MRUFileItems.Single().TargetPlatform));

      // Clearing the target means the new-file command must take the platform from the selection
      // alone.
      TargetPlatformService.CurrentTargetDevice = null;
      page.SelectedTargetDevice = new TargetDeviceSelectionItem(TargetPlatformService.Default.FindTarget(64, 7));
      ViewSide.Run(page, "OfflineNewFileCommand");

      Assert.Equal("00400001_0007", SDFFileService.File.Target.TargetIDString);
      Assert.Equal(SDFFileSource.NewFileFromNothing, SDFFileService.FileSource);
      // Both the reopened file and the new file navigate to the offline frame, which makes two
      // navigations.
      Assert.Equal(2, navigations.Count(n => n.Destination == "OfflineModeFrame"));
      Assert.Empty(dialogs);
    }

    [Fact]
    public void OfflinePageRefusesAFileOfAnotherPlatform()
    {
      // Product code 65 with register table version 3 matches no discovered platform.
      new SDFFile(65, 1, 3, 1.0f).WriteToFile(folder.File("other.srf"));
      MRUFilesService.Default.AddUpdateMRUList(folder.File("other.srf"), "Other");
      var page = ViewModelSource.Create(() => new OfflineStartPageViewModel());
      page.SelectedMRUFileItem = MRUFilesService.Default.MRUFileItems[0];

      ViewSide.Run(page, "OfflineRecentFileCommand");

      Assert.Contains(dialogs, d => d.Contains("does not match any supported device platforms"));
      // The refusal leaves no file, no target and no navigation behind.
      Assert.Null(SDFFileService.File);
      Assert.Null(TargetPlatformService.CurrentTargetDevice);
      Assert.Empty(navigations);
    }

    [Fact]
    public void OptionsAreSavedReadBackAndResetToDefaults()
    {
      var updates = new List<OptionsDialogEventMessage>();
      Messenger.Default.Register<OptionsDialogEventMessage>(this, msg => updates.Add(msg));
      var dialog = ShownOptionsDialog();
      ViewSide.Run(dialog, "LoadedCommand");
      // The default timeout is whatever Loaded reads in; the edit is made relative to it.
      int defaultTimeout = dialog.DeviceCommandTimeout;
      dialog.DeviceCommandTimeout = defaultTimeout + 1500;
      dialog.FileNamePrefix = "MTR";

      ViewSide.Run(dialog, "OKCommand");

      // OK sends exactly one options message.
      Assert.Single(updates);
      var reopened = ShownOptionsDialog();
      ViewSide.Run(reopened, "LoadedCommand");
      Assert.Equal((defaultTimeout + 1500, "MTR"), (reopened.DeviceCommandTimeout, reopened.FileNamePrefix));
      // The saved timeout can also be read straight from the settings file on disk.
      Assert.Equal(defaultTimeout + 1500, SettingsBase.InitializeFromDisk<UserSettingsHost>().DeviceCommandTimeout);

      ViewSide.Run(reopened, "SetAllDefaultsCommand");
      Assert.Equal(defaultTimeout, reopened.DeviceCommandTimeout);

      // Deleting the settings file returns the service's settings to the defaults, including the
      // prefix "ArchiveData".
      ViewSide.Run(reopened, "DeleteSettingsFileCommand");
      Assert.Equal((defaultTimeout, "ArchiveData"), (UserOptionsHostService.Default.UserSettings.DeviceCommandTimeout, UserOptionsHostService.Default.UserSettings.FileNamePrefix));
    }

    [Fact]
    public void HostDialogsShowEachViewWithItsViewModel()
    {
      var service = new ViewSide.Dialogs();
      var dialogs = new MC4HostViewsDialogs();
      // when the program runs, its own assembly is the entry assembly (the test host gives none)
      typeof(MC4AssemblyInfo).GetField("_EntryAssemblyInfo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new AssemblyInformation(typeof(MC4Interface.program).Assembly));

      foreach (string name in new[] { "Options", "About", "VersionsInfo", "LicenseAgreement", "TechSupport", "SelectDevicePlatform" })
        dialogs.ShowDialog(name, service);

      Assert.Equal(new[] { "OptionsDialogView", "AboutView", "VersionsInfoView", "LicenseAgreementView", "TechSupportView", "SelectDevicePlatformView" }, service.Shown.Select(s => s.View));
      // BaseType is compared because ViewModelSource.Create returns a generated subclass of each
      // view model.
      Assert.Equal(new[] { typeof(OptionsDialogViewModel), typeof(AboutViewModel), typeof(VersionsInfoViewModel), typeof(LicenseAgreementViewModel), typeof(TechSupportViewModel), typeof(SelectDevicePlatformViewModel) }, service.Shown.Select(s => s.ViewModel.GetType().BaseType));
      // Product name and version are taken from the program assembly set above.
      Assert.Equal(("TALRATRA MC Synergy", "1.0.0.0"), (((AboutViewModel)service.Shown[1].ViewModel).ProductName, ((AboutViewModel)service.Shown[1].ViewModel).Version));
      Assert.Contains(((VersionsInfoViewModel)service.Shown[2].ViewModel).AssemblyVersions, v => v.StartsWith("MC4Core.dll  "));
      Assert.StartsWith(@"{\rtf1", ((LicenseAgreementViewModel)service.Shown[3].ViewModel).EULA);
      Assert.Contains(((SelectDevicePlatformViewModel)service.Shown[5].ViewModel).TargetDeviceSelections, s => s.TargetDeviceRef.TargetIDString == "00400001_0007");
    }
  }
}
