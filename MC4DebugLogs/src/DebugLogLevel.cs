namespace MC4DebugLogs
{
  /// <summary>
  /// Detail level of a debug log line; the value is the line's indent in the log file.
  /// </summary>
  public enum DebugLogLevel
  {
    logDebug,
    logFine,
  }
}
