/*
 * One entry of the recent files list: the file, the device platform it was opened for, and the
 * file's last write time when it was added.
 */
using System;

namespace MC4Core {
  public class MRUFileItem {

    public string FileName { get; set; }

    public string TargetPlatform { get; set; }

    public DateTime FileModifyTime { get; set; }

    public MRUFileItem() {
    }

    public MRUFileItem(string AFileName, string ATargetPlatform) {
      FileName = AFileName;
      TargetPlatform = ATargetPlatform;
    }

    public override string ToString() {
      return string.Format("{0} | {1} | {2}", FileName, TargetPlatform, FileModifyTime);
    }
  }
}
