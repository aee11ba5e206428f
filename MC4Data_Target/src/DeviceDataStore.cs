/*
 * Holds one device's register set in memory. The categories in RegisterCategories nest tables, the
 * tables nest maps, and the maps nest registers; the constructor flattens this tree into
 * RegisterMaps, Registers and RegistersDictionary. Register values are loaded from a byte payload
 * or a device configuration record in an SDF file, then copied into the shared
 * DeviceDataStoreService instances. Typed accessors check a register's class before they read or
 * write it. Several operations depend on the fixed order of Registers: positional copying, change
 * gathering, 64-bit reads and multi-register strings.
 */
using DevExpress.Mvvm;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using MC4Data_Target.ExtensionMethods_Object;
using MC4Data_Target.ExtensionMethods_DASRegisterBase;
using MC4Data_Target.ExtensionMethods_Enum;

namespace MC4Data_Target
{
    public partial class DeviceDataStore
    {
        /// <summary>
        /// These target identification values are public static fields, not constants, so every
        /// instance shares them and any code can change them at run time.
        /// </summary>
        public static string Target_ProductName = "MC Synergy Totalizer";
        public static uint Target_ProductCode = 64;
        public static uint Target_ProductRev = 1;
        public static float Target_FirmwareVersion = 1.009f;
        public static uint Target_RegisterTableNumber = 7;
        /// <summary>
        /// Key lookup for the typed accessors. Add throws on a duplicate RegIndex, so each
        /// register's metadata index must be unique. A SortedDictionary keeps its entries in key
        /// order, not in insertion order, so any work that depends on position uses Registers
        /// instead.
        /// </summary>
        public SortedDictionary<RegisterIndex, MC4Data_Host.DASRegisterBase> RegistersDictionary = new SortedDictionary<RegisterIndex, MC4Data_Host.DASRegisterBase>();
        /// <summary>
        /// Root of the register tree. AddRegisterCategory sets each category's Owner back to this
        /// store as it adds it.
        /// </summary>
        public List<DDSRegisterCategory> RegisterCategories = new List<DDSRegisterCategory>();
        /// <summary>
        /// Every map, in category, then table, then map order. GenerateByteArrayFromRegisters walks
        /// this list, so its byte order follows the same order as Registers.
        /// </summary>
        public List<DDSRegisterMap> RegisterMaps = new List<DDSRegisterMap>();
        /// <summary>
        /// Every register, in category, table, map, then register order. PopulateFromByteArray
        /// reads the payload in this order, and CopyFrom and GatherChangeList pair registers by
        /// their position in this list.
        /// </summary>
        public List<MC4Data_Host.DASRegisterBase> Registers = new List<MC4Data_Host.DASRegisterBase>();
        // --------------------------------------------------------------------
        public DeviceDataStore()
        {
            // The order of these calls matters. PopulateMaps and PopulateListAndDictionary both
            // walk RegisterCategories, so they run after InitializeStructure.
            // InitializeRegisterDefinitions runs before the registers are gathered into the list
            // and dictionary.
            InitializeStructure();
            PopulateMaps();
            InitializeRegisterDefinitions();
            PopulateListAndDictionary();
        }
        // --------------------------------------------------------------------
        private void AddRegisterCategory(DDSRegisterCategory ACategory)
        {
            // The owner link is set before the category is stored, so any category reachable from
            // the list already points back to its store.
            ACategory.Owner = this;
            RegisterCategories.Add(ACategory);
        }

        // --------------------------------------------------------------------
        private void PopulateMaps()
        {
            // go through all the registercategories
            foreach (DDSRegisterCategory rc in RegisterCategories)
            {
                // go through all the registertables
                foreach (DDSRegisterTable rt in rc.RegisterTables)
                {
                    // go through all the registermaps adding them to the maps property of the deviceddatastore
                    foreach (DDSRegisterMap rmap in rt.RegisterMaps)
                        RegisterMaps.Add(rmap);
                }
            }
        }
        // --------------------------------------------------------------------
        private void PopulateListAndDictionary()
        {
            // go through all the registercategories
            foreach (DDSRegisterCategory rc in RegisterCategories)
            {
                // go through all the registertables
                foreach (DDSRegisterTable rt in rc.RegisterTables)
                {
                    // go through all the registermaps
                    foreach (DDSRegisterMap rmap in rt.RegisterMaps)
                    {
                        // go through all the registers
                        foreach (MC4Data_Host.DASRegisterBase drb in rmap.Registers)
                        {
                            // add this register to the list
                            Registers.Add(drb);

                            // add this register to the dictionary
                            RegistersDictionary.Add(drb.GetMetaData().RegIndex, drb);
                        }
                    }
                }
            }

        }

        // --------------------------------------------------------------------
        public void PopulateFromSDFFile(MC4File.SDFFile file)
        {
            // Only the first device record is searched. The method stops at the first group record
            // that qualifies, and if no record qualifies it loads nothing and sends no message.
            foreach (MC4File.SDF_GroupRecord sdfrec in file.DeviceRecords[0].GroupRecords)
            {
                // A group record qualifies only if its data is present and not empty and its
                // category is DeviceConfigurationRecord.
                if (    (sdfrec.recordsdata != null)
                     && (sdfrec.recordsdata.Length != 0)
                     && (sdfrec.header.RecordCategory == MC4File.SDF_StandardCategories.DeviceConfigurationRecord))
                {
                    // The payload is parsed into a fresh store and its values are copied into
                    // DeviceDataStoreService.Current. This instance changes only if it is that
                    // same object.
                    DeviceDataStore dds = new DeviceDataStore();
                    dds.PopulateFromByteArray(sdfrec.recordsdata);
                    DeviceDataStoreService.Current.CopyFrom(dds);

                    // Listeners learn that the data store was loaded, with this instance named as
                    // the sender even though the values went into Current.
                    Messenger.Default.Send(new DataStoreEventMessage(DataStoreEventMessageType.DeviceDataStoreLoaded, this, null));

                    return;
                }
            }
        }
        // --------------------------------------------------------------------
        public void ImportFromSDFFile(MC4File.SDFFile file, List<RegisterIndex> importlist)
        {
            // Same search as PopulateFromSDFFile: first device record only, first qualifying group
            // record only.
            foreach (MC4File.SDF_GroupRecord sdfrec in file.DeviceRecords[0].GroupRecords)
            {
                if ((sdfrec.recordsdata != null)
                     && (sdfrec.recordsdata.Length != 0)
                     && (sdfrec.header.RecordCategory == MC4File.SDF_StandardCategories.DeviceConfigurationRecord))
                {
                    // Uses a temporary store so that its register layout matches Current's; only
                    // the keys in importlist are then copied across.
                    DeviceDataStore dds = new DeviceDataStore();
                    dds.PopulateFromByteArray(sdfrec.recordsdata);
                    // Each index in importlist must exist in both dictionaries, otherwise the
                    // dictionary indexer throws KeyNotFoundException partway through the copy.
                    DeviceDataStoreService.Current.CopyFrom(dds, importlist);

                    Messenger.Default.Send(new DataStoreEventMessage(DataStoreEventMessageType.DeviceDataStoreLoaded, this, null));

                    return;
                }
            }
        }
        // --------------------------------------------------------------------
        public void ImportFromSDFFile_Import(MC4File.SDFFile file, List<RegisterIndex> importlist)
        {
            // Same record search as ImportFromSDFFile, but the selected values go into the Import
            // store instead of Current.
            foreach (MC4File.SDF_GroupRecord sdfrec in file.DeviceRecords[0].GroupRecords)
            {
                if ((sdfrec.recordsdata != null)
                     && (sdfrec.recordsdata.Length != 0)
                     && (sdfrec.header.RecordCategory == MC4File.SDF_StandardCategories.DeviceConfigurationRecord))
                {
                    DeviceDataStore dds = new DeviceDataStore();
                    dds.PopulateFromByteArray(sdfrec.recordsdata);
                    // No DeviceDataStoreLoaded message is sent on this path, unlike the other two
                    // loaders.
                    DeviceDataStoreService.Import.CopyFrom(dds, importlist);
                    return;
                }
            }
        }
        // --------------------------------------------------------------------
        public void PopulateFromByteArray(byte[] data)
        {
            // Each register consumes its own bytes from the shared stream in Registers order. The
            // payload layout must therefore match this store's register order exactly.
            MemoryStream msdata = new MemoryStream(data);
            foreach (MC4Data_Host.DASRegisterBase drb in Registers)
                drb.ReadFromData(msdata);
        }
        // --------------------------------------------------------------------
        public void CopyFrom(DeviceDataStore source)
        {
            // Copies by position, bounded by the source's count, so both stores must list their
            // registers in the same order; in practice both are built by this same constructor.
            for (int ndx = 0; ndx < source.Registers.Count; ndx++)
                Registers[ndx].Value = source.Registers[ndx].Value;
        }
        // --------------------------------------------------------------------
        public void CopyFrom(DeviceDataStore source, List<RegisterIndex> registerlist)
        {
            // Copies by key, so order does not matter. A duplicate index in the list simply copies
            // the same value twice.
            foreach (RegisterIndex rndx in registerlist)
                RegistersDictionary[rndx].Value = source.RegistersDictionary[rndx].Value;
        }
        // --------------------------------------------------------------------
        public List<RegisterChangeReportItem> GatherChangeList(DeviceDataStore AOriginalDDS)
        {
            // Logs method entry and exit, plus one line per register, to CodeSite.
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName());
            List<RegisterChangeReportItem> changeitems = new List<RegisterChangeReportItem>();

            // go through ALL the registers in sequence
            // note: Registers and AOriginalDDS.Registers are in the SAME sequence since they are
            //          are copies of each other
            for (int ndx = 0; ndx < Registers.Count; ndx++)
            {
                // get the current register
                MC4Data_Host.DASRegisterBase thisreg = Registers[ndx];
                // get the corresponding original register
                MC4Data_Host.DASRegisterBase origreg = AOriginalDDS.Registers[ndx];
                // The index, address and category name all come from the current store's register
                // metadata, not from the original's.
                RegisterIndex rindex = thisreg.GetMetaData().RegIndex;
                // Logs the enum description of each register index as it is visited.
                CodeSite.Write("GatherChangeList", rindex.GetEnumDescription());
                string origvaluestring = origreg.Value.ToString();
                string thisvaluestring = thisreg.Value.ToString();
                int addr = thisreg.GetMetaData().ModbusAddress;
                string catname = thisreg.GetMetaData().RegisterCategory.Name;
                // An item is added for every register, changed or not. Each item receives both the
                // current and the original register objects.
                changeitems.Add(new RegisterChangeReportItem(catname, rindex, thisreg.Name, addr, thisreg.GetType(), origreg, thisreg));
            }

            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName());

            return changeitems;
        }
        // --------------------------------------------------------------------
        public void LogAllRegistersToDebugFile(string AFileName)
        {
            // The entry and exit labels are fixed strings here rather than the name of the running
            // method.
            CodeSite.EnterMethod("DeviceDataStore.LogAllRegistersToDefaultsFile");

            // The start and end calls bracket the per-register entries that LogToDebugFile writes
            // to the same file.
            MC4DebugLogs.DebugLogsService.Default.LogStart_CustomData(AFileName);

            foreach (MC4Data_Host.DASRegisterBase drb in Registers)
            {
                drb.LogToDebugFile(AFileName);
            }

            MC4DebugLogs.DebugLogsService.Default.LogEnd_CustomData(AFileName);

            CodeSite.ExitMethod("DeviceDataStore.LogAllRegistersToDefaultsFile");
        }
        // --------------------------------------------------------------------
        public byte[] AsByteArray()
        {
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName());
            // The finally block makes sure the exit is logged even if a category's serialization
            // throws.
            try
            {
                List<byte> oneblob = new List<byte>();

                // go through all the registercategories
                foreach (DDSRegisterCategory rc in RegisterCategories)
                {
                    // The category byte blocks are joined end to end in category order, with no
                    // separators or length prefixes added here.
                    oneblob.AddRange(rc.AsByteArray());
                }

                return oneblob.ToArray();
            }
            finally
            {
                CodeSite.ExitMethod(this.GetCurrentExecutingMethodName());
            }
        }
        // --------------------------------------------------------------------
        public byte[] GenerateByteArrayFromRegisters()
        {
            // Collects only each register's value bytes. Unlike AsByteArray, no category-level
            // serialization is involved.
            List<byte> ddsbytes = new List<byte>();

            foreach (DDSRegisterMap DRM in RegisterMaps)
            {
                foreach (MC4Data_Host.DASRegisterBase DRB in DRM.Registers)
                {
                    // Because RegisterMaps was flattened in the same order as Registers, the bytes
                    // come out in Registers order.
                    ddsbytes.AddRange(DRB.GetValueBytes());
                }
            }

            return ddsbytes.ToArray();
        }
        // --------------------------------------------------------------------
        public uint CalculatePayloadCRC()
        {
            byte[] ddsbytes = this.GenerateByteArrayFromRegisters();
            // The CRC covers the whole value payload, with 0xFFFFFFFF passed as the last argument,
            // so the result changes whenever any register value changes.
            return MC4Core.CRC32.CalcCRC(ddsbytes, ddsbytes.Length, 0xFFFFFFFF);
        }


        // --------------------------------------------------------------------
        public void WriteFloat32AtRegisterIndex(RegisterIndex index, float value)
        {
            // Every typed accessor follows the same pattern: reject an unknown index, reject a
            // register of the wrong class (logging and throwing a plain Exception), then read or
            // write Value.
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_float32))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not float32 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // The float is stored boxed in Value. The matching reader unboxes it with a float
            // cast.
            drb.Value = value;
        }
        // --------------------------------------------------------------------
        public float ReadFloat32AtRegisterIndex(RegisterIndex index)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_float32))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not float32 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // Unboxing needs the stored object to be exactly a float. A value of any other boxed
            // type, even a numeric one, throws InvalidCastException here.
            return (float)drb.Value;
        }
        // --------------------------------------------------------------------
        public void WriteUInt16AtRegisterIndex(RegisterIndex index, ushort value)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_uint16))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not uint16 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // Stored as a boxed ushort. ReadUInt16AtRegisterIndex unboxes it as ushort.
            drb.Value = value;
        }
        // --------------------------------------------------------------------
        public ushort ReadUInt16AtRegisterIndex(RegisterIndex index)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_uint16))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not uint16 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // Same unboxing rule: Value must hold a boxed ushort.
            return (ushort)drb.Value;
        }
        // --------------------------------------------------------------------
        public void WriteReg16AtRegisterIndex(RegisterIndex index, ushort value)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            // reg16 and uint16 registers both carry ushort values, but each accessor accepts only
            // its own register class.
            if (!(drb is MC4Data_Host.DASRegister_reg16))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not reg16 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            drb.Value = value;
        }
        // --------------------------------------------------------------------
        public ushort ReadReg16AtRegisterIndex(RegisterIndex index)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_reg16))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not reg16 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // Value must hold a boxed ushort, or the cast throws.
            return (ushort)drb.Value;
        }
        // --------------------------------------------------------------------
        public void WriteUInt32AtRegisterIndex(RegisterIndex index, uint value)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_uint32))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not uint32 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // Stored as a boxed uint.
            drb.Value = value;
        }
        // --------------------------------------------------------------------
        public uint ReadUInt32AtRegisterIndex(RegisterIndex index)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_uint32))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not uint32 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // Value must hold a boxed uint, or the cast throws.
            return (uint)drb.Value;
        }
        // --------------------------------------------------------------------
        public ulong ReadUInt64AtRegisterIndexLH(RegisterIndex index)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            // The 64-bit value spans two adjacent registers in Registers: the low half is at the
            // given index and the high half is in the next register. If the index names the last
            // register, Registers[ndx + 1] throws ArgumentOutOfRangeException.
            int ndx = Registers.IndexOf(RegistersDictionary[index]);
            MC4Data_Host.DASRegisterBase drb2 = Registers[ndx + 1];

            if (!(drb is MC4Data_Host.DASRegister_uint32))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not uint32 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }
            if (!(drb2 is MC4Data_Host.DASRegister_uint32))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition2 is not uint32 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            uint lval = (uint)drb.Value;
            uint hval = (uint)drb2.Value;

            // For example, low 0x00000005 and high 0x00000001 give 0x0000000100000005, which is
            // 4294967301.
            return ((ulong)hval << 32) | lval;
        }
        // --------------------------------------------------------------------
        public void WriteStringAtRegisterIndex(RegisterIndex index, byte[] stringbytes)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            // The class of the first register chooses the path. A char2 register takes the first
            // branch; any other class takes the char4 branch and fails its class check unless it
            // is char4.
            Type baseregistertype = RegistersDictionary[index].GetType();

            var len = stringbytes.Length;
            // The string fills consecutive registers in Registers order, starting at this
            // position.
            int regndx = Registers.IndexOf(RegistersDictionary[index]);
            int dndx = 0;

            if (baseregistertype == typeof(MC4Data_Host.DASRegister_char2))
            {
                // Two bytes per register: 5 bytes need Ceiling(2.5) = 3 registers, and the sixth
                // slot stays '\0'. An empty array writes nothing, and registers after the last one
                // filled keep their earlier content.
                int numregs = (int)Math.Ceiling(len / 2.0);
                for (int regcnt = 0; regcnt < numregs; regcnt++)
                {
                    MC4Data_Host.DASRegisterBase drb = Registers[regndx + regcnt];

                    if (!(drb is MC4Data_Host.DASRegister_char2))
                    {
                        string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not char2 type [" + drb.Name + "]";
                        CodeSite.SendError(msg);
                        throw new Exception(msg);
                    }

                    // Each byte is widened to a char. Slots past the end of the input stay '\0',
                    // the default char value.
                    char[] vbytes = new char[2];
                    if (dndx < len)
                        vbytes[0] = (char)stringbytes[dndx];
                    dndx++;
                    if (dndx < len)
                        vbytes[1] = (char)stringbytes[dndx];
                    dndx++;

                    drb.Value = vbytes;
                }
            }
            else
            {
                // Four bytes per register: 5 bytes need Ceiling(1.25) = 2 registers, and the last
                // 3 slots of the second register stay '\0'.
                int numregs = (int)Math.Ceiling(len / 4.0);
                for (int regcnt = 0; regcnt < numregs; regcnt++)
                {
                    MC4Data_Host.DASRegisterBase drb = Registers[regndx + regcnt];

                    if (!(drb is MC4Data_Host.DASRegister_char4))
                    {
                        string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not char4 type [" + drb.Name + "]";
                        CodeSite.SendError(msg);
                        throw new Exception(msg);
                    }

                    char[] vbytes = new char[4];
                    if (dndx < len)
                        vbytes[0] = (char)stringbytes[dndx];
                    dndx++;
                    if (dndx < len)
                        vbytes[1] = (char)stringbytes[dndx];
                    dndx++;
                    if (dndx < len)
                        vbytes[2] = (char)stringbytes[dndx];
                    dndx++;
                    if (dndx < len)
                        vbytes[3] = (char)stringbytes[dndx];
                    dndx++;

                    drb.Value = vbytes;
                }
            }
        }

        // --------------------------------------------------------------------
        public string ReadStringAtRegisterIndex(RegisterIndex index, int maxlength)
        {
            // Reads characters across consecutive registers, starting at the given index, until it
            // meets a zero byte or has collected maxlength characters.
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            Type baseregistertype = RegistersDictionary[index].GetType();

            int regndx = Registers.IndexOf(RegistersDictionary[index]);
            int lcnt = 0;

            string stringresult = "";

            if (baseregistertype == typeof(MC4Data_Host.DASRegister_char2))
            {
                // The register count comes from maxlength, not from the stored text. For example,
                // maxlength 5 scans at most 3 char2 registers, and the sixth byte is never
                // appended because lcnt has already reached 5.
                int numregs = (int)Math.Ceiling(maxlength / 2.0);
                for (int regcnt = 0; regcnt < numregs; regcnt++)
                {
                    MC4Data_Host.DASRegisterBase drb = Registers[regndx + regcnt];

                    if (!(drb is MC4Data_Host.DASRegister_char2))
                    {
                        string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not char2 type [" + drb.Name + "]";
                        CodeSite.SendError(msg);
                        throw new Exception(msg);
                    }


                    // Each value byte becomes one char, so only single-byte character codes come
                    // back unchanged.
                    var vbytes = drb.GetValueBytes();
                    foreach (var vb in vbytes)
                    {
                        if (lcnt < maxlength)
                        {
                            // The first zero byte ends the string at once, so the registers after
                            // it are not examined.
                            if (vb != 0)
                                stringresult += ((char)vb).ToString();
                            else
                                return stringresult;
                            lcnt++;
                        }
                    }
                }
            }
            else
            {
                // Four bytes per register: maxlength 10 scans Ceiling(2.5) = 3 char4 registers.
                int numregs = (int)Math.Ceiling(maxlength / 4.0);
                for (int regcnt = 0; regcnt < numregs; regcnt++)
                {
                    MC4Data_Host.DASRegisterBase drb = Registers[regndx + regcnt];

                    if (!(drb is MC4Data_Host.DASRegister_char4))
                    {
                        string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not char4 type [" + drb.Name + "]";
                        CodeSite.SendError(msg);
                        throw new Exception(msg);
                    }


                    var vbytes = drb.GetValueBytes();
                    foreach (var vb in vbytes)
                    {
                        if (lcnt < maxlength)
                        {
                            // Same rule as the char2 branch: a zero byte returns the text
                            // collected so far.
                            if (vb != 0)
                                stringresult += ((char)vb).ToString();
                            else
                                return stringresult;
                            lcnt++;
                        }
                    }
                }
            }

            // Reached only when maxlength characters were read without meeting a zero byte.
            return stringresult;
        }
        // --------------------------------------------------------------------
        public void WriteChar2AtRegisterIndex(RegisterIndex index, string value)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_char2))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not char2 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }
            // An empty string clears the register to two '\0' chars, and characters past the
            // second are dropped. A null value is not equal to the empty string, so it falls
            // through to value.Length and throws NullReferenceException.
            if ((value == string.Empty) || (value == ""))
                drb.Value = new char[2];
            else
            {
                char[] charray = new char[2];
                if (value.Length > 0)
                    charray[0] = value[0];
                if (value.Length > 1)
                    charray[1] = value[1];
                drb.Value = charray;
            }
        }
        // --------------------------------------------------------------------
        public string ReadChar2AtRegisterIndex(RegisterIndex index)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_char2))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not char2 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // Unlike ReadStringAtRegisterIndex, zero bytes are skipped rather than ending the
            // text. For example, bytes 'A', 0 give "A", and bytes 0, 'B' give "B".
            var vbytes = drb.GetValueBytes();
            string stringresult = "";
            foreach (var vb in vbytes)
            {
                if (vb != 0)
                    stringresult += ((char)vb).ToString();
            }
            return stringresult;

        }
        // --------------------------------------------------------------------
        public void WriteChar4AtRegisterIndex(RegisterIndex index, string value)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_char4))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not char4 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }
            // An empty string clears the register to four '\0' chars. Longer text is cut to its
            // first four characters, and shorter text is padded with '\0'.
            if ((value == string.Empty) || (value == ""))
                drb.Value = new char[4];
            else
            {
                char[] charray = new char[4];
                if (value.Length > 0)
                    charray[0] = value[0];
                if (value.Length > 1)
                    charray[1] = value[1];
                if (value.Length > 2)
                    charray[2] = value[2];
                if (value.Length > 3)
                    charray[3] = value[3];
                drb.Value = charray;
            }
        }
        // --------------------------------------------------------------------
        public string ReadChar4AtRegisterIndex(RegisterIndex index)
        {
            CheckRegisterIndex(this.GetCurrentExecutingMethodName(), index);

            MC4Data_Host.DASRegisterBase drb = RegistersDictionary[index];
            if (!(drb is MC4Data_Host.DASRegister_char4))
            {
                string msg = "In " + this.GetCurrentExecutingMethodName() + ", RegisterDefinition is not char4 type [" + drb.Name + "]";
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }

            // Zero bytes anywhere in the four are skipped, so 'A', 0, 'C', 0 reads back as "AC".
            var vbytes = drb.GetValueBytes();
            string stringresult = "";
            foreach (var vb in vbytes)
            {
                if (vb != 0)
                    stringresult += ((char)vb).ToString();
            }
            return stringresult;

        }


        // --------------------------------------------------------------------
        private void CheckRegisterIndex(string methodname, RegisterIndex index)
        {
            // Every indexed accessor calls this first, so a missing key is logged to CodeSite and
            // raised as a plain Exception that names the caller, rather than as a
            // KeyNotFoundException.
            if (!RegistersDictionary.Keys.Contains(index))
            {
                // index is not in the dictionary
                string msg = string.Format("In {0}, RegisterDefinitions does not contain an entry with index {1}", methodname, index);
                CodeSite.SendError(msg);
                throw new Exception(msg);
            }
        }
        // --------------------------------------------------------------------
        public void TransferAllRegistersToDebugTable(DataTable ATable)
        {
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName());
            // BeginLoadData suspends notifications, index maintenance and constraints until
            // EndLoadData, so the bulk fill does not trigger per-row updates.
            ATable.BeginLoadData();

            // Because the table is cleared first, the row lookup in CopyRegisterToDEVICEDATASTORE
            // finds nothing during this pass, and every register gets a new row.
            ATable.Clear();

            for (int ndx = 0; ndx < Registers.Count; ndx++)
            {
                this.CopyRegisterToDEVICEDATASTORE(Registers[ndx].GetMetaData().RegIndex, ATable);
            }

            ATable.EndLoadData();

            // The table-loaded message is sent only after EndLoadData has restored normal table
            // behaviour.
            Messenger.Default.Send(new DataStoreEventMessage(DataStoreEventMessageType.DEVICEDATASTORETableLoaded, this, null));

            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName());

        }
        //-----------------------------------------------------------
        private void CopyRegisterToDEVICEDATASTORE(RegisterIndex regindex, DataTable ARegisterDataTable)
        {
            // Looks for the row whose RegisterIndex column holds the numeric enum value. If none
            // exists, a row is added with only its first column set, so the table's first column
            // must be RegisterIndex.
            DataRow newrow = ARegisterDataTable.Select(string.Format("RegisterIndex = {0}", (ushort)regindex)).FirstOrDefault();
            if (newrow == null)
                newrow = ARegisterDataTable.Rows.Add(new object[] { (ushort)regindex });

            MC4Data_Host.DASRegisterBase reg = RegistersDictionary[regindex];

            newrow["ModbusAddress"] = reg.GetMetaData().ModbusAddress;
            newrow["CategoryName"] = reg.GetMetaData().RegisterCategory.Name;
            newrow["TableName"] = reg.GetMetaData().RegisterTable.Name;
            newrow["MapName"] = reg.GetMetaData().RegisterMap.Name;
            newrow["RegisterName"] = reg.Name;
            // Enum.GetName returns null if regindex is not a defined member of RegisterIndex.
            newrow["RegisterMnemonic"] = Enum.GetName(typeof(RegisterIndex), regindex);
            // The register's class name minus its prefix, so DASRegister_float32 becomes
            // "float32".
            newrow["DataType"] = reg.GetType().Name.Replace("DASRegister_", "");
            // string.Format turns a null Value into an empty string rather than throwing.
            newrow["ValueString"] = string.Format("{0}", reg.Value);
            newrow["ValueHexString"] = reg.GetHexByteString();
        }
        //-------------------------------------------------------------------

    }
}
