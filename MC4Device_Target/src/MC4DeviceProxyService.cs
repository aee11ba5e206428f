/*
 * Runs the desktop side of each device exchange through the proxy that Device returns. The
 * exchanges are: reading the device data store or realtime data, checking and setting the device
 * clock, sending single commands, uploading configuration, and fetching the archive image. The
 * read workflows follow one order: refuse while TaskProgressService reports a task, show the wait
 * indicator, take serial settings from GlobalsRegistry, connect, read a structure, disconnect,
 * copy registers into DeviceDataStoreService.Current, then rebuild MC4DataStoreService. Device
 * identity from the connect step is cached in static properties that later calls read. Connect
 * failures get a port-specific dialog; other failures mostly end in an error dialog and a false
 * result.
 */
using DevExpress.Mvvm;
using MC4CommCore;
using MC4Core;
using MC4Data_Target;
using MC4Data_Target.DataAccessStructures;
using MC4Device_Host;
using MC4Data_Target.ExtensionMethods_Enum;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace MC4Device_Target
{
    /// <summary>
    /// Keeps no instance state. The static properties below hold the last applied device identity,
    /// and every workflow works on the proxy returned by Device.
    /// </summary>
    public static class MC4DeviceProxyService
    {
        /// <summary>
        /// Firmware version as a decimal: a raw 207 from the device becomes 0.207. It stays 0 until
        /// UpdateDeviceIDParams runs, and while it is 0 DownloadTimeSyncAsync declines to run.
        /// </summary>
        public static float FirmwareVersion { get; set; } = 0f;
        /// <summary>
        /// Display text paired with FirmwareVersion, formatted to three decimals, e.g. "Firmware
        /// 1.234".
        /// </summary>
        public static string FirmwareVersionString { get; set; } = $"Firmware ----";
        /// <summary>
        /// Serial number as text; "Unknown" until a device ID response has been applied.
        /// </summary>
        public static string SerialNumber { get; set; } = "Unknown";
        /// <summary>
        /// Slave address as text; "--" until a device ID response has been applied.
        /// </summary>
        public static string SlaveAddress { get; set; } = "--";
        /// <summary>
        /// Raw port identifier reported by the device. SyncDeviceSerialParamsToDataStoreValues
        /// switches on this value to pick which stored port settings to use.
        /// </summary>
        public static UInt16 ActivePortID { get; set; } = 0;
        /// <summary>
        /// Description text of the PortIdentifier_t value matching ActivePortID; empty until set.
        /// </summary>
        public static string ActivePortName { get; set; } = "";
        /// <summary>
        /// ROM bank reported by the device, stored as received.
        /// </summary>
        public static UInt16 ActiveROMBankID { get; set; } = 0;

        /// <summary>
        /// The single access point to MC4DeviceProxy.Default; every method in this class takes the
        /// proxy from here.
        /// </summary>
        public static MC4DeviceProxy Device
        {
            get
            {
                try
                {
                    return MC4DeviceProxy.Default;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Each connect failure in this class goes through this wrapper. The wrapper passes along
        /// the serial settings that were in use and a heading message, always with true as the last
        /// argument.
        /// </summary>
        public static void DeterminePortErrorAndShowDialog(Exception ex, SerialConnectionParams ASerialParams, string ATopMsg, Boolean AIsGenericDefault)
            => MC4DeviceCoreService.DeterminePortErrorAndShowDialog(ex, ASerialParams, ATopMsg, AIsGenericDefault);

        /// <summary>
        /// Copies the identity fields of a device ID response into the static properties. The raw
        /// firmware number is divided by 1000 as a float, so 1234 gives 1.234 and the text
        /// "Firmware 1.234". The port ID is cast to PortIdentifier_t to look up its description,
        /// with this method's name passed as the string argument.
        /// </summary>
        public static void UpdateDeviceIDParams(MC4MsgResponse_DeviceID ADeviceIDResponse)
        {
            FirmwareVersion = ADeviceIDResponse.FirmwareVersion / 1000f;
            FirmwareVersionString = string.Format("Firmware {0:0.000}", ADeviceIDResponse.FirmwareVersion / 1000f);
            SerialNumber = ADeviceIDResponse.SerialNumber1.ToString();
            SlaveAddress = ADeviceIDResponse.SlaveAddress.ToString();
            ActivePortID = ADeviceIDResponse.ActivePortID;
            ActiveROMBankID = ADeviceIDResponse.ActiveROMBankID;
            var activeport = (PortIdentifier_t)ActivePortID;
            ActivePortName = activeport.GetEnumDescription("UpdateDeviceIDParams");
        }

        /// <summary>
        /// Downloads the device data store and rebuilds the application data store from it. Returns
        /// true only when the whole sequence completed, and false after a dialog when a task is
        /// running, the connect fails or the transfer fails.
        /// </summary>
        public static async Task<Boolean> ReadDeviceDataStore(Object ASource, String ACallerName)
        {
            CodeSite.EnterMethod("ReadDeviceDataStore() in " + ACallerName);

            // This check sits before the try. An early return therefore skips the finally and
            // leaves the running task's progress and wait indicator untouched.
            if (TaskProgressService.InProgress)
            {
                AlertDialogService.Show("Communications services in use", "Communications already in progress. Try again after current task completes.");
                return false;
            }

            // The status bar shows "Downloading..." before any connection attempt, so the user
            // sees activity during the connect delay.
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Downloading..."));
            WaitIndicatorService.ShowIndicator("Connecting");
            TaskProgressService.ProgressInitialize(ACallerName);

            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;
            try
            {
                // Total progress steps are the packet count plus eight; with 20 packets the bar
                // expects 28 steps. This method advances it five times itself.
                var expectedsteps = (MC4.DASDeviceDataStore.Packets.Count + 2) + 6;
                TaskProgressService.ProgressSetTotalSteps(ACallerName, expectedsteps);

                // Serial settings are fetched from GlobalsRegistry and assigned to the proxy
                // before every connect.
                var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                MC4.SerialParameters = serialparams;
                // Connect errors are caught here, apart from the outer handler, so they get the
                // port-specific dialog instead of the generic download error. The return still
                // passes through the outer finally, which finalizes progress and hides the
                // indicator.
                try
                {
                    // The true argument is the flag that ReadDataStoreFromDevice exposes as
                    // AIsReadDeviceID; DeviceIDResponse is applied right after the connect.
                    await MC4.ConnectToDeviceAsync(true);
                }
                catch (Exception ex)
                {
                    WaitIndicatorService.HideIndicator();
                    DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
                    return false;
                }
                UpdateDeviceIDParams(MC4.DeviceIDResponse);
                // One step for the connect and identity update, then one for the structure read.
                TaskProgressService.ProgressStep(ACallerName, 1);

                WaitIndicatorService.ShowIndicator("Reading device data");
                await MC4.ReadStructureAsync_DeviceDataStore();
                TaskProgressService.ProgressStep(ACallerName, 1);
                // Disconnecting before the local processing keeps the port open only for the
                // transfer. The catch block disconnects again for failures that happen earlier.
                await MC4.DisconnectDeviceAsync();

                WaitIndicatorService.ShowIndicator("Processing");
                MC4.DASDeviceDataStore.LogAllRegistersToDebugFile("DASDeviceDataStore_Received");
                // The received registers overwrite DeviceDataStoreService.Current. The backup that
                // follows makes the original snapshot equal what was just read, and only then is
                // the MC4 data store rebuilt from the device data store.
                MC4.DASDeviceDataStore.CopyDASRegisterValuesTo(DeviceDataStoreService.Current);
                TaskProgressService.ProgressStep(ACallerName, 1);

                DeviceDataStoreService.BackupCurrentToOriginal();
                TaskProgressService.ProgressStep(ACallerName, 1);

                MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, $"[{DateTime.Now}] MC4Device_Target.ReadDeviceDataStore() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore()");

                // The rebuild reads DeviceDataStoreService.Current, which is why it follows the
                // copy and the backup.
                MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
                TaskProgressService.ProgressStep(ACallerName, 1);

                // Listeners are told about the new data only after the rebuild has finished;
                // ASource travels with the message.
                Messenger.Default.Send(new DeviceServiceEventMessage(DeviceServiceEventMessageType.DataRetrievedFromDevice, ASource));
                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "DataStore read"));
            }
            catch (Exception ex)
            {
                // Any other failure is logged to CodeSite and shown with its message, then the
                // port is closed before returning false.
                CodeSite.SendException(ex);
                ErrorDialogService.Show($"Failed to download Device DataStore data\r\n({ex.Message})", "Unable to retrieve device data");
                WaitIndicatorService.ShowIndicator("Closing port");
                await MC4.DisconnectDeviceAsync();
                return false;
            }
            finally
            {
                // Runs on every path past the busy check: success, connect failure and transfer
                // failure.
                TaskProgressService.ProgressFinalize(ACallerName);
                WaitIndicatorService.HideIndicator();
                CodeSite.ExitMethod("ReadDeviceDataStore() in " + ACallerName);
            }

            return true;
        }

        /// <summary>
        /// Same workflow as ReadDeviceDataStore, but for the software realtime structure, and it
        /// posts RealtimeRetrievedFromDevice. The outer try/finally also covers the busy check, so
        /// CodeSite.ExitMethod is logged even on that early return.
        /// </summary>
        public static async Task<Boolean> DownloadSoftwareRealtimeAsync(Object ASource, String ACallerName)
        {
            CodeSite.EnterMethod("MC4DeviceProxyService.DownloadSoftwareRealtimeAsync");

            try
            {
                if (TaskProgressService.InProgress)
                {
                    AlertDialogService.Show("Communications services in use", "Communications already in progress. Try again after current task completes.");
                    return false;
                }

                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Downloading..."));
                WaitIndicatorService.ShowIndicator("Connecting");
                TaskProgressService.ProgressInitialize(ACallerName);

                MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;
                try
                {
                    // Total steps are the packet count plus nine; with 12 realtime packets the bar
                    // expects 21.
                    var expectedsteps = (MC4.DASSoftwareRealtime.Packets.Count + 1 + 2) + 6;
                    TaskProgressService.ProgressSetTotalSteps(ACallerName, expectedsteps);

                    var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                    MC4.SerialParameters = serialparams;
                    try
                    {
                        await MC4.ConnectToDeviceAsync(true);
                    }
                    catch (Exception ex)
                    {
                        WaitIndicatorService.HideIndicator();
                        DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
                        return false;
                    }
                    UpdateDeviceIDParams(MC4.DeviceIDResponse);
                    TaskProgressService.ProgressStep(ACallerName, 1);

                    WaitIndicatorService.ShowIndicator("Reading real time data");
                    await MC4.ReadStructureAsync_SoftwareRealtime();
                    TaskProgressService.ProgressStep(ACallerName, 1);
                    await MC4.DisconnectDeviceAsync();

                    WaitIndicatorService.ShowIndicator("Processing");
                    MC4.DASSoftwareRealtime.LogAllRegistersToDebugFile("DASSoftwareRealtime_Received");
                    // Realtime registers are copied into the same DeviceDataStoreService.Current
                    // that the data store read fills. The original backup and the MC4 data store
                    // rebuild follow in the same order as there.
                    MC4.DASSoftwareRealtime.CopyDASRegisterValuesTo(DeviceDataStoreService.Current);
                    TaskProgressService.ProgressStep(ACallerName, 1);

                    DeviceDataStoreService.BackupCurrentToOriginal();
                    TaskProgressService.ProgressStep(ACallerName, 1);

                    MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, $"[{DateTime.Now}] MC4Device_Target.DownloadSoftwareRealtimeAsync() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore()");

                    MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
                    TaskProgressService.ProgressStep(ACallerName, 1);

                    Messenger.Default.Send(new DeviceServiceEventMessage(DeviceServiceEventMessageType.RealtimeRetrievedFromDevice, ASource));
                    Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "SoftwareRealtime read"));
                }
                catch (Exception ex)
                {
                    CodeSite.SendException(ex);
                    ErrorDialogService.Show($"Failed to download Software Realtime data\r\n({ex.Message})", "Unable to retrieve data");
                    WaitIndicatorService.ShowIndicator("Closing port");
                    await MC4.DisconnectDeviceAsync();
                    return false;
                }
                finally
                {
                    TaskProgressService.ProgressFinalize(ACallerName);
                    WaitIndicatorService.HideIndicator();
                }
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxyService.DownloadSoftwareRealtimeAsync");
            }

            return true;
        }

        /// <summary>
        /// Reads the device clock structure and announces TimeRetrievedFromDevice. No dialog is
        /// shown when busy or when the firmware is older than 0.207; both cases simply return
        /// false.
        /// </summary>
        public static async Task<Boolean> DownloadTimeSyncAsync(Object ASource, String ACallerName)
        {
            CodeSite.EnterMethod("MC4DeviceProxyService.DownloadTimeSyncAsync");

            try
            {
                if (TaskProgressService.InProgress)
                    return false;

                // Relies on FirmwareVersion having been set by an earlier connect that applied a
                // device ID response; while it is still 0 the method returns false.
                if (FirmwareVersion < 0.207)
                    return false;

                WaitIndicatorService.ShowIndicator("Checking device time");

                var MC4 = MC4DeviceProxyService.Device;
                try
                {
                    var expectedsteps = (MC4.DASTimeSync.Packets.Count + 2) + 6;

                    var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                    MC4.SerialParameters = serialparams;
                    try
                    {
                        // Connects with false, unlike the data reads, and DeviceIDResponse is not
                        // applied afterwards, so the cached identity is left as it was.
                        await MC4.ConnectToDeviceAsync(false);
                    }
                    catch (Exception ex)
                    {
                        WaitIndicatorService.HideIndicator();
                        DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
                        return false;
                    }

                    WaitIndicatorService.ShowIndicator("Processing");
                    await MC4.ReadStructureAsync_TimeSync();
                    await MC4.DisconnectDeviceAsync();

                    WaitIndicatorService.ShowIndicator("Processing");
                    // The received values stay in MC4.DASTimeSync; the message sent next carries
                    // only its type and the source.
                    MC4.DASTimeSync.LogAllRegistersToDebugFile("DASTimeSync_Received");

                    Messenger.Default.Send(new DeviceServiceEventMessage(DeviceServiceEventMessageType.TimeRetrievedFromDevice, ASource));
                }
                catch (Exception ex)
                {
                    // Failures here are logged to CodeSite but not shown to the user, like the
                    // silent early returns above.
                    CodeSite.SendException(ex);
                    WaitIndicatorService.ShowIndicator("Closing port");
                    await MC4.DisconnectDeviceAsync();
                    return false;
                }
                finally
                {
                    // Progress is finalized under ACallerName and the indicator hidden on every
                    // path inside the outer try, including the connect-failure return.
                    TaskProgressService.ProgressFinalize(ACallerName);
                    WaitIndicatorService.HideIndicator();
                }
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxyService.DownloadTimeSyncAsync");
            }

            return true;
        }

        /// <summary>
        /// Writes a given date and time to the device as two commands. A Stopwatch runs from entry
        /// until the connection is open, and that elapsed time is added to ADateTime to cover the
        /// connect delay. Passing 12:00:00.0 with a 1.6 s connect writes 12:00:01, because only
        /// whole seconds are sent. There is no catch: write failures reach the caller after the
        /// port is closed and the indicator hidden.
        /// </summary>
        public static async Task<Boolean> SynchronizeDeviceTime(DateTime ADateTime)
        {
            CodeSite.EnterMethod("MC4DeviceProxyService.SynchronizeDeviceTime");

            var stopWatch = new Stopwatch();
            stopWatch.Start();

            WaitIndicatorService.ShowIndicator("Synchronizing");

            try
            {
                var MC4 = Device;
                var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                MC4.SerialParameters = serialparams;
                // Packet padding is turned off and AllPacketsTogether cleared on the proxy before
                // these command writes. Both SendDeviceCommand overloads set the same two values.
                MC4.CommProtocol.PadPacketWithZerosCount = 0;
                MC4.AllPacketsTogether = false;
                try
                {
                    await MC4.ConnectToDeviceAsync(false);
                }
                catch (Exception ex)
                {
                    WaitIndicatorService.HideIndicator();
                    DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
                    return false;
                }

                WaitIndicatorService.ShowIndicator("Synchronizing");

                //send the current time to the device:

                stopWatch.Stop();
                var elapsed = stopWatch.Elapsed;
                // The stopwatch is stopped after the connect, so the added time covers the
                // settings lookup and the connect but not the command writes.
                var adjustedtime = ADateTime.Add(elapsed);

                MC4DevCommand cmd;
                try
                {
                    // The date goes first, then the time, each as three UInt16 values. Both come
                    // from the same adjusted value, so a moment near midnight cannot pair one
                    // day's date with the next day's time.
                    cmd = new MC4DevCommand(MC4DeviceCommandType.SetCurrentDateCommand,
                                  (UInt16)(adjustedtime.Year),
                                  (UInt16)(adjustedtime.Month),
                                  (UInt16)(adjustedtime.Day));
                    await MC4.WriteCommandRegisters_InRetryLoop(cmd);

                    cmd = new MC4DevCommand(MC4DeviceCommandType.SetCurrentTimeCommand,
                                  (UInt16)(adjustedtime.Hour),
                                  (UInt16)(adjustedtime.Minute),
                                  (UInt16)(adjustedtime.Second));
                    await MC4.WriteCommandRegisters_InRetryLoop(cmd);
                }
                finally
                {
                    // The disconnect runs whether or not either write throws.
                    await MC4.DisconnectDeviceAsync();
                }
            }
            finally
            {
                WaitIndicatorService.HideIndicator();
                CodeSite.ExitMethod("MC4DeviceProxyService.SynchronizeDeviceTime");
            }

            return true;
        }

        /// <summary>
        /// Sends one prepared command and posts "&lt;ADesc&gt; command sent" to the status bar on
        /// success. Any failure other than the connect, including one raised while disconnecting,
        /// becomes an error dialog and false.
        /// </summary>
        public static async Task<Boolean> SendDeviceCommand(MC4DevCommand ACommand, String ADesc)
        {
            try
            {
                WaitIndicatorService.ShowIndicator("Working");
                MC4DeviceProxy MC4 = Device;
                var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                MC4.SerialParameters = serialparams;
                MC4.CommProtocol.PadPacketWithZerosCount = 0;
                MC4.AllPacketsTogether = false;
                try
                {
                    await MC4.ConnectToDeviceAsync(false);
                }
                catch (Exception ex)
                {
                    WaitIndicatorService.HideIndicator();
                    DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
                    return false;
                }
                // The indicator text changes only after the connection is open, so the user sees
                // when the connect step has passed.
                WaitIndicatorService.ShowIndicator("Sending device command");
                try
                {
                    await MC4.WriteCommandRegisters_InRetryLoop(ACommand);
                }
                finally
                {
                    await MC4.DisconnectDeviceAsync();
                }
                // Posted only after both the write and the disconnect completed without throwing.
                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, $"{ADesc} command sent"));
                return true;
            }
            catch (Exception ex)
            {
                ErrorDialogService.Show(ex);
                return false;
            }
            finally
            {
                WaitIndicatorService.HideIndicator();
            }
        }

        /// <summary>
        /// Builds the command from a type and its UInt16 arguments and sends it the same way as the
        /// other overload. It posts no status message and does not show a wait indicator of its
        /// own.
        /// </summary>
        public static async Task<Boolean> SendDeviceCommand(MC4DeviceCommandType ACommandType, params UInt16[] args)
        {
            try
            {
                MC4DeviceProxy MC4 = Device;
                var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                MC4.SerialParameters = serialparams;
                MC4.CommProtocol.PadPacketWithZerosCount = 0;
                MC4.AllPacketsTogether = false;
                try
                {
                    await MC4.ConnectToDeviceAsync(false);
                }
                catch (Exception ex)
                {
                    WaitIndicatorService.HideIndicator();
                    DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to connect to device.", true);
                    return false;
                }

                // The params array goes to the MC4DevCommand constructor unchanged; calling with
                // no arguments passes an empty array.
                var cmd = new MC4DevCommand(ACommandType, args);
                try
                {
                    await MC4.WriteCommandRegisters_InRetryLoop(cmd);
                }
                finally
                {
                    await MC4.DisconnectDeviceAsync();
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorDialogService.Show(ex);
                return false;
            }
        }

        /// <summary>
        /// Same read as ReadDeviceDataStore, but it returns nothing, lets the caller choose the
        /// connect flag, and maps two exception types to specific messages.
        /// </summary>
        public async static Task ReadDataStoreFromDevice(Object ASource, String ACallerName, bool AIsReadDeviceID = true)
        {
            CodeSite.EnterMethod("ReadDataStoreFromDevice() in " + ACallerName);

            if (TaskProgressService.InProgress)
            {
                AlertDialogService.Show("Communications services in use", "Communications already in progress. Try again after current task completes.");
                return;
            }

            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Downloading..."));
            WaitIndicatorService.ShowIndicator("Connecting");
            TaskProgressService.ProgressInitialize(ACallerName);

            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;
            try
            {
                var expectedsteps = (MC4.DASDeviceDataStore.Packets.Count + 2) + 6;
                TaskProgressService.ProgressSetTotalSteps(ACallerName, expectedsteps);

                var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                MC4.SerialParameters = serialparams;
                try
                {
                    // AIsReadDeviceID goes straight to the connect call. UpdateDeviceIDParams runs
                    // afterwards either way, using whatever DeviceIDResponse the proxy then holds.
                    await MC4.ConnectToDeviceAsync(AIsReadDeviceID);
                }
                catch (Exception ex)
                {
                    WaitIndicatorService.HideIndicator();
                    DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
                    return;
                }

                UpdateDeviceIDParams(MC4.DeviceIDResponse);
                TaskProgressService.ProgressStep(ACallerName, 1);

                WaitIndicatorService.ShowIndicator("Reading device data");

                await MC4.ReadStructureAsync_DeviceDataStore();
                TaskProgressService.ProgressStep(ACallerName, 1);
                await MC4.DisconnectDeviceAsync();

                WaitIndicatorService.ShowIndicator("Processing");

                MC4.DASDeviceDataStore.LogAllRegistersToDebugFile("DASDeviceDataStore_Received");
                MC4.DASDeviceDataStore.CopyDASRegisterValuesTo(DeviceDataStoreService.Current);
                TaskProgressService.ProgressStep(ACallerName, 1);

                DeviceDataStoreService.BackupCurrentToOriginal();
                TaskProgressService.ProgressStep(ACallerName, 1);

                MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, $"[{DateTime.Now}] MC4Device_Target.ReadDataStoreFromDevice() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore()");

                MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
                TaskProgressService.ProgressStep(ACallerName, 1);

                Messenger.Default.Send(new DeviceServiceEventMessage(DeviceServiceEventMessageType.DataRetrievedFromDevice, ASource));
                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Configuration downloaded"));
            }
            catch (Exception ex)
            {
                CodeSite.SendException(ex);
                // EndOfStreamException is shown as a firmware build mismatch,
                // FirmwareOutOfDateException with its own message, and anything else as a generic
                // download failure with the exception text.
                if (ex is EndOfStreamException)
                    ErrorDialogService.Show("Device firmware is not consistent with expected build version.\r\n\r\nPlease update firmware and try connecting again.", "Unable to retrieve device data");
                else if (ex is FirmwareOutOfDateException)
                    ErrorDialogService.Show(ex.Message, "Unable to retrieve device data");
                else
                    ErrorDialogService.Show($"Failed to download Device DataStore data\r\n({ex.Message})", "Unable to retrieve device data");
                WaitIndicatorService.ShowIndicator("Closing port");
                // The port is closed after the dialog has been shown, whatever the exception type.
                await MC4.DisconnectDeviceAsync();
            }
            finally
            {
                TaskProgressService.ProgressFinalize(ACallerName);
                WaitIndicatorService.HideIndicator();
                CodeSite.ExitMethod("ReadDataStoreFromDevice() in " + ACallerName);
            }
        }

        /// <summary>
        /// Writes the edited configuration to the device data store area. On success it makes the
        /// current state the new original in both data stores and returns true; on failure it shows
        /// a dialog and returns false.
        /// </summary>
        public static async Task<Boolean> UploadDeviceDataStoreAsync(String ACallerName)
        {
            CodeSite.EnterMethod($"UploadDeviceDataStoreAsync() in {ACallerName}");

            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Uploading..."));

            // The fields change report is produced first, before user changes are consolidated
            // into the device data store.
            FieldsChangeReportService.Device.ProduceFieldsChangeReport();

            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;
            try
            {
                WaitIndicatorService.ShowIndicator("Connecting");
                TaskProgressService.ProgressInitialize(ACallerName);
                // Total steps are the DASImpDataStore packet count plus eight; with 30 packets
                // that is 38.
                TaskProgressService.ProgressSetParams(ACallerName, 0, MC4.DASImpDataStore.Packets.Count + 3 + 5);

                // User changes are merged into DeviceDataStoreService.Current first, so the copy
                // into DASImpDataStore takes the merged values. All of this happens before the
                // port opens.
                MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(DeviceDataStoreService.Current);
                RegistersChangeReportService.Default.ProduceRegistersChangeReport();
                MC4.DASImpDataStore.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
                MC4.DASImpDataStore.LogAllRegistersToDebugFile("DASImpDataStore_Sent");
                TaskProgressService.ProgressStep(ACallerName, 1);

                var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                MC4.SerialParameters = serialparams;
                try
                {
                    await MC4.ConnectToDeviceAsync(false);
                }
                catch (Exception ex)
                {
                    WaitIndicatorService.HideIndicator();
                    DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
                    return false;
                }

                WaitIndicatorService.ShowIndicator("Writing");

                TaskProgressService.ProgressStep(ACallerName, 1);
                // The structure write is the only step done while connected, apart from the
                // connect itself.
                await MC4.WriteStructureAsync_DeviceDataStore();
                TaskProgressService.ProgressStep(ACallerName, 1);
                await MC4.DisconnectDeviceAsync();

                // After a successful write, both backups make the current state the new original,
                // so the originals now match what was written.
                DeviceDataStoreService.BackupCurrentToOriginal();
                TaskProgressService.ProgressStep(ACallerName, 1);

                MC4DataStoreService.BackupCurrentToDeviceOriginal();
                TaskProgressService.ProgressStep(ACallerName, 1);

                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Configuration uploaded"));
            }
            catch (Exception ex)
            {
                CodeSite.SendException(ex);
                // Unlike the read workflows, the exception object itself goes to the error dialog,
                // with a fixed heading.
                ErrorDialogService.Show(ex, "Error on uploading device datastore");
                WaitIndicatorService.ShowIndicator("Closing port");
                await MC4.DisconnectDeviceAsync();
                return false;
            }
            finally
            {
                TaskProgressService.ProgressFinalize(ACallerName);
                WaitIndicatorService.HideIndicator();
                CodeSite.ExitMethod($"UploadDeviceDataStoreAsync() in {ACallerName}");
            }

            return true;
        }

        /// <summary>
        /// Uploads five structures over one connection: DynaCat, the device data store, meter
        /// calibration, HART config and communications. Each is copied from
        /// DeviceDataStoreService.Current before connecting, and both data stores are backed up to
        /// original on success.
        /// </summary>
        public static async Task<Boolean> UploadRT6ConfigurationAsync(String ACallerName)
        {
            CodeSite.EnterMethod($"UploadRT6ConfigurationAsync() in {ACallerName}");

            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Uploading..."));
            FieldsChangeReportService.Device.ProduceFieldsChangeReport();

            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;
            try
            {
                WaitIndicatorService.ShowIndicator("Connecting");
                TaskProgressService.ProgressInitialize(ACallerName);
                // Each structure adds its packet count plus six, and eight more are added. Packet
                // counts of 10, 4, 3, 2 and 2 give 21 + 30 + 8 = 59 steps.
                var expectedsteps = (
                    MC4.DASImpDataStore.Packets.Count + 2 + 4
                  + (MC4.DASDynaCat.Packets.Count + 2 + 4)
                  + (MC4.DASCommunications.Packets.Count + 2 + 4)
                  + (MC4.DASFCMeterCal.Packets.Count + 2 + 4)
                  + (MC4.DASFCHartConfig.Packets.Count + 2 + 4)
                  + 3 + 5                                                                         // for progress bar
                );

                TaskProgressService.ProgressSetParams(ACallerName, 0, expectedsteps);

                // Consolidation and the registers report come before any copy, so all five
                // structures take the merged values.
                MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(DeviceDataStoreService.Current);
                RegistersChangeReportService.Default.ProduceRegistersChangeReport();

                // copy to data access structure
                MC4.DASDynaCat.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
                MC4.DASDynaCat.LogAllRegistersToDebugFile("DASDynaCat_Sent");

                MC4.DASImpDataStore.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
                MC4.DASImpDataStore.LogAllRegistersToDebugFile("DASImpDataStore_Sent");

                MC4.DASCommunications.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
                MC4.DASCommunications.LogAllRegistersToDebugFile("DASCommunications_Sent");

                MC4.DASFCMeterCal.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
                MC4.DASFCMeterCal.LogAllRegistersToDebugFile("DASFCMeterCal_Sent");

                MC4.DASFCHartConfig.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
                MC4.DASFCHartConfig.LogAllRegistersToDebugFile("DASFCHartConfig_Sent");

                TaskProgressService.ProgressStep(ACallerName, 1);

                var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                MC4.SerialParameters = serialparams;
                try
                {
                    await MC4.ConnectToDeviceAsync(false);
                }
                catch (Exception ex)
                {
                    WaitIndicatorService.HideIndicator();
                    DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);
                    return false;
                }

                // The indicator names each structure as its write begins, so a failure dialog
                // follows the last stage the user saw.
                WaitIndicatorService.ShowIndicator("Writing - DynaCat");

                TaskProgressService.ProgressStep(ACallerName, 1);
                await MC4.WriteStructureAsync_DynaCat();

                // A 500 ms pause separates each structure write from the next. The writes run in
                // the fixed order shown, with communications last.
                await Task.Delay(500);
                WaitIndicatorService.ShowIndicator("Writing - DataStore");
                TaskProgressService.ProgressStep(ACallerName, 1);
                await MC4.WriteStructureAsync_DeviceDataStore();

                await Task.Delay(500);
                WaitIndicatorService.ShowIndicator("Writing - Meter Cal");
                await MC4.WriteStructureAsync_FC_MeterCal();

                await Task.Delay(500);
                WaitIndicatorService.ShowIndicator("Writing - HART Config");
                await MC4.WriteStructureAsync_FC_HartConfig();

                await Task.Delay(500);
                WaitIndicatorService.ShowIndicator("Writing - Communications");
                await MC4.WriteStructureAsync_Communications();

                // Three progress steps are taken across the five writes, and two more follow for
                // the backups.
                TaskProgressService.ProgressStep(ACallerName, 1);
                await MC4.DisconnectDeviceAsync();

                // The backups run only after all five writes and the disconnect succeeded; a
                // failure in any write leaves the originals as they were.
                DeviceDataStoreService.BackupCurrentToOriginal();
                TaskProgressService.ProgressStep(ACallerName, 1);

                MC4DataStoreService.BackupCurrentToDeviceOriginal();
                TaskProgressService.ProgressStep(ACallerName, 1);

                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Configuration uploaded"));
            }
            catch (Exception ex)
            {
                CodeSite.SendException(ex);
                ErrorDialogService.Show(ex, "Error on uploading device datastore");
                WaitIndicatorService.ShowIndicator("Closing port");
                await MC4.DisconnectDeviceAsync();
                return false;
            }
            finally
            {
                TaskProgressService.ProgressFinalize(ACallerName);
                WaitIndicatorService.HideIndicator();
                CodeSite.ExitMethod($"UploadRT6ConfigurationAsync() in {ACallerName}");
            }

            return true;
        }

        /// <summary>
        /// Rewrites the proxy's serial baud rate and slave address from the configuration stored
        /// for the port the device reported as active. Only COM1 and COM2 are handled; any other
        /// ActivePortID leaves SerialParameters unchanged. First throws if no matching
        /// configuration object exists.
        /// </summary>
        public static void SyncDeviceSerialParamsToDataStoreValues()
        {
            MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;

            switch (ActivePortID)
            {
                case (ushort)PortIdentifier_t.COM1:
                    {
                        // Picks the first SerialPort1 object among the configuration objects of
                        // MC4DataStoreService.Current.
                        var serialport1 = MC4DataStoreService.Current.ConfigDataObjects.Where(d => d is SerialPort1).First() as SerialPort1;
                        var baudratecode = serialport1.BaudRate;
                        var baudrate = (BaudRate_t)baudratecode;
                        // The baud rate code is cast to BaudRate_t and its description is split at
                        // spaces, and the first word must parse as an integer. A description such
                        // as "9600 bps" yields 9600; text without a leading number makes
                        // Int32.Parse throw.
                        var txt = baudrate.GetEnumDescription("SyncDeviceSerialParamsToDataStoreValues").Split(' ').First();
                        MC4.SerialParameters.BaudRate = Int32.Parse(txt);
                        MC4.SerialParameters.SlaveAddress = serialport1.SlaveAddress;
                        break;
                    }
                case (ushort)PortIdentifier_t.COM2:
                    {
                        // The COM2 branch repeats the COM1 steps against the first SerialPort2
                        // object.
                        var serialport2 = MC4DataStoreService.Current.ConfigDataObjects.Where(d => d is SerialPort2).First() as SerialPort2;
                        var baudratecode = serialport2.BaudRate;
                        var baudrate = (BaudRate_t)baudratecode;
                        var txt = baudrate.GetEnumDescription("SyncDeviceSerialParamsToDataStoreValues").Split(' ').First();
                        MC4.SerialParameters.BaudRate = Int32.Parse(txt);
                        MC4.SerialParameters.SlaveAddress = serialport2.SlaveAddress;
                        break;
                    }
            }
        }

        /// <summary>
        /// Fetches the device's archive image in 2K blocks and keeps it only if every block CRC
        /// matches the device's list. Blocks are read only where the local CRC differs, and the
        /// check repeats after each phase. On success it sets MC4.ArchiveData and returns true; it
        /// returns false when a block read yields null or mismatches remain after the last phase.
        /// The method itself neither connects nor disconnects, and its progress calls use a fixed
        /// key rather than a caller name.
        /// </summary>
        public static async Task<Boolean> DownloadARCHImageAsync()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.DownloadARCHImageAsync");

            var ArchiveDataTransferBlockList = new List<DAS_ARCH2KTransferBlock>();

            var MC4 = MC4DeviceProxyService.Device;
            try
            {
                Stopwatch elapsedtime = new Stopwatch();
                elapsedtime.Start();

                var TransferBlocksCalcCRCList = new List<UInt32>();

                MC4.DoCommStatus("> Retrieve Archive image buffer CRC list");
                ArchiveDataTransferBlockList.Clear();
                // The returned value is the block count, and it sizes every loop below.
                var blockcount = await MC4.ReadStructureAsync_ARCHImageCRCList();
                for (int i = 0; i < blockcount; i++)
                {
                    DAS_ARCH2KTransferBlock structure = new DAS_ARCH2KTransferBlock();
                    // Each local block starts with all registers set to UInt32.MaxValue. Its first
                    // CRC therefore describes that filler, and the first comparison marks the
                    // block for download unless the device block has the same CRC.
                    structure.InitializeAllRegisters(UInt32.MaxValue);
                    ArchiveDataTransferBlockList.Add(structure);
                }
                TaskProgressService.ProgressStep("MC4DeviceProxyService.DownloadARCHImageAsync", 1);

                int loopcount = 0;
                var allcrcsmatch = false;
                for (int i = 0; i < blockcount; i++)
                {
                    TransferBlocksCalcCRCList.Add(ArchiveDataTransferBlockList[i].CalculateCRC());
                }
                TaskProgressService.ProgressStep("MC4DeviceProxyService.DownloadARCHImageAsync", 1);
                // Returns the indexes of blocks whose calculated CRC differs from the device's
                // list.
                List<int> crcmismatchindexes = MC4.DASARCHImageBufferCRCs.CheckARCHImageBlockCRCs(TransferBlocksCalcCRCList);
                // Progress is reset to ten steps per mismatched block plus four; 8 mismatches give
                // 84 steps.
                var expectedpacketcount = (crcmismatchindexes.Count * 10) + 3 + 1;
                TaskProgressService.ProgressSetTotalSteps("MC4DeviceProxyService.DownloadARCHImageAsync", expectedpacketcount);
                TaskProgressService.ProgressStep("MC4DeviceProxyService.DownloadARCHImageAsync", 1);
                do
                {
                    MC4.DoCommStatus("");
                    // loopcount is raised here, at the start of each phase. With the check against
                    // 5 at the bottom, at most six phases run before the loop gives up.
                    MC4.DoCommStatus($"Phase {++loopcount}");
                    MC4.DoCommStatus($"> Download archive image blocks ({crcmismatchindexes.Count} blocks required)");
                    MC4.DoCommStatus("Transferring...");

                    int currentmismatchindex = 0;
                    for (int i = 0; i < blockcount; i++)
                    {
                        // Block index i maps to consecutive structure IDs starting at
                        // ARCHImageStructure1, so block 3 is read as ARCHImageStructure1 + 3.
                        var ARCHblockstructure = (MC4AccessStructureID)(ushort)((ushort)MC4AccessStructureID.ARCHImageStructure1 + i);
                        if (crcmismatchindexes.Contains(i))
                        {
                            // Progress text counts only the blocks being fetched in this phase,
                            // e.g. 2 of 5.
                            MC4.DoCommProgress("Read 2K Archive image block", ++currentmismatchindex, crcmismatchindexes.Count);
                            try
                            {
                                // A null result ends the whole download with false, leaving
                                // ArchiveData as it was.
                                List<MC4MsgResponse> responselist = await MC4.ReadStructurePackets_WithRetries(ARCHblockstructure, 5);
                                if (responselist == null)
                                    return false;

                                var structure = ArchiveDataTransferBlockList[i];
                                // The responses overwrite the block's packet registers, replacing
                                // the filler or an earlier bad copy.
                                MC4.TransferMessageResponsesToPacketRegisters(responselist, structure.Packets);
                            }
                            catch (Exception ex)
                            {
                                CodeSite.SendException(ex);
                                throw;
                            }
                        }
                    }

                    // The CRC list is read again from the device before comparing, so the new
                    // check uses the device's current list rather than the one from before the
                    // phase.
                    await MC4.ReadStructureAsync_ARCHImageCRCList();

                    MC4.DoCommStatus("> Checking Archive transfer block CRCs");
                    TransferBlocksCalcCRCList.Clear();
                    for (int i = 0; i < blockcount; i++)
                    {
                        TransferBlocksCalcCRCList.Add(ArchiveDataTransferBlockList[i].CalculateCRC());
                    }
                    // The mismatch list is rebuilt from scratch, so the next phase fetches only
                    // the blocks that are still wrong.
                    crcmismatchindexes = MC4.DASARCHImageBufferCRCs.CheckARCHImageBlockCRCs(TransferBlocksCalcCRCList);
                    if (crcmismatchindexes.Count == 0)
                    {
                        allcrcsmatch = true;
                        MC4.DoCommStatus("> All CRCs match");
                        break;
                    }

                    // Each remaining mismatch adds nine steps to the total, so the next phase has
                    // room on the progress bar.
                    TaskProgressService.ProgressIncTotalSteps("MC4DeviceProxyService.DownloadARCHImageAsync", 9 * crcmismatchindexes.Count);
                }
                while (loopcount <= 5);

                // When all CRCs match, the blocks are joined in index order; otherwise ArchiveData
                // is left as it was.
                if (allcrcsmatch)
                {
                    var byteslist = new List<Byte>();
                    foreach (var block in ArchiveDataTransferBlockList)
                    {
                        byteslist.AddRange(block.AsByteArray());
                    }
                    // The joined image is the blocks' bytes in index order with nothing between
                    // them.
                    MC4.ArchiveData = byteslist.ToArray();
                    MC4.DoCommStatus("> Archive data successfully retrieved");
                }

                elapsedtime.Stop();

                MC4.DoCommStatus("");
                MC4.DoCommStatus($"> Data transfer completed in {elapsedtime.Elapsed}");

                // The elapsed time is reported before returning, whether or not the transfer
                // succeeded.
                return allcrcsmatch;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxyService.DownloadARCHImageAsync");
            }
        }
    }
}
