using System;
using System.Diagnostics;
using System.IO;
using MC4CommCore;
using MC4Core;

namespace MC4.Tests
{
  /// <summary>
  /// The flow-computer stand-in (stubs/device/device.py) on one end of a pty pair; the program's
  /// serial parameters (registered as the program does) name the other end. Dispose stops both.
  /// </summary>
  public sealed class DeviceStandIn : IDisposable
  {
    readonly PtyPair pty = new PtyPair();
    readonly Process device;

    public SerialConnectionParams Params { get; }

    public static string RepositoryFile(string ARelativePath)
    {
      for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
        if (File.Exists(Path.Combine(dir.FullName, ARelativePath)))
          return Path.Combine(dir.FullName, ARelativePath);
      throw new FileNotFoundException(ARelativePath);
    }

    public DeviceStandIn(bool AStartDevice = true)
    {
      // a short read timeout keeps writes quick under Mono (see SerialLinkTests)
      Params = new SerialConnectionParams(pty.PortA, 9600) { ReadTimeout = 50, PresendDelay = 0, DeviceCommandTimeout = 2000, DeviceCommandRetries = 2 };
      GlobalsRegistry.Default.RegisterObject("SerialChannelParams", Params);
      if (!AStartDevice)
        return;
      device = Process.Start(new ProcessStartInfo("python3", $"\"{RepositoryFile("stubs/device/device.py")}\" \"{pty.PortB}\" --data \"{RepositoryFile("stubs/device/device.json")}\"")
      {
        UseShellExecute = false,
        RedirectStandardOutput = true,
      });
      if (device.StandardOutput.ReadLine() != "ready")
        throw new InvalidOperationException("the device stand-in did not start");
    }

    public void Dispose()
    {
      if (device != null)
      {
        if (!device.HasExited)
          device.Kill();
        device.WaitForExit(5000);
        device.Dispose();
      }
      pty.Dispose();
    }
  }
}
