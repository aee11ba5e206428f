/*
 * Exercises SerialCommChannel over a PtyPair: the channel opens PortA, and a plain SerialPort on
 * PortB acts as the far end. Each test opens the channel through OpenChannel, which fails the test
 * unless opening succeeds and the state reads Open. It then checks one behaviour: framed sending,
 * receiving after idle read timeouts, task shutdown on close, idle processor use, or transmit
 * pacing. The channel is closed at the end, and the using blocks dispose the far-end port and the
 * pair.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using MC4CommCore;
using MC4Device_Host;
using Xunit;

namespace MC4.Tests
{
  public class SerialLinkTests
  {
    /// <summary>
    /// Collects the program's log lines (the CodeSite stand-in writes them through Trace).
    /// </summary>
    class LogLines : TraceListener
    {
      /// <summary>
      /// A concurrent queue, because trace lines may be written from the channel's background tasks
      /// while the test thread reads them.
      /// </summary>
      public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();
      public override void Write(string AMessage) => Lines.Enqueue(AMessage);
      public override void WriteLine(string AMessage) => Lines.Enqueue(AMessage);
    }

    /// <summary>
    /// Under Mono, a pending BaseStream.ReadAsync holds the stream's one-at-a-time lock until it ends,
    /// so a write waits for read timeouts; a short ReadTimeout keeps the sending tests quick.
    /// </summary>
    static SerialConnectionParams SendingParams(string APortName, int ABaudRate)
    {
      return new SerialConnectionParams(APortName, ABaudRate) { ReadTimeout = 50 };
    }

    static async Task<SerialCommChannel> OpenChannel(SerialConnectionParams AParams)
    {
      var channel = new SerialCommChannel();
      Assert.Equal(CommChannelResult.Success, await channel.OpenAsync(AParams));
      Assert.Equal(CommChannelState.Open, channel.ChannelState);
      return channel;
    }

    static SerialPort OpenOtherEnd(string APath)
    {
      // The 5000 ms ReadTimeout makes ReadExactly throw a TimeoutException if bytes stop arriving,
      // instead of blocking the test.
      var port = new SerialPort(APath, 9600) { ReadTimeout = 5000 };
      port.Open();
      return port;
    }

    static byte[] ReadExactly(SerialPort APort, int ACount)
    {
      var data = new byte[ACount];
      // Read may return fewer bytes than asked, so this loop accumulates until ACount is reached;
      // for example, 11 bytes could come as 4 and then 7.
      for (int got = 0; got < ACount; )
        got += APort.Read(data, got, ACount - got);
      return data;
    }

    [Fact]
    public async Task MessageArrivesAtTheOtherEndBehindFourZeroBytes()
    {
      using (var pty = new PtyPair())
      using (var otherend = OpenOtherEnd(pty.PortB))
      {
        var channel = await OpenChannel(SendingParams(pty.PortA, 19200));
        var protocol = new MC4CommProtocol();
        protocol.Initialize(channel);
        byte[] msg = { 0x01, 0x41, 0x07, 0x00, 0x10, 0xAA, 0x55 };

        protocol.BeginTransmitBlockFlowControl();
        await protocol.SendToMessageQueue(msg, true);
        protocol.EndTransmitBlockFlowControl();

        // The expected stream is four zero bytes followed by the seven message bytes, 11 in all,
        // compared in order.
        Assert.Equal(new byte[4].Concat(msg), ReadExactly(otherend, 4 + msg.Length));
        await channel.CloseAsync();
      }
    }

    [Fact]
    public async Task BytesFromTheOtherEndComeOutOfTheReceivedSequenceAfterIdleReadTimeouts()
    {
      using (var pty = new PtyPair())
      using (var otherend = OpenOtherEnd(pty.PortB))
      {
        var serialparams = new SerialConnectionParams(pty.PortA, 9600);
        var channel = await OpenChannel(serialparams);
        var received = new ConcurrentQueue<byte>();
        using (channel.ObservableByteSequence.Subscribe(received.Enqueue))
        {
          // Waits three read timeouts before the far end writes, so the receive side has already
          // been through idle timeouts when data arrives.
          await Task.Delay(3 * serialparams.ReadTimeout);
          // The (byte) cast wraps, so the 300 bytes run 0 to 255 and then 0 to 43.
          byte[] reply = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
          otherend.Write(reply, 0, reply.Length);

          // Polls for up to 100 × 50 ms = 5 s, stopping early once all 300 bytes are queued.
          for (int i = 0; i < 100 && received.Count < reply.Length; i++)
            await Task.Delay(50);
          Assert.Equal(reply, received.ToArray());
        }
        await channel.CloseAsync();
      }
    }

    [Fact]
    public async Task CloseEndsTheReceiveAndTransmitTasks()
    {
      var log = new LogLines();
      Trace.Listeners.Add(log);
      try
      {
        using (var pty = new PtyPair())
        {
          // True once any captured line contains "Leaving " followed by the task name.
          bool Left(string ATask) => log.Lines.Any(l => l.Contains("Leaving " + ATask));
          var channel = await OpenChannel(new SerialConnectionParams(pty.PortA, 9600));
          // Before closing, neither task may have logged that it left, so the later checks prove
          // that closing caused the exit.
          Assert.False(Left("ReceiveTask") || Left("TransmitTask"));

          Assert.Equal(CommChannelResult.Success, await channel.CloseAsync());

          Assert.Equal(CommChannelState.Closed, channel.ChannelState);
          // Gives both tasks up to 40 × 50 ms = 2 s to log their exit after CloseAsync returns.
          for (int i = 0; i < 40 && !(Left("ReceiveTask") && Left("TransmitTask")); i++)
            await Task.Delay(50);
          Assert.True(Left("ReceiveTask"));
          Assert.True(Left("TransmitTask"));
        }
      }
      finally
      {
        // Trace.Listeners is process-wide, so the listener is removed even on failure; otherwise
        // it would keep collecting lines from later tests.
        Trace.Listeners.Remove(log);
      }
    }

    [Fact]
    public async Task AnIdleOpenChannelLeavesTheProcessorFree()
    {
      using (var pty = new PtyPair())
      {
        var channel = await OpenChannel(new SerialConnectionParams(pty.PortA, 9600));
        var process = Process.GetCurrentProcess();
        // Processor time is sampled around one second of idle wall time; a total under 500 ms
        // means the open channel is not spinning.
        TimeSpan cpustart = process.TotalProcessorTime;
        await Task.Delay(1000);
        // Refresh discards the cached process data, so TotalProcessorTime is read again.
        process.Refresh();

        Assert.True((process.TotalProcessorTime - cpustart).TotalMilliseconds < 500);
        await channel.CloseAsync();
      }
    }

    [Fact]
    public async Task ASegmentTakesItsTimeOnTheWireTimesTheTransmitWaitFactor()
    {
      using (var pty = new PtyPair())
      using (var otherend = OpenOtherEnd(pty.PortB))
      {
        var serialparams = SendingParams(pty.PortA, 9600);
        // With a factor of 4, the 250 ms the segment needs on the wire becomes a 1000 ms wait,
        // which is the lower bound asserted after the send.
        serialparams.TransmitWaitFactor = 4.0f;
        var channel = await OpenChannel(serialparams);
        var protocol = new MC4CommProtocol();
        protocol.Initialize(channel);
        byte[] msg = new byte[240];

        var stopwatch = Stopwatch.StartNew();
        await protocol.SendToMessageQueue(msg, false);

        // 240 bytes of 10 bits at 9600 baud take 250 ms on the wire.
        Assert.True(stopwatch.ElapsedMilliseconds >= 1000);
        // Only the count is checked: 4 leading bytes plus the 240 message bytes gives 244.
        Assert.Equal(4 + msg.Length, ReadExactly(otherend, 4 + msg.Length).Length);
        await channel.CloseAsync();
      }
    }
  }
}
