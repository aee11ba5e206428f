/*
 * Saves the current device data store to a configuration or data file, and loads such a file back
 * into the data store. Both save methods follow the same steps: show a status message and wait
 * indicator, produce change reports, consolidate user edits, fill the file held by SDFFileService,
 * save it, update the recent-files list and back up current values as file originals. The import
 * methods load the file named in SDFFileService.File and build a list of register indexes from
 * data access structures or named register maps. They leave out tag name, descriptor and device ID
 * 1, import the listed registers, then rebuild the data store and measurement categories. All
 * state lives in static services, so SDFFileService.File must already be set before any import
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using MC4Core;
using MC4Data_Host;
using MC4Data_Target;
using MC4Data_Target.DataAccessStructures;
using MC4Device_Target;
using MC4File;
using MC4Data_Target.ExtensionMethods_DASRegisterBase;
using MC4Views_Target.ExtensionMethods_SDFFile;
using System.IO;

namespace MC4Views_Target 
{
    public static class SDFFileServiceHelper
    {
        /// <summary>
        /// Returns false if the user cancels the dialog or saving throws, otherwise true. The
        /// file's contents always come from DeviceDataStoreService.Current; the source only decides
        /// whether a new file object is built or the loaded one is reused.
        /// </summary>
        public static async Task<bool> SaveDataStoreToSRFFile(SDFFileSource ASource, bool ADoPromptForFilename)
        {
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Saving configuration file"));
            string sDefaultFileName = "";
            if (SDFFileService.File == null)
                ASource = SDFFileSource.Device;
            if(ASource == SDFFileSource.Device)
            {
                DateTime dtNow = DateTime.Now;
                var timestamp = dtNow.ToString("yyyyMMdd_HHmmss");
                sDefaultFileName = "MCS_sn" + MC4DeviceProxyService.SerialNumber + "_" + timestamp;
            }
            else
            {
                sDefaultFileName = SDFFileService.File.FileName;
            }

            if (ADoPromptForFilename)
            {
                // The dialog opens in the user's configured directory; cancelling returns before
                // the wait indicator is shown.
                string sDirectory = UserOptionsHostService.Default.UserSettings.DefaultSRFConfigFilesDirectory;
                SaveFileService.Default.Profiles[SaveFileService.CS_SAVESRF].DirectoryName = sDirectory;
                if (!SaveFileService.Default.ShowDialog(SaveFileService.CS_SAVESRF, sDefaultFileName))
                {
                    Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Save aborted"));
                    return false;
                }

                // The path chosen in the dialog replaces the default name; without a prompt the
                // bare default name is saved as it is.
                sDefaultFileName = SaveFileService.Default.GetFullFileName();
            }

            // Shown before the try block so that the finally block hides it on every exit,
            // including the error return inside.
            WaitIndicatorService.ShowIndicator("Preparing data");
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Preparing..."));

            try
            {
                // The field change report comes from whichever side is being saved, device or
                // file.
                if (ASource == SDFFileSource.Device)
                    FieldsChangeReportService.Device.ProduceFieldsChangeReport();
                else
                    FieldsChangeReportService.File.ProduceFieldsChangeReport();

                // User edits are merged into the device data store before the register report and
                // before the file import, so the saved file includes them.
                MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(DeviceDataStoreService.Current);

                RegistersChangeReportService.Default.ProduceRegistersChangeReport();

                if (ASource == SDFFileSource.Device)
                {
                    // Any loaded file is discarded and a new one is built from the current
                    // target's product code, revision, register table number and the device
                    // firmware version.
                    SDFFileService.ClearFile();
                    MC4Core.TargetDevice target = TargetPlatformService.CurrentTargetDevice;
                    SDFFileService.File = new SDFFile(target.ProductCode, target.ProductRev, target.RegisterTableNumber, MC4DeviceProxyService.FirmwareVersion);
                    SDFFileService.File.FileName = sDefaultFileName;
                    SDFFileService.File.ImportDeviceDataStore(DeviceDataStoreService.Current);
                }
                else
                {
                    // The existing file object and its target information are kept; only its name
                    // and data are refreshed.
                    SDFFileService.File.FileName = sDefaultFileName;
                    SDFFileService.File.ImportDeviceDataStore(DeviceDataStoreService.Current);
                }

                // Re-shows the same indicator, which only changes its text.
                WaitIndicatorService.ShowIndicator("Saving file");

                try
                {
                    SDFFileService.SaveFile();
                }
                catch (Exception ex)
                {
                    // On a save error the recent-files update and the backup are skipped, so the
                    // file originals stay unchanged.
                    ErrorDialogService.Show(ex, "Error on saving SRF file");
                    Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Error during save"));
                    return false;
                }

                // The maximum size is applied before adding so that the list follows the current
                // user setting.
                MRUFilesService.Default.MaxItemCount = UserOptionsHostService.Default.UserSettings.MRUListSize;
                MRUFilesService.Default.AddUpdateMRUList(SDFFileService.File.FileName, SDFFileService.File.Target.UserReadableTargetDescription);

                //file data is all now saved and we do a backup change to DCO.
                MC4DataStoreService.BackupCurrentToFileOriginal();

                if (ASource == SDFFileSource.Device)
                {
                    Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "SRF file saved"));
                }
                else
                {
                    Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Configuration file saved"));
                }
                // The event carries the saved file object, unlike the data-file save event.
                Messenger.Default.Send(new FileServiceEventMessage(FileServiceEventMessageType.SRFFileSaved, SDFFileService.File));

                // The one-second pause happens before the finally block, so the indicator stays
                // visible for at least that long after saving.
                await Task.Delay(1000);
                return true;

            }
            finally
            {
                WaitIndicatorService.HideIndicator();
            }
        }

        
        /// <summary>
        /// Always builds a new file from the current target device and appends the given archive
        /// bytes after the data store. There is no prompt, and the method returns false only if
        /// saving throws.
        /// </summary>
        public static async Task<bool> SaveDataStoreToSDFFile(string AFileName, byte[] AArchiveData)
        {
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Saving data file"));


            //create directory when missing
            string sPath = Path.GetDirectoryName(AFileName);
            // Creates the target folder first so that saving to a new folder path does not fail.
            if (!Directory.Exists(sPath))
                Directory.CreateDirectory(sPath);

            WaitIndicatorService.ShowIndicator("Preparing data");
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Preparing..."));

            try
            {
                // Only the device report is produced here, because this save always takes its data
                // from the device.
                FieldsChangeReportService.Device.ProduceFieldsChangeReport();

                MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(DeviceDataStoreService.Current);

                RegistersChangeReportService.Default.ProduceRegistersChangeReport();

                // Unlike the Device branch above, the file is built by
                // SDFFileService.CreateNewFile from the target device alone.
                SDFFileService.CreateNewFile(TargetPlatformService.CurrentTargetDevice);
                SDFFileService.File.FileName = AFileName;
                SDFFileService.File.ImportDeviceDataStore(DeviceDataStoreService.Current);
                // Archive data is appended after the data store import, so it follows the register
                // data in the file.
                SDFFileService.File.AppendArchiveData(AArchiveData);

                WaitIndicatorService.ShowIndicator("Saving file");

                try
                {
                    SDFFileService.SaveFile();
                }
                catch (Exception ex)
                {
                    ErrorDialogService.Show(ex, "Error on saving SRF file");
                    Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Error during save"));
                    return false;
                }

                MRUFilesService.Default.MaxItemCount = UserOptionsHostService.Default.UserSettings.MRUListSize;
                MRUFilesService.Default.AddUpdateMRUList(SDFFileService.File.FileName, SDFFileService.File.Target.UserReadableTargetDescription);

                //file data is all now saved and we do a backup change to DCO.
                MC4DataStoreService.BackupCurrentToFileOriginal();

                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "SDF file saved"));
                // The event carries no file object.
                Messenger.Default.Send(new FileServiceEventMessage(FileServiceEventMessageType.SDFFileSaved));

                await Task.Delay(1000);
                return true;

            }
            finally
            {
                WaitIndicatorService.HideIndicator();
            }
        }

        /// <summary>
        /// Assigns the name before loading, so SDFFileService.File must already exist. Data goes
        /// into the Import data store and the _Import build, not into Current, and no original
        /// backup is taken.
        /// </summary>
        public static void ImportDataStoreFromSRFFile_Import(string AFilename)
        {
            SDFFileService.File.FileName = AFilename;

            SDFFileService.LoadFileFromDisk(AFilename);

            var DcoCfg = new DAS_ImpDataStore();
            List<RegisterIndex> RealIndexes = DcoCfg.Registers.Keys.ToList();

            var DcoComm = new DAS_Communications();
            List<RegisterIndex> DcoCommIndexes = DcoComm.Registers.Keys.ToList();

            var DcoMet = new DAS_FC_MeterCal();
            List<RegisterIndex> DcoMetIndexes = DcoMet.Registers.Keys.ToList();

            var DcoHart = new DAS_FC_HartConfig();
            List<RegisterIndex> DcoHartIndexes = DcoHart.Registers.Keys.ToList();

            // The combined list joins configuration, communications, meter calibration and HART
            // configuration indexes, without removing duplicates.
            RealIndexes.AddRange(DcoCommIndexes);
            RealIndexes.AddRange(DcoMetIndexes);
            RealIndexes.AddRange(DcoHartIndexes);

            // These three are left out of any file import, so they are not taken from the file.
            RealIndexes.Remove(RegisterIndex.TagName);
            RealIndexes.Remove(RegisterIndex.Descriptor);
            RealIndexes.Remove(RegisterIndex.DeviceID1);

            // Only the listed indexes are imported from the file.
            DeviceDataStoreService.Import.ImportFromSDFFile_Import(SDFFileService.File, RealIndexes);

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, string.Format("[{0}] SDFFileServiceHelper.ImportDataStoreFromSRFFile_Import() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore_Import()", DateTime.Now));
            MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore_Import();
            

        }

        /// <summary>
        /// Reloads the loaded file from its stored name, then imports configuration plus
        /// dynamic-category registers into Current and makes the result the new original.
        /// </summary>
        public static void ImportDataStoreFromSRFFile()
        {
            SDFFileService.LoadFileFromDisk(SDFFileService.File.FileName);

            var DcoCfg = new DAS_ImpDataStore();
            List<RegisterIndex> RealIndexes = DcoCfg.Registers.Keys.ToList();

            var DcoDC = new DAS_DynaCat();
            // DAS_DynaCat indexes are added only when they are not already listed, so this list
            // gets no duplicates from them.
            foreach (RegisterIndex ri in DcoDC.Registers.Keys.ToList())
                if (!RealIndexes.Contains(ri))
                    RealIndexes.Add(ri);

            RealIndexes.Remove(RegisterIndex.TagName);
            RealIndexes.Remove(RegisterIndex.Descriptor);
            RealIndexes.Remove(RegisterIndex.DeviceID1);

            DeviceDataStoreService.Current.ImportFromSDFFile(SDFFileService.File, RealIndexes);

            MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.NotSpecified);
            // The backup is taken after the build and import, so the imported values become the
            // baseline for later change reports.
            DeviceDataStoreService.BackupCurrentToOriginal();

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, string.Format("[{0}] MC4Device_Target.ImportDataStoreFromSRFFile() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore()",DateTime.Now));
            MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.NotSpecified);
            
        }

        /// <summary>
        /// Builds the import list from the user's selections. Each flag adds one register group,
        /// and the dynamic-category registers are always added.
        /// </summary>
        public static void ImportDataStoreFromSRFFile(DataStoreSelections ASelections)
        {
            SDFFileService.LoadFileFromDisk(SDFFileService.File.FileName);

            var DcoCfg = new DAS_ImpDataStore();
            List<RegisterIndex> RealIndexes = DcoCfg.Registers.Keys.ToList();
            List<RegisterIndex> ImportList;

            IEnumerable<DDSRegisterMap> mapTCR = from m in DeviceDataStoreService.Current.RegisterMaps where m.Name.StartsWith("TCR Turbine Meter") select m;

            // Each map's registers are flattened and mapped to their register index through their
            // metadata.
            List<RegisterIndex> goodTCR = (from x in mapTCR.SelectMany(x => x.Registers)
                                          select x.GetMetaData().RegIndex).ToList<RegisterIndex>();

            IEnumerable<DDSRegisterMap> mapNetwork = from m in DeviceDataStoreService.Current.RegisterMaps where m.Name == "Network Settings" select m;

            List<RegisterIndex> goodNetwork = (from x in mapNetwork.SelectMany(x => x.Registers)
                                               select x.GetMetaData().RegIndex).ToList<RegisterIndex>();

            IEnumerable<DDSRegisterMap> mapPorts = from m in DeviceDataStoreService.Current.RegisterMaps where m.Name == "Ports Configuration" select m;

            List<RegisterIndex> goodPorts = (from x in mapPorts.SelectMany(x => x.Registers)
                                               select x.GetMetaData().RegIndex).ToList<RegisterIndex>();

            IEnumerable<DDSRegisterMap> mapWireless = from m in DeviceDataStoreService.Current.RegisterMaps where m.Name == "Bluetooth Low Energy Configuration"  || m.Name == "Wireless HART Interface Configuration" select m;

            List<RegisterIndex> goodWireless = (from x in mapWireless.SelectMany(x => x.Registers)
                                               select x.GetMetaData().RegIndex).ToList<RegisterIndex>();

            IEnumerable<DDSRegisterMap> mapCal = from m in DeviceDataStoreService.Current.RegisterMaps where m.Name.StartsWith("Turbine Meter") select m;

            List<RegisterIndex> goodCal = (from x in mapCal.SelectMany(x => x.Registers)
                                          select x.GetMetaData().RegIndex).ToList<RegisterIndex>();


            IEnumerable<DDSRegisterMap> mapHart = from m in DeviceDataStoreService.Current.RegisterMaps where m.Name == "HART Settings" || m.Name == "HART Strings" select m;

            List<RegisterIndex> goodHart = (from x in mapHart.SelectMany(x => x.Registers)
                                           select x.GetMetaData().RegIndex).ToList<RegisterIndex>();







            ImportList = new List<RegisterIndex>();

            if (ASelections.IsConfigurationSelected)
                ImportList.AddRange(RealIndexes);

            if (ASelections.IsTCRSelected)
                ImportList.AddRange(goodTCR);

            if (ASelections.IsNetworkSelected)
                ImportList.AddRange(goodNetwork);

            if (ASelections.IsWiredSelected)
                ImportList.AddRange(goodPorts);

            if (ASelections.IsWirelessSelected)
                ImportList.AddRange(goodWireless);

            if (ASelections.IsMeterCalSelected)
                ImportList.AddRange(goodCal);

            if (ASelections.IsHARTConfigSelected)
                ImportList.AddRange(goodHart);


            // Added whatever is selected, and deduplicated only against what is already in the
            // list.
            var DcoDC = new DAS_DynaCat();
            foreach (RegisterIndex ri in DcoDC.Registers.Keys.ToList())
                if (!ImportList.Contains(ri))
                    ImportList.Add(ri);

            // Removed after all groups are added, so no selection can bring these three indexes
            // into the import.
            ImportList.Remove(RegisterIndex.TagName);
            ImportList.Remove(RegisterIndex.Descriptor);
            ImportList.Remove(RegisterIndex.DeviceID1);

            DeviceDataStoreService.Current.ImportFromSDFFile(SDFFileService.File, ImportList);

            // Imported values become the new originals before the rebuild, which is marked as
            // coming from an offline file.
            DeviceDataStoreService.BackupCurrentToOriginal();

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, string.Format("[{0}] MC4Device_Target.ImportDataStoreFromSRFFile() calling MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore()", DateTime.Now));
            MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.OfflineFile);

        }

    }
}
