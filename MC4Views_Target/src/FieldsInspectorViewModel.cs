/*
 * Backs a page with two grids, a fields list and a table of device data store registers, both
 * bound to shared singleton DataTables, and moves data between the in-memory stores, SRF files and
 * the device over a serial link. It reaches the view only through Messenger messages: save or
 * restore focused rows, begin or end a data update, expand groups, locate a row, append output
 * text. ReadFromDevice and WriteToDevice follow the same pattern. Each refuses to start while
 * TaskProgressService.InProgress is set, raises PageShieldEnable and a wait indicator, connects,
 * transfers and disconnects, then lowers both in finally. PopulateTables refreshes both tables on
 * the UI dispatcher inside begin/end update messages. A helper class writes fresh GUIDs into empty
 * UID tags, and a lazily created singleton reports static target product values.
 */
using System;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4CommCore;
using MC4Data_Target;
using MC4Device_Target;
using MC4File;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Xpf.Grid;
using System.Diagnostics;

namespace MC4Views_Target
{
    /// <summary>
    /// DevExpress builds a runtime subclass of a POCO view model, so virtual properties raise
    /// change notifications and public methods become bindable commands.
    /// </summary>
    [POCOViewModel]
    public class FieldsInspectorViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        virtual public string WorkingDirectory { get; set; }

        /// <summary>
        /// The POCO-generated subclass overrides this virtual service property to supply the window
        /// service. This body itself returns null, so Done relies on that override.
        /// </summary>
        virtual public ICurrentWindowService CurrentWindowService => null;

        public DialogResult ModalResult = DialogResult.None;

        public FieldsInspectorViewModel()
        {

        }

        /// <summary>
        /// Both tables are process-wide singletons, so the grids bind to the same instances that
        /// PopulateTables, ReadFromDevice and LoadSRF refill in place.
        /// </summary>
        public System.Data.DataTable UIFieldsListTable => MC4Data_Target.DataSet_MC4DataStore.Singleton.UIFieldsListTable;
        public System.Data.DataTable DeviceDataStoreTable => MC4Data_Target.Dataset_DeviceDataStore.Singleton.DeviceDataStoreTable;

        //============================ Loaded

        public void Done()
        {
            CurrentWindowService.Close();
        }
        virtual public FieldProxy SelectedField { get; set; }


        /// <summary>
        /// Starts false and is recomputed on every ChangeSelectedField call.
        /// </summary>
        virtual public bool CanEditValue { get; set; } = false;

        virtual public int SelectedTabIndex { get; set; }
        /// <summary>
        /// Lowers the shield, then runs PopulateTables on the thread pool. PopulateTables marshals
        /// its table work onto the dispatcher itself. A second focus-restore request is sent only
        /// after that whole refresh completes.
        /// </summary>
        public void Loaded(object param)
        {
            PageShieldEnable = false;

            Task.Run(async () =>
            {
                await PopulateTables();

                Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoRestoreFocusedRowHandles, null));

            });


        }


        /// <summary>
        /// A fresh FieldProxy is built from the UID on every selection change. CanEditValue is
        /// reset to false first and becomes true only for the five listed data types. For example,
        /// a dt_bool field enables editing, while any other FieldDataType leaves it false.
        /// </summary>
        public void ChangeSelectedField(Guid AGuid)
        {
            SelectedField = new FieldProxy(AGuid);

            CanEditValue = false;
            switch (SelectedField.DataType)
            {
                case FieldDataType.dt_string:
                    CanEditValue = true;
                    break;
                case FieldDataType.dt_regaddr:
                    CanEditValue = true;
                    break;
                case FieldDataType.dt_float:
                    CanEditValue = true;
                    break;
                case FieldDataType.dt_datetime:
                    CanEditValue = true;
                    break;
                case FieldDataType.dt_bool:
                    CanEditValue = true;
                    break;

            }
        }


        /// <summary>
        /// Reads the UID column of the focused row in the grid that raised the event. SelectedField
        /// changes only when that cell yields a value; otherwise the previous selection stays.
        /// </summary>
        public void RowCurrentItemChanged(object arg)
        {
            if (arg is DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
            {
                var g = e.Source as GridControl;

                var tableView = g.View as TableView;
                var uidvalue = g.GetCellValue(tableView.FocusedRowHandle,"UID");
                if (uidvalue != null)
                    ChangeSelectedField((Guid)uidvalue);

            }
        }

        /// <summary>
        /// A double-click on a fields-list row jumps to that field's register in the device data
        /// store grid. It does nothing when the row has no mnemonic or the mnemonic is
        /// "NoneSpecified".
        /// </summary>
        public void FIELDSLISTRowDoubleClick(object arg)
        {
            if (arg is System.Data.DataRowView rview)
            {
                var rownew = rview.Row;
                var regmnemonic = (string)rownew["RegMnemonic"];
                if (string.IsNullOrEmpty(regmnemonic) || regmnemonic == "NoneSpecified")
                    return;

                DrillDownToRegister(regmnemonic);
            }
        }


        /// <summary>
        /// Only reports the register index of the double-clicked row in an info dialog; no data is
        /// changed.
        /// </summary>
        public void DEVICEDATASTORERowDoubleClick(object arg)
        {
            if (arg is System.Data.DataRowView rview)
            {
                var rownew = rview.Row;
                var regindex = (ushort)rownew["RegisterIndex"];
                MC4Core.InfoDialogService.Show($"DoubleClick: {regindex}");
            }
        }

        /// <summary>
        /// Caches the grid and its view so DDSSaveValue can later write into the same focused row.
        /// It then copies the row's register index, its RegisterIndex enum name, and the register's
        /// current value text into the edit box. Enum.GetName gives null for an index with no enum
        /// member.
        /// </summary>
        public void DEVICEDATASTORERowCurrentItemChanged(object arg)
        {
            if (arg is DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
            {
                var g = e.Source as GridControl;
                var tableView = g.View as TableView;

                SelectedDDSGrid = g;
                SelectedDDSTableView = tableView;

                var regindexvalue = g.GetCellValue(tableView.FocusedRowHandle,"RegisterIndex");
                if (regindexvalue != null)
                {
                    SelectedDDSRegisterIndex = (ushort)regindexvalue;
                    SelectedDDSRegisterIndexEnumString = Enum.GetName(typeof(RegisterIndex), (ushort)regindexvalue);

                    var rindex = (RegisterIndex)regindexvalue;

                    // The register's value is read from the RegistersDictionary of
                    // DeviceDataStoreService.Current, not from the grid cell.
                    var rindexinfo = DeviceDataStoreService.Current.RegistersDictionary[rindex];
                    DDSEditValue = rindexinfo.Value.ToString();
                }
            }
        }

        virtual public ushort SelectedDDSRegisterIndex { get; set; }
        virtual public string SelectedDDSRegisterIndexEnumString { get; set; }
        virtual public string DDSEditValue { get; set; }
        /// <summary>
        /// Both stay null until the first row change in the device data store grid. Until then
        /// DDSSaveValue writes nothing to the grid or the register.
        /// </summary>
        GridControl SelectedDDSGrid;
        TableView SelectedDDSTableView;

        /// <summary>
        /// Writes the edited text into the focused row's ValueString cell and marks ValueHexString
        /// "* Edited *". It then parses the text according to the row's DataType column into the
        /// register value. On a parse failure the marker becomes "* ERROR *", but ValueString still
        /// shows the typed text and the register keeps its old value. An unrecognised DataType
        /// updates the grid only.
        /// </summary>
        public void DDSSaveValue()
        {
            try
            {
                // The register lookup runs before the grid null check. An index missing from the
                // dictionary therefore ends in the outer catch's error dialog.
                var regdx = (RegisterIndex)SelectedDDSRegisterIndex;
                var regstore = DeviceDataStoreService.Current.RegistersDictionary[regdx];
                if (SelectedDDSGrid != null && SelectedDDSTableView != null)
                {
                    SelectedDDSGrid.SetCellValue(SelectedDDSTableView.FocusedRowHandle, "ValueString", DDSEditValue);
                    SelectedDDSGrid.SetCellValue(SelectedDDSTableView.FocusedRowHandle, "ValueHexString", "* Edited *");

                    var dataType = (string)SelectedDDSGrid.GetCellValue(SelectedDDSTableView.FocusedRowHandle, "DataType");

                    try
                    {
                        switch (dataType)
                        {
                            case "uint16":
                                regstore.Value = (ushort)UInt16.Parse(DDSEditValue);
                                break;
                            case "uint32":
                                regstore.Value = (uint)UInt32.Parse(DDSEditValue);
                                break;
                            case "float32":
                                regstore.Value = (float)Single.Parse(DDSEditValue);
                                break;
                            // Each character's low byte goes into a four-byte buffer, and only the
                            // first two bytes form the value. For "AB" the buffer starts 0x41,
                            // 0x42, which gives 0x4241 on a little-endian machine. Input longer
                            // than four characters throws inside the inner try and ends as "*
                            // ERROR *".
                            case "char2":
                                byte[] bytes = new byte[4];
                                for (int i = 0; i < DDSEditValue.Length; i++)
                                    bytes[i] = (byte)DDSEditValue[i];

                                regstore.Value = (ushort)System.BitConverter.ToUInt16(bytes, 0);
                                break;
                            default:
                                break;
                        }

                        
                    }
                    catch
                    {
                        SelectedDDSGrid.SetCellValue(SelectedDDSTableView.FocusedRowHandle, "ValueHexString", "* ERROR *");
                    }
                }
            }
            catch (Exception ex)
            {

                ErrorDialogService.Show("Error: \n" + ex.Message);
            }

            


        }



        /// <summary>
        /// Any exception from the save goes to the error dialog, including one raised when no field
        /// has been selected yet.
        /// </summary>
        public void SaveValue(object arg)
        {
            try
            {
                SelectedField.SaveToDataStore();
            }
            catch (Exception e1)
            {
                ErrorDialogService.Show(e1);
            }

        }

        virtual public string Title => @"Fields Inspector";



        /// <summary>
        /// Only asks the view to find the DEVICEDATASTORE row whose RegisterMnemonic equals the
        /// given text. The view does the search and focusing.
        /// </summary>
        public void DrillDownToRegister(string regmnemonic)
        {
            var gri = new GridRowLocateInfo() { TableName = "DEVICEDATASTORE", FieldName = "RegisterMnemonic", Value = regmnemonic };
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoLocateGridRow, gri));
        }

        //====================================== Layout buttons: Load SRF, Save SRF, Read from Device, Write to Device
        public virtual bool PageShieldEnable { get; set; }


        // Read from Device
        public async void ReadFromDevice()
        {
            // Returns before any state changes if another communication task is running, so the
            // shield and indicator are never raised in that case.
            if (TaskProgressService.InProgress)
            {
                InfoDialogService.Show("Communications services in use", "Communications already in progress. Try again after current task completes.");
                return;
            }

            // Timing spans connect, read and disconnect. The watch is stopped before unpacking, so
            // the reported time leaves out the table transfer.
            var elapsedtime = new Stopwatch();
            elapsedtime.Start();

            PageShieldEnable = true;
            WaitIndicatorService.ShowIndicator("Reading");
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoSetTabIndex, 1));
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"{DateTime.Now}\r\n"));
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"--------------------\r\n"));
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"Connecting to device...\r\n"));


            var MC4 = MC4DeviceProxyService.Device;


            // The serial parameters are fetched from the global registry on every call and
            // assigned before connecting, so changes made elsewhere take effect on the next read.
            var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
            MC4.SerialParameters = serialparams;
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"{serialparams}, Address:{serialparams.SlaveAddress}\r\n"));

            // On a connection failure nothing was opened, so the code hides the indicator, lowers
            // the shield, shows a port-specific dialog and returns without disconnecting.
            try
            {
                await MC4.ConnectToDeviceAsync(false);

            }
            catch (Exception ex)
            {
                WaitIndicatorService.HideIndicator();
                PageShieldEnable = false;

                MC4DeviceProxyService.DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);

                return;

            }

            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"Reading from device...\r\n"));



            try
            {
                // The device is disconnected right after the read, before any unpacking, so the
                // link is released even if later steps throw.
                await MC4.ReadStructureAsync_DeviceDataStore();                
                await MC4.DisconnectDeviceAsync();

                elapsedtime.Stop();
                Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"Unpacking and transferring data...\r\n"));


                WaitIndicatorService.ShowIndicator("Transferring");
                // The received values are copied into the current device data store. The MC4 data
                // store is then rebuilt from it and tagged as device-sourced, before the debug
                // tables are refilled from both stores.
                MC4.DASDeviceDataStore.LogAllRegistersToDebugFile("DASDeviceDataStore_Received");
                MC4.DASDeviceDataStore.CopyDASRegisterValuesTo(DeviceDataStoreService.Current);
                MC4Data_Target.MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.ddsds_Device);

                // Dispatcher.Invoke returns the async lambda's Task, so the await waits for the
                // whole UI-thread update, including the 250 ms delay. Focus is saved first and
                // restored last, around begin/end update, so the grids keep their rows across the
                // refill.
                await System.Windows.Application.Current.Dispatcher.Invoke(async () =>
                {
                    Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoSaveFocusedRowHandles, null));
                    Messenger.Default.Send(new FieldsInspectorEventMessage(FieldsInspectorEventMessageType.BeginDataUpdate, null));

                    MC4Data_Target.MC4DataStoreService.Current.TransferAllFieldsToDebugTable(MC4Data_Target.DataSet_MC4DataStore.Singleton.UIFieldsListTable);
                    MC4Data_Target.DeviceDataStoreService.Current.TransferAllRegistersToDebugTable(MC4Data_Target.Dataset_DeviceDataStore.Singleton.DeviceDataStoreTable);

                    await Task.Delay(250);
                    Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoExpandAllGroups, null));

                    Messenger.Default.Send(new FieldsInspectorEventMessage(FieldsInspectorEventMessageType.EndDataUpdate, null));
                    Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoRestoreFocusedRowHandles, null));

                });

            }
            catch (Exception ex)
            {
                // Failures after connecting are written to the output pane and the device is
                // disconnected. The finally block then clears the indicator and shield before the
                // return completes, and the elapsed-time line is skipped.
                Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, "** Exception occurred:\r\n" + ex.Message + "\r\n"));
                Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, "\r\n"));
                await MC4.DisconnectDeviceAsync();

                return;
            }
            finally
            {
                WaitIndicatorService.HideIndicator();
                PageShieldEnable = false;

            }

            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"Total elapsed time: {elapsedtime.Elapsed}\r\n"));
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, "\r\n"));

        }


        // Write to Device
        public async void WriteToDevice()
        {
            // Uses the same busy guard as ReadFromDevice.
            if (TaskProgressService.InProgress)
            {
                InfoDialogService.Show("Communications services in use", "Communications already in progress. Try again after current task completes.");
                return;
            }

            PageShieldEnable = true;

            WaitIndicatorService.ShowIndicator("Transferring");
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"{DateTime.Now}\r\n"));
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"--------------------\r\n"));
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"Packing data...\r\n"));

            var MC4 = MC4DeviceProxyService.Device;


            // Packs the current register values into the four DAS structures before any connection
            // is made. A failure during packing leaves the shield and indicator raised, because no
            // try covers these calls.
            MC4.DASImpDataStore.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
            MC4.DASCommunications.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
            MC4.DASFCMeterCal.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
            MC4.DASFCHartConfig.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);


            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"Connecting to device...\r\n"));
            WaitIndicatorService.ShowIndicator("Writing");

            var elapsedtime = new Stopwatch();
            elapsedtime.Start();

            // As in ReadFromDevice, the registry's serial parameters are applied on every write.
            var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
            MC4.SerialParameters = serialparams;

            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"{serialparams}, Address:{serialparams.SlaveAddress}\r\n"));


            try
            {
                await MC4.ConnectToDeviceAsync(false);

            }
            catch (Exception ex)
            {
                WaitIndicatorService.HideIndicator();
                PageShieldEnable = false;

                MC4DeviceProxyService.DeterminePortErrorAndShowDialog(ex, MC4.SerialParameters, "Unable to communicate with device.", true);

                return;

            }

            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"Writing data to device...\r\n"));

            try
            {
                // The four structures are written in this order on one connection. If any write
                // throws, the remaining writes are skipped and the catch disconnects.
                await MC4.WriteStructureAsync_DeviceDataStore();
                await MC4.WriteStructureAsync_Communications();
                await MC4.WriteStructureAsync_FC_MeterCal();
                await MC4.WriteStructureAsync_FC_HartConfig();

                await MC4.DisconnectDeviceAsync();

                elapsedtime.Stop();
            }
            catch (Exception ex)
            {
                Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, "** Exception occurred:\r\n" + ex.Message + "\r\n"));
                Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, "\r\n"));
                await MC4.DisconnectDeviceAsync();
                return;

            }
            finally
            {
                WaitIndicatorService.HideIndicator();
                PageShieldEnable = false;

            }

            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, $"Total elapsed time: {elapsedtime.Elapsed}\r\n"));
            Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoAppendOutputText, "\r\n"));

        }



        /// <summary>
        /// Awaits the full refresh so the confirmation appears only after the tables are rebuilt.
        /// An exception from PopulateTables surfaces from this async void method.
        /// </summary>
        public async void RepopulateTables()
        {
            await PopulateTables();
            MC4Core.InfoDialogService.Show("MC4DataStore packed to DeviceDataStore and debug tables populated");


        }

        /// <summary>
        /// Folds pending user edits into the device data store before refilling either table, so
        /// both debug tables reflect those edits. The shield and indicator are cleared in finally,
        /// and an exception still propagates to the awaiting caller.
        /// </summary>
        public async Task PopulateTables()
        {


            PageShieldEnable = true;
            WaitIndicatorService.ShowIndicator("Transferring");
            try
            {
                // The awaited Task belongs to the async lambda, so completion includes the 250 ms
                // delay and the closing focus-restore and expand messages.
                await System.Windows.Application.Current.Dispatcher.Invoke(async () =>
                {
                    Raize.CodeSiteLogging.CodeSite.Send("PopulateTables A");
                    Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoSaveFocusedRowHandles, null));
                    Messenger.Default.Send(new FieldsInspectorEventMessage(FieldsInspectorEventMessageType.BeginDataUpdate, null));
                    Raize.CodeSiteLogging.CodeSite.Send("PopulateTables B");

                    MC4Data_Target.MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(MC4Data_Target.DeviceDataStoreService.Current);
                    MC4Data_Target.MC4DataStoreService.Current.TransferAllFieldsToDebugTable(MC4Data_Target.DataSet_MC4DataStore.Singleton.UIFieldsListTable);
                    MC4Data_Target.DeviceDataStoreService.Current.TransferAllRegistersToDebugTable(MC4Data_Target.Dataset_DeviceDataStore.Singleton.DeviceDataStoreTable);

                    await Task.Delay(250);

                    Raize.CodeSiteLogging.CodeSite.Send("PopulateTables C");
                    Messenger.Default.Send(new FieldsInspectorEventMessage(FieldsInspectorEventMessageType.EndDataUpdate, null));
                    Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoRestoreFocusedRowHandles, null));

                    Raize.CodeSiteLogging.CodeSite.Send("PopulateTables D");
                    Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoExpandAllGroups, null));
                    Raize.CodeSiteLogging.CodeSite.Send("PopulateTables E");

                });
            }
            finally
            {
                WaitIndicatorService.HideIndicator();
                PageShieldEnable = false;

            }

        }

        /// <summary>
        /// Sends the request through the dispatcher synchronously, so these methods can be called
        /// from any thread.
        /// </summary>
        public void ExpandAllGroups()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoExpandAllGroups, null));
            });
        }

        public void CollapseAllGroups()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                Messenger.Default.Send(new FieldsInspectorComamndMessage(FieldsInspectorCommandMessageType.DoCollapseAllGroups, null));
            });
        }
        // Load SRF
        public void LoadSRF()
        {
            // Runs only when the open dialog is confirmed. The file fills the device data store,
            // the MC4 data store is rebuilt from it tagged as SRF-sourced, and both tables are
            // refilled directly. Unlike PopulateTables, this path sends no begin/end update or
            // focus messages.
            if (OpenFileService.Default.ShowDialog("OPENSRF", ""))
            {
                // Load file into Transfer Dataset
                var sdffile = new SDFFile();
                sdffile.ReadFromFile(OpenFileService.Default.GetFullFileName());

                MC4Data_Target.DeviceDataStoreService.Current.PopulateFromSDFFile(sdffile);
                MC4Data_Target.MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.ddsds_SRF);
                MC4Data_Target.MC4DataStoreService.Current.TransferAllFieldsToDebugTable(MC4Data_Target.DataSet_MC4DataStore.Singleton.UIFieldsListTable);
                MC4Data_Target.DeviceDataStoreService.Current.TransferAllRegistersToDebugTable(MC4Data_Target.Dataset_DeviceDataStore.Singleton.DeviceDataStoreTable);

                MC4Core.InfoDialogService.Show("DeviceDataStore loaded from file, unpacked to MC4DataStore, and debug tables populated");

            }
        }

        // Save SRF
        public async void SaveSRF()
        {
            // The helper reports success as a bool, and the confirmation shows only when it
            // returns true.
            if (await SDFFileServiceHelper.SaveDataStoreToSRFFile(SDFFileService.FileSource, true))
                MC4Core.InfoDialogService.Show("DeviceDataStore saved to SRF file:\n" + SDFFileService.File.FileName);
        }

    }

    /// <summary>
    /// Rewrites a text file so that every empty UID, FieldUID and LabelUID tag gets a new GUID.
    /// Self-closing and empty-pair forms are both handled, but per tag name only the self-closing
    /// form is replaced when a line holds both. String.Replace puts the same GUID into every
    /// matching tag on one line. For example, "&lt;UID/&gt;" becomes "&lt;UID&gt;" plus a generated
    /// GUID plus "&lt;/UID&gt;".
    /// </summary>
    internal class UIDFiller
    {
        public static void FillUIDs(string filename)
        {
            var sb = new System.Text.StringBuilder();

            var filelines = System.IO.File.ReadAllLines(filename);

            for (int i = 0; i < filelines.Length; i++)
            {
                if (filelines[i].IndexOf("<UID/>") >= 0)
                    filelines[i] = filelines[i].Replace("<UID/>", "<UID>"+Guid.NewGuid().ToString()+"</UID>");
                else if(filelines[i].IndexOf("<UID></UID>") >= 0)
                    filelines[i] = filelines[i].Replace("<UID></UID>", "<UID>" + Guid.NewGuid().ToString() + "</UID>");

                if (filelines[i].IndexOf("<FieldUID/>") >= 0)
                    filelines[i] = filelines[i].Replace("<FieldUID/>", "<FieldUID>" + Guid.NewGuid().ToString() + "</FieldUID>");
                else if (filelines[i].IndexOf("<FieldUID></FieldUID>") >= 0)
                    filelines[i] = filelines[i].Replace("<FieldUID></FieldUID>", "<FieldUID>" + Guid.NewGuid().ToString() + "</FieldUID>");

                if (filelines[i].IndexOf("<LabelUID/>") >= 0)
                    filelines[i] = filelines[i].Replace("<LabelUID/>", "<LabelUID>" + Guid.NewGuid().ToString() + "</LabelUID>");
                else if (filelines[i].IndexOf("<LabelUID></LabelUID>") >= 0)
                    filelines[i] = filelines[i].Replace("<LabelUID></LabelUID>", "<LabelUID>" + Guid.NewGuid().ToString() + "</LabelUID>");

            }

            // The whole file is read before the loop and rewritten here with the same line order.
            System.IO.File.Delete(filename);
            System.IO.File.WriteAllLines(filename, filelines);

        }
    }

    /// <summary>
    /// Exposes the target product's name, code, register table number and firmware version through
    /// the module-info interface. The single instance is created on the first read of Default.
    /// </summary>
    public class MC4ViewModuleInfo : IMC4ViewModuleInfo
    {
        private static MC4ViewModuleInfo _Singleton = null;
        public static MC4ViewModuleInfo Default
        { get
            {
                if (_Singleton == null)
                    _Singleton = new MC4ViewModuleInfo();
                return _Singleton;
            }
        }

        public string GetProductName()
        {
            return MC4Data_Target.DeviceDataStore.Target_ProductName;
        }

        public uint GetProductCode()
        {
            return MC4Data_Target.DeviceDataStore.Target_ProductCode;
        }

        public uint GetRegisterTableNumber()
        {
            return MC4Data_Target.DeviceDataStore.Target_RegisterTableNumber;
        }

        public float GetFirmwareVersion()
        {
            return MC4Data_Target.DeviceDataStore.Target_FirmwareVersion;
        }
    }
}
