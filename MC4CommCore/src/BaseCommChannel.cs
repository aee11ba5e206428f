/*
 * Base for a communication channel, with three pieces. It raises events for received bytes,
 * transmitted bytes and transmitted messages, each stamped with the local time when raised. It
 * keeps two FIFO transmit queues, priority and normal, both guarded by one lock. It exposes a
 * single shared observable of received bytes, built in the constructor. Within this class the
 * queues are only filled, cleared and counted. Opening, closing and the state query are virtual
 * defaults that report NotInitialized or PortIsNull.
 */
using MC4CommCore.ExtensionMethods_Observable;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace MC4CommCore
{
  public class BaseCommChannel
  {
    public event BytesReceivedEventHandler BytesReceived;
    /// <summary>
    /// The assert only runs in debug builds; the null-conditional invoke makes the call a no-op
    /// when nobody has subscribed.
    /// </summary>
    protected void OnBytesReceived(byte[] ABytes)
    {
      Debug.Assert(ABytes != null);
      var args = new BytesReceivedEventArgs() { Data = ABytes, Timestamp = DateTime.Now };
      this.BytesReceived?.Invoke(this, args);
    }

    public event BytesTransmittedEventHandler BytesTransmitted;

    protected void OnBytesTransmitted(byte[] ABytes)
    {
      var args = new BytesTransmittedEventArgs() { Data = ABytes, Timestamp = DateTime.Now };
      this.BytesTransmitted?.Invoke(this, args);
    }

    /// <summary>
    /// Uses the same handler and argument type as BytesTransmitted, so subscribers tell the two
    /// apart only by which event they hooked.
    /// </summary>
    public event BytesTransmittedEventHandler MessageTransmitted;

    protected void OnMessageTransmitted(byte[] ABytes)
    {
      var args = new BytesTransmittedEventArgs() { Data = ABytes, Timestamp = DateTime.Now };
      this.MessageTransmitted?.Invoke(this, args);
    }

    protected Stopwatch TimerSinceLastBytes;

    /// <summary>
    /// Milliseconds measured by TimerSinceLastBytes; returns 0 while that stopwatch has never been
    /// assigned.
    /// </summary>
    public long IdleTimeSinceLastBytes
    {
      get
      {
        if (TimerSinceLastBytes != null)
          return TimerSinceLastBytes.ElapsedMilliseconds;
        else
          return 0;
      }
    }

    public void ResetIdleTimeSinceLastBytes()
    {
      // Stopwatch.Reset also stops the watch, so the idle time reads 0 until something restarts
      // it.
      TimerSinceLastBytes?.Reset();
    }

    /// <summary>
    /// Milliseconds; BaseCommProtocol queues this as a delay item before a message when a presend
    /// is requested.
    /// </summary>
    public int PresendDelay { get; set; } = 50;

    /// <summary>
    /// A single lock covers both queues, so a flush clears them together and no reader sees one
    /// cleared and the other not.
    /// </summary>
    protected readonly object sendqueuelock = new object();

    protected Queue<TransmitQueueItem> sendqueue = new Queue<TransmitQueueItem>();

    protected Queue<TransmitQueueItem> prioritysendqueue = new Queue<TransmitQueueItem>();

    public BaseCommChannel()
    {
      SetupRxPublications();
    }

    public bool EnablePacketStreaming = true;

    private void SetupRxPublications()
    {
      CodeSite.EnterMethod("BaseCommChannel.SetupRxPublications");

      // Publish().RefCount() shares one underlying subscription among all subscribers, connecting
      // on the first and disconnecting after the last leaves; Do only logs errors and completion.
      ObservableByteSequence = this.ObservableReceivedBytes()
        .Do(b => { },
             ex => CodeSite.SendException("ObservableByteSequence", ex),
             () => CodeSite.Send("ObservableByteSequence OnCompleted"))
        .Publish()
        .RefCount();

      CodeSite.ExitMethod("BaseCommChannel.SetupRxPublications");
    }

    public Exception LastException { get; set; }

    public CommChannelState ChannelState
    {
      get { return GetChannelState(); }
    }

    protected virtual CommChannelState GetChannelState()
    {
      return CommChannelState.NotInitialized;
    }

    public virtual void ClosePortNow()
    {
    }

    /// <summary>
    /// Default returns PortIsNull at once; the method contains no await.
    /// </summary>
    public virtual async Task<CommChannelResult> OpenAsync(BaseChannelParams AParams)
    {
      return CommChannelResult.PortIsNull;
    }

    public virtual async Task<CommChannelResult> CloseAsync()
    {
      return CommChannelResult.PortIsNull;
    }

    /// <summary>
    /// Drops every queued item of either priority, including pending delays and RTS or baud
    /// changes.
    /// </summary>
    protected void FlushTransmitQueue()
    {
      lock (this.sendqueuelock)
      {
        this.prioritysendqueue.Clear();
        this.sendqueue.Clear();
      }
    }

    /// <summary>
    /// The flag picks the queue; items keep their submission order within each queue.
    /// </summary>
    public virtual void SubmitDataToTransmitQueue(byte[] AData, bool AHighPriority = false)
    {
      lock (this.sendqueuelock)
      {
        if (AHighPriority)
          prioritysendqueue.Enqueue(TransmitQueueItem.InitializeDataQueueItem(AData));
        else
          sendqueue.Enqueue(TransmitQueueItem.InitializeDataQueueItem(AData));
      }
    }

    public virtual void SubmitPrefixBytesToTransmitQueue(byte[] AData, bool AHighPriority = false)
    {
      lock (this.sendqueuelock)
      {
        if (AHighPriority)
          prioritysendqueue.Enqueue(TransmitQueueItem.InitializePrefixBytesQueueItem(AData));
        else
          sendqueue.Enqueue(TransmitQueueItem.InitializePrefixBytesQueueItem(AData));
      }
    }

    public virtual void SubmitDelayToTransmitQueue(int ADelay, bool AHighPriority = false)
    {
      lock (this.sendqueuelock)
      {
        if (AHighPriority)
          prioritysendqueue.Enqueue(TransmitQueueItem.InitializeDelayQueueItem(ADelay));
        else
          sendqueue.Enqueue(TransmitQueueItem.InitializeDelayQueueItem(ADelay));
      }
    }

    public virtual void SubmitRTSChangeToTransmitQueue(bool AState, bool AHighPriority = false)
    {
      lock (this.sendqueuelock)
      {
        if (AHighPriority)
          prioritysendqueue.Enqueue(TransmitQueueItem.InitializeRTSQueueItem(AState));
        else
          sendqueue.Enqueue(TransmitQueueItem.InitializeRTSQueueItem(AState));
      }
    }

    public virtual void SubmitBaudRateChangeToTransmitQueue(int ANewBaudRate, bool AHighPriority = false)
    {
      lock (this.sendqueuelock)
      {
        if (AHighPriority)
          prioritysendqueue.Enqueue(TransmitQueueItem.InitializeBaudRateQueueItem(ANewBaudRate));
        else
          sendqueue.Enqueue(TransmitQueueItem.InitializeBaudRateQueueItem(ANewBaudRate));
      }
    }

    /// <summary>
    /// The count is read under the lock but may be stale as soon as the lock is released.
    /// </summary>
    public virtual int GetSendQueueDepth()
    { 
      int count = 0;

      lock(this.sendqueuelock)
      {
        count = this.sendqueue.Count;
      }

      return count;
    }

    public virtual int GetPrioritySendQueueDepth()
    {
      int count = 0;

      lock (this.sendqueuelock)
      {
        count = this.prioritysendqueue.Count;
      }

      return count;
    }


    /// <summary>
    /// Assigned once in the constructor by SetupRxPublications.
    /// </summary>
    public IObservable<byte> ObservableByteSequence;


  }
}
