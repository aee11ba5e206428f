namespace MC4File {
  /// <summary>
  /// One group record of a file: its header and its data (for a device configuration record, the
  /// device data store's registers in store order).
  /// </summary>
  public class SDF_GroupRecord {
    public SDF_GroupRecordHeader header = new SDF_GroupRecordHeader();
    public byte[] recordsdata;

    public SDF_GroupRecord(SDF_StandardCategories ACategory, byte[] AData) {
      header.RecordCategory = ACategory;
      recordsdata = AData;
    }
  }
}
