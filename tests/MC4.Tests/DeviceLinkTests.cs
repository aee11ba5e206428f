using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Host;
using MC4Data_Target;
using MC4Device_Host;
using MC4Device_Target;
using MC4Views_Target;
using Xunit;

namespace MC4.Tests
{
  /// <summary>
  /// The device jobs through the program's own device classes, against the flow-computer stand-in
  /// on a pseudo-terminal.
  /// </summary>
  public class DeviceLinkTests : DeviceJobTestBase
  {
    [Fact]
    public async Task ConnectionCheckIdentifiesTheDeviceAndItsPlatform()
    {
      using (var device = new DeviceStandIn())
      {
        await MC4DeviceCoreService.CheckDeviceConnection(device.Params);

        MC4MsgResponse_DeviceID id = MC4DeviceCore.DefaultCore.DeviceIDResponse;
        Assert.Equal((1009u, (ushort)64, (ushort)7, 100234u), (id.FirmwareVersion, id.ProductCode, id.RegisterTableVersion, id.SerialNumber1));
        Assert.Equal("00400001_0007", TargetPlatformService.CurrentTargetDevice.TargetIDString);
        Assert.Equal(1.009f, TargetPlatformService.CurrentTargetDevice.FirmwareVersion, 3);
        // The view assembly name is the prefix followed by the target ID.
        Assert.Equal("MC4Views_Target_00400001_0007", TargetPlatformService.CurrentTargetDevice.TargetViewAssembly.GetName().Name);
        Assert.NotNull(TargetPlatformService.CurrentTargetDevice.DialogsService);
        Assert.Empty(dialogs);
      }
    }

    [Fact]
    public async Task DataStoreIsReadIntoTheDataObjectsAndEditsAreWrittenBack()
    {
      using (var device = new DeviceStandIn())
      {
        // A read that succeeds returns true and builds the data objects, which the next asserts
        // read.
        Assert.True(await MC4DeviceProxyService.ReadDeviceDataStore(this, "test"));
        Assert.Equal(12345.5f, Object<DeviceRealTimeData>().T1GrandTotal);
        Assert.Equal(23.5f, Object<DeviceRealTimeData>().InternalTemperature_degC);
        Assert.Equal(1.009f, MC4DeviceProxyService.FirmwareVersion, 3);

        Object<TurbineMeter>().KF2_Factor = 1234.5f;
        DeviceAlarms alarms = Object<DeviceAlarms>();
        alarms.Alarm3_HighThreshold = 75.5f;
        alarms.Alarm3_RegisterSelection = (regaddr)8214;
        alarms.Alarm3_ItemLabel = "Tank high";
        Object<SerialPort2>().Parity = 2;
        // The upload is checked by resetting the store to defaults and reading the device again,
        // so the values below can only have come from the device.
        Assert.True(await MC4DeviceProxyService.UploadRT6ConfigurationAsync("test"));

        DeviceDataStoreService.Current.CopyFrom(DeviceDataStoreService.Defaults);
        Assert.True(await MC4DeviceProxyService.ReadDeviceDataStore(this, "test"));
        Assert.Equal(1234.5f, Object<TurbineMeter>().KF2_Factor);
        alarms = Object<DeviceAlarms>();
        Assert.Equal((75.5f, (ushort)8214, "Tank high"), (alarms.Alarm3_HighThreshold, (ushort)alarms.Alarm3_RegisterSelection, alarms.Alarm3_ItemLabel));
        Assert.Equal((ushort)2, Object<SerialPort2>().Parity);
        // Port 1 must keep parity 0, which shows that the edit to port 2 did not land on port 1.
        Assert.Equal((ushort)0, Object<SerialPort1>().Parity);
        Assert.Empty(dialogs);
      }
    }

    [Fact]
    public async Task RealTimeValuesFollowADeviceCommand()
    {
      using (var device = new DeviceStandIn())
      {
        Assert.True(await MC4DeviceProxyService.DownloadSoftwareRealtimeAsync(this, "test"));
        Assert.Equal(12345.5f, MC4DeviceProxyService.Device.DASSoftwareRealtime.ReadFloat32AtDASRegisterIndex(RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1GrandTotal));

        Assert.True(await MC4DeviceProxyService.SendDeviceCommand(MC4DeviceCommandType.ResetGrandTotal));
        // A command leaves the proxy disconnected, so the next download has to connect again.
        Assert.False(MC4DeviceProxyService.Device.IsConnected);
        Assert.True(await MC4DeviceProxyService.DownloadSoftwareRealtimeAsync(this, "test"));
        // After ResetGrandTotal the total read back is 0 instead of 12345.5.
        Assert.Equal(0f, Object<DeviceRealTimeData>().T1GrandTotal);

        // the Device Status page's read: the link status shows as read, not the IPv4 address
        var status = ViewModelSource.Create(() => new DeviceStatusViewModel());
        try
        {
          // The page's non-public read steps are called by reflection in this order.
          // Type.EmptyTypes selects their parameterless overloads.
          foreach (string step in new[] { "ReadModelViewValuesFromMC4DataStore", "UpdatePageAfterReadFromDataStore" })
            typeof(DeviceStatusViewModel).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(status, null);
          Assert.Equal("Up", status.EthernetLinkStatus);
        }
        finally
        {
          // Removes any Messenger registrations the view model made, so they do not outlive this
          // test.
          Messenger.Default.Unregister(status);
        }
      }
    }

    [Fact]
    public async Task DeviceClockIsSetAndReadBack()
    {
      using (var device = new DeviceStandIn())
      {
        Assert.True(await MC4DeviceProxyService.DownloadSoftwareRealtimeAsync(this, "test"));
        var settime = new DateTime(2030, 6, 15, 10, 20, 30);
        // Setting the time also ends with the proxy disconnected, like a command, so the time is
        // read in a fresh download.
        Assert.True(await MC4DeviceProxyService.SynchronizeDeviceTime(settime));
        Assert.False(MC4DeviceProxyService.Device.IsConnected);
        Assert.True(await MC4DeviceProxyService.DownloadTimeSyncAsync(this, "test"));

        DateTime devicetime = MC4DeviceProxyService.Device.DASTimeSync.ReadRDateRTimeAtDASRegisterIndex(RegisterIndex.RDate, RegisterIndex.RTime);
        // The window of 0 to 30 seconds allows for the time that passes between setting the clock
        // and reading it back.
        Assert.InRange((devicetime - settime).TotalSeconds, 0, 30);
      }
    }

    [Fact]
    public async Task ArchiveImageIsDownloadedBlockByBlock()
    {
      using (var device = new DeviceStandIn())
      {
        MC4DeviceProxy proxy = MC4DeviceProxyService.Device;
        proxy.SerialParameters = device.Params;
        // Clearing ArchiveData means the length checked below comes only from this download.
        proxy.ArchiveData = null;
        await proxy.ConnectToDeviceAsync(true);
        try
        {
          Assert.True(await MC4DeviceProxyService.DownloadARCHImageAsync());
        }
        finally
        {
          await proxy.DisconnectDeviceAsync();
        }
        // Three blocks of 2048 bytes make 6144 bytes.
        Assert.Equal(3 * 2048, proxy.ArchiveData.Length);
        // At least one byte differs from 0xFF, so the image is not uniformly 0xFF.
        Assert.Contains(proxy.ArchiveData, b => b != 0xFF);
      }
    }

    [Fact]
    public async Task FirmwareIsUploadedWithOneCommandAttemptAndActivated()
    {
      using (var device = new DeviceStandIn())
      {
        MC4DeviceProxy proxy = MC4DeviceProxyService.Device;
        // With one retry the command is attempted only once.
        device.Params.DeviceCommandRetries = 1;
        proxy.SerialParameters = device.Params;
        await proxy.ConnectToDeviceAsync(true);
        // The bank active before the upload; after activation and a fresh identification it must
        // differ.
        ushort bank = proxy.DeviceIDResponse.ActiveROMBankID;
        // A 5000-byte image whose bytes are i * 7 truncated to a byte.
        var image = new MemoryStream(Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray());

        await MC4DeviceCoreService.UploadROMImageAsync(image);
        Assert.True(MC4DeviceCoreService.DeviceCore.ROMImageUploaded);
        await MC4DeviceCoreService.DeviceCore.ActivateROMIMageAsync();
        await proxy.GetDeviceIdentificationAsync();
        await proxy.DisconnectDeviceAsync();

        Assert.NotEqual(bank, proxy.DeviceIDResponse.ActiveROMBankID);
      }
    }

    [Fact]
    public async Task PacketWhoseCrcDoesNotMatchIsFoundAndResent()
    {
      using (var device = new DeviceStandIn())
      {
        MC4DeviceProxy proxy = MC4DeviceProxyService.Device;
        proxy.SerialParameters = device.Params;
        await proxy.ConnectToDeviceAsync(false);
        try
        {
          var structure = proxy.DASFCMeterCal;
          // Every packet of the structure is written after the write is prepared, and the packet
          // CRCs are then compared with the device's.
          Assert.True(await proxy.PrepareWriteStructure_InRetryLoop(MC4AccessStructureID.FC_MeterCal));
          foreach (DASPacket packet in structure.Packets)
            await proxy.CommProtocol.WritePacketSync(MC4AccessStructureID.FC_MeterCal, (byte)packet.Index, packet.GeneratePayloadFromRegisters());

          // the second packet changes after it was sent: its CRC no longer matches
          structure.Packets[1].Registers[0].SetValueFromString("7");
          var resend = new List<byte>();
          // The count of mismatched packets is returned, and their indexes are collected in
          // resend.
          Assert.Equal(1, await proxy.GetPacketCRCs_InRetryLoop(MC4AccessStructureID.FC_MeterCal, structure, resend));
          Assert.Equal(new byte[] { 1 }, resend);
          // The structure CRC includes the changed packet, so the device refuses to accept the
          // structure.
          Assert.False(await proxy.AcceptStructure_InRetryLoop(MC4AccessStructureID.FC_MeterCal, structure.CalculateCRC()));

          await proxy.CommProtocol.WritePacketSync(MC4AccessStructureID.FC_MeterCal, 2, structure.Packets[1].GeneratePayloadFromRegisters());
          // Once the changed packet is written again, no CRC differs and the structure is
          // accepted.
          Assert.Equal(0, await proxy.GetPacketCRCs_InRetryLoop(MC4AccessStructureID.FC_MeterCal, structure, resend));
          Assert.True(await proxy.AcceptStructure_InRetryLoop(MC4AccessStructureID.FC_MeterCal, structure.CalculateCRC()));
        }
        finally
        {
          await proxy.DisconnectDeviceAsync();
        }
      }
    }

    [Fact]
    public async Task NoDeviceOnThePortEndsInTheErrorDialog()
    {
      // Without a started process nothing answers on the port, although the parameters are still
      // registered.
      using (var nodevice = new DeviceStandIn(false))
      {
        Assert.False(await MC4DeviceProxyService.ReadDeviceDataStore(this, "test"));
        Assert.Contains(dialogs, d => d.Contains("No answer from the device"));
        // A failed read must still end its progress state.
        Assert.False(TaskProgressService.InProgress);
      }
    }
  }
}
