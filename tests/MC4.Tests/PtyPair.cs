using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace MC4.Tests
{
  /// <summary>
  /// A pseudo-terminal pair joined by socat: what is written at one end comes out of the other.
  /// The ends are the links PortA and PortB in a temporary folder; Dispose stops socat by its process id.
  /// </summary>
  public sealed class PtyPair : IDisposable
  {
    readonly TestFolder folder = new TestFolder();
    readonly Process socat;

    public string PortA => folder.File("a");
    public string PortB => folder.File("b");

    public PtyPair()
    {
      var startinfo = new ProcessStartInfo("socat", $"-d -d pty,raw,echo=0,link={PortA} pty,raw,echo=0,link={PortB}")
      {
        UseShellExecute = false,
        // The few notice lines stay in the pipe unread: an async reader would hold a Mono pool thread.
        RedirectStandardError = true,
      };
      socat = Process.Start(startinfo);
      for (int i = 0; i < 100 && !(File.Exists(PortA) && File.Exists(PortB)); i++)
        Thread.Sleep(50);
      if (!(File.Exists(PortA) && File.Exists(PortB)))
      {
        Dispose();
        throw new InvalidOperationException("socat did not create the pty links");
      }
    }

    public void Dispose()
    {
      if (!socat.HasExited)
        socat.Kill();
      socat.WaitForExit(5000);
      socat.Dispose();
      folder.Dispose();
    }
  }
}
