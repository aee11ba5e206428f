/*
 * Checks that the debug log service writes its lines to the chosen folder, even while another
 * handle holds the file open.
 */
using System.IO;
using System.Threading;
using MC4DebugLogs;
using Xunit;

namespace MC4.Tests
{
  public class DebugLogsTests
  {
    /// <summary>
    /// FileShare.ReadWrite lets the test read while the logger still has the file open.
    /// </summary>
    static string ReadShared(string AFile)
    {
      using (var stream = new FileStream(AFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
      using (var reader = new StreamReader(stream))
        return reader.ReadToEnd();
    }

    /// <summary>
    /// Polls up to 50 times, 100 ms apart, about 5 s in all. It returns the contents either way, so
    /// a missing line fails the assert that follows.
    /// </summary>
    static string WaitFor(string AFile, string AText)
    {
      for (int i = 0; i < 50 && !ReadShared(AFile).Contains(AText); i++)
        Thread.Sleep(100);
      return ReadShared(AFile);
    }

    [Fact]
    public void LogLinesReachTheFileInTheChosenFolderEvenAfterTheFileWasBusy()
    {
      using (var folder = new TestFolder())
      {
        var logs = new DebugLogsService();
        string logfolder = Path.Combine(folder.Path, "logs");
        logs.Initialize(logfolder);
        logs.LogStart_MenuUpdates();
        string file = Path.Combine(logfolder, "MenuUpdates.txt");

        // FileShare.None blocks the logger, and the 1500 ms sleep keeps it blocked while the line
        // is logged.
        using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
        {
          logs.Log_MenuUpdates(2, "menu rebuilt");
          Thread.Sleep(1500);
        }
        // A level of 2 indents the line by four spaces, and a level of 1, below, by two.
        Assert.Contains("    menu rebuilt", WaitFor(file, "menu rebuilt"));

        logs.Log_MenuUpdates(1, "menu updated");
        Assert.Contains("  menu updated", WaitFor(file, "menu updated"));
        Assert.StartsWith("Log date: ", ReadShared(file));
      }
    }
  }
}
