using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Target;
using MC4Data_Target.DataAccessStructures;
using MC4Device_Host;
using MC4Device_Target;
using MC4File;
using MC4Views_Target;
using Xunit;

namespace MC4.Tests
{
  /// <summary>
  /// The offline frame (C1) and the Fields Inspector (B9) below their views: the data-store and
  /// file calls the offline frame makes, in its order, with a configuration page and the file
  /// helper of the program doing their part; the inspector's own write to the device stand-in.
  /// </summary>
  public class OfflineModeTests : DeviceJobTestBase
  {
    public OfflineModeTests()
    {
      TargetPlatformService.CurrentTargetDevice = TargetPlatformService.Default.FindTarget(64, 7);
    }

    /// <summary>
    /// The Device Identification page as the offline frame shows it: Loaded reads its values.
    /// </summary>
    static DeviceIdentificationViewModel IdentificationPage()
    {
      var page = ViewModelSource.Create(() => new DeviceIdentificationViewModel());
      FrameSide.Read(page);
      return page;
    }

    /// <summary>
    /// OfflineModeFrameViewModel.OK on the page: validate, then write the page into the store.
    /// </summary>
    static void PageOK(ConfigPageBaseViewModel APage)
    {
      Assert.True(FrameSide.Validate(APage));
      FrameSide.Write(APage);
    }

    /// <summary>
    /// OfflineModeFrameViewModel.PopulateFromExistingFile, after the start page read the file.
    /// </summary>
    static void OpenFile(string AFileName)
    {
      SDFFileService.ReadFileHeader(AFileName);
      SDFFileService.LoadFileFromDisk(SDFFileService.File.FileName);
      DeviceDataStoreService.Current.PopulateFromSDFFile(SDFFileService.File);
      DeviceDataStoreService.BackupCurrentToOriginal();
      MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.OfflineFile);
      MC4DataStoreService.HasUserChanges = false;
    }

    [Fact]
    public async Task PageEditIsWrittenIntoTheStoreSavedToTheFileAndLoadedBack()
    {
      var file = new SDFFile(64, 1, 7, 1.009f) { FileName = folder.File("site.srf") };
      file.ImportDeviceDataStoreToGroupRecord(DeviceDataStoreService.Defaults.GenerateByteArrayFromRegisters());
      file.WriteToFile(file.FileName);
      OpenFile(folder.File("site.srf"));

      var page = IdentificationPage();
      page.CompanyName = "Acme Gas";
      PageOK(page);

      // the frame's change status and the menu's flag for the page
      Assert.False(MC4DataStoreService.Current.IsConfigurationEqual(MC4DataStoreService.FileOriginal));
      Assert.True(MC4DataStoreService.IsDataObjectChanged(typeof(DeviceIdentification), MC4DataStoreService.FileOriginal));

      // Save: an opened file keeps its name, so no file dialog
      Assert.NotEqual(SDFFileSource.NewFileFromNothing, SDFFileService.FileSource);
      Assert.True(await SDFFileServiceHelper.SaveDataStoreToSRFFile(SDFFileService.FileSource, false));
      Assert.True(MC4DataStoreService.Current.IsConfigurationEqual(MC4DataStoreService.FileOriginal));

      DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
      OpenFile(folder.File("site.srf"));
      Assert.Equal("Acme Gas", IdentificationPage().CompanyName);
      Assert.Equal(folder.File("site.srf"), MRUFilesService.Default.MRUFileItems[0].FileName);
      Assert.Empty(dialogs);
    }

    [Fact]
    public async Task NewConfigurationHoldsTheDefaultsAndIsSavedUnderTheChosenName()
    {
      // the start page's new file, then OfflineModeFrameViewModel.LoadNewFileUnsaved
      SDFFileService.CreateNewFile(TargetPlatformService.CurrentTargetDevice);
      MC4DataStoreService.InitializeDefaultsDataStore();
      DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
      DeviceDataStoreService.BackupCurrentToOriginal();
      MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.OfflineFile);
      SDFFileService.File.FileName = "MCS_default_configuration.srf";
      SDFFileService.File.SetFirmwareVersion(MC4DataStoreService.Current.FirmwareVersionInXML);

      Assert.Equal((ushort)3600, Object<DeviceArchive>().IntervalPeriod);

      // a name that cannot be written (a folder): the save fails and the file is not listed as saved
      SDFFileService.File.FileName = folder.Path;
      Assert.False(await SDFFileServiceHelper.SaveDataStoreToSRFFile(SDFFileService.FileSource, false));
      Assert.DoesNotContain(MRUFilesService.Default.MRUFileItems, i => i.FileName == folder.Path);
      Assert.Single(dialogs);
      dialogs.Clear();

      // the name the save dialog gives
      SDFFileService.File.FileName = folder.File("new.srf");
      Assert.True(await SDFFileServiceHelper.SaveDataStoreToSRFFile(SDFFileService.FileSource, false));
      // now an existing, saved file: Save keeps its name, Close and quitting do not ask
      Assert.Equal(SDFFileSource.ExistingFileFromExternalSource, SDFFileService.FileSource);
      Assert.True(MC4DataStoreService.Current.IsConfigurationEqual(MC4DataStoreService.FileOriginal));
      DeviceDataStoreService.Current.WriteUInt16AtRegisterIndex(RegisterIndex.Configuration_DeviceConfig_ArchiveConfig_IntervalPeriod, 60);
      OpenFile(folder.File("new.srf"));

      Assert.Equal((ushort)3600, Object<DeviceArchive>().IntervalPeriod);
      Assert.Equal(1.009f, SDFFileService.File.Target.FirmwareVersion, 3);
      Assert.Equal("00400001_0007", SDFFileService.File.Target.TargetIDString);
      Assert.Empty(dialogs);
    }

    [Fact]
    public async Task FieldsInspectorFillsItsTablesAndWritesTheCurrentValuesToTheDevice()
    {
      MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
      Object<TurbineMeter>().KF2_Factor = 1234.5f;
      // FieldsInspectorViewModel.ChangeSelectedField, a new value, SaveValue
      Guid parity = MC4DataStoreService.Current.AllPFLinks.Values.Single(l => l.DataObj is SerialPort2 && l.Propinfo.Name == nameof(SerialPort2.Parity)).UID;
      new FieldProxy(parity) { Value = "2" }.SaveToDataStore();

      // PopulateTables
      MC4DataStoreService.ConsolidateUserChangesToDeviceDataStore(DeviceDataStoreService.Current);
      DataTable fields = DataSet_MC4DataStore.Singleton.UIFieldsListTable;
      DataTable registers = Dataset_DeviceDataStore.Singleton.DeviceDataStoreTable;
      MC4DataStoreService.Current.TransferAllFieldsToDebugTable(fields);
      DeviceDataStoreService.Current.TransferAllRegistersToDebugTable(registers);
      Assert.Equal(2, Convert.ToInt32(fields.Rows.Cast<DataRow>().Single(r => (Guid)r["UID"] == parity)["Value"]));
      Assert.Equal("1234.5", registers.Rows.Cast<DataRow>().Single(r => (string)r["RegisterMnemonic"] == nameof(RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor2))["ValueString"]);

      using (var device = new DeviceStandIn())
      {
        // WriteToDevice: every structure it writes takes the current values
        MC4DeviceProxy MC4 = MC4DeviceProxyService.Device;
        MC4.DASImpDataStore.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
        MC4.DASCommunications.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
        MC4.DASFCMeterCal.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
        MC4.DASFCHartConfig.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
        MC4.SerialParameters = GlobalsRegistry.Default.FindObjectByType<MC4CommCore.SerialConnectionParams>();
        await MC4.ConnectToDeviceAsync(false);
        try
        {
          Assert.True(await MC4.WriteStructureAsync_DeviceDataStore());
          Assert.True(await MC4.WriteStructureAsync_Communications());
          Assert.True(await MC4.WriteStructureAsync_FC_MeterCal());
          Assert.True(await MC4.WriteStructureAsync_FC_HartConfig());

          // what the device now holds in the three other structures is what the store holds
          foreach (var (id, read, expected) in new (MC4AccessStructureID, DAS_BaseExtended, DAS_BaseExtended)[] {
            (MC4AccessStructureID.Communications, new DAS_Communications(), new DAS_Communications()),
            (MC4AccessStructureID.FC_MeterCal, new DAS_FC_MeterCal(), new DAS_FC_MeterCal()),
            (MC4AccessStructureID.FC_HartConfig, new DAS_FC_HartConfig(), new DAS_FC_HartConfig()) })
          {
            MC4.TransferMessageResponsesToPacketRegisters(await MC4.ReadStructurePackets_WithRetries(id, 0), read.Packets);
            expected.CopyDASRegisterValuesFrom(DeviceDataStoreService.Current);
            Assert.Equal(expected.Packets.Select(p => p.GeneratePayloadFromRegisters()), read.Packets.Select(p => p.GeneratePayloadFromRegisters()));
          }
        }
        finally
        {
          await MC4.DisconnectDeviceAsync();
        }

        DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
        Assert.True(await MC4DeviceProxyService.ReadDeviceDataStore(this, "test"));
        Assert.Equal(1234.5f, Object<TurbineMeter>().KF2_Factor);
        Assert.Equal((ushort)2, Object<SerialPort2>().Parity);
      }

      // SaveSRF in connected mode, where no file is open: the store is saved as a device file
      SDFFileService.ClearFile();
      SDFFileService.FileSource = SDFFileSource.DeviceLive;
      Assert.True(await SaveSrfInFolder(SDFFileService.FileSource));
      Assert.True(System.IO.File.Exists(folder.File(SDFFileService.File.FileName)));
      Assert.Empty(dialogs);
    }
  }
}
