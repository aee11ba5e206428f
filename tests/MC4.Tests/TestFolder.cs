using System;
using System.IO;
using MC4Core;

namespace MC4.Tests
{
  /// <summary>
  /// A fresh temporary folder, deleted at Dispose; it also holds the settings files while it lives.
  /// </summary>
  public sealed class TestFolder : IDisposable
  {
    public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mc4tests_" + Guid.NewGuid().ToString("N"));

    public TestFolder()
    {
      Directory.CreateDirectory(Path);
      SettingsBase.SettingsDirectory = Path;
    }

    public string File(string AName) => System.IO.Path.Combine(Path, AName);

    /// <summary>
    /// Starts the debug logs in the temporary folder, as the program does at its start before any
    /// data store is built.
    /// </summary>
    public static void StartDebugLogs()
    {
      MC4DebugLogs.DebugLogsService.Default.Initialize(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mc4tests_logs"));
    }

    public void Dispose()
    {
      try { Directory.Delete(Path, true); } catch (IOException) { }
    }
  }
}
