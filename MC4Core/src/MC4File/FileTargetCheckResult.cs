namespace MC4File {
  /// <summary>
  /// Result of checking a file against the supported device platforms or the connected one.
  /// </summary>
  public enum FileTargetCheckResult {
    OK,
    NoFileLoaded,
    Not_supported_file,
    Wrong_device_ID,
    FileIsNull,
    FileMissingTargetDevice,
    TargetDeviceNotSupported,
    FileHeaderMissing,
    TargetDeviceDataMissing,
    TargetTypeDoesntMatch,
    IncorrectFileFormat,
    IncorrectFileTarget,
    ftcNoFile,
    ftcNotSupported,
    ftcFileTargetSupported,
    ftcFileTargetNotSupported,
    ftcFileTargetAndCurrentTargetMatch,
    ftcFileTargetAndCurrentTargetDoNotMatch,
  }
}
