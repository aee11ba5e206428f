namespace MC4File {
  /// <summary>
  /// Where the configuration being worked on comes from.
  /// </summary>
  public enum SDFFileSource {
    NewFileFromNothing,
    NewFile,
    ExistingFileFromExternalSource,
    Offline,
    Device,
    DeviceLive,
    SilloSelect_Totalizer,
  }
}
