/*
 * Raw register values are written into the shared device data store, data objects are built from
 * it, and the tests check that values arrive in the objects. They also check that an edited object
 * property goes back only into its own register. The reverse path is covered too: consolidated
 * edits are turned into an SDF configuration file, saved, reloaded into a store reset to defaults,
 * and rebuilt into objects. The second class checks the field encodings alone: bitmap bits, scaled
 * numbers, packed dates and times, enum strings and an IPv4 address. Both constructors reset the
 * static current store first, so each test starts from the register table's defaults.
 */
using System;
using System.IO;
using System.Linq;
using MC4Data_Host;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Int;
using MC4File;
using Xunit;

namespace MC4.Tests
{
  /// <summary>
  /// The device data store and the data objects built from it, as a device read, an edit, a
  /// configuration file and the change reports use them.
  /// </summary>
  public class DataStoreTests
  {
    public DataStoreTests()
    {
      TestFolder.StartDebugLogs();
      // Current is static and keeps whatever an earlier test wrote, so every test starts from a
      // fresh copy of the defaults.
      DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
    }

    /// <summary>
    /// Single throws when the built store holds no object of type T or more than one, so every call
    /// also checks that exactly one exists.
    /// </summary>
    static T Object<T>() where T : DataObject => MC4DataStoreService.Current.DataObjects.OfType<T>().Single();

    static void Build()
    {
      MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
      // The backup makes the just-built state the baseline that ChangedRegisters compares against.
      // Writes made before Build therefore never count as changes; only edits consolidated
      // afterwards do.
      DeviceDataStoreService.BackupCurrentToOriginal();
    }

    static string[] ChangedRegisters()
    {
      // Keeps only change-list items whose original and new bytes really differ as hex strings,
      // and returns their RegisterIndex names so they can be compared with nameof(...).
      return DeviceDataStoreService.Current.GatherChangeList(DeviceDataStoreService.Original)
        .Where(i => i.OriginalRegister.GetHexByteString() != i.NewRegister.GetHexByteString())
        .Select(i => i.RegisterIndex.ToString()).ToArray();
    }

    [Fact]
    public void RegisterValuesArriveInTheDataObjectsAndAnEditChangesOnlyItsRegister()
    {
      DeviceDataStore dds = DeviceDataStoreService.Current;
      dds.WriteFloat32AtRegisterIndex(RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor2, 905.5f);
      dds.WriteFloat32AtRegisterIndex(RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency1, 12.5f);
      // liquid volume in US gallons, 2 decimals
      uint gallons = 0u.WriteBits(0, 12, (uint)MeasurementCategoryIndex.ULVOL) | (8u << 20) | (2u << 17);
      // The word packs the ULVOL category into the low field set by WriteBits, 8 shifted to bit 20
      // and 2 shifted to bit 17. The 8 is read back below as T1_VOLUME_Numerator, whose units
      // string is expected to be "gal".
      dds.WriteUInt32AtRegisterIndex(RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_VOLUME, gallons);
      // Build comes after the direct writes, so these values are both read into the objects and
      // part of the baseline.
      Build();

      Assert.Equal(905.5f, Object<TurbineMeter>().KF2_Factor);
      Assert.Equal(12.5f, Object<TurbineMeter>().KF1_Frequency);
      Assert.Equal(8u, Object<DeviceUnitsUser>().T1_VOLUME_Numerator);
      Assert.Equal("gal", Object<DeviceUnitsUser>().T1_VOLUME_UnitsString);

      // Setting the property changes only the data object; the register is written when
      // ConsolidateUserChangesToDeviceDataStore runs.
      Object<TurbineMeter>().KF2_Factor = 910f;
      MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(dds);

      // Exactly one name is expected, so consolidating the other, unedited fields must leave their
      // register bytes as they were.
      Assert.Equal(new[] { nameof(RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor2) }, ChangedRegisters());
      Assert.Equal(910f, dds.ReadFloat32AtRegisterIndex(RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor2));
    }

    [Fact]
    public void ChangeReportsListExactlyTheEditedFieldAndRegister()
    {
      Build();
      // 900 replaces the default of 3600 that
      // DefaultsComeFromTheRegisterTableAndTheFieldDefinitions reads from the register table.
      Object<DeviceArchive>().IntervalPeriod = 900;

      // The field report is updated from the edited objects before consolidation. The register
      // report is updated only after it, once the new value is in the registers.
      FieldsChangeReportService.Device.UpdateChangeReportItems();
      MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(DeviceDataStoreService.Current);
      RegistersChangeReportService.Default.UpdateChangeReportItems();

      ChangeReportItem field = FieldsChangeReportService.Device.FilteredChangeReportItems.Single();
      Assert.Equal("IntervalPeriod", field.FieldName);
      Assert.Equal(("3600", "900"), (field.OriginalValue, field.NewValue));
      Assert.Equal(new[] { nameof(RegisterIndex.Configuration_DeviceConfig_ArchiveConfig_IntervalPeriod) }, ChangedRegisters());
      // The register report holds one item for every register, not just the changed ones.
      Assert.Equal(DeviceDataStoreService.Current.Registers.Count, RegistersChangeReportService.Default.ChangeReportItems.Count);
    }

    [Fact]
    public void ConfigurationFileSavedFromTheStoreGivesTheSameFieldsWhenLoaded()
    {
      using (var folder = new TestFolder())
      {
        DeviceDataStore dds = DeviceDataStoreService.Current;
        dds.WriteFloat32AtRegisterIndex(RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor2, 777.25f);
        dds.WriteStringAtRegisterIndex(RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo01, System.Text.Encoding.ASCII.GetBytes("SN-4711"));
        // With 64, 1 and 7 the target ID below becomes "00400001_0007": 64 is hex 40, giving 0040,
        // then 0001, and 7 gives 0007.
        var file = new SDFFile(64, 1, 7, 1.009f) { FileName = folder.File("meter.srf") };
        // The whole register set is serialized to bytes and imported into the file's group record,
        // so the file carries every register, not only the two just written.
        file.ImportDeviceDataStoreToGroupRecord(dds.GenerateByteArrayFromRegisters());
        // SaveFile saves whatever SDFFileService.File holds, so the file has to be assigned first.
        SDFFileService.File = file;
        SDFFileService.SaveFile();

        // Resetting to defaults means the asserted values can only have come back from the saved
        // file.
        dds.CopyFrom(DeviceDataStoreService.Defaults);
        // Reading the header also leaves the loaded file in SDFFileService.File, which the next
        // line populates the store from, and marks the source as an external file.
        MC4Core.TargetDevice target = SDFFileService.ReadFileHeader(folder.File("meter.srf"));
        dds.PopulateFromSDFFile(SDFFileService.File);
        Build();

        Assert.Equal("00400001_0007", target.TargetIDString);
        Assert.Equal(SDFFileSource.ExistingFileFromExternalSource, SDFFileService.FileSource);
        Assert.Equal(777.25f, Object<TurbineMeter>().KF2_Factor);
        // The serial number was written as ASCII bytes and is read back through the data object as
        // a string.
        Assert.Equal("SN-4711", Object<TurbineMeter>().MeterSerialNumber);
      }
    }

    [Fact]
    public void EditedAlarmItemAndPortSettingsAreKeptInTheConfigurationFile()
    {
      using (var folder = new TestFolder())
      {
        Build();
        Object<DeviceAlarms>().Alarm3_HighThreshold = 75.5f;
        Object<DeviceAlarms>().Alarm3_RegisterSelection = (regaddr)8214;
        Object<DeviceAlarms>().Alarm3_ItemLabel = "Tank high";
        Object<SerialPort2>().Parity = 2;
        DeviceDataStore dds = DeviceDataStoreService.Current;
        // Without this consolidation the edits would live only in the data objects, and the bytes
        // saved to the file would still hold the defaults.
        MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(dds);
        var file = new SDFFile(64, 1, 7, 1.009f) { FileName = folder.File("alarms.srf") };
        file.ImportDeviceDataStoreToGroupRecord(dds.GenerateByteArrayFromRegisters());
        SDFFileService.File = file;
        SDFFileService.SaveFile();

        // The same reset as in the previous test makes the reloaded file the only source of the
        // alarm and port values.
        dds.CopyFrom(DeviceDataStoreService.Defaults);
        SDFFileService.ReadFileHeader(folder.File("alarms.srf"));
        dds.PopulateFromSDFFile(SDFFileService.File);
        Build();

        DeviceAlarms alarms = Object<DeviceAlarms>();
        // The register selection is compared as a ushort, 8214, because regaddr is cast both on
        // the way in and on the way out.
        Assert.Equal((75.5f, (ushort)8214, "Tank high"), (alarms.Alarm3_HighThreshold, (ushort)alarms.Alarm3_RegisterSelection, alarms.Alarm3_ItemLabel));
        Assert.Equal((ushort)2, Object<SerialPort2>().Parity);
      }
    }

    /// <summary>
    /// A minimal SelectionItem whose single property carries a UID. The test expects
    /// ResetToDefaults to take the property's default from the field definition that UID names.
    /// </summary>
    class IntervalItem : SelectionItem
    {
      [UID("b62c8f29-ae69-47e8-95b2-5f0ea82dad0b")]
      public ushort IntervalPeriod { get; set; }
    }

    [Fact]
    public void DefaultsComeFromTheRegisterTableAndTheFieldDefinitions()
    {
      Assert.Equal((ushort)3600, DeviceDataStoreService.Defaults.ReadUInt16AtRegisterIndex(RegisterIndex.Configuration_DeviceConfig_ArchiveConfig_IntervalPeriod));
      // The defaults data store must carry the same 3600 from the register table into its
      // DeviceArchive object.
      Assert.Equal((ushort)3600, MC4DataStoreService.Defaults.DataObjects.OfType<DeviceArchive>().Single().IntervalPeriod);

      var item = new IntervalItem() { IntervalPeriod = 60 };
      // 60 is overwritten with the field definition's default, 3600, the same value the register
      // table holds.
      item.ResetToDefaults();
      Assert.Equal((ushort)3600, item.IntervalPeriod);
    }

    [Fact]
    public void RegisterPickerListHoldsTheRegistersOfOneUsage()
    {
      // The archive usage list must include the gallon variant of the grand total, exclude the
      // plain one, and mark every entry IsForArchive.
      var archive = DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.ARCH);
      Assert.Contains(archive, r => r.RegIndex == RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1GrandTotal_GAL);
      Assert.DoesNotContain(archive, r => r.RegIndex == RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1GrandTotal);
      Assert.All(archive, r => Assert.True(r.IsForArchive));
      // RegisterSelectionItems is indexed here by register address, 8292, whose category must be
      // temperature.
      Assert.Equal(MeasurementCategoryIndex.TEMP,
        DeviceRegisterSelections.Default.RegisterSelectionItems[8292].Category.CategoryIndex);
    }
  }

  /// <summary>
  /// The field encodings that unpacking and packing rest on.
  /// </summary>
  public class FieldEncodingTests
  {
    public FieldEncodingTests()
    {
      TestFolder.StartDebugLogs();
      DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
    }

    /// <summary>
    /// Unlike Build in DataStoreTests, this makes no backup to the original store, because these
    /// tests read the registers directly rather than a change list.
    /// </summary>
    static T Build<T>() where T : DataObject
    {
      MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
      return MC4DataStoreService.Current.DataObjects.OfType<T>().Single();
    }

    [Fact]
    public void BitmapBitFieldsReadAndWriteOneBitEach()
    {
      DeviceDataStore dds = DeviceDataStoreService.Current;
      // 0x05 is binary 0101, so bits 0 and 2 are set and displays 1 and 3 read as enabled.
      dds.WriteUInt16AtRegisterIndex(RegisterIndex.Configuration_PrivateConfig_DisplayConfig_DisplayItemsEnabled, 0x05);
      var display = Build<DeviceInterface>();
      Assert.Equal(new ushort[] { 1, 0, 1, 0 }, new[] { display.Display1_Enabled, display.Display2_Enabled, display.Display3_Enabled, display.Display4_Enabled });

      // Setting display 2 and clearing display 3 turns 0101 into 0011, the 0x03 checked after
      // packing.
      display.Display2_Enabled = 1;
      display.Display3_Enabled = 0;
      MC4DataStoreService.Current.PackAllFieldsToDeviceDataStore(dds);
      Assert.Equal((ushort)0x03, dds.ReadUInt16AtRegisterIndex(RegisterIndex.Configuration_PrivateConfig_DisplayConfig_DisplayItemsEnabled));
    }

    [Fact]
    public void ScaledDateTimeAndEnumFieldsAreDecoded()
    {
      DeviceDataStore dds = DeviceDataStoreService.Current;
      // The firmware version is stored as an integer in thousandths: 1009 reads back as 1.009.
      dds.WriteUInt16AtRegisterIndex(RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_FirmwareVersion, 1009);
      // Date 121525 splits as 12/15/25 and time 134501 as 13:45:01. The resulting string shows
      // only hours and minutes.
      dds.WriteFloat32AtRegisterIndex(RegisterIndex.RTdata_DeviceData_HoldingRegsExt_RealDate, 121525f);
      dds.WriteFloat32AtRegisterIndex(RegisterIndex.RTdata_DeviceData_HoldingRegsExt_RealTime, 134501f);
      // The value 2 for the active power source maps to the enum string "Battery 1".
      dds.WriteFloat32AtRegisterIndex(RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_ActivePowerSource, 2f);
      dds.WriteUInt32AtRegisterIndex(RegisterIndex.Comms_NetConfig_NetSettings_IPv4_Address, 0xC0A8002Au);

      var live = Build<DeviceRealTimeData>();
      var device = MC4DataStoreService.Current.DataObjects.OfType<Device>().Single();

      Assert.Equal(1.009f, device.FirmwareVersion, 3);
      Assert.Equal("12/15/2025 13:45", live.RealDateTimeString);
      Assert.Equal("Battery 1", live.Power_ActivePowerSourceString);
      Assert.Equal("192.168.0.42", MC4DataStoreService.Current.DataObjects.OfType<EthernetPort>().Single().IPv4AddressString);
    }
  }
}
