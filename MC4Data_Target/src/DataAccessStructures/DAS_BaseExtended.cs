/*
 * Keeps a register set split into packets and, alongside it, a sorted index of each register by
 * its RegisterIndex, so packet-based handling and by-index access reach the same register objects.
 * Registers enter only through AddPacket. That happens either from a subclass's
 * InitializePacketList override, which the constructor calls, or from AddPacketsForRegisters,
 * which rebuilds a template list into size-limited packets. Once filled, the index drives value
 * copying to and from a DeviceDataStore or another instance, default loading, typed
 * single-register reads and writes guarded by CheckRegisterIndex, and export to a debug DataTable
 * or text lines. The copy and export methods expect the other side to hold the same indices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

using MC4Data_Host;

using Raize.CodeSiteLogging;

using DevExpress.Mvvm;

using MC4DebugLogs;

using MC4Data_Target.ExtensionMethods_DASRegisterBase;
using MC4Data_Target.ExtensionMethods_String;





namespace MC4Data_Target.DataAccessStructures
  {
  ////////////////////////////////////////////////////////////////////////
  /////////////////////////   DAS_BaseExtended  //////////////////////////
  ////////////////////////////////////////////////////////////////////////
  public class DAS_BaseExtended : DAS_Base
    {
    #region FIELDS
    public uint RegisterTableCode = 0;  ///<summary>This was used by ICLink.exe, but is no longer used by main app.</summary>
    /// <summary>
    /// Holds each register added through AddPacket, keyed by its metadata RegIndex.
    /// SortedDictionary keeps keys in ascending enum order, and TransferAllDASRegistersToDebugTable
    /// relies on that order to find the highest index with Keys.Last(). The objects stored here are
    /// the ones taken from the added packet's Registers list.
    /// </summary>
    public SortedDictionary<RegisterIndex, DASRegisterBase> Registers = new SortedDictionary<RegisterIndex, DASRegisterBase>();
    #endregion

    #region CONSTRUCTORS
    ///<summary>This class reads/writes binary data directly into an MC4 device, or to offline storage, via DataAccessStructures, which match the MC4 registers.</summary>
    public DAS_BaseExtended() : base()
      {
      // This is a virtual call from the base constructor, so a subclass override runs before the
      // subclass's own constructor body. The override can use derived field initializers, but not
      // values that the derived constructor assigns.
      InitializePacketList();
      }
    #endregion

    #region METHODS
    /// <summary>
    /// Empty hook that subclasses override to create their packets, so a plain DAS_BaseExtended
    /// starts with no registers.
    /// </summary>
    public virtual void InitializePacketList() { }

    ///<summary>Largest packet payload in bytes, as in the other structures.</summary>
    public const int MaxPacketPayload = 236;

    ///<summary>Adds packets holding a register like each given one, in order, no packet over MaxPacketPayload bytes.</summary>
    protected void AddPacketsForRegisters(IEnumerable<DASRegisterBase> ARegisters)
      {
      var packet = new DASPacket();
      int payload = 0;
      foreach (var item in ARegisters)
        {
        // The size comes from the template's current value bytes. A packet is closed when the next
        // register would push it past 236 bytes, since the test is strictly greater. For example,
        // with 4-byte registers 59 fit exactly (236 bytes) and the 60th starts a new packet.
        int itemsize = item.GetValueBytes().Count;
        if (payload + itemsize > MaxPacketPayload)
          {
          AddPacket(packet);
          packet = new DASPacket();
          payload = 0;
          }
        // Only RegIndex and DefaultValue are copied into fresh metadata, and the template's value
        // is not carried over. Activator.CreateInstance needs each register type to have a public
        // constructor taking (name, DDSMetaData), or it throws MissingMethodException.
        var metadata = new DDSMetaData() { RegIndex = item.GetMetaData().RegIndex, DefaultValue = item.GetMetaData().DefaultValue };
        packet.AddRegister((DASRegisterBase)Activator.CreateInstance(item.GetType(), item.Name, metadata));
        payload += itemsize;
        }
      // Adds the last packet only if it holds something, so an empty input adds no packet.
      if (packet.Registers.Count > 0)
        AddPacket(packet);
      }

    #region STATIC METHODS
    /// <summary>
    /// Both properties return true unconditionally and read no instance state.
    /// </summary>
    public static bool IsLittleEndianNetworkOrder_UInt32 { get => true; }
    public static bool IsLittleEndianNetworkOrder_Float32 { get => true; }
    #endregion

    #region METHODS - Packet handling
    public override void AddPacket(DASPacket APacket)
      {
      // The base class receives the packet first, then each register is indexed by its metadata
      // RegIndex. SortedDictionary.Add throws ArgumentException for a key already present, so a
      // RegIndex may appear only once across all packets of one instance.
      base.AddPacket(APacket);
      foreach (var item in APacket.Registers)
        {
        Registers.Add(item.GetMetaData().RegIndex, item);
        }
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  LogAllRegistersToDebugFile  //////////////////
    /////////////////////////////////////////////////////////////////////////
    public void LogAllRegistersToDebugFile(string AFilename)
      {
      CodeSite.EnterMethod("DAS_BaseExtended.LogAllRegistersToDebugFile(" + AFilename + ")");
      // The start and end markers bracket the per-register entries written to the same file name.
      DebugLogsService.Default.LogStart_CustomData(AFilename);

      foreach (var item in AllRegistersList)
        {
        item.LogToDebugFile(AFilename);
        }

      DebugLogsService.Default.LogEnd_CustomData(AFilename);
      CodeSite.ExitMethod("DAS_BaseExtended.LogAllRegistersToDebugFile(" + AFilename + ")");
      }

    #endregion

    #region METHODS - Register value copying

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  CopyDASRegisterValuesTo  /////////////////////
    /////////////////////////////////////////////////////////////////////////
    public void CopyDASRegisterValuesTo(DeviceDataStore dest)
      {
      CodeSite.EnterMethod("DAS_BaseExtended.CopyDASRegisterValuesTo(DeviceDataStore " + dest.Name + ")");

      // Walks this instance's registers in ascending index order and writes each value into the
      // store entry with the same RegIndex. The store must hold an entry for every index present
      // here. Store entries with no counterpart here keep their values.
      foreach (var item in Registers.Values)
        {
        dest.RegistersDictionary[item.GetMetaData().RegIndex].Value = item.Value;
        }
      CodeSite.ExitMethod("DAS_BaseExtended.CopyDASRegisterValuesTo(DeviceDataStore " + dest.Name + ")");
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  CopyDASRegisterValuesTo  /////////////////////
    /////////////////////////////////////////////////////////////////////////
    public void CopyDASRegisterValuesTo(DAS_BaseExtended dest)
      {
      CodeSite.EnterMethod(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this));

      // The destination must contain every RegIndex present here; SortedDictionary's indexer
      // throws KeyNotFoundException on the first missing one, after earlier values have already
      // been written.
      foreach (var item in Registers.Values)
        {
        dest.Registers[item.GetMetaData().RegIndex].Value = item.Value;
        }
      CodeSite.ExitMethod(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this));
      }



    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  CopyDASRegisterValuesFrom  ///////////////////
    /////////////////////////////////////////////////////////////////////////
    public void CopyDASRegisterValuesFrom(DeviceDataStore src)
      {
      CodeSite.EnterMethod("DAS_BaseExtended.CopyDASRegisterValuesFrom(DeviceDataStore " + src.Name + ")");

      // The direction is reversed: only registers in this instance are filled, each from the store
      // entry with the same RegIndex, which must exist.
      foreach (var item in Registers.Values)
        {
        item.Value = src.RegistersDictionary[item.GetMetaData().RegIndex].Value;
        }
      CodeSite.ExitMethod("DAS_BaseExtended.CopyDASRegisterValuesFrom(DeviceDataStore " + src.Name + ")");
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  CopyDASRegisterValuesFrom  ///////////////////
    /////////////////////////////////////////////////////////////////////////
    public void CopyDASRegisterValuesFrom(DAS_BaseExtended src)
      {
      CodeSite.EnterMethod(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this));

      foreach (var item in Registers.Values)
        {
        // A missing RegIndex in the source throws KeyNotFoundException partway through, leaving
        // the registers already visited updated.
        item.Value = src.Registers[item.GetMetaData().RegIndex].Value;
        }
      CodeSite.ExitMethod(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this));
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  PopulateDASRegisterValuesFromDefaults  ///////////////
    /////////////////////////////////////////////////////////////////////////
    public void PopulateDASRegisterValuesFromDefaults()
      {
      CodeSite.EnterMethod("DAS_BaseExtended.PopulateDASRegisterValuesFromDefaults");

      foreach (var item in Registers.Values)
        {
        // Each register parses its own DefaultValue text through SetValueFromString, so each
        // default string must be in a form that its register type accepts.
        item.SetValueFromString(item.GetMetaData().DefaultValue);
        }
      CodeSite.ExitMethod("DAS_BaseExtended.PopulateDASRegisterValuesFromDefaults");
      }
    #endregion

    #region METHODS - Register value accessors


    #region METHODS - Register array access
    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  WriteFloat32AtDASRegisterIndex  //////////////
    ///<summary>float value</summary>
    public void WriteFloat32AtDASRegisterIndex(RegisterIndex index, float value)
      {
      // This pattern is shared by all typed accessors below. CheckRegisterIndex first turns a
      // missing index into a logged Exception that names this method. Then an exact runtime-type
      // test (GetType() != typeof) rejects any other register class, including subclasses, before
      // the value is touched.
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_float32))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notfloat32 type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      reg.Value = value;
      }
    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  ReadFloat32AtDASRegisterIndex  ////////////////
    ///<summary>float value</summary>
    public float ReadFloat32AtDASRegisterIndex(RegisterIndex index)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_float32))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notfloat32 type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      return (float)reg.Value;
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  WriteUInt16AtDASRegisterIndex  ////////////////
    ///<summary>ushort value</summary>
    public void WriteUInt16AtDASRegisterIndex(RegisterIndex index, ushort value)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_uint16))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notuint16 type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      reg.Value = value;
      }
    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  ReadUInt16AtDASRegisterIndex  /////////////////
    ///<summary>ushort value</summary>
    public ushort ReadUInt16AtDASRegisterIndex(RegisterIndex index)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_uint16))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notuint16 type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      return (ushort)reg.Value;
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  WriteRegAddrAtDASRegisterIndex  ///////////////
    ///<summary>MODBUS address - ushort value</summary>
    public void WriteRegAddrAtDASRegisterIndex(RegisterIndex index, ushort value)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      // Requires DASRegister_reg16, which is a separate class from DASRegister_uint16. A
      // Modbus-address register therefore can't pass through the UInt16 accessors, and a uint16
      // register can't pass through these.
      if (reg.GetType() != typeof(DASRegister_reg16))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notreg16 (uint16) type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      reg.Value = value;
      }
    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  ReadRegAddrAtDASRegisterIndex  ////////////////
    ///<summary>MODBUS address - ushort value</summary>
    public ushort ReadRegAddrAtDASRegisterIndex(RegisterIndex index)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_reg16))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notreg16 (uint16) type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      return (ushort)reg.Value;
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  WriteInt16AtDASRegisterIndex  ////////////////
    ///<summary>signed int value</summary>
    public void WriteInt16AtDASRegisterIndex(RegisterIndex index, short value)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      // Accepts only a DASRegister_uint16 register, the same class that the UInt16 and Char2
      // accessors require, and stores the signed value as given.
      if (reg.GetType() != typeof(DASRegister_uint16))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notint16 type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      reg.Value = value;
      }
    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  ReadInt16AtDASRegisterIndex  /////////////////
    ///<summary>signed int value</summary>
    public short ReadInt16AtDASRegisterIndex(RegisterIndex index)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_uint16))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notint16 type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      return (short)reg.Value;
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  WriteUInt32AtDASRegisterIndex  ////////////////
    ///<summary>uint32 value</summary>
    public void WriteUInt32AtDASRegisterIndex(RegisterIndex index, uint value)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_uint32))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notuint32 type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      reg.Value = value;
      }
    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  ReadUInt32AtDASRegisterIndex  /////////////////
    ///<summary>uint32 value</summary>
    public uint ReadUInt32AtDASRegisterIndex(RegisterIndex index)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_uint32))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notuint32 type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      return (uint)reg.Value;
      }
    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  WriteChar2AtDASRegisterIndex  /////////////////////
    public void WriteChar2AtDASRegisterIndex(RegisterIndex index, string value)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_uint16))  // It's Char2!
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notchar2 (uint16) type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      // Empty input stores an empty string. Otherwise the text passes through Truncate(2), and
      // Trim then removes '\0' at either end, so a result such as "A\0" becomes "A". The uint16
      // register is given a string value here.
      if (value == string.Empty || value == "") ((DASRegister_uint16)reg).Value = "";
      else ((DASRegister_uint16)reg).Value = value.Truncate(2).Trim(new char[] { '\0' }); ;
      }
    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  ReadChar2AtDASRegisterIndex  ///////////////
    public string ReadChar2AtDASRegisterIndex(RegisterIndex index)
      {
      CheckRegisterIndex(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this), index);
      var reg = Registers[index];
      if (reg.GetType() != typeof(DASRegister_uint16))
        {
        var errstring = "In " + ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this) + ", DASRegister is notchar2 (uint16) type";
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      // The stored value is cast to string, so it reads back what WriteChar2AtDASRegisterIndex
      // stored.
      return (string)((DASRegister_uint16)reg).Value;
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  ReadRDateRTimeAtDASRegisterIndex  /////////////
    ///<summary>DEVICE DATE+TIME Read Only DateTime combination - uint32 values</summary>
    public DateTime ReadRDateRTimeAtDASRegisterIndex(RegisterIndex rdateindex, RegisterIndex rtimeindex)
      {
      // Both reads are outside the try, so a missing index or a non-uint32 register still throws.
      // Only an invalid calendar value is absorbed below.
      var dateval = ReadUInt32AtDASRegisterIndex(rdateindex);  // Has to be a registerindex specifically named RDate...
      var timeval = ReadUInt32AtDASRegisterIndex(rtimeindex);

      // In the date word, the year is in the upper 16 bits, the month in bits 8 to 15 and the day
      // in the low 8 bits.
      int year = (int)((dateval & 0xFFFF0000) >> 16);
      int month = (int)((dateval & 0xFF00) >> 8);
      int day = (int)(dateval & 0xFF);
      // In the time word, the hour is in the top byte, the minute in the next and the second in
      // the next; the lowest byte is never read. For example, 0x0A1E2D00 gives hour 10, minute 30,
      // second 45.
      int hour = (int)((timeval & 0xFF000000) >> 24);
      int minute = (int)((timeval & 0xFF0000) >> 16);
      int second = (int)((timeval & 0xFF00) >> 8);

      DateTime mydt;
      try
        {
        mydt = new DateTime(year, month, day, hour, minute, second); // remember THESE arguments are ALWAYS NORMAL BIG-ENDIAN!
        }
      catch
        {
        // Any field out of range for DateTime makes the constructor throw, for example month 0
        // from an all-zero date word, or hour 24. The result then falls back to DateTime.MinValue.
        mydt = new DateTime(1, 1, 1, 0, 0, 0);
        }
      return mydt;
      }
    #endregion

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  CheckRegisterIndex  ///////////////////////////
    /////////////////////////////////////////////////////////////////////////
    private void CheckRegisterIndex(string methodname, RegisterIndex index)
      {
      // Sends the message to CodeSite before throwing a plain Exception, not KeyNotFoundException.
      // Callers pass their own method name so the log shows where the lookup failed.
      if (!Registers.Keys.Contains(index))
        {
        var errstring = string.Format("In {0}, Registers does not contain an entry with index {1}", methodname, index);
        CodeSite.SendError(errstring);
        throw new Exception(errstring);
        }
      }
    #endregion

    #region METHODS - From MC4DataStoreHandler


    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  TransferAllDASRegistersToDebugTable  //////////////
    /////////////////////////////////////////////////////////////////////////
    public void TransferAllDASRegistersToDebugTable(DataTable ATable)
      {
      CodeSite.EnterMethod(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this));
      // BeginLoadData suspends notifications, index maintenance and constraints until EndLoadData.
      // Clear empties the table first, so each row is rebuilt rather than updated.
      ATable.BeginLoadData();
      ATable.Clear();

      // Keys.Last() is the highest index because the dictionary is sorted, and it throws
      // InvalidOperationException when Registers is empty. The loop steps through every underlying
      // integer from RTdata_DeviceInfo_MainBoardInfo_ProductCode up to that key, named member or
      // not. Each of these must be a key in Registers, or the helper throws KeyNotFoundException.
      var lastind = Registers.Keys.Last();
      for (var regind = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode; regind <= lastind; regind++)
        {
        CopyDASRegisterToDEVICEDATASTORE(regind, ATable);
        }
      ATable.EndLoadData();
      // Sent only after EndLoadData, so listeners are notified once the table is complete.
      Messenger.Default.Send<DataStoreEventMessage>(new DataStoreEventMessage(DataStoreEventMessageType.DEVICEDATASTORETableLoaded, this, null));

      CodeSite.ExitMethod(ExtensionMethods_Object.ObjectExtensionMethods.GetCurrentExecutingMethodName(this));
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  CopyDASRegisterToDEVICEDATASTORE  /////////////
    /////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Auto-creates new table row if registerIndex doesn't already exist.  
    /// Sets ModbusAddress CategoryName TableName MapName RegisterName
    /// RegisterMnemonic DataType ValueString ValueHexString.  
    /// Other fields' values need to be copied from the new database
    /// following this call!
    /// </summary>
    /// <param name="regindex"></param>
    /// <param name="ARegisterDataTable"></param>
    private void CopyDASRegisterToDEVICEDATASTORE(RegisterIndex regindex, DataTable ARegisterDataTable)
      {
      // The filter uses the numeric value, for example "RegisterIndex = 37". Rows.Add with a
      // one-element array fills only the first column, so RegisterIndex must be the table's first
      // column. The other columns keep their defaults until they are set below.
      var row = ARegisterDataTable.Select(string.Format("RegisterIndex = {0}", (ushort)regindex)).FirstOrDefault();
      if (row == null)
        {
        row = ARegisterDataTable.Rows.Add(new object[] { (ushort)regindex });
        }

      var dasreg = Registers[regindex];

      row["ModbusAddress"] = "Unknown";

      row["CategoryName"] = "Unknown";
      row["TableName"] = "Unknown";
      row["MapName"] = "Unknown";
      row["RegisterName"] = "Unknown";
      // Enum.GetName returns null for a value with no named member.
      row["RegisterMnemonic"] = Enum.GetName(typeof(RegisterIndex), regindex);  
      row["DataType"] = dasreg.GetType().Name.Replace("DASRegister_", "");  

      // For example, a float value of 3.5 is written as "3.5" even when the OS culture uses a
      // comma as the decimal separator.
      row["ValueString"] = string.Format(CultureInfo.InvariantCulture, "{0}", dasreg.Value); // VERY IMPORTANT:  THIS IS INVARIANT string.Format - CoScada GUI must be able to read decimal point from '.' mixed locale OS.
      // A null hex string from the register is stored as an empty string.
      row["ValueHexString"] = dasreg.GetHexByteString() ?? "";
      }

    /////////////////////////////////////////////////////////////////////////
    /////////////////////////  GetAllRegistersInfo  //////////////////////////
    /////////////////////////////////////////////////////////////////////////
    public List<string> GetAllRegistersInfoList()
      {
      List<string> infolist = new List<string>();
      // Walks Packets in packet order and then in-packet order rather than through the sorted
      // index, so the line order follows how registers were grouped into packets.
      foreach (var pkt in Packets)  
        {
        for (int ii = 0; ii < pkt.Registers.Count; ii++) 
          {
          var reg = pkt.Registers[ii];

          var t = reg.GetType().Name.Replace("DASRegister_", "");
          var v = string.Format("[{0}]", reg.Value);
          var h = "[" + reg.GetHexByteString() + "]";
          // Columns are fixed-width and left-aligned: type 10, index 100, bracketed value 16,
          // bracketed hex 16, then the name. Longer text is not cut; it pushes later columns
          // right. The value uses current-culture formatting, unlike the invariant formatting of
          // the debug table.
          var s = string.Format("{0,-10} {1,-100} {2,-16} {3,-16} {4}", t, reg.GetMetaData().RegIndex, v, h, reg.Name);

          infolist.Add(s);
          }
        }
      return infolist;
      }
    #endregion

    #endregion  // METHODS
    } // class DAS_BaseExtended
  } // namespace DataAccessStructures
