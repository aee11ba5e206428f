/*
 * A configuration (.srf) or archive data (.sdf) file: a header naming the file format version and
 * the device platform, then device records made of group records. The file is plain binary,
 * little-endian: the header (major and minor version u16, product code, product revision and
 * register table number u32, firmware version float, device record count u16), then per device
 * record its group record count (u16) and per group record its category (u16), data length (u32)
 * and data.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MC4Core;

namespace MC4File {
  public class SDFFile {

    public string FileName { get; set; }

    public SDF_HeaderRecord_S3100 Header = new SDF_HeaderRecord_S3100();

    public List<SDF_DeviceRecord> DeviceRecords = new List<SDF_DeviceRecord>() { new SDF_DeviceRecord() };

    public TargetDevice Target {
      get { return new TargetDevice(Header.ProductCode, Header.ProductRev, Header.RegisterTableNumber) { FirmwareVersion = Header.FirmwareVersion, ProductName = TargetPlatformService.Default.FindTarget(Header.ProductCode, Header.RegisterTableNumber)?.ProductName ?? "" }; }
    }

    public SDFFile() {
    }

    public SDFFile(uint AProductCode, uint AProductRev, uint ARegisterTableNumber, float AFirmwareVersion) {
      Header.ProductCode = AProductCode;
      Header.ProductRev = AProductRev;
      Header.RegisterTableNumber = ARegisterTableNumber;
      Header.FirmwareVersion = AFirmwareVersion;
    }

    public void SetFirmwareVersion(float AFirmwareVersion) {
      Header.FirmwareVersion = AFirmwareVersion;
    }

    /// <summary>
    /// Puts the device data store's register bytes into the file as its device configuration record,
    /// replacing any earlier one.
    /// </summary>
    public void ImportDeviceDataStoreToGroupRecord(byte[] AData) {
      List<SDF_GroupRecord> groups = DeviceRecords[0].GroupRecords;
      groups.RemoveAll(g => g.header.RecordCategory == SDF_StandardCategories.DeviceConfigurationRecord);
      groups.Insert(0, new SDF_GroupRecord(SDF_StandardCategories.DeviceConfigurationRecord, AData));
    }

    public void AppendArchiveData(byte[] AData) {
      DeviceRecords[0].GroupRecords.Add(new SDF_GroupRecord(SDF_StandardCategories.ArchiveDataRecord, AData));
    }

    public void ReadFromFile(string AFileName) {
      using (var reader = new BinaryReader(File.OpenRead(AFileName))) {
        Header = new SDF_HeaderRecord_S3100() {
          MajorVersionNumber = reader.ReadUInt16(),
          MinorVersionNumber = reader.ReadUInt16(),
          ProductCode = reader.ReadUInt32(),
          ProductRev = reader.ReadUInt32(),
          RegisterTableNumber = reader.ReadUInt32(),
          FirmwareVersion = reader.ReadSingle(),
        };
        DeviceRecords = new List<SDF_DeviceRecord>();
        int devicecount = reader.ReadUInt16();
        for (int d = 0; d < devicecount; d++) {
          var device = new SDF_DeviceRecord();
          int groupcount = reader.ReadUInt16();
          for (int g = 0; g < groupcount; g++) {
            var category = (SDF_StandardCategories)reader.ReadUInt16();
            device.GroupRecords.Add(new SDF_GroupRecord(category, reader.ReadBytes((int)reader.ReadUInt32())));
          }
          DeviceRecords.Add(device);
        }
      }
      FileName = AFileName;
    }

    public void WriteToFile(string AFileName) {
      using (var writer = new BinaryWriter(File.Create(AFileName))) {
        writer.Write(Header.MajorVersionNumber);
        writer.Write(Header.MinorVersionNumber);
        writer.Write(Header.ProductCode);
        writer.Write(Header.ProductRev);
        writer.Write(Header.RegisterTableNumber);
        writer.Write(Header.FirmwareVersion);
        writer.Write((ushort)DeviceRecords.Count);
        foreach (SDF_DeviceRecord device in DeviceRecords) {
          writer.Write((ushort)device.GroupRecords.Count);
          foreach (SDF_GroupRecord group in device.GroupRecords) {
            byte[] data = group.recordsdata ?? new byte[0];
            writer.Write((ushort)group.header.RecordCategory);
            writer.Write((uint)data.Length);
            writer.Write(data);
          }
        }
      }
      FileName = AFileName;
    }
  }
}
