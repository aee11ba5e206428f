/*
 * Drives a device page that downloads archive data over a serial link and saves it as an SDF file.
 * DownloadArchives connects, reads the archive pointers and the archive image, then disconnects.
 * It writes the raw bytes to the debug directory and schedules InternalSaveSDFFile on the UI
 * context. The comm listener is registered in Initialized and reacts only while a page of this
 * type is active. It turns progress and status events into ProgressText and OutputText lines. The
 * naming mode is read from user settings in Loaded and written back on each save and on unload.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using MC4Device_Target;
using MC4Device_Host;
using MC4Core;
using MC4CommCore;
using MC4DebugLogs;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Views_Host;
using MC4File;
using MC4Data_Target;
using MC4Data_Host;
using Raize.CodeSiteLogging;

namespace MC4Views_Target
{
    /// <summary>
    /// DevExpress POCO view model: a generated subclass overrides the virtual properties to raise
    /// change notifications, which is why the bindable members are virtual.
    /// </summary>
    [POCOViewModel]
    public class ArchiveDownloadViewModel : Level2PageBaseViewModel, ITitledPage
    {
        /// <summary>
        /// Passed with HandleMainWindowContentLoaded at the end of Loaded.
        /// </summary>
        public string PageObjectViewName = "ArchiveDownload";

        public ArchiveDownloadViewModel()
        {
            // Options messages are handled from construction and with no active-page check, unlike
            // comm messages, which are only subscribed in Initialized.
            Messenger.Default.Register<OptionsDialogEventMessage>(this, msg => ProcessOptionsDialogEventMessage(msg));
        }

        public virtual string Title
        {
            get { return "MC Synergy Archive Download"; }
        }

        /// <summary>
        /// These lines are cleared on an options update, on a naming-mode change, on page reinit
        /// and at the start of each download; status events and save results append to them.
        /// </summary>
        public virtual ObservableCollection<string> OutputText
        {
            get;
            set;
        } = new ObservableCollection<string>();

        public virtual string ProgressText
        {
            get;
            set;
        }

        private void ProcessBaseDeviceProxyCommEventMessage(BaseDeviceProxyCommEventMessage msg)
        {
            // Comm events are broadcast to every registered listener, so they are dropped unless
            // the active content is of this view model's type.
            if (!PageNavigationService.IsSameTypeAsCurrentActiveContentViewModel(this)) return;

            CodeSite.Send(CodeSiteMsgType.Note, $"ArchiveDownloadViewModel.ProcessBaseDeviceProxyCommEventMessage {msg.MsgType}");
            switch (msg.MsgType)
            {
                case BaseDeviceProxyCommEventMessageType.CommProgress:
                    int i = (int)msg.Argument1;
                    int N = (int)msg.Argument2;
                    // Integer math truncates, and a zero total yields 0 instead of dividing by
                    // zero; e.g. i=37, N=500 gives 3700/500 = 7.
                    int percentageComplete = N == 0 ? 0 : (100 * i / N);

                    string txt = msg.Msg;
                    // With a total of zero or less, only the bare message is shown, without counts
                    // or percentage.
                    if (N > 0) txt = $"{msg.Msg} ({i} of {N}) {percentageComplete}%";

                    ProgressText = "Progress: " + txt;

                    break;

                case BaseDeviceProxyCommEventMessageType.GenericStatus:
                    string s = msg.Msg;
                    // When Argument1 is present, it is appended in parentheses as "Msg
                    // (Argument1)".
                    if(msg.Argument1 != null) s = $"{msg.Msg} ({msg.Argument1})";

                    OutputText.Add(s);
                    CodeSite.Send(CodeSiteMsgType.Violet, "Status:", s);

                    // Tells frame listeners that OutputText grew after each status line is added.
                    Messenger.Default.Send(new FrameContentEventMessage(FrameContentEventMessageType.ArchiveDownloadOutputTextAppended, this));
                    break;
            }
        }

        private void ProcessOptionsDialogEventMessage(OptionsDialogEventMessage msg)
        {
            switch (msg.MsgType)
            {
                case OptionsDialogEventMessageType.OptionsUpdated:
                    OutputText.Clear();
                    // After clearing, automatic mode shows the sample filename again.
                    if (ArchiveFileNamingMode == ArchiveDataFileNamingMode.Automatic) WriteAutoFileNameToOutputText();
                    break;
            }
        }

        private void ReinitializePageContents()
        {
            OutputText.Clear();
            ProgressText = "";

            // The page mode follows the persisted UseAutoNaming flag: true maps to Automatic,
            // false to Manual.
            ArchiveFileNamingMode = UserOptionsHostService.Default.UserSettings.UseAutoNaming ? ArchiveDataFileNamingMode.Automatic : ArchiveDataFileNamingMode.Manual;

            // ArchiveFileNamingModeString has no storage of its own and is derived from
            // ArchiveFileNamingMode, so its change must be raised explicitly for the binding to
            // refresh.
            RaisePropertyChanged("ArchiveFileNamingModeString");
        }

        private void WriteAutoFileNameToOutputText()
        {
            // A null name shows as an empty line.
            string autogenfilename = GenerateAutoFileName();

            OutputText.Add("Example of Automatic Data File Naming Rules filename:");
            OutputText.Add(autogenfilename ?? "");
        }

        /// <summary>
        /// Returning null lets the DevExpress POCO proxy supply the service resolved from the view.
        /// </summary>
        public virtual IDialogService DialogService { get { return null; } }

        public void Initialized()
        {
            Messenger.Default.Register<BaseDeviceProxyCommEventMessage>(this, msg => ProcessBaseDeviceProxyCommEventMessage(msg));
        }

        public virtual ArchiveDataFileNamingMode ArchiveFileNamingMode { get; set; }

        /// <summary>
        /// String view of the naming mode for binding. The setter parses by enum name, so an
        /// unknown name throws ArgumentException and null throws ArgumentNullException before
        /// OutputText is touched.
        /// </summary>
        [BindableProperty(true)]
        public virtual string ArchiveFileNamingModeString
        {
            get { return ArchiveFileNamingMode.ToString(); }

            set {
                ArchiveFileNamingMode = (ArchiveDataFileNamingMode)Enum.Parse(typeof(ArchiveDataFileNamingMode), value);

                OutputText.Clear();
                if (ArchiveFileNamingMode == ArchiveDataFileNamingMode.Automatic) WriteAutoFileNameToOutputText();
            }
        }

        /// <summary>
        /// Menus and base loading run first, then field values are read. ReinitializePageContents
        /// clears output and resets the mode, so the sample filename must be written after it.
        /// </summary>
        public void Loaded()
        {
            DebugLogsService.Default.Log_MenuUpdates(1, "*** ArchiveDownloadViewModel.Loaded() ***");
            UpdateMainMenu();
            DoLoaded();

            ReadModelViewValuesFromMC4DataStore();
            ReinitializePageContents();

            if (ArchiveFileNamingMode == ArchiveDataFileNamingMode.Automatic) WriteAutoFileNameToOutputText();

            Messenger.Default.Send(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleMainWindowContentLoaded, this.PageObjectViewName));
        }

        protected override MenuGroupItemInfo CreateNavigationMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "ArchiveDownloadViewModel.CreateNavigationMenu()");

            // The navigation menu comes from the menu registered under "NonConfigNavigationMenu".
            MenuGroupItemInfo navMenu = MainMenuService.Default.CloneRegisteredMenu("NonConfigNavigationMenu");

            return navMenu;
        }

        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "ArchiveDownloadViewModel.CreateActionsMenu()");

            // The Actions menu holds a single item, whose command runs DownloadArchives.
            MenuGroupItemInfo actionsMenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true,
            };

            ObservableCollection<BaseMenuItemInfo> actionsmenuitems = actionsMenu.MenuItems;

            MenuItemInfo item = null;

            item = new MenuItemInfo()
            {
                Caption = "_Download Archive Data"
            };
            item.MenuID = "Archive_ArchiveDownload";
            item.SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16");
            item.LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32");
            item.Command = () => { DownloadArchives(); };
            actionsmenuitems.Add(item);

            return actionsMenu;
        }

        protected override MenuGroupItemInfo CreateToolsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "ArchiveDownloadViewModel.CreateToolsMenu()");

            MenuGroupItemInfo toolsMenu = MainMenuService.Default.CloneRegisteredMenu("ToolsMenuWithDeviceID");
            return toolsMenu;
        }

        /// <summary>
        /// async void, so callers never see its outcome. The outer finally always finalizes
        /// progress and hides the wait indicator, including on the early return after a failed
        /// connect. The inner catch reports any failure after connecting and disconnects.
        /// </summary>
        public async void DownloadArchives()
        {
            OutputText.Clear();

            WaitIndicatorService.ShowIndicator("Preparing to read");

            TaskProgressService.ProgressInitialize("ArchiveDownload.DownloadArchives");
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Downloading..."));

            // The total step count is fixed at 500 for this progress key.
            TaskProgressService.ProgressSetTotalSteps("ArchiveDownload.DownloadArchives", 500);

            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;

            try
            {
                try
                {
                    // Serial settings from the global registry must be on the proxy before
                    // ConnectToDeviceAsync runs, and they are reused by the port-error dialog.
                    SerialConnectionParams serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                    MC4.SerialParameters = serialparams;

                    try
                    {
                        await MC4.ConnectToDeviceAsync(true);
                    }
                    catch (Exception exConnectDevice)
                    {
                        //== in case the problem was that the wrong port was selected ==
                        WaitIndicatorService.HideIndicator();

                        // The indicator is hidden first so the port error dialog is not covered.
                        // Returning here skips the inner catch, so nothing is disconnected, but
                        // the finally still runs.
                        MC4DeviceProxyService.DeterminePortErrorAndShowDialog(exConnectDevice, MC4.SerialParameters, "Unable to communicate with device.", true);
                        return;
                    }

                    WaitIndicatorService.ShowIndicator("Reading archive data");
                    await MC4.ReadStructureAsync_ArchivePointers();
                    // A failed CRC check becomes an exception, which sends control to the catch
                    // below to show the error and disconnect.
                    if (!await MC4DeviceProxyService.DownloadARCHImageAsync())
                        throw new InvalidOperationException("the archive blocks did not pass their CRC check");

                    await MC4.DisconnectDeviceAsync();

                    CodeSite.Send("ArchiveData length", MC4.ArchiveData.Length);

                    OutputText.Add("");
                    OutputText.Add($"Downloaded archive data size: {MC4.ArchiveData.Length} bytes");

                    //: Write to File
                    string sDebugPath = GetDebugPath();
                    // The raw image is written to archivedata.bin in the debug log directory on
                    // every successful download, replacing any earlier file.
                    if (!Directory.Exists(sDebugPath)) Directory.CreateDirectory(sDebugPath);
                    string datafilename = Path.Combine(sDebugPath, "archivedata.bin");
                    File.WriteAllBytes(datafilename, MC4.ArchiveData);

                    // The save is not awaited and runs 250 ms later on the UI synchronization
                    // context, so it may update OutputText and show dialogs. The finally block and
                    // the "Archive downloaded" status run before it.
                    System.Threading.Tasks.Task.Delay(250).ContinueWith(_ => {
                        InternalSaveSDFFile();
                    }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());

                    Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Archive downloaded"));
                }
                catch (Exception ex)
                {
                    // This catch covers read, CRC, disconnect and file-write failures alike. It
                    // logs the exception, shows the error, records the message in OutputText, then
                    // disconnects.
                    CodeSite.SendException(ex);

                    ErrorDialogService.Show("Failed to download archive data\r\n(" + ex.Message + ")", "Unable to retrieve data");

                    OutputText.Add("Exception occured:");
                    OutputText.Add(ex.Message);

                    WaitIndicatorService.ShowIndicator("Closing port");
                    await MC4.DisconnectDeviceAsync();
                }
            }
            finally
            {
                TaskProgressService.ProgressFinalize("ArchiveDownload.DownloadArchives");

                WaitIndicatorService.HideIndicator();
            }
        }

        /// <summary>
        /// The debug directory is whatever path the user settings hold; DownloadArchives creates it
        /// if it is missing.
        /// </summary>
        public static string GetDebugPath()
        {
            string debugPath = UserOptionsHostService.Default.UserSettings.DebugLogFilesDirectory;
            return debugPath;
        }

        /// <summary>
        /// Enabled only once the device proxy holds non-empty archive data.
        /// </summary>
        public bool CanSaveSDFFile()
        {
            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;
            return MC4.ArchiveData != null && MC4.ArchiveData.Length > 0;
        }

        public void SaveSDFFile()
        {
            InternalSaveSDFFile();
        }

        /// <summary>
        /// Uses the same non-empty archive data test as CanSaveSDFFile.
        /// </summary>
        public bool CanOpenFileInSDM()
        {
            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;
            return MC4.ArchiveData != null && MC4.ArchiveData.Length > 0;
        }

        public void OpenFileInSDM()
        {
        }

        /// <summary>
        /// Persists the naming mode when the page unloads, so the next Loaded restores it.
        /// </summary>
        public override void DoUnloaded()
        {
            base.DoUnloaded();

            UserOptionsHostService.Default.UserSettings.UseAutoNaming = ArchiveFileNamingMode == ArchiveDataFileNamingMode.Automatic;
            UserOptionsHostService.Default.SaveToDisk();
        }

        /// <summary>
        /// The same UID tags ProductName and FirmwareVersion in DeviceInformationViewModel, so both
        /// pages key these fields identically.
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

        [UID("59914cd6-852e-457a-9332-107a7eec09d9")]
        [UILabel("Records To Download")]
        public virtual ushort RecordsToDownload { get; set; }

        [UID("329ef13b-d7af-4c1c-bdcc-de053d0c41c7")]
        [UILabel("Daily Logs")]
        public virtual ushort SelectDailyLogs { get; set; }

        [UID("be27a3d3-6890-43d8-b2f9-1df33a7b2867")]
        [UILabel("Interval Logs")]
        public virtual ushort SelectIntervalLogs { get; set; }

        [UID("fcc3efd2-0661-4d37-99b9-9b5bedc941c4")]
        [UILabel("Monthly Logs")]
        public virtual ushort SelectMonthlyLogs { get; set; }

        [UID("9f6cbbce-a7a9-4a16-9a4e-b1d3015a5aad")]
        [UILabel("Alarm Logs")]
        public virtual ushort SelectAlarmLogs { get; set; }

        [UID("5684e857-a7af-41ec-8fde-d0c858c59aeb")]
        [UILabel("Event Logs")]
        public virtual ushort SelectEventLogs { get; set; }

        [UID("1551be1e-04d7-4399-8d0a-725d2f2891f2")]
        [UILabel("File Naming Method")]
        public virtual ushort FileNamingMethod { get; set; }

        [UID("77c6863a-daf6-49c2-82d4-c7812f9c802b")]
        [UILabel("Mark All Records as Read after Download")]
        public virtual ushort MarkAllRead { get; set; }

        [UID("1e7f4c76-7604-40c9-994b-f9c0023a23ad")]
        [UILabel("Automatically Open Downloaded File in Scanner Data Manager")]
        public virtual ushort AutoOpenSDM { get; set; }

        /// <summary>
        /// Picks a target path by naming mode, persists the mode, then writes MC4.ArchiveData as an
        /// SDF file and reports the outcome in a dialog and in OutputText. A cancelled manual
        /// dialog ends the method before any saving.
        /// </summary>
        private async void InternalSaveSDFFile()
        {
            OutputText.Add("");

            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;

            string sDefaultFileName = "";
            switch (ArchiveFileNamingMode)
            {
                case ArchiveDataFileNamingMode.Automatic:
                    // In automatic mode no dialog is shown; the full path comes from the device
                    // identification.
                    sDefaultFileName = GenerateAutoFileName();
                    break;

                case ArchiveDataFileNamingMode.Manual:
                    // The suggested name follows ArchiveData_yyyyMMdd_HHmmss in local time.
                    string sampletimestamp = $"{DateTime.Now:yyyyMMdd_HHmmss}";
                    sDefaultFileName = "ArchiveData_" + sampletimestamp;

                    string sDirectory = UserOptionsHostService.Default.UserSettings.DefaultArchiveDataDownloadDirectory;

                    // The profile's directory is set before the dialog opens, so the dialog starts
                    // in the configured download folder.
                    SaveFileService.Default.Profiles[ SaveFileService.CS_SAVESDF ].DirectoryName = sDirectory;
                    if (!SaveFileService.Default.ShowDialog(SaveFileService.CS_SAVESDF, sDefaultFileName))
                    {
                        Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Save aborted"));
                        OutputText.Add("Archive data file not saved");
                        return;
                    }

                    // After a confirmed dialog, the suggested name is replaced with the full path
                    // the user chose.
                    sDefaultFileName = SaveFileService.Default.GetFullFileName();
                    break;
            }

            UserOptionsHostService.Default.UserSettings.UseAutoNaming = ArchiveFileNamingMode == ArchiveDataFileNamingMode.Automatic;
            UserOptionsHostService.Default.SaveToDisk();

            CodeSite.Send(CodeSiteMsgType.Blue, $"{ArchiveFileNamingMode} {sDefaultFileName}");

            //Save the ArchiveData as an SDF
            bool result = await SDFFileServiceHelper.SaveDataStoreToSDFFile(sDefaultFileName, MC4.ArchiveData);
            // The reported name is read from SDFFileService.File, not from the path passed in.
            if(result) InfoDialogService.Show("Archive data saved to " + SDFFileService.File.FileName);
            else ErrorDialogService.Show("Failed to retrieve archive data", "Data not saved");

            if (result)
            {
                OutputText.Add("Archive data file saved:");
                OutputText.Add(SDFFileService.File.FileName ?? "");
            }
            else
            {
                OutputText.Add("Archive data file not saved");
            }
        }

        private string GenerateAutoFileName()
        {
            // Requires a DeviceIdentification among the current data store objects; the first one
            // found supplies the folder and the file name.
            DeviceIdentification device = MC4DataStoreService.Current.DataObjects.Where(x=>x is DeviceIdentification).FirstOrDefault() as DeviceIdentification;
            string storagepath = device.GetArchiveFileStoragePath();
            string filename = device.GetArchiveDataFileName();
            string fullFilePath = Path.Combine(storagepath, filename);

            return fullFilePath;
        }
    }
}
