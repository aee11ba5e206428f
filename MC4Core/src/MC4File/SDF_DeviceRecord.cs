using System.Collections.Generic;

namespace MC4File {
  /// <summary>
  /// The records of one device in a file.
  /// </summary>
  public class SDF_DeviceRecord {
    public List<SDF_GroupRecord> GroupRecords = new List<SDF_GroupRecord>();
  }
}
