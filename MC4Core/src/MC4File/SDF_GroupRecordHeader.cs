namespace MC4File {
  /// <summary>
  /// Header of a group record: what the record holds.
  /// </summary>
  public class SDF_GroupRecordHeader {
    public SDF_StandardCategories RecordCategory;
  }
}
