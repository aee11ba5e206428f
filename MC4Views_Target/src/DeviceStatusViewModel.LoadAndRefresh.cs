/*
 * Drives the device status page: when the view loads, it fills the page from the MC4 data store
 * already in memory, from a full device data store read, or from a fresh SoftwareRealtime read,
 * chosen by flags held in PageNavigationService. Each successful path ends in
 * ReadModelViewValuesFromMC4DataStore followed by UpdatePageAfterReadFromDataStore, which derives
 * labels, visibility flags, alarm totals and flow dial limits from the values just read. An
 * optional auto-refresh loop runs on a background task. Until its cancellation token is set, it
 * repeatedly connects, reads the SoftwareRealtime structure packet by packet, copies the result
 * into the data stores and refreshes the page through the UI dispatcher. Messenger messages from
 * the device service trigger the first-load refresh and the clock check, and IsInterfaceEnabled
 * stays false until a retrieve succeeds or that clock check has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Raize.CodeSiteLogging;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4Data_Host;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Enum;
using MC4Device_Host;
using MC4Device_Target;
using MC4DebugLogs;
using System.Runtime.Remoting.Contexts;
using System.Windows;
using Newtonsoft.Json;
using MC4CommCore;

namespace MC4Views_Target
{
    public partial class DeviceStatusViewModel : Level2PageBaseViewModel, ITitledPage
    {
        #region Events

        /// <summary>
        /// Only brackets the call with CodeSite enter and exit markers; it does no other work.
        /// </summary>
        public void Initialized()
        {
            CodeSite.EnterMethod("DeviceStatusViewModel.Initialized");
            CodeSite.ExitMethod("DeviceStatusViewModel.Initialized");
        }

        /// <summary>
        /// Runs each time the view is shown. It rebuilds the menus, resets the progress bar and
        /// interval labels, notifies the frame and the main window, and then picks one of three
        /// ways to fill the page, depending on the navigation flags.
        /// </summary>
        public void Loaded()
        {
            CodeSite.EnterMethod("DeviceStatusViewModel.Loaded");

            DebugLogsService.Default.Log_MenuUpdates(1, "*** DeviceStatusViewModel.Loaded() ***");

            // Update menu
            UpdateMainMenu();

            DoLoaded();

            // These defaults cover the time before any data arrives;
            // UpdatePageAfterReadFromDataStore replaces the labels with the hour wording when
            // IntervalPeriod is 3600.
            AutoRefreshProgress = 0;
            CurrentIntervalLabel = "Current Intvl";
            PreviousIntervalLabel = "Previous Intvl";

            // notify the DeviceStatusFrame that the Content View might have changed
            Messenger.Default.Send<FrameContentEventMessage>(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));

            // tell ViewModel to Display Diagnostic commands and the LearnAboutThisView
            Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleMainWindowContentLoaded, PageObjectViewName));

            // First load of the connected-mode frame: the data store has already been filled
            // elsewhere, so the page is read from it directly on this thread, with no device
            // access.
            if (PageNavigationService.ConnectedModeFrame_FirstLoad)
            {
                CodeSite.Send("Loaded - FirstLoad");
                // Units debug logging is muted only for the bulk read and the full property
                // refresh below, and it is turned back on at the end of this branch.
                MeasurementUnitsService.SuppressUnitsDebugLogging = true;
                ReadModelViewValuesFromMC4DataStore();
                UpdatePageAfterReadFromDataStore();

                // Clearing both flags makes IsInterfaceEnabled false, so the interface stays
                // disabled until a later retrieve succeeds or CheckTimeSync sets
                // HasTimeCheckBeenDone.
                MC4DeviceProxy.LastRetrieveSucceeded = false;
                HasTimeCheckBeenDone = false;

                // A null property name tells bindings that every property may have changed, so the
                // whole page re-reads its values in one notification.
                RaisePropertyChanged((string)null);

                MeasurementUnitsService.SuppressUnitsDebugLogging = false;
            }
            else if (PageNavigationService.IsDeviceStatusNeedFullRead == true)
            {
                CodeSite.Send("Loaded - NeedFullLoad");
                // The full read runs off the UI thread. The continuation runs whether or not the
                // read succeeded, so the auto-refresh state is re-evaluated in either case.
                Task.Run(async () => { await ReadDataStore(); })
                .ContinueWith((a) =>
                {
                    RaisePropertyChanged("IsAutoRefresh");
                    // If the auto-refresh flag kept in PageNavigationService is on, this starts a
                    // new loop; if it is off, it takes the stop path, which shows the wait
                    // indicator briefly and resets the progress to 0.
                    AutoRefreshChanged();
                });
            }
            else
            {
                // Default case for returning to the page: only the SoftwareRealtime structure is
                // downloaded rather than the whole device data store.
                CodeSite.Send("Loaded - SoftwareRealTime");
                // Fill MC4DataStore with SoftwareRealtime
                Task.Run(async () => { await ReadSoftwareRealtime(); })
                .ContinueWith((a) =>
                {
                    RaisePropertyChanged("IsAutoRefresh");
                    AutoRefreshChanged();
                });
            }
            
            CodeSite.ExitMethod("DeviceStatusViewModel.Loaded");
        }

        #endregion Events

        #region IMenuActionProvider Support Methods

        protected override MenuGroupItemInfo CreateNavigationMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "DeviceStatusViewModel.CreateNavigationMenu()");
            // The navigation menu is a clone of a menu registered under a shared name, so changes
            // to this page's copy do not touch the registered original.
            MenuGroupItemInfo navMenu = MainMenuService.Default.CloneRegisteredMenu("NonConfigNavigationMenu");
            return navMenu;
        }

        /// <summary>
        /// Builds the page-specific Actions menu. It has Refresh, a separator, then Acknowledge
        /// Alarms and Toggle Show Alarms Detail, and each command calls the method of this view
        /// model with the matching name.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "DeviceStatusViewModel.CreateActionsMenu()");
            MenuGroupItemInfo actionsMenu = new MenuGroupItemInfo() { MenuID = "Menu_Actions", Caption = "_Actions", IsVisible = true };

            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Actions_DeviceStatusRefresh", Caption = "_Refresh", SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Refresh2_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Refresh2_32x32"), Command = () => { RefreshData(); } });
            actionsMenu.MenuItems.Add(new MenuSeparatorInfo());
            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Actions_DeviceStatusAcknowledge", Caption = "_Acknowledge Alarms", SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"), Command = () => { AcknowledgeAlarms(); } });
            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Actions_DeviceStatusToggleAlarmsDetail", Caption = "_Toggle Show Alarms Detail", SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"), LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"), Command = () => { ToggleShowAllAlarmDetail(); } });

            return actionsMenu;
        }

        protected override MenuGroupItemInfo CreateToolsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "DeviceStatusViewModel.CreateToolsMenu()");
            // Same cloning approach as the navigation menu, using the tools menu that includes the
            // device ID.
            MenuGroupItemInfo toolsMenuGroup = MainMenuService.Default.CloneRegisteredMenu("ToolsMenuWithDeviceID");
            return toolsMenuGroup;
        }

        #endregion

        #region Observable PropertyValue Support

        /// <summary>
        /// Progress of the current auto-refresh cycle. AutoRefreshWork adds 10 at each stage and
        /// for each packet, sets it to 100 at the end of a cycle, and sets it back to 0 whenever a
        /// cycle starts or is cancelled.
        /// </summary>
        public virtual int AutoRefreshProgress { get; set; } = 0;

        /// <summary>
        /// FlowRate as a percentage of the converted high meter range; CalculateFlowDialValues sets
        /// it to 0 when that high value is 0.
        /// </summary>
        public virtual float FlowRatePercentage { get; set; } = 0;
        /// <summary>
        /// These dial thresholds start at the same values as the design-time sample, and
        /// CalculateFlowDialValues overwrites them from the converted meter range after every read.
        /// </summary>
        public virtual float FlowRateDial_LowLow { get; set; } = 2.5f;
        public virtual float FlowRateDial_Low { get; set; } = 5;
        public virtual float FlowRateDial_High { get; set; } = 50;
        public virtual float FlowRateDial_HighHigh { get; set; } = 59;
        public virtual float FlowRateDial_Max { get; set; } = 68;

        /// <summary>
        /// Converted low meter range as a percentage of the converted high range, rounded to one
        /// decimal place by CalculateFlowDialValues.
        /// </summary>
        public virtual float MeterRangeLowPercent { get; set; } = 0;

        Random _random = new Random();

        public virtual float MeterRangeLow_Converted { get; set; } = 0;
        public virtual float MeterRangeHigh_Converted { get; set; } = 0;

        public virtual float MeterRangeLow_Rounded { get; set; } = 0;
        public virtual float MeterRangeHigh_Rounded { get; set; } = 0;

        float[] _flowRateTestPercentages = new float[]
        { 0f, 1f, 4f, 5f, 6f, 9f, 10f, 11f, 19f, 20f, 30f, 40f, 50f, 60f, 70f, 80f, 90f, 99f, 100f, 101f, 110f, 115f, 116f, 117f, 118f, 119f, 120f, 130f, 131f, 132f, 133f, 134f, 135f, 136f, 137f, 138f, 139f, 140f, 150f };

        int _flowRateTestIndex = 0;

        #endregion Observable Fields

        #region Events

        /// <summary>
        /// Subscribes this instance to device service messages; the handler reacts only to
        /// data-retrieved and time-retrieved messages.
        /// </summary>
        public DeviceStatusViewModel()
        {
            Messenger.Default.Register<DeviceServiceEventMessage>(this, (msg) => ProcessDeviceServiceEventMessage(msg));
        }
        #endregion Events

        #region Design Time Support

        /// <summary>
        /// Gives the designer a populated page: both battery gauges, the HART and network sections,
        /// and a flow dial at 90 percent with the same thresholds as the field defaults.
        /// </summary>
        protected override void OnInitializeInDesignMode()
        {
            CurrentIntervalLabel = "Current Intvl";
            PreviousIntervalLabel = "Previous Intvl";

            IsPulseOutput1StatusMode = true;
            IsPulseOutput2StatusMode = false;

            IsHARTDataVisible = true;

            IsNetworkStatusVisible = true;

            IsBattery1Visible = true;
            Battery1DisplayPercentage = 70f;
            Battery1DisplayStatus = "BATTERY 1";

            IsBattery2Visible = true;
            Battery2DisplayPercentage = 100;
            Battery2DisplayStatus = "BATTERY 2";

            IsBatterySectionVisible = true;
            IsExpFWVersionVisble = true;

            FlowRate = 45;

            FlowRateDial_LowLow = 2.5f;
            FlowRateDial_Low = 5;
            FlowRateDial_High = 50;
            FlowRateDial_HighHigh = 59;
            FlowRateDial_Max = 68;

            FlowRatePercentage = 90;
        }
        #endregion Design Time Support

        #region Observable PropertyValue Support

        public virtual string Title => "MC Synergy Device Status";

        /// <summary>
        /// A derived, read-only flag. The empty setter only satisfies the bindable property
        /// pattern, and because the value is computed, callers must raise its change notification
        /// by hand after either source value changes.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool IsInterfaceEnabled
        {
            get { return MC4DeviceProxy.LastRetrieveSucceeded || HasTimeCheckBeenDone; }
            set { }
        }

        /// <summary>
        /// Stored in PageNavigationService rather than in this instance, so the auto-refresh choice
        /// carries over when the page is left and loaded again.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool IsAutoRefresh
        {
            get { return PageNavigationService.IsDeviceStatusAutoRefresh; }
            set { PageNavigationService.IsDeviceStatusAutoRefresh = value; }
        }
        /// <summary>
        /// Applies the current IsAutoRefresh value. When on, it starts AutoRefreshWork with a new
        /// token source; when off, it cancels that token and blocks for up to 4 seconds while the
        /// loop winds down.
        /// </summary>
        public void AutoRefreshChanged()
        {
            RaisePropertyChanged("IsAutoRefresh");
            if (IsAutoRefresh)
            {
                refreshtokensrc = new CancellationTokenSource();
                // AutoRefreshTask holds the continuation, not the work itself. The continuation
                // runs only when the work faults and logs each flattened inner exception.
                AutoRefreshTask = Task.Run(() => AutoRefreshWork(refreshtokensrc.Token))
                    .ContinueWith(t =>
                    {
                        AggregateException ae = t.Exception.Flatten();
                        foreach (var e in ae.InnerExceptions)
                        {
                            CodeSite.SendException("Exception in AutoRefreshWork()", t.Exception);
                        }
                    }, TaskContinuationOptions.OnlyOnFaulted);
            }
            else
            {
                // Cancelling only sets the token; the loop notices it at its next check, so the
                // wait below gives it time to stop.
                refreshtokensrc?.Cancel();
                WaitIndicatorService.ShowIndicator("Waiting...");
                CodeSite.Send("Before AutoRefreshTask.Wait()");
                try
                {
                    // AutoRefreshTask is an OnlyOnFaulted continuation, so when the loop ends
                    // without faulting the continuation is cancelled and Wait throws an
                    // AggregateException; the catch logs this, and the 4000 ms limit keeps the UI
                    // from blocking indefinitely.
                    AutoRefreshTask?.Wait(4000);
                }
                catch (Exception exc)
                {
                    CodeSite.SendException("Exception in AutoReshesh cancel", exc);
                }
                CodeSite.Send("After AutoRefreshTask.Wait()");
                AutoRefreshProgress = 0;
                WaitIndicatorService.HideIndicator();
            }
        }

        /// <summary>
        /// One auto-refresh cycle per pass: connect, prepare the SoftwareRealtime read, fetch every
        /// packet, store the packets, disconnect, copy into the device data store, rebuild the MC4
        /// data store, then refresh the page on the UI thread. It pauses one second between cycles.
        /// </summary>
        public async Task AutoRefreshWork(CancellationToken canceltoken)
        {
            var MC4 = MC4DeviceProxyService.Device;
            var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
            // The serial parameters registered globally are assigned once, before the loop, so
            // every cycle connects with the same settings.
            MC4.SerialParameters = serialparams;
            while (!canceltoken.IsCancellationRequested)
            {
                AutoRefreshProgress = 0;
                CodeSite.Write("Start", DateTime.Now);
                try
                {
                    // The token is checked before each stage so a cancel stops the cycle between
                    // device operations. Progress is reset to 0 before returning.
                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    await MC4.ConnectToDeviceAsync(true);
                    CodeSite.Write("ConnectToDeviceAsync", DateTime.Now);
                    AutoRefreshProgress += 10;

                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    MC4MsgResponse_InitiateSend PRSresponse = await MC4.PrepareReadStructure_InRetryLoop(MC4AccessStructureID.SoftwareRealtime, canceltoken);

                    // The prepare response gives the number of packets in the structure, and the
                    // packets are fetched by 1-based index, 1 through this count.
                    int iPacketCount = PRSresponse.TotalPacketCount;
                    CodeSite.Write("PrepareReadStructure", DateTime.Now);
                    AutoRefreshProgress += 10;

                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    List<MC4MsgResponse> responses = new List<MC4MsgResponse>();
                    // A retry queue. Each packet index is fetched once in order, and any failed
                    // index goes to the back, so the other packets are read before it is tried
                    // again.
                    Queue<Byte> packetindexes = new Queue<Byte>();
                    for (int i = 0; i < iPacketCount; i++)
                        packetindexes.Enqueue((byte)(i + 1));
                    // This is a do-while, so one dequeue happens even with a count of 0. Dequeue
                    // on an empty Queue throws InvalidOperationException, which the outer catch
                    // logs before the one-second pause.
                    do
                    {
                        CodeSite.Write($"packetindexes {packetindexes.Count}", DateTime.Now);
                        if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                        byte packetindex = packetindexes.Dequeue();
                        try
                        {
                            List<MC4MsgResponse> newresponses = await MC4.CommProtocol.ReadPacketList(MC4AccessStructureID.SoftwareRealtime, new Byte[] { packetindex, 0, 0, 0 });
                            MC4MsgResponse response = newresponses.FirstOrDefault();
                            // A response counts only if its Param1 echoes the requested index. For
                            // example, asking for packet 3 and getting a reply with Param1 2 puts
                            // 3 back in the queue.
                            if (response != null && response.Param1 == packetindex)
                            {
                                responses.Add(response);
                                AutoRefreshProgress += 10;
                            }
                            else
                            {
                                packetindexes.Enqueue(packetindex);
                            }
                        }
                        catch (Exception ex)
                        {
                            CodeSite.SendException($"Error", ex);
                            // Read errors do not end the cycle; the index is queued again, so the
                            // loop keeps trying until every packet has arrived or the token is
                            // cancelled.
                            packetindexes.Enqueue(packetindex);
                        }
                    }
                    while (packetindexes.Count > 0);
                    CodeSite.Write("done structure read", DateTime.Now);
                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    // The packets go into the SoftwareRealtime register packets only after all of
                    // them have arrived, so a half-finished read never reaches the registers.
                    MC4.TransferMessageResponsesToPacketRegisters(responses, MC4.DASSoftwareRealtime.Packets);
                    CodeSite.Write("Fill Packets", DateTime.Now);
                    AutoRefreshProgress += 10;

                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    await MC4.DisconnectDeviceAsync();

                    CodeSite.Write("DisconnectDeviceAsync", DateTime.Now);
                    AutoRefreshProgress += 10;

                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    MC4.DASSoftwareRealtime.CopyDASRegisterValuesTo(DeviceDataStoreService.Current);
                    CodeSite.Write("CopyDASRegisterValues", DateTime.Now);
                    AutoRefreshProgress += 10;

                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    DebugLogsService.Default.Log_UnitsInit(0, $"[{DateTime.Now}] DeviceStatusView.AutoRefreshWork() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore()");
                    MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DataAccessStructure);
                    CodeSite.Write("BuildMC4DataStore", DateTime.Now);
                    AutoRefreshProgress += 10;

                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    // The loop runs on a thread-pool thread, so the two page updates are
                    // marshalled to the WPF dispatcher and run synchronously there, one after the
                    // other.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ReadModelViewValuesFromMC4DataStore();
                    });
                    CodeSite.Write("ReadModelViewValues", DateTime.Now);
                    AutoRefreshProgress += 10;

                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        UpdatePageAfterReadFromDataStore();
                    });

                    CodeSite.Write("UpdatePageAfterRead", DateTime.Now);
                    AutoRefreshProgress += 10;

                    if (canceltoken.IsCancellationRequested) { AutoRefreshProgress = 0; return; }
                    // The running total depends on the packet count, so the final stage assigns
                    // 100 directly. With 3 packets, the stages add up to 110 just before this
                    // line.
                    AutoRefreshProgress = 100;
                    CodeSite.Write("End of path", DateTime.Now);

                }
                catch (Exception ex)
                {
                    CodeSite.SendException("Error", ex);
                }
                // The delay has no token, so a cancel that arrives during the pause is only seen
                // when the next loop check runs, up to a second later.
                await Task.Delay(1000);
            }
        }

        public virtual bool ArchiveSizesShowDetails { get; set; }
        /// <summary>
        /// Flips the archive size details between shown and hidden on each call.
        /// </summary>
        public void ArchiveSizesShowMore()
        {
            ArchiveSizesShowDetails = !ArchiveSizesShowDetails;
        }
        public virtual string CurrentIntervalLabel { get; set; }
        public virtual string PreviousIntervalLabel { get; set; }

        public virtual bool HasTimeCheckBeenDone { get; set; }
        /// <summary>
        /// Fire-and-forget request for the device time. When the time arrives, the
        /// TimeRetrievedFromDevice message leads to CheckTimeSync.
        /// </summary>
        public async void CheckClock()
        {
            await MC4DeviceProxyService.DownloadTimeSyncAsync(this, "DeviceStatusViewModel.CheckClock");
        }
        /// <summary>
        /// Compares the device clock read from the time sync structure with the host time at which
        /// that structure was retrieved. If the gap reaches the user's threshold, it offers to set
        /// the device clock to the computer's time.
        /// </summary>
        public async void CheckTimeSync()
        {
            DateTime devicetime = MC4DeviceProxyService.Device.DASTimeSync.ReadRDateRTimeAtDASRegisterIndex(RegisterIndex.RDate, RegisterIndex.RTime);

            CodeSite.Send($"DASTimeSyncRetrievalTime = {MC4DeviceProxyService.Device.DASTimeSyncRetrievalTime}");
            CodeSite.Send($"DAS_TimeSync datetime = {devicetime}");

            // Positive means the device is ahead of the host. For example, a device time 30 s
            // after the retrieval time gives +30 s and the wording "ahead of"; a negative delta
            // gives "behind".
            TimeSpan delta = devicetime - MC4DeviceProxyService.Device.DASTimeSyncRetrievalTime;

            double totalseconds = delta.Duration().TotalSeconds;

            // The absolute value is capped at Int32.MaxValue before rounding, so the cast to int
            // cannot overflow even for a wildly wrong device clock.
            int seconds = (int)Math.Round(Math.Min(Math.Abs(totalseconds), Int32.MaxValue));
            CodeSite.Send("seconds", seconds);

            if (seconds >= UserOptionsHostService.Default.UserSettings.ClockSyncThreshold)
            {
                // The indicator is hidden before the prompt so it does not cover the dialog.
                WaitIndicatorService.HideIndicator();

                string direction = delta.TotalSeconds < 0 ? "behind" : "ahead of";
                string amount = $"{UserOptionsHostService.Default.UserSettings.ClockSyncThreshold} seconds";

                string msg = "The device is " + direction + " computer time by more than " + amount + ".\r\n\r\nSynchronize device clock to computer time?";
                if (PromptDialogService.Show(msg))
                {
                    try
                    {
                        WaitIndicatorService.ShowIndicator("Synchronizing");
                        // After the clock is written, SoftwareRealtime is read again so the page
                        // shows data taken after the change.
                        await Task.Run(() => MC4DeviceProxyService.SynchronizeDeviceTime(DateTime.Now));
                        WaitIndicatorService.ShowIndicator("Waiting");
                        await Task.Run(() => ReadSoftwareRealtime());
                    }
                    catch (Exception ex)
                    {
                        CodeSite.SendException("Exception in CheckTimeSync", ex);
                        WaitIndicatorService.HideIndicator();
                    }
                }
            }

            // This runs whether or not the clock was out of sync, or the user declined, so the
            // interface is enabled after any completed check.
            HasTimeCheckBeenDone = true;
            RaisePropertyChanged("IsInterfaceEnabled");
        }
        /// <summary>
        /// Manual refresh. It is refused while auto-refresh is on, so the two never read the device
        /// at the same time from this page; otherwise it starts a SoftwareRealtime read without
        /// awaiting it.
        /// </summary>
        public void RefreshData()
        {
            if (IsAutoRefresh)
            {
                InfoDialogService.Show("Action not available when Auto-Refresh is active.");
                return;
            }
            Task.Run(() => ReadSoftwareRealtime());
        }
        /// <summary>
        /// Downloads the SoftwareRealtime structure and refreshes the page from the MC4 data store.
        /// An exception counts as a failed read, and a failure shows an error and leaves the page
        /// unchanged.
        /// </summary>
        public async Task ReadSoftwareRealtime()
        {
            CodeSite.EnterMethod("DeviceStatusViewModel.ReadSoftwareRealtime");
            WaitIndicatorService.ShowIndicator("Reading");
            bool result = false;
            try
            {
                result = await MC4DeviceProxyService.DownloadSoftwareRealtimeAsync(this, "DeviceStatusViewModel.DownloadSoftwareRealtimeAsync");
            }
            catch
            {
                result = false;
            }
            if (result == false)
            {
                WaitIndicatorService.HideIndicator();
                ErrorDialogService.Show("Unable to read SoftwareRealtime data access structure");
                return;
            }

            // Reached only after a successful download. The data store fields are logged to a
            // debug file before the page reads them.
            WaitIndicatorService.ShowIndicator("Refreshing page");
            MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_D2_OnlyRead");
            try
            {
                ReadModelViewValuesFromMC4DataStore();

                UpdatePageAfterReadFromDataStore();
            }
            finally
            {
                WaitIndicatorService.HideIndicator();
                CodeSite.ExitMethod("DeviceStatusViewModel.ReadSoftwareRealtime");
            }
        }

        /// <summary>
        /// Full read of the device data store. It works like ReadSoftwareRealtime, but on success
        /// it also clears the flag that asks for a full read.
        /// </summary>
        public async Task ReadDataStore()
        {
            bool result = false;
            try
            {
                result = await MC4DeviceProxyService.ReadDeviceDataStore(this, "DeviceStatusViewModel.ReadDataStore");
            }
            catch
            {
                result = false;
            }
            if (result == false)
            {
                WaitIndicatorService.HideIndicator();
                ErrorDialogService.Show("Unable to read DeviceDataStore data access structure");
                return;
            }

            WaitIndicatorService.ShowIndicator("Refreshing page");
            try
            {
                MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_D3_OnlyRead");
                ReadModelViewValuesFromMC4DataStore();
                UpdatePageAfterReadFromDataStore();
                // The flag is cleared only after the page has been refreshed. If the read fails,
                // the early return leaves it set, and the next Loaded tries the full read again.
                PageNavigationService.IsDeviceStatusNeedFullRead = false;
            }
            finally
            {
                WaitIndicatorService.HideIndicator();
            }
        }
        #endregion Events

        #region Private Methods

        public string PageObjectViewName = "DeviceStatus";

        /// <summary>
        /// Handles messages from the device service. Data retrieval refreshes the page only when
        /// the sender is the connected-mode frame, and a time retrieval runs the clock comparison.
        /// </summary>
        private void ProcessDeviceServiceEventMessage(DeviceServiceEventMessage msg)
        {
            switch (msg.MsgType)
            {
                case DeviceServiceEventMessageType.DataRetrievedFromDevice:
                    // the frame exists and is loaded...
                    if (msg.Argument1 is ConnectedModeFrameViewModel)
                    {
                        CodeSite.Send(CodeSiteMsgType.Note, "DeviceStatusViewModel.ProcessDeviceServiceEventMessage " + Enum.GetName(typeof(DeviceServiceEventMessageType), msg.MsgType));
                        WaitIndicatorService.ShowIndicator("Refreshing page");
                        try
                        {
                            MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_AfterRead_D1_InitialLoad");
                            ReadModelViewValuesFromMC4DataStore();
                            UpdatePageAfterReadFromDataStore();
                        }
                        finally
                        {
                            WaitIndicatorService.HideIndicator();
                        }
                        // Clearing FirstLoad makes later Loaded calls take the full-read or
                        // SoftwareRealtime branch instead of reusing the data store.
                        PageNavigationService.ConnectedModeFrame_FirstLoad = false;
                    }
                    break;

                case DeviceServiceEventMessageType.TimeRetrievedFromDevice:
                    // Hide requests are ignored while CheckTimeSync runs its synchronous part.
                    // Because it is async void, this finally runs as soon as it reaches its first
                    // await or returns, not after the synchronisation finishes.
                    WaitIndicatorService.IgnoreHideRequests = true;
                    try
                    {
                        CheckTimeSync();
                    }
                    finally
                    {
                        WaitIndicatorService.IgnoreHideRequests = false;
                        WaitIndicatorService.HideIndicator();
                    }
                    break;
            }
        }
        #endregion Event Handlers

        #region ObservableProperty Support

        public virtual bool IsNetworkStatusVisible { get; set; }
        public virtual bool IsHARTDataVisible { get; set; }

        public virtual bool IsPulseOutput1StatusMode { get; set; }
        public virtual bool IsPulseOutput2StatusMode { get; set; }

        public virtual bool IsBattery1Visible { get; set; }
        public virtual float Battery1DisplayPercentage { get; set; }
        public virtual string Battery1DisplayStatus { get; set; }

        public virtual bool IsBattery2Visible { get; set; }
        public virtual float Battery2DisplayPercentage { get; set; }
        public virtual string Battery2DisplayStatus { get; set; }

        public virtual bool IsBatterySectionVisible { get; set; }
        public virtual bool IsExpFWVersionVisble { get; set; }
        public virtual bool IsBatteryTestVisible { get; set; }

        #endregion ObservableProperty Support

        #region UpdatePageAfterReadFromDataStore Method
        /// <summary>
        /// Derives every computed display value from the model values just read: interval labels,
        /// alarm totals, status glyphs, network text, section visibility, battery gauges and flow
        /// dial limits. It also tells the frame view to re-read its own values.
        /// </summary>
        private void UpdatePageAfterReadFromDataStore()
        {
            // An interval of exactly 3600 seconds is shown as an hour; any other period keeps the
            // generic interval wording.
            CurrentIntervalLabel = IntervalPeriod == 3600 ? "Current Hour" : "Current Intvl";
            PreviousIntervalLabel = IntervalPeriod == 3600 ? "Previous Hour" : "Previous Intvl";

            SumAlarmCounts();
            UpdateStatusGlyphs();

            if (IPv4AddressString == "0.0.0.0")
                IPv4AddressString = IPv4AddressString + " (Address not yet assigned)";
            // The numeric link status code is cast to EthernetLinkStatus_t and displayed through
            // that enum's description.
            EthernetLinkStatus = ((EthernetLinkStatus_t)EthernetLinkStatusCode).GetEnumDescription();

            // Only one expansion section can show at a time: the network status for a POE board,
            // the HART data for an AOC board.
            IsNetworkStatusVisible = ExpansionBoardType == (ushort)ExpansionBoard_t.POE;
            IsHARTDataVisible = ExpansionBoardType == (ushort)ExpansionBoard_t.AOC;

            IsPulseOutput1StatusMode = PulseOutput1Mode == (ushort)DigitalOuputMode_t.StatusOutput;
            IsPulseOutput2StatusMode = PulseOutput2Mode == (ushort)DigitalOuputMode_t.StatusOutput;

            // A battery gauge is shown only when its voltage is at least 1.75; below that, the
            // battery is treated as absent.
            IsBattery1Visible = Battery1Voltage >= 1.75;
            IsBattery2Visible = Battery2Voltage >= 1.75;
            IsBatterySectionVisible = true;

            Battery1DisplayPercentage = Battery1Percent;
            Battery2DisplayPercentage = Battery2Percent;

            IsBatteryTestVisible = UserOptionsHostService.Default.UserSettings.IsBatteryIndicatorTesting;
            // Any nonzero expansion board type shows the expansion firmware version.
            IsExpFWVersionVisble = ExpansionBoardType > 0;

            CalculateFlowDialValues();

            RaisePropertyChanged("IsInterfaceEnabled");

            Messenger.Default.Send<FrameViewCommandMessage>(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReadMVFromMC4DataStore));

            CodeSite.Send("TurbineAlarm1_CurrentValue", TurbineAlarm1_CurrentValue);
            CodeSite.Send("TurbineAlarm2_CurrentValue", TurbineAlarm2_CurrentValue);
            CodeSite.Send("TurbineAlarm3_CurrentValue", TurbineAlarm3_CurrentValue);
            CodeSite.Send("TurbineAlarm4_CurrentValue", TurbineAlarm4_CurrentValue);
            CodeSite.Send("TurbineAlarm5_CurrentValue", TurbineAlarm5_CurrentValue);
            CodeSite.Send("TurbineAlarm6_CurrentValue", TurbineAlarm6_CurrentValue);
            CodeSite.Send("TurbineAlarm7_CurrentValue", TurbineAlarm7_CurrentValue);
            CodeSite.Send("TurbineAlarm8_CurrentValue", TurbineAlarm8_CurrentValue);
            CodeSite.Send("TurbineAlarm9_CurrentValue", TurbineAlarm9_CurrentValue);
            CodeSite.Send("TurbineAlarm10_CurrentValue", TurbineAlarm10_CurrentValue);
        }

        /// <summary>
        /// Test helper for the battery gauges. Battery 1 rises by 10 and wraps to 0 once it passes
        /// 100 (100 + 10 = 110, so 0); battery 2 falls by 10 and wraps to 100 once it goes below 0.
        /// </summary>
        public void TestBatteryDisplays()
        {
            Battery1DisplayPercentage += 10f;
            if (Battery1DisplayPercentage > 100) Battery1DisplayPercentage = 0f;
            Battery2DisplayPercentage -= 10f;
            if (Battery2DisplayPercentage < 0) Battery2DisplayPercentage = 100f;
        }

        #endregion UpdatePageAfterReadFromDataStore Method

        #region CalculateFlowDialValues Method

        /// <summary>
        /// Sets the dial bands from the meter range converted to flow rate units. The low-low mark
        /// is half the low range, and the high-high and maximum marks extend past the high range by
        /// 20% and 40% of the span. For example, low 10 and high 50 give 5, 10, 50, 58 and 66.
        /// </summary>
        void CalculateFlowDialValues()
        {
            ConvertMeterRangeUnitsToFlowRateUnits();

            FlowRateDial_LowLow = (float)MeterRangeLow_Converted / 2;
            FlowRateDial_Low = (float)MeterRangeLow_Converted;
            FlowRateDial_High = (float)MeterRangeHigh_Converted;
            FlowRateDial_HighHigh = (float)(MeterRangeHigh_Converted + (MeterRangeHigh_Converted - MeterRangeLow_Converted) * 0.2);
            FlowRateDial_Max = (float)(MeterRangeHigh_Converted + (MeterRangeHigh_Converted - MeterRangeLow_Converted) * 0.4);

            // A zero high range would mean dividing by zero, so both percentages are forced to 0
            // instead.
            if (MeterRangeHigh_Converted == 0)
            {
                FlowRatePercentage = 0;
                MeterRangeLowPercent = 0;
            }
            else
            {
                // Continuing the example, a flow rate of 25 gives 50 percent, and the low range 10
                // gives 20.0 percent after rounding to one decimal place.
                FlowRatePercentage = (float)(100 * FlowRate / MeterRangeHigh_Converted);
                MeterRangeLowPercent = (float)(100 * MeterRangeLow_Converted / MeterRangeHigh_Converted);
                MeterRangeLowPercent = (float)Math.Round(MeterRangeLowPercent, 1);
            }
        }

        #endregion
    }
}
