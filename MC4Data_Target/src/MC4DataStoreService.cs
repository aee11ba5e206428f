using System;
using System.Linq;
using MC4Core;
using Raize.CodeSiteLogging;
using DevExpress.Mvvm;


namespace MC4Data_Target
{
    public enum DataStoreDataSource
    {
        Device_MoreData, // _MoreData: provide more complete register data
        Device_NameOnly, // _NameOnly: provide only Register Name for selection; others are default values
        OfflineFile,     // Local file from
        ConnectedDevice,
        DeviceDataStore,       // the device data store read from the device
        DataAccessStructure,   // a data access structure read from the device
        NotSpecified,
        ddsds_Device,
        ddsds_SRF
    }
    public enum DataStoreEventMessageType
    {
        DeviceConnected,          // from MC4DataStorService: after initial query from device
        MC4DataStoreLoaded,       // when MC4DataStore and category objects are initialized, after units conversion to working 
        EditMC4DataStore,         // when user makes a MeasurementUnits_View change
        ApplyMC4DataStore,        // when user applies changes from MeasurementUnits_View window
        LanguageChanged,          // notify all to get new strings
        // when remaining incompatible units errors are resolved and final DataStore composed
        // use to check if OK to start mate/finish/data query
        ProceedWithMateFinishQuery=100,  // All measurement units are OK; OK to proceed
        AbortMateFinish=98,
        ProceedWithDataQuery=99,         // All measurement units are OK; OK to proceed
        AbortDataQuery=97,
        DeviceDataStoreLoaded = 101,
        DEVICEDATASTORETableLoaded,
        MC4DATASTORETableLoaded,
        InitalReadComplete,
        ConnectToDeviceComplete,
        PostReadComplete,
        PostWriteComplete
    }
    public class MC4DataStoreService
    {
        /* MC4DataStoreService
        * responsibilities
        * manage all MC4DataStore objects used in the application to manage interface data and device data
        * MC4DataStore instances: Defaults if not yet initialized
        *    Current: used by the UserPage for units and user interface
        *    Converted:  conversion target from Current using units system set in settings
        *    CurrentOnSave:  data store used to manage saving of a complete device setup ot file
        *    FileOriginal: used to manage when to detect changes toward saving setup to file
        *    Device: used to manage when to detect changes toward saving/downloading to device
        *    Import: used adhoc when importing a file
        *  Methods to
        *    build store from device register cache data
      */
        public static MC4DataStore Current
        {
            get {
                if (_Current == null)
                {
                    _Current = new MC4DataStore { Name = "Current" };
                    _Current.InitializeDataObjectList();  
                }
                return _Current;
            }
        }
        public static MC4DataStore Converted
        {
            get
            {
                if (_Converted == null)
                {
                    _Converted = new MC4DataStore { Name = "Converted" };
                    _Converted.InitializeDataObjectList();
                }
                return _Converted;
            }
        }
        public static MC4DataStore CurrentOnSave
        {
            get
            {
                if (_CurrentOnSave == null)
                {
                    _CurrentOnSave = new MC4DataStore { Name = "CurrentOnSave" };
                    _CurrentOnSave.InitializeDataObjectList();
                }
                return _CurrentOnSave;
            }
        }
        public static MC4DataStore FileOriginal
        {
            get {
                if (_FileOriginal == null)
                {
                    _FileOriginal = new MC4DataStore { Name = "FileOriginal" };
                    _FileOriginal.InitializeDataObjectList();
                }
                return _FileOriginal;
            }
        }
        public static MC4DataStore DeviceOriginal
        {
            get {
                if (_DeviceOriginal == null)
                {
                    _DeviceOriginal = new MC4DataStore { Name = "DeviceOriginal" };
                    _DeviceOriginal.InitializeDataObjectList();
                }
                return _DeviceOriginal;
            }
        }
        public static MC4DataStore Import
        {
            get {
                if (_Import == null)
                {
                    _Import = new MC4DataStore { Name = "Import" };
                    _Import.InitializeDataObjectList();
                }
                return _Import;
            }
        }
        public static MC4DataStore Defaults
        {
            get {
                CodeSite.EnterMethod("MC4DataStoreService.get_Defaults");
                try
                {
                    InitializeDefaultsDataStore(); // initialize if not by now
                    return _Defaults;
                }
                finally
                {
                    CodeSite.ExitMethod("MC4DataStoreService.get_Defaults");
                }
            }
        }
        public static void InitializeDefaultsDataStore()
        {
            CodeSite.EnterMethod("MC4DataStoreService.InitializeDefaultsDataStore");
            if (_Defaults == null)
            {
                _Defaults = new MC4DataStore();
                _Defaults.InitializeDataObjectList();
                _Defaults.UnpackAllFieldsFromDeviceDataStore(DeviceDataStoreService.Defaults); // all null data
                _Defaults.LogAllFieldsToDebugFile("MC4DataStore_Defaults");
                CodeSite.Send("Defaults DataStore initialized");
            }
            else CodeSite.Send("Defaults DataStore already exists");
            CodeSite.ExitMethod("MC4DataStoreService.InitializeDefaultsDataStore");

        }

        static MC4DataStore _Current = null;
        static MC4DataStore _Converted = null;
        static MC4DataStore _CurrentOnSave = null;
        static MC4DataStore _FileOriginal = null;
        static MC4DataStore _DeviceOriginal = null;
        static MC4DataStore _Import = null;  // default MC4DataStore object used for file/package import
        static MC4DataStore _Defaults = null; // never changed, it is used for reset, presence factoring, etc.
        //---------------------------------------
        // Method to refresh all data stores with zero data
        // used as a fallback when project is first launched
        //-- MC4DataStore
        public static void LoadAllZero()
        {
            CodeSite.EnterMethod("MC4DataStoreService.LoadAllZero");
            Current.PopulateAllZeros();
            DeviceOriginal.PopulateAllZeros();
            FileOriginal.PopulateAllZeros();
            CodeSite.ExitMethod("MC4DataStoreService.LoadAllZero");     
        } 
        //-------------------------------
        // Method to compare if positions of tow stores have equal field data;
        // to determine, for example, if selected register has changed);
        public static bool IsDataObjectEqual(MC4DataStore srcdatastore, MC4DataStore dstdatastore, Type dataobjtype)
        {
            CodeSite.Send("    IsDataObjectEqual(" + srcdatastore.GetType().Name + ", " + dstdatastore.GetType().Name + ", " + dataobjtype.Name + ")");
            for (int idx = 0; idx < srcdatastore.ConfigDataObjects.Count; idx++)
            {
                if (srcdatastore.DataObjects[idx].GetType() == dataobjtype && dstdatastore.DataObjects[idx].GetType() == dataobjtype)
                {
                    return dstdatastore.ConfigDataObjects[idx].IsAllFieldDataEqual(srcdatastore.ConfigDataObjects[idx]);
                }
            }
            return false;
        }

        //-------------------------------
        // Method to compare if positions of Current vs. FileOriginal have equal field data;
        // to determine, for example, if user changes have been made vs. last file save!);
        public static bool IsDataObjectChanged(Type dataobjtype)
        {
            if (_Current == null || _FileOriginal == null) return false;

            CodeSite.Send("    IsDataObjectChanged(" + dataobjtype.Name + ")");
            for (int idx = 0; idx < _Current.ConfigDataObjects.Count; idx++)
            {
                if (_Current.DataObjects[idx].GetType() == dataobjtype && _FileOriginal.DataObjects[idx].GetType() == dataobjtype)
                {
                    return !_Current.ConfigDataObjects[idx].IsAllFieldDataEqual(_FileOriginal.ConfigDataObjects[idx]);
                }
            }
            return false;
        }
  
        //-------------------------------
        // Method to compare if positions of Current vs. _src DataStore have equal field data
        // to determine, for example, if device changes have been made vs. last file save!);
        public static bool IsDataObjectChanged(Type dataobjtype, MC4DataStore srcds)
        {
            if (_Current == null || srcds == null) return false;

            for (int idx = 0; idx < _Current.ConfigDataObjects.Count; idx++)
            {
                if (_Current.DataObjects[idx].GetType() == dataobjtype && srcds.DataObjects[idx].GetType() == dataobjtype)
                {
                    return !_Current.ConfigDataObjects[idx].IsAllFieldDataEqual(srcds.ConfigDataObjects[idx]);
                }
            }
            return false;
        }
        //-------------------------------
        // Method to transfer data between DataObjects of same type in different data stores
        public static void TransferFieldValues(MC4DataStore ASrcMDS, MC4DataStore ADstMDS)
        {
            ADstMDS.CopyFrom(ASrcMDS);
        }

        //-----------------------------
        // Backup to/from Current and FileOriginal
        public static void BackupCurrentToFileOriginal()
        {
            CodeSite.EnterMethod("MC4DataStoreService.BackupCurrentToFileOriginal");
            // copy data; transfer only the data that is needed for display
            FileOriginal.CopyFrom(Current);
            CodeSite.ExitMethod("MC4DataStoreService.BackupCurrentToFileOriginal");
        }
        public static void RestoreFileOriginalToCurrent()
        {
            Current.CopyFrom(FileOriginal);
        }

        //-----------------------------
        // Backup to/from Current and DeviceOriginal
        public static void BackupCurrentToDeviceOriginal()
        {
            CodeSite.EnterMethod("MC4DataStoreService.BackupCurrentToDeviceOriginal");
            // copy data; transfer only the data that is needed for display
            DeviceOriginal.CopyFrom(Current);
            CodeSite.ExitMethod("MC4DataStoreService.BackupCurrentToDeviceOriginal");
        }
        public static void RestoreDeviceOriginalToCurrent()
        {
            Current.CopyFrom(DeviceOriginal);
        }

        //-------------------------------
        // Methods to translate between Current and Converted stores
        public static void TranslateCurrentToConverted()
        {
            CodeSite.EnterMethod("MC4DataStoreService.TranslateCurrentToConverted");
            // copy data; transfer only the data that is needed for display
            for (int i=0; i<Current.DataObjects.Count; i++)
            {
                DataObject converted = Converted.DataObjects[i];
                DataObject current = Current.DataObjects[i];
                converted.ConvertOutboundFromDevice(current);  // Convert to as-is units as defined in device
            }
            CodeSite.ExitMethod("MC4DataStoreService.TranslateCurrentToConverted");
        }
        public static void TranslateConvertedToCurrent()
        {
            CodeSite.EnterMethod("MC4DataStoreService.TranslateConvertedToCurrent");
            // copy data; transfer only the data that is needed for display
            for (int i = 0; i < Current.DataObjects.Count; i++)
            {
                DataObject converted = Converted.DataObjects[i];
                DataObject current = Current.DataObjects[i];
                converted.ConvertInboundToDevice(current); // Convert to device units
            }
            CodeSite.ExitMethod("MC4DataStoreService.TranslateConvertedToCurrent");
        }

        //===================================
        public static void BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource ASource)
        {
            CodeSite.EnterMethod("MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore");

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0,
                string.Format("[{0}] MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore", DateTime.Now));

            //---------------------------------------------------------
            // Update the Defaults DataStore if not already done
            // extract everything, even if it is all null
            AppTimingService.Default.Start("> InitializeDefaultsDataStore");
            InitializeDefaultsDataStore();
            AppTimingService.Default.End("> InitializeDefaultsDataStore");

            // Initialize to zero to clean place stale names
            AppTimingService.Default.Start("> PopulateAllZeros");
            Current.PopulateAllZeros();
            AppTimingService.Default.End("> PopulateAllZeros");

            // Unpack fields from DeviceDataStore to Current
            AppTimingService.Default.Start("> UnpackAllFieldsFromDeviceDataStore");
            Current.UnpackAllFieldsFromDeviceDataStore(DeviceDataStoreService.Current);
            AppTimingService.Default.End("> UnpackAllFieldsFromDeviceDataStore");

            //--------------------------------------------------
            // Unpacked all the device unit selections in DeviceDataStore
            //   by connecting/local selected regeister. 
            // Examine and revise device units as needed in the the MC4DataStore
            AppTimingService.Default.Start("> InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister");
            MeasurementUnitsService.Device.InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister(Current);
            AppTimingService.Default.End("> InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister");

            // Set initial device units system
            MeasurementUnitsService.Device.SetUnitsSystemFromMC4DataStore(Current, false);

            AppTimingService.Default.Start("> InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister");
            MeasurementUnitsService.Working.InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister(Current);
            AppTimingService.Default.End("> InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister");

            MeasurementUnitsService.Working.SetUnitsSystemFromMC4DataStore(Current, false);


            //-------------
            // Update the raw unit indices in the DeviceUnits object based on categories definitions
            AppTimingService.Default.Start("> UpdateUnitsStringFieldsInDeviceUnitsObjects");
            Current.UpdateUnitsStringFieldsInDeviceUnitsObjects(MeasurementUnitsService.Working);
            AppTimingService.Default.End("> UpdateUnitsStringFieldsInDeviceUnitsObjects");

            AppTimingService.Default.Start("> UpdatesHARTCategoriesFromMC4DataStore");
            HARTMeasurementUnitsService.Default.UpdatesHARTCategoriesFromMC4DataStore(Current);
            AppTimingService.Default.End("> UpdatesHARTCategoriesFromMC4DataStore");

            AppTimingService.Default.Start("> UpdateHARTUnitsStringFieldsInHARTInterfaceObject");
            Current.UpdateHARTUnitsStringFieldsInHARTInterfaceObject(HARTMeasurementUnitsService.Default);
            AppTimingService.Default.End("> UpdateHARTUnitsStringFieldsInHARTInterfaceObject");

            if (ASource == DataStoreDataSource.OfflineFile)
                BackupCurrentToFileOriginal();  // used to determine device changes
            else
                BackupCurrentToDeviceOriginal();  // used to determine device changes

            // notify application that MC4Datastore has been loaded and is ready for use
            Messenger.Default.Send(new DataStoreEventMessage(DataStoreEventMessageType.MC4DataStoreLoaded, null, null));
            CodeSite.ExitMethod("MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore");
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, 
                "Done: MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore");
        }

        //-----------------------------
        // Rebuild the units system after code re-loaded
        public static void RefreshUnitsSystem()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0,
                string.Format("[{0}] MC4DataStoreService.RefreshUnitsSystemk()", DateTime.Now));

            MeasurementUnitsService.Device.UpdateDynamicCategoriesFromMC4DataStore(Current);

            // User Working Units:
            MeasurementUnitsService.Working.UpdateDynamicCategoriesFromMC4DataStore(Current);  // just reads from device...

            Current.UpdateUnitsStringFieldsInDeviceUnitsObjects(MeasurementUnitsService.Working);

            HARTMeasurementUnitsService.Default.UpdatesHARTCategoriesFromMC4DataStore(Current);
            Current.UpdateHARTUnitsStringFieldsInHARTInterfaceObject(HARTMeasurementUnitsService.Default);

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0,
                "Done: MC4DataStoreService.RefreshUnitsSystemk()");
        }

        //============================================
        // Build Import DataStore and MeasurementCategories
        public static void BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore_Import()
        {
            CodeSite.EnterMethod("MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore_Import");
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, 
                "MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore_Import");

            //---------------------------------------------------------
            // Update the Defaults DataStore if not already done
            // extract everything, even if it is all null
            InitializeDefaultsDataStore();

            Import.PopulateAllZeros();

            // Unpack fields from DeviceDataStore to Import
            Import.UnpackAllFieldsFromDeviceDataStore(DeviceDataStoreService.Import);

            //--------------------------------------------------
            // Unpacked all the device unit selections in DeviceDataStore
            //   by connecting/local selected regeister. 
            // Examine and revise device units as needed in the the MC4DataStore
            MeasurementUnitsService.Import.InitializeDynamicCategoriesFromMC4DataStoreUnitsDataAndSelectedRegister(Import);

            //-------------
            // Update the raw unit indices in the DeviceUnits object based on categories definitions
            Import.UpdateUnitsStringFieldsInDeviceUnitsObjects(MeasurementUnitsService.Import);

            HARTMeasurementUnitsService.Import.UpdatesHARTCategoriesFromMC4DataStore(Import);
            Import.UpdateHARTUnitsStringFieldsInHARTInterfaceObject(HARTMeasurementUnitsService.Import);

            CodeSite.ExitMethod("MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore_Import");
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, 
                "Done: MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore_Import");
        }

        //------------------------------------
        // Method to consolidate user changes from Measurement Units
        // to DeviceDataStore, which in turn can be used to produce Files in addition
        // to downloading to the device.
        public static void ConsolidateUserChangesToDeviceDataStore(DeviceDataStore ADeviceDataStore)
        {
            MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(0, 
                string.Format("[{0}] MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore", DateTime.Now));

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, 
                string.Format("[{0}] MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore", DateTime.Now));

            // Update the raw unit indices in the DeviceUnits object based on categories definitions
            Current.UpdateUnitsStringFieldsInDeviceUnitsObjects(MeasurementUnitsService.Working);

            Current.UpdateHARTUnitsStringFieldsInHARTInterfaceObject(HARTMeasurementUnitsService.Default);

            Current.PackAllFieldsToDeviceDataStore(ADeviceDataStore);

            Current.SynchronizeDeviceDataStoreToWorkingDynaCatUnits(ADeviceDataStore);

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsData(0, 
                "Done: MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore");

            MC4DebugLogs.DebugLogsService.Default.Log_UnitsInit(0, 
                "Done: MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore");
        }

        //------------------------------------------
        // Properties and Flags on global status and initialization

        public static bool HasUserChanges { get; set; } = false;
        public static bool IsDataStoreOutOfDate { get; set; } = false;
    }
}
