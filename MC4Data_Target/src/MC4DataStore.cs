/*
 * Keeps one device's configuration and data as an ordered list of DataObject instances and drives
 * every bulk operation on them. InitializeDataObjectList builds that list. It must run before
 * anything else, because every other method iterates DataObjects, ConfigDataObjects or AllPFLinks.
 * Packing, unpacking, zero-filling, logging and table export hand each object the same target in
 * list order. Comparing, diffing and copying between two stores pair objects by list position, so
 * both stores need the same layout. Guid lookups search each object's LocalPFLinks. The units
 * methods rewrite device values or units-string properties from measurement category stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MC4Core;
using System.Data;
using Raize.CodeSiteLogging;
using System.Reflection;
using DevExpress.Mvvm;
using MC4DebugLogs;
using MC4Data_Target.ExtensionMethods_Object;
using System.Security.Cryptography;

namespace MC4Data_Target
{
    public partial class MC4DataStore
    {
        public string Name;
        public float FirmwareVersionInXML = 1.009f;

        /// <summary>
        /// Full ordered list of objects. Its order comes only from InitializeDataObjectList, and
        /// CopyFrom pairs entries with another store's list by index.
        /// </summary>
        public List<DataObject> DataObjects = new List<DataObject>();
        /// <summary>
        /// Config subset of DataObjects. It holds the same object references, not copies, so a
        /// change through either list is seen in both.
        /// </summary>
        public List<DataObject> ConfigDataObjects = new List<DataObject>();

        /// <summary>
        /// Union of every object's LocalPFLinks, keyed by field Guid. It is filled only at the end
        /// of InitializeDataObjectList.
        /// </summary>
        public Dictionary<Guid, PFLink> AllPFLinks = new Dictionary<Guid, PFLink>();

        /// <summary>
        /// Clears all three collections first, so calling this again rebuilds the store from
        /// scratch instead of appending duplicates. Each object receives this store as its owner.
        /// </summary>
        public void InitializeDataObjectList()
        {
            DataObjects.Clear();
            ConfigDataObjects.Clear();
            AllPFLinks.Clear();

            DataObjects.Add(new Device(this));
            DataObjects.Add(new DeviceSystem(this));            
            DataObjects.Add(new DeviceIdentification(this));

            DataObjects.Add(new SerialPort1(this));
            DataObjects.Add(new SerialPort2(this));
            DataObjects.Add(new EthernetPort(this));
            DataObjects.Add(new TCPPort1(this));
            DataObjects.Add(new TCPPort2(this));
            DataObjects.Add(new BluetoothLowEnergy (this));
            DataObjects.Add(new DeviceInterface (this));

            DataObjects.Add(new DeviceArchive(this));

            DataObjects.Add(new DeviceAlarms(this));
            DataObjects.Add(new TurbineInputT1(this));
            DataObjects.Add(new TurbineMeter(this));
            DataObjects.Add(new FlowCorrection(this));
            DataObjects.Add(new DigitalOutput1(this));
            DataObjects.Add(new DigitalOutput2(this));

            DataObjects.Add(new HARTInterface(this));
            DataObjects.Add(new WirelessHARTInterface(this));

            DataObjects.Add(new TurbineMeter_Backup(this));

            DataObjects.Add(new FactoryCalibration(this));
            DataObjects.Add(new DeviceUnitsInternal(this));
            DataObjects.Add(new DeviceUnitsUser(this));

            // Captures only the objects added so far. The four objects added below take no part in
            // IsConfigurationEqual, GatherChangeList or CopyConfigurationTo, while every
            // DataObjects pass still covers them.
            ConfigDataObjects.AddRange(DataObjects);
            
            DataObjects.Add(new EditDialogBoxData(this));
            DataObjects.Add(new InstalledTCR(this));            
            DataObjects.Add(new DeviceRealTimeData(this));
            DataObjects.Add(new InternallyGeneratedData(this));

            // Dictionary.Add throws ArgumentException if two objects share a field Guid, so each
            // Guid must be unique across the whole store.
            foreach (DataObject dataobj in DataObjects)
            {
                foreach (KeyValuePair<Guid, PFLink> item in dataobj.LocalPFLinks)
                {
                    AllPFLinks.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Runs each object's secondary-field update once, in list order.
        /// </summary>
        public void UpdateSecondaryFieldsInAllDataObjects()
        {
            CodeSite.EnterMethod("MC4DataStore.UpdateSecondaryFieldsInAllDataObjects");

            foreach (DataObject dataobj in DataObjects)
            {
                dataobj.ProcessSecondaryReferenceFields();
            }
            
            CodeSite.ExitMethod("MC4DataStore.UpdateSecondaryFieldsInAllDataObjects");
        }
                
        /// <summary>
        /// Pairs objects by index, so srcdatastore needs at least as many config objects or
        /// indexing throws. It stops at the first unequal pair, and an empty config list yields
        /// true.
        /// </summary>
        public bool IsConfigurationEqual(MC4DataStore srcdatastore)
        {
            bool result;
            
            CodeSite.EnterMethod("MC4DataStore.IsConfigurationEqual");

            // The finally block writes the exit log even when a comparison throws. The exception
            // still propagates and no result is returned.
            try
            {
                result = true;
                for (int i = 0; i < ConfigDataObjects.Count; i++)
                {
                    result = ConfigDataObjects[i].IsAllFieldDataEqual(srcdatastore.ConfigDataObjects[i]);
                    if (result == false)
                    {
                        break;
                    }
                }                    
            }
            finally
            {
                CodeSite.ExitMethod("MC4DataStore.IsConfigurationEqual");
            }

            return result;
        }
        /// <summary>
        /// Unlike IsConfigurationEqual, this visits every config object without stopping early.
        /// Each item is tagged with the position of the object that produced it. Items from
        /// SerialPort1, the fourth entry, get ConfigPageIndex 3.
        /// </summary>
        public List<ChangeReportItem> GatherChangeList(MC4DataStore srcdatastore)
        {
            List<ChangeReportItem> result = new List<ChangeReportItem>();

            for (int i = 0; i < ConfigDataObjects.Count; i++)
            {
                List<ChangeReportItem> newchangelist = ConfigDataObjects[i].GatherChangeList(srcdatastore.ConfigDataObjects[i]);
                foreach (ChangeReportItem item in newchangelist)
                {
                    item.ConfigPageIndex = i;
                }
                result.AddRange(newchangelist);
            }

            return result;
        }

        /// <summary>
        /// Copies this store's config objects into destdatastore's objects at the same positions.
        /// Non-config objects are left untouched.
        /// </summary>
        public void CopyConfigurationTo(MC4DataStore destdatastore)
        {
            for (int i = 0; i < ConfigDataObjects.Count; i++)
            {
                ConfigDataObjects[i].CopyTo(destdatastore.ConfigDataObjects[i]);
            }
        }

        /// <summary>
        /// BeginLoadData suspends notifications, index upkeep and constraint checks while rows are
        /// added, and EndLoadData restores them. Clear runs first, so the table ends up holding
        /// only this pass's rows.
        /// </summary>
        public void TransferAllFieldsToDebugTable(DataTable ATable)
        {
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName());

            ATable.BeginLoadData();

            ATable.Clear();

            foreach (DataObject dataobj in DataObjects)
            {
                dataobj.CopyFieldsToFIELDSLISTTable(ATable);
            }

            ATable.EndLoadData();

            // Sent after EndLoadData, so receivers see a complete, re-indexed table.
            Messenger.Default.Send(new DataStoreEventMessage(DataStoreEventMessageType.MC4DATASTORETableLoaded, this, null));

            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName());
        }

        /// <summary>
        /// Returns the first object whose LocalPFLinks holds the Guid. A miss is logged as an error
        /// and yields null.
        /// </summary>
        public DataObject FindDataObjectByFieldUID(Guid AGuid)
        {
            DataObject result = (DataObjects.Where(x => x.LocalPFLinks.Keys.Contains(AGuid)).FirstOrDefault());
            
            if (result == null)
            {
                CodeSite.SendError($"FindDataObjectByFieldUID {AGuid} not found");
            }
            
            return result;
        }

        public FieldDefinition GetFieldDefByName(string AObjectName, string AFieldName)
        {
            // Name match is exact and case-sensitive. The first match wins, and an unknown name
            // returns null rather than throwing.
            DataObject resultobj = (DataObjects.Where(x => x.Name == AObjectName).FirstOrDefault());
            if (resultobj == null)
                return null;
            return resultobj.GetFieldDefByName(AFieldName);
        }

        public FieldDefinition GetFieldDefByName(Type ADataObjectType, string AFieldName)
        {
            // Compares exact runtime types, so a subclass of ADataObjectType does not match.
            DataObject resultobj = (DataObjects.Where(x => x.GetType() == ADataObjectType).FirstOrDefault());
            if (resultobj == null)
                return null;
            return resultobj.GetFieldDefByName(AFieldName);
        }

        public PropertyInfo GetPropInfoByName(string AObjectName, string APropertyName)
        {
            DataObject resultobj = (DataObjects.Where(x => x.Name == AObjectName).FirstOrDefault());
            if (resultobj == null)
                return null;
            return resultobj.GetPropInfoByName(APropertyName);
        }

        /// <summary>
        /// Scans DataObjects rather than AllPFLinks and, unlike FindDataObjectByFieldUID, returns
        /// null on a miss without logging.
        /// </summary>
        public FieldDefinition GetFieldDefByUID(Guid AGuid)
        {
            DataObject resultobj = (DataObjects.Where(x => x.LocalPFLinks.Keys.Contains(AGuid)).FirstOrDefault());
            if (resultobj == null)
                return null;
            return resultobj.LocalPFLinks[AGuid].FieldDef;
        }

        public PropertyInfo GetPropInfoByUID(Guid AGuid)
        {
            DataObject resultobj = (DataObjects.Where(x => x.LocalPFLinks.Keys.Contains(AGuid)).FirstOrDefault());
            if (resultobj == null)
                return null;
            return resultobj.LocalPFLinks[AGuid].Propinfo;
        }

        /// <summary>
        /// Goes through FindDataObjectByFieldUID, so an unknown Guid is logged and null is
        /// returned. Callers cannot tell that from a field whose value is null.
        /// </summary>
        public Object GetPropInfoValueByUID(Guid AGuid)
        {
            DataObject resultobj = this.FindDataObjectByFieldUID(AGuid);
            if (resultobj == null)
                return null;
            return resultobj.GetPropInfoValue(AGuid);
        }

        /// <summary>
        /// An unknown Guid leaves every object unchanged. The only trace is the error logged by
        /// FindDataObjectByFieldUID.
        /// </summary>
        public void SetPropInfoValueByUID(Guid AGuid, Object AValue)
        {
            DataObject resultobj = this.FindDataObjectByFieldUID(AGuid);
            if (resultobj != null)
            {
                resultobj.SetPropInfoValue(AGuid, AValue);
            }
        }

        /// <summary>
        /// Copies every object, config and non-config alike, from source by position. source must
        /// have at least as many objects.
        /// </summary>
        public void CopyFrom(MC4DataStore source)
        {
            for (int i = 0; i < DataObjects.Count; i++)
            {
                DataObjects[i].CopyFrom(source.DataObjects[i]);
            }
        }

        public void PopulateAllZeros()
        {
            CodeSite.EnterMethod("MC4DataStore.PopulateAllZeros");

            // ProcessCount is reset through the type name, so it is shared by all objects. Each
            // bulk pass resets it so its count starts at zero.
            DataObject.ProcessCount = 0;

            foreach (DataObject dataobj in DataObjects)
            {
                dataobj.PopulateZeroValues();
            }

            CodeSite.ExitMethod("MC4DataStore.PopulateAllZeros");
        }

        public void UnpackAllFieldsFromDeviceDataStore(DeviceDataStore ADevDataStore)
        {
            CodeSite.EnterMethod($"MC4DataStore.UnpackAllFieldsFromDeviceDataStore({ADevDataStore.Name})");

            DataObject.ProcessCount = 0;
            
            // Start and end log calls bracket the per-object unpack, so one log section covers the
            // whole pass.
            MC4DebugLogs.DebugLogsService.Default.LogStart_UnpackFieldsData(@"");
            
            foreach (DataObject dataobj in DataObjects)
            {
                dataobj.UnpackFromDeviceDataStore(ADevDataStore);
            }

            MC4DebugLogs.DebugLogsService.Default.LogEnd_UnpackFieldsData();

            CodeSite.ExitMethod($"MC4DataStore.UnpackAllFieldsFromDeviceDataStore({ADevDataStore.Name})");
        }

        public void PackAllFieldsToDeviceDataStore(DeviceDataStore ADevDataStore)
        {
            CodeSite.EnterMethod($"MC4DataStore.PackAllFieldsToDeviceDataStore({ADevDataStore.Name})");
            
            DataObject.ProcessCount = 0;
            
            // Same bracketing as the unpack pass, but each object writes its fields into
            // ADevDataStore instead of reading them.
            MC4DebugLogs.DebugLogsService.Default.LogStart_PackFieldsData(@"");
            
            foreach (DataObject dataobj in DataObjects)
            {
                dataobj.PackToDeviceDataStore(ADevDataStore);
            }
            
            MC4DebugLogs.DebugLogsService.Default.LogEnd_PackFieldsData();

            CodeSite.ExitMethod($"MC4DataStore.PackAllFieldsToDeviceDataStore({ADevDataStore.Name})");
        }

        public void LogAllFieldsToDebugFile(string AFileName)
        {
            CodeSite.EnterMethod($"MC4DataStore.LogAllFieldsToDefaultsFile({AFileName})");

            DataObject.ProcessCount = 0;

            // Unlike pack and unpack, AFileName is passed to the bracketing calls and to every
            // object.
            MC4DebugLogs.DebugLogsService.Default.LogStart_CustomData(AFileName);
            
            foreach (DataObject dataobj in DataObjects)
            {
                dataobj.LogToDebugFile(AFileName);
            }

            MC4DebugLogs.DebugLogsService.Default.LogEnd_CustomData(AFileName);

            CodeSite.ExitMethod($"MC4DataStore.LogAllFieldsToDefaultsFile({AFileName})");
        }

        /// <summary>
        /// For each direct-encoded field whose device and working categories differ in units, this
        /// reads the property's current value and converts it from device units to working display
        /// units. The result is written into ADevDataStore. The property itself is not changed.
        /// Fixed categories are skipped.
        /// </summary>
        public void SynchronizeDeviceDataStoreToWorkingDynaCatUnits(DeviceDataStore ADevDataStore)
        {
            DebugLogsService.Default.Log_UnitsData(1, $"MC4DataStore.SynchronizeDeviceDataStoreToWorkingDynaCatUnits({ADevDataStore.Name})");
            DebugLogsService.Default.Log_UnitsInit(1, $"MC4DataStore.SynchronizeDeviceDataStoreToWorkingDynaCatUnits({ADevDataStore.Name})");
            DebugLogsService.Default.Log_UnitsConvert(1, $"MC4DataStore.SynchronizeDeviceDataStoreToWorkingDynaCatUnits({ADevDataStore.Name})");

            MeasurementUnitsStore mus_device = MeasurementUnitsService.Device;
            MeasurementUnitsStore mus_working = MeasurementUnitsService.Working;

            foreach (PFLink pfl in AllPFLinks.Values)
            {
                if (pfl.FieldDef.RegEncoding == RegisterEncoding.direct)
                {
                    BaseMeasurementCategory cat_working = pfl.MeasurementCategory_Working;
                    BaseMeasurementCategory cat_device = pfl.MeasurementCategory_Device;

                    if (cat_device is FixedMeasurementCategory)
                    {
                        // nothing to do here
                    }
                    else if (cat_device is DynamicEditMeasurementCategory)
                    {
                        // ToUpper makes the "DYNA" check case-insensitive. Dynamic-edit fields
                        // with any other register units are skipped.
                        if (pfl.RegisterUnits.ToUpper() == "DYNA")
                        {
                            // Conversion happens only when both categories have the same concrete
                            // type and their units differ. Otherwise the device value is left as
                            // is.
                            if (cat_working.GetType() == cat_device.GetType())
                            {
                                if (!cat_working.IsSameUnits(cat_device))
                                {
                                    // need to update it

                                    UnitsSpec from = new UnitsSpec(cat_device, pfl.RegisterUnits, pfl.RegisterDispUnits, UnitsSpecSource.DeviceUnits);
                                    UnitsSpec to = new UnitsSpec(cat_working, pfl.RegisterUnits, pfl.RegisterDispUnits, UnitsSpecSource.DisplayUnits);

                                    object oldval = pfl.Propinfo.GetValue(pfl.DataObj);
                                    object converted = MeasurementUnitsService.Convert(oldval, from, to, "SYNC EDIT");

                                    DebugLogsService.Default.Log_UnitsData(3, $"{pfl.FieldDef.Name} [{(UInt32)cat_device.CategoryIndex:X4} {cat_device.CategoryIndex}]: old value [{oldval}], converted value [{converted}]");
                                    DebugLogsService.Default.Log_UnitsInit(3, $"{pfl.FieldDef.Name} [{(UInt32)cat_device.CategoryIndex:X4} {cat_device.CategoryIndex}]: old value [{oldval}], converted value [{converted}]");
                                    DebugLogsService.Default.Log_UnitsConvert(3, $"{pfl.FieldDef.Name} [{(UInt32)cat_device.CategoryIndex:X4} {cat_device.CategoryIndex}]: old value [{oldval}], converted value [{converted}]");

                                    WriteFieldValue(pfl.FieldDef, ADevDataStore, converted);

                                }
                            }
                        }
                    }
                    else if (cat_device is DynamicSelectMeasurementCategory)
                    {
                        // Converts by the categories these select categories refer to. The working
                        // category must also be a DynamicSelectMeasurementCategory; otherwise the
                        // as cast yields null and reading ReferencedCategory throws
                        // NullReferenceException.
                        BaseMeasurementCategory reference_cat_working = (cat_working as DynamicSelectMeasurementCategory).ReferencedCategory;
                        BaseMeasurementCategory reference_cat_device = (cat_device as DynamicSelectMeasurementCategory).ReferencedCategory;

                        if (reference_cat_device is FixedMeasurementCategory)
                        {
                            // nothing to do here
                        }
                        else if (reference_cat_device is DynamicEditMeasurementCategory)
                        {
                            if (reference_cat_working.GetType() == reference_cat_device.GetType())
                            {
                                if (!reference_cat_working.IsSameUnits(reference_cat_device))
                                {

                                    // Unlike the edit branch, these specs are built from the
                                    // categories alone, without the field's register units
                                    // strings.
                                    UnitsSpec from = new UnitsSpec(reference_cat_device, UnitsSpecSource.DeviceUnits);
                                    UnitsSpec to = new UnitsSpec(reference_cat_working, UnitsSpecSource.DisplayUnits);

                                    object oldval = pfl.Propinfo.GetValue(pfl.DataObj);
                                    object converted = MeasurementUnitsService.Convert(oldval, from, to, "SYNC SELECT");

                                    DebugLogsService.Default.Log_UnitsData(3, $"{pfl.FieldDef.Name}: old value [{oldval}], converted value [{converted}]");
                                    DebugLogsService.Default.Log_UnitsInit(3, $"{pfl.FieldDef.Name}: old value [{oldval}], converted value [{converted}]");
                                    DebugLogsService.Default.Log_UnitsConvert(3, $"{pfl.FieldDef.Name}: old value [{oldval}], converted value [{converted}]");

                                    WriteFieldValue(pfl.FieldDef, ADevDataStore, converted);

                                }

                            }

                        }
                    }

                }
            }

            DebugLogsService.Default.Log_UnitsData(1, $"Done: MC4DataStore.SynchronizeDeviceDataStoreToWorkingDynaCatUnits({ADevDataStore.Name})");
            DebugLogsService.Default.Log_UnitsInit(1, $"Done: MC4DataStore.SynchronizeDeviceDataStoreToWorkingDynaCatUnits({ADevDataStore.Name})");
            DebugLogsService.Default.Log_UnitsConvert(1, $"Done: MC4DataStore.SynchronizeDeviceDataStoreToWorkingDynaCatUnits({ADevDataStore.Name})");
        }

        /// <summary>
        /// Each cast unboxes, so AValue must be boxed as exactly the type the field declares. A
        /// boxed double for a dt_float field throws InvalidCastException. A data type with no case
        /// is silently ignored.
        /// </summary>
        void WriteFieldValue(FieldDefinition AFieldDef, DeviceDataStore ADevDataStore, object AValue)
        {
            switch(AFieldDef.DataType)
            {
                case FieldDataType.dt_ushort:
                    AFieldDef.WriteUInt16((UInt16)AValue, ADevDataStore);
                    break;
                case FieldDataType.dt_uint:
                        AFieldDef.WriteUInt32((UInt32)AValue, ADevDataStore);
                    break;
                case FieldDataType.dt_float:
                        AFieldDef.WriteFloat32((float)AValue, ADevDataStore);
                    break;
                case FieldDataType.dt_bool:
                        AFieldDef.WriteBoolean((bool)AValue, ADevDataStore);
                    break;
                case FieldDataType.dt_string:
                        AFieldDef.WriteString((string)AValue, ADevDataStore);
                    break;
                case FieldDataType.dt_regaddr:
                        AFieldDef.WriteRegAddr((regaddr)AValue, ADevDataStore);
                    break;
            }
        }

        /// <summary>
        /// Updates all UnitsString field objects in the internal device units object.
        /// This method should be called to keep the readonly UnitString fields updated
        /// for teh MeaseurementCategories (like RateUnitsAre).
        /// </summary>
        /// <param name="AUnitsStore"></param>
        public void UpdateUnitsStringFieldsInDeviceUnitsObjects(MeasurementUnitsStore AUnitsStore)
        {
            DebugLogsService.Default.Log_UnitsData(1, $"MC4DataStore[{this.Name}].UpdateUnitsStringFieldsInDeviceUnitsObjects({AUnitsStore.Name})");
            DebugLogsService.Default.Log_UnitsInit(1, $"MC4DataStore[{this.Name}].UpdateUnitsStringFieldsInDeviceUnitsObjects({AUnitsStore.Name})");


            /////////////////////////
            //  update user units  //
            /////////////////////////


            DataObject deviceUnitsUserObj = (DataObjects.Where(x => (x is DeviceUnitsUser)).FirstOrDefault());

            // Only fields with unitsstring encoding are updated. Their name minus "_UnitsString"
            // must be a MeasurementCategoryIndex member, or Enum.Parse throws ArgumentException.
            // Replace strips every occurrence, not only a suffix. If InitializeDataObjectList has
            // not run, deviceUnitsUserObj is null and this line throws.
            IEnumerable<PFLink> linksList = ((deviceUnitsUserObj.LocalPFLinks.Where(x => (x.Value.FieldDef.RegEncoding == RegisterEncoding.unitsstring))).Select(x => x.Value));
            DebugLogsService.Default.Log_UnitsInit(1, $"### Iterate PFLinks for units stirng fields in DeviceUnitsUser ###");
            foreach (PFLink item in linksList)
            {
                string categoryname = item.FieldDef.Name.Replace("_UnitsString", "");
                MeasurementCategoryIndex index = (MeasurementCategoryIndex)Enum.Parse(typeof(MeasurementCategoryIndex), categoryname);

                // The category is taken from AUnitsStore, not from the service's device or working
                // stores, so the caller chooses which units are shown.
                BaseMeasurementCategory cat = AUnitsStore.MeasurementCategories[index];

                String unitsstring = cat.ToNominalUnitsString();

                DebugLogsService.Default.Log_UnitsData(2, item.Propinfo.Name + " - " + unitsstring);
                DebugLogsService.Default.Log_UnitsInit(2, item.Propinfo.Name + " - " + unitsstring);

                // Sets the property directly by reflection. Nothing is written to a
                // DeviceDataStore here, and the value reaches the device only on a later pack.
                item.Propinfo.SetValue(deviceUnitsUserObj, unitsstring);
            }

            ////////////////////////////
            //  update device units  //
            ////////////////////////////


            DataObject deviceUnitsInternalObj = (DataObjects.Where(x => (x is DeviceUnitsInternal)).FirstOrDefault());

            // Same steps for the internal units object, using the same AUnitsStore, so both
            // objects end up holding units strings from one store.
            linksList = (deviceUnitsInternalObj.LocalPFLinks.Where(x => (x.Value.FieldDef.RegEncoding == RegisterEncoding.unitsstring)).Select(x => x.Value));
            DebugLogsService.Default.Log_UnitsInit(1, $"### Iterate PFLinks for units stirng fields in DeviceUnitsInternal ###");
            foreach (PFLink item in linksList)
            {
                string categoryname = item.FieldDef.Name.Replace("_UnitsString", "");
                MeasurementCategoryIndex index = (MeasurementCategoryIndex)Enum.Parse(typeof(MeasurementCategoryIndex), categoryname);

                BaseMeasurementCategory cat = AUnitsStore.MeasurementCategories[index];

                String unitsstring = cat.ToNominalUnitsString();

                DebugLogsService.Default.Log_UnitsData(2, item.Propinfo.Name + " - " + unitsstring);
                DebugLogsService.Default.Log_UnitsInit(2, item.Propinfo.Name + " - " + unitsstring);

                item.Propinfo.SetValue(deviceUnitsInternalObj, unitsstring);
            }
        }

        /// <summary>
        /// Updates all UnitsString field objects in the HARTInterface device object.
        /// This method should be called to keep up date the HART selection of units
        /// unit strings.
        /// </summary>
        /// <param name="AHARTUnitsStore"></param>
        public void UpdateHARTUnitsStringFieldsInHARTInterfaceObject(HARTMeasurementUnitsStore AHARTUnitsStore)
        {
            CodeSite.EnterMethod("MC4DataStore.UpdateHARTUnitsStringFieldsInHARTInterfaceObject");

            DebugLogsService.Default.Log_UnitsData(1, $"MC4DataStore[{this.Name}].UpdateHARTUnitsStringFieldsInHARTInterfaceObject({AHARTUnitsStore.Name})");
            DebugLogsService.Default.Log_UnitsInit(1, $"MC4DataStore[{this.Name}].UpdateHARTUnitsStringFieldsInHARTInterfaceObject({AHARTUnitsStore.Name})");

            DataObject hartInterfaceObj = (DataObjects.Where(x => (x is HARTInterface)).FirstOrDefault());

            // Each resolvehartunits field names, in RegEncodingParam, the Guid of the field that
            // holds its HART selection. Guid.Parse throws FormatException if that text is not a
            // Guid.
            IEnumerable<PFLink> linksList = ((hartInterfaceObj.LocalPFLinks.Where(x => (x.Value.FieldDef.RegEncoding == RegisterEncoding.resolvehartunits))).Select(x => x.Value));
            foreach (PFLink item in linksList)
            {
                Guid hartDVSelectionUniqueID = Guid.Parse(item.FieldDef.RegEncodingParam);

                // The selection value may live in any data object. It must be boxed as ushort; if
                // the Guid is unknown, unboxing the returned null throws NullReferenceException.
                HARTdvSelection_t selection = (HARTdvSelection_t) ((ushort) this.GetPropInfoValueByUID(hartDVSelectionUniqueID));

                // Maps the selection to a HART category and takes that category's units string
                // from the supplied HART store, not from a nominal string as in
                // UpdateUnitsStringFieldsInDeviceUnitsObjects.
                HARTMeasurementCategoryIndex hmci = HARTMeasurementUnitsService.HARTMeasurementUnitsXRef[selection];
                HARTMeasurementCategory hartcat = AHARTUnitsStore.MeasurementCategories[hmci];
                String unitsstring = hartcat.ToUnitsString();

                DebugLogsService.Default.Log_UnitsData(2, item.Propinfo.Name + " - " + unitsstring);
                DebugLogsService.Default.Log_UnitsInit(2, item.Propinfo.Name + " - " + unitsstring);

                // Stores the string on the HARTInterface object's property only. The device data
                // store is not written here.
                item.Propinfo.SetValue(hartInterfaceObj, unitsstring);

            }
            CodeSite.ExitMethod("MC4DataStore.UpdateHARTUnitsStringFieldsInHARTInterfaceObject");
        }

    }
}
