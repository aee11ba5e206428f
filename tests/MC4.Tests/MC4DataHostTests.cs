/*
 * These tests check the data-access structures and the host options service. A structure is a list
 * of packets of 4-byte registers. A packet fills its registers from payload bytes and gives the
 * same bytes back. Per-packet CRC32 values are compared against device-supplied ones. The options
 * service moves values between its settings, a dialog view model and disk, and it saves on the
 * application shutdown message.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Host;
using Xunit;

namespace MC4.Tests
{
  public class DataAccessStructureTests
  {
    static byte[] Image(int ALength) => Enumerable.Range(0, ALength).Select(i => (byte)(i * 7 + 3)).ToArray();

    /// <summary>
    /// The image cut into the payloads of the structure's packets (4-byte registers), in packet order.
    /// </summary>
    static List<byte[]> PacketPayloads(DAS_Base AStructure, byte[] AImage)
    {
      var payloads = new List<byte[]>();
      int offset = 0;
      // The offset advances by four bytes per register of each packet, so packet k gets exactly
      // its own slice of the image.
      foreach (DASPacket packet in AStructure.Packets)
      {
        payloads.Add(AImage.Skip(offset).Take(packet.Registers.Count * 4).ToArray());
        offset += packet.Registers.Count * 4;
      }
      return payloads;
    }

    [Fact]
    public void PacketsFillFromTheirPayloadsAndGiveTheSameBytesBackLittleEndian()
    {
      var block = new DAS_ROM2KTransferBlock();
      byte[] image = Image(2048);
      List<byte[]> payloads = PacketPayloads(block, image);
      for (int i = 0; i < payloads.Count; i++)
        block.Packets[i].PopulateRegistersFromPayload(payloads[i]);

      Assert.Equal(image.Length, payloads.Sum(p => p.Length));
      Assert.Equal(image, block.AsByteArray());
      Assert.Equal(image.Skip(58 * 4).Take(58 * 4), block.Packets[1].GeneratePayloadFromRegisters());
      Assert.Equal(0x18110A03u, ((DASRegister_uint32)block.AllRegistersList[0]).TypedValue);
    }

    [Fact]
    public void AShortPayloadFillsAndCountsOnlyTheRegistersItHolds()
    {
      var crclist = new DAS_ROMImageBufferCRCs();

      // Of 14 bytes, three full registers are filled (the third from 3,0,0,1 is 0x01000003). The
      // trailing 9,9 fill nothing, and the fourth register stays 0.
      Assert.Equal(3, crclist.Packets[0].PopulateRegistersFromPayloadExt(new byte[] { 1, 0, 0, 0, 2, 0, 0, 0, 3, 0, 0, 1, 9, 9 }));
      Assert.Equal(new uint[] { 1, 2, 0x01000003, 0 }, crclist.Packets[0].Registers.Take(4).Select(r => ((DASRegister_uint32)r).TypedValue));
      // An empty payload fills no register and returns 0.
      Assert.Equal(0, crclist.Packets[1].PopulateRegistersFromPayloadExt(new byte[0]));
      var text = new DASPacket();
      text.AddRegister(new DASRegister_char4("Name1", null));
      text.AddRegister(new DASRegister_char4("Name2", null));
      // Six bytes complete only Name1 ("Tank"), so the count is 1.
      Assert.Equal(1, text.PopulateRegistersFromPayloadExt(Encoding.ASCII.GetBytes("Tank\0\0")));
    }

    [Fact]
    public void CheckPacketCRCsNamesTheChangedPacketByItsOneBasedId()
    {
      // 0xCBF43926 is the standard CRC-32 check value for "123456789", starting from 0xFFFFFFFF.
      Assert.Equal(0xCBF43926u, CRC32.CalcCRC(Encoding.ASCII.GetBytes("123456789"), 9, 0xFFFFFFFF));
      var block = new DAS_ROM2KTransferBlock();
      byte[] image = Image(2048);
      block.PopulateFromStream(new MemoryStream(image));
      // The device CRCs come from the untouched payloads, so the unchanged block matches every
      // packet and no id is returned.
      List<uint> devicecrcs = PacketPayloads(block, image).Select(p => CRC32.CalcCRC(p, p.Length, 0xFFFFFFFF)).ToList();
      Assert.Empty(block.CheckPacketCRCs(devicecrcs));

      ((DASRegister_uint32)block.Packets[2].Registers[5]).TypedValue ^= 0x100;

      // The changed packet sits at zero-based index 2 and is reported as id 3.
      Assert.Equal(new List<byte> { 3 }, block.CheckPacketCRCs(devicecrcs));
    }
  }

  /// <summary>
  /// UserOptionsHostService finds the dialog's base by this name; the real one (MC4Views_Host) is not in the build yet.
  /// </summary>
  public class DialogBaseViewModel : ViewModelBase
  {
  }

  public class OptionsTestDialogViewModel : DialogBaseViewModel
  {
    public virtual uint ClockSyncThreshold { get; set; }
    public virtual int PresendDelay { get; set; }
    public virtual bool UseRTSControl { get; set; }
    public virtual string FileNamePrefix { get; set; }
    public virtual string DialogTitle { get; set; }
  }

  public class UserOptionsTests
  {
    [Fact]
    public void OptionsGoToTheDialogComeBackAreSavedReadAgainAndReturnToDefaults()
    {
      using (var folder = new TestFolder())
      {
        var service = new UserOptionsHostService();
        var dialog = ViewModelSource.Create(() => new OptionsTestDialogViewModel());
        dialog.DialogTitle = "Options";
        try
        {
          // The settings start at their defaults: 7, 10, true and "ArchiveData".
          service.TransferOptionsToDialogVM(dialog);
          Assert.Equal(7u, dialog.ClockSyncThreshold);
          Assert.Equal(10, dialog.PresendDelay);
          Assert.True(dialog.UseRTSControl);
          Assert.Equal("ArchiveData", dialog.FileNamePrefix);

          dialog.ClockSyncThreshold = 30;
          dialog.PresendDelay = 40;
          dialog.UseRTSControl = false;
          dialog.FileNamePrefix = "Station4";
          service.TransferDialogVMToOptions(dialog);
          service.SaveToDisk();
          // The value is spoiled after the save, so the read that follows proves the disk values
          // replace the in-memory ones (40, not 99).
          service.UserSettings.PresendDelay = 99;
          service.ReadFromDisk();

          Assert.True(File.Exists(folder.File("UserSettingsHost_v1.json")));
          Assert.Equal(30u, service.UserSettings.ClockSyncThreshold);
          Assert.Equal(40, service.UserSettings.PresendDelay);
          Assert.False(service.UserSettings.UseRTSControl);
          Assert.Equal("Station4", service.UserSettings.FileNamePrefix);

          service.TransferDefaultsToDialogVM(dialog);
          Assert.Equal(7u, dialog.ClockSyncThreshold);
          Assert.Equal(10, dialog.PresendDelay);
          Assert.True(dialog.UseRTSControl);
          Assert.Equal("ArchiveData", dialog.FileNamePrefix);
          Assert.Equal("Options", dialog.DialogTitle);
        }
        finally
        {
          Messenger.Default.Unregister(service);
        }
      }
    }

    [Fact]
    public void ApplicationShutdownSavesTheOptions()
    {
      using (var folder = new TestFolder())
      {
        var service = new UserOptionsHostService();
        try
        {
          service.UserSettings.DeviceCommandRetries = 9;
          Messenger.Default.Send(new ApplicationEventMessage(ApplicationEventMessageType.ApplicationShutdown, this));
        }
        finally
        {
          Messenger.Default.Unregister(service);
        }
        Assert.Equal(9, SettingsBase.InitializeFromDisk<UserSettingsHost>().DeviceCommandRetries);
      }
    }
  }
}
