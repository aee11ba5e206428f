namespace MC4File {
  /// <summary>
  /// What a group record of a configuration (.srf) or archive data (.sdf) file holds.
  /// </summary>
  public enum SDF_StandardCategories : ushort {
    DeviceConfigurationRecord = 1,
    ArchiveDataRecord = 2,
  }
}
