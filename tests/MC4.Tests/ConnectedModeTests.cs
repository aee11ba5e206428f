using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Host;
using MC4Data_Target;
using MC4Device_Host;
using MC4Device_Target;
using MC4File;
using MC4Views_Target;
using MC4Views_Target.ExtensionMethods_SDFFile;
using Xunit;

namespace MC4.Tests
{
  /// <summary>
  /// The connected-mode jobs below their screens (configuration menu, change report, archive
  /// download, device management), in the order the view models make their calls, against the
  /// flow-computer stand-in.
  /// </summary>
  public class ConnectedModeTests : DeviceJobTestBase
  {
    /// <summary>
    /// The connect page finds the device's platform; the connected frame reads its data store.
    /// </summary>
    async Task OpenSession(DeviceStandIn ADevice)
    {
      await MC4DeviceCoreService.CheckDeviceConnection(ADevice.Params);
      await MC4DeviceProxyService.ReadDataStoreFromDevice(this, "test");
    }

    [Fact]
    public async Task EditsShowInTheMenuAndChangeReportAndASavedSrfImportedForSelectedSectionsIsUploaded()
    {
      using (var device = new DeviceStandIn())
      {
        await OpenSession(device);
        Object<DeviceArchive>().IntervalPeriod = 900;
        Object<TurbineMeter>().KF2_Factor = 555.5f;
        Object<TCPPort2>().TCPPortNumber = 5020;

        // configuration menu flags and the device change report, against the device read
        var menu = ViewModelSource.Create(() => new ConnectedConfigurationMenuViewModel());
        try
        {
          menu.UpdatePageChangeStates();
          Assert.Equal((true, true, true, false), (menu.IsChanged_ArchivesSetup, menu.IsChanged_KFactorEntry, menu.IsChanged_EthernetPort, menu.IsChanged_SerialPorts));
        }
        finally
        {
          Messenger.Default.Unregister(menu);
        }
        FieldsChangeReportService.Device.ProduceFieldsChangeReport();
        Assert.Equal(new[] { ("IntervalPeriod", "3600", "900"), ("KF2_Factor", "900", "555.5"), ("TCPPortNumber", "0", "5020") },
                     FieldsChangeReportService.Device.FilteredChangeReportItems.Select(c => (c.FieldName, c.OriginalValue, c.NewValue)).OrderBy(c => c.FieldName));

        // configuration menu: Save To SRF File, a new file for the connected device under the
        // name offered from its serial number (the file dialog, which WPF shows, is left out)
        Assert.True(await SaveSrfInFolder(SDFFileSource.Device));
        string saved = folder.File(SDFFileService.File.FileName);
        Assert.StartsWith("MCS_sn100234_", SDFFileService.File.FileName);

        // device management: Upload From SRF File, the meter calibration section only; the
        // device is read again before the sections are taken from the file
        SDFFileService.ReadFileHeader(saved);
        Assert.Equal(FileTargetCheckResult.ftcFileTargetAndCurrentTargetMatch, SDFFileService.File.CheckFileTargetMatches(TargetPlatformService.CurrentTargetDevice.TargetIDString));
        SDFFileServiceHelper.ImportDataStoreFromSRFFile_Import(saved);
        Assert.Equal(555.5f, MC4DataStoreService.Import.DataObjects.OfType<TurbineMeter>().Single().KF2_Factor);
        var sections = ViewModelSource.Create(() => new SelectDataStoreSectionsUploadViewModel());
        ViewSide.Run(sections, "ClearAllSelectionsCommand");
        sections.SetOverrideValues(MC4DataStoreService.Import);
        sections.IsMeterCalChecked = true;
        DataStoreSelections selections = sections.GetSelections();
        await MC4DeviceProxyService.ReadDataStoreFromDevice(this, "test");
        Assert.Equal(((ushort)3600, 900f), (Object<DeviceArchive>().IntervalPeriod, Object<TurbineMeter>().KF2_Factor));
        SDFFileServiceHelper.ImportDataStoreFromSRFFile(selections);
        // the imported section shows as changed against the device read
        menu.UpdatePageChangeStates();
        Assert.Equal((false, true), (menu.IsChanged_ArchivesSetup, menu.IsChanged_KFactorEntry));
        FieldsChangeReportService.Device.ProduceFieldsChangeReport();
        Assert.Equal(new[] { ("KF2_Factor", "900", "555.5") }, FieldsChangeReportService.Device.FilteredChangeReportItems.Select(c => (c.FieldName, c.OriginalValue, c.NewValue)));
        Assert.True(await MC4DeviceProxyService.UploadRT6ConfigurationAsync("test"));

        // the device now holds the file's meter calibration and its own configuration
        DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
        await MC4DeviceProxyService.ReadDataStoreFromDevice(this, "test");
        Assert.Equal(((ushort)3600, 555.5f), (Object<DeviceArchive>().IntervalPeriod, Object<TurbineMeter>().KF2_Factor));
        Assert.Empty(dialogs);
      }
    }

    [Fact]
    public async Task DownloadedArchiveIsSavedAsADataFileThatLoadsBackWithIt()
    {
      using (var device = new DeviceStandIn())
      {
        await MC4DeviceCoreService.CheckDeviceConnection(device.Params);
        MC4DataStoreService.BuildMC4DataStoreAndMeasurementCategoriesFromDeviceDataStore(DataStoreDataSource.DeviceDataStore);
        MC4DeviceProxy proxy = MC4DeviceProxyService.Device;
        proxy.SerialParameters = device.Params;
        await proxy.ConnectToDeviceAsync(true);
        await proxy.ReadStructureAsync_ArchivePointers();
        Assert.True(await MC4DeviceProxyService.DownloadARCHImageAsync());
        await proxy.DisconnectDeviceAsync();

        // a name that cannot be written (a folder): the data file is not saved
        Assert.False(await SDFFileServiceHelper.SaveDataStoreToSDFFile(folder.Path, proxy.ArchiveData));
        Assert.Single(dialogs);
        dialogs.Clear();

        Assert.True(await SDFFileServiceHelper.SaveDataStoreToSDFFile(folder.File(Path.Combine("archives", "meter.sdf")), proxy.ArchiveData));

        SDFFileService.LoadFileFromDisk(folder.File(Path.Combine("archives", "meter.sdf")));
        List<SDF_GroupRecord> records = SDFFileService.File.DeviceRecords[0].GroupRecords;
        Assert.Equal(proxy.ArchiveData, records.Single(r => r.header.RecordCategory == SDF_StandardCategories.ArchiveDataRecord).recordsdata);
        Assert.Equal("00400001_0007", SDFFileService.File.Target.TargetIDString);
        Assert.Empty(dialogs);
      }
    }

    [Fact]
    public async Task SelectedDefaultsAndAnalogCalibrationCommandsAreAcceptedByTheDevice()
    {
      using (var device = new DeviceStandIn())
      {
        var sent = new List<string>();
        Messenger.Default.Register<BaseDeviceProxyCommEventMessage>(this, msg => { if (msg.Msg?.StartsWith("Command ") == true) sent.Add(msg.Msg); });
        var defaults = ViewModelSource.Create(() => new SelectDefaultsSectionsViewModel());
        defaults.SelectAllSelections();
        defaults.IsTCRChecked = false;
        DefaultsSelections selections = defaults.GetSelections();
        Assert.Equal((ushort)0x0D, selections.EncodedSelections);

        Assert.True(await MC4DeviceProxyService.SendDeviceCommand(new MC4DevCommand(MC4DeviceCommandType.LoadSelectableDefaults, new ushort[] { selections.EncodedSelections }), "Load Defaults"));
        // the calibration wizard: drive 4 mA, report the measured value, end; then reset the calibration
        Assert.True(await MC4DeviceProxyService.SendDeviceCommand(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT, 1, 0x0FA0));
        Assert.True(await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT_VALIDATE_LOW, new ushort[] { 0x4080, 0x0000 }));
        Assert.True(await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.CALIBRATE_ANALOG_OUTPUT, new ushort[] { 0, 0 }));
        Assert.True(await MC4DeviceCoreService.SendDeviceCommandCore(MC4DeviceCommandType.ResetAnalogOutputCalibration, new ushort[] { 0x5A5A }));

        Assert.Equal(new[] { "Command LoadSelectableDefaults(13)", "Command CALIBRATE_ANALOG_OUTPUT(1, 4000)", "Command CALIBRATE_ANALOG_OUTPUT_VALIDATE_LOW(16512, 0)",
                             "Command CALIBRATE_ANALOG_OUTPUT(0, 0)", "Command ResetAnalogOutputCalibration(23130)" }, sent);
        Assert.Empty(dialogs);
      }
    }
  }
}
