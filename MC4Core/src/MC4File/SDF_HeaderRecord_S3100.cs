namespace MC4File {
  /// <summary>
  /// Header of a file in format version 3: the format version and the device platform and firmware
  /// version the file was made for.
  /// </summary>
  public class SDF_HeaderRecord_S3100 {
    public ushort MajorVersionNumber = 3;
    public ushort MinorVersionNumber = 1;
    public uint ProductCode;
    public uint ProductRev;
    public uint RegisterTableNumber;
    public float FirmwareVersion;
  }
}
