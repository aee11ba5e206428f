using System.IO;
using System.Threading;
using MC4DebugLogs;
using Xunit;

namespace MC4.Tests
{
  public class DebugLogsTests
  {
    [Fact]
    public void LogLinesReachTheFileInTheChosenFolderWithoutAnExplicitCommit()
    {
      using (var folder = new TestFolder())
      {
        var logs = new DebugLogsService();
        string logfolder = Path.Combine(folder.Path, "logs");
        logs.Initialize(logfolder);
        logs.LogStart_MenuUpdates();
        logs.Log_MenuUpdates(2, "menu rebuilt");

        string file = Path.Combine(logfolder, "MenuUpdates.txt");
        for (int i = 0; i < 50 && !File.ReadAllText(file).Contains("menu rebuilt"); i++)
          Thread.Sleep(100);
        Assert.Contains("    menu rebuilt", File.ReadAllText(file));
        Assert.StartsWith("Log date: ", File.ReadAllText(file));
      }
    }
  }
}
