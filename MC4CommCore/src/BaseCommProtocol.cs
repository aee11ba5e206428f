/*
 * Base for a protocol that talks through a BaseCommChannel. A send queues an optional presend
 * delay, a four-byte zero-filled prefix item and the message data in the channel's normal queue.
 * It then polls until both channel queues are empty, failing after about 20 seconds. Aborting is
 * cooperative: Abort only arms a flag, and the check at the start of each send acts on it.
 * Initialize is empty here, so CommChannel stays null unless a derived class assigns it.
 */
using MC4CommCore.ExtensionMethods_Observable;
using MC4Core.GlobalServices;
using Raize.CodeSiteLogging;
using System;
using System.Threading.Tasks;

namespace MC4CommCore
{
  public class BaseCommProtocol : IDisposable
  {
    protected BaseCommChannel CommChannel;
    protected AbortFlagStates _AbortFlag = AbortFlagStates.Cleared;

    public CommLogFile LogFile = null;

    public BaseCommProtocol()
    {  
    }

    public AbortFlagStates AbortFlag
    {
      get { return _AbortFlag; }
    }

    public void Abort()
    {
      _AbortFlag = AbortFlagStates.Armed;
    }

    /// <summary>
    /// Three-state cycle: Armed throws once and becomes Triggered; the next check sees Triggered
    /// and clears it without throwing; Cleared does nothing.
    /// </summary>
    protected void CheckAbortFlag()
    {
      if (_AbortFlag == AbortFlagStates.Armed)
      {
        _AbortFlag = AbortFlagStates.Triggered;
        CodeSite.SendError("AbortFlag has been triggered; throwing CommunicationsAbortException");
        throw new CommunicationsAbortException("Aborting communications");
      }
      else if (_AbortFlag == AbortFlagStates.Triggered)
      {
        _AbortFlag = AbortFlagStates.Cleared;
      }
    }
    public void ResetAbortFlag()
    {
      _AbortFlag = AbortFlagStates.Cleared;
    }

    public virtual void Initialize(BaseCommChannel AChannel)
    {
      
    }


    #region transmit queue

    public void BeginTransmitBlockFlowControl()
    {
      // Queued in the normal queue so the RTS change takes effect in order with the surrounding
      // data items.
      CommChannel.SubmitRTSChangeToTransmitQueue(true, false);
    }

    public void EndTransmitBlockFlowControl()
    {
      CommChannel.SubmitRTSChangeToTransmitQueue(false, false);
    }

    public async Task SendToMessageQueue(byte[] AMsg, bool ADoPresend)
    {
      CheckAbortFlag();

      if (ADoPresend)
        CommChannel.SubmitDelayToTransmitQueue(CommChannel.PresendDelay);
      // Prefix and data go in as separate items, both in the normal queue, after the optional
      // delay.
      CommChannel.SubmitPrefixBytesToTransmitQueue(new byte[4]);
      CommChannel.SubmitDataToTransmitQueue(AMsg);
      await WaitForEmptyTransmitQueue();

    }

    /// <summary>
    /// The cast throws InvalidCastException unless CommChannel is a SerialCommChannel. A delay is
    /// always queued before the message.
    /// </summary>
    public async Task SendToMessageQueue_Throttled(byte[] AMsg, int ABaudRate)
    {
      CheckAbortFlag();

      CommChannel.SubmitDelayToTransmitQueue(CommChannel.PresendDelay);
      CommChannel.SubmitPrefixBytesToTransmitQueue(new byte[4]);
      CommChannel.SubmitDataToTransmitQueue(AMsg);

      {
        var rMSecPerByte = ((SerialCommChannel)CommChannel).CalcMSecPerByte();
        var rTxTime =  AMsg.Length * rMSecPerByte;


        var rMSecPerByte_Throttled = ((SerialCommChannel)CommChannel).CalcMSecPerByte(ABaudRate);
        var rTxTime_Throttled = AMsg.Length * rMSecPerByte_Throttled;


        // The pad makes the send last as long as it would at ABaudRate. For example, 100 bytes at
        // 0.1 ms/byte take 10 ms, and 1 ms/byte when throttled gives 100 ms, so 90 ms of delay is
        // queued after the data. No pad is added when the real rate is already slower.
        if (rTxTime < rTxTime_Throttled)
        {
          // Math.Round uses banker's rounding by default, so 2.5 becomes 2.
          var iPadTime = (int)Math.Round(rTxTime_Throttled - rTxTime);
          CodeSite.Send($"++ pad to {ABaudRate} baud: {iPadTime}");
          CommChannel.SubmitDelayToTransmitQueue(iPadTime);
        }

      }


      await WaitForEmptyTransmitQueue();

    }

    /// <summary>
    /// Polls every 10 ms for up to 2000 rounds, about 20 s plus scheduling slack, checking the
    /// priority queue first.
    /// </summary>
    protected async Task WaitForEmptyTransmitQueue()
    {
      DebugMessageService.Send(DebugMessageTag.MethodEntry, ">>> Entering WaitForEmptyTransmitQueue >>>");

      try
      {
        var iterationcount = 0;
        do
        {
          if (CommChannel.GetPrioritySendQueueDepth() == 0)
          {
            if (CommChannel.GetSendQueueDepth() == 0)
            {
              break;
            }
          }
          await Task.Delay(10);
          iterationcount++;
        } while (iterationcount < (20 * 1000) / 10);

        // Only true when the loop ran out of rounds, since the break exits with the count still
        // below 2000.
        if (!(iterationcount < (20 * 1000) / 10))
          throw new TimeoutException("Timeout waiting for empty transmit queue (> 20 sec)");
      }
      finally
      {
        DebugMessageService.Send(DebugMessageTag.MethodEntry, "<<< Leaving WaitForEmptyTransmitQueue <<<");
      }

    }
    #endregion

    #region utility methods

    /// <summary>
    /// Default returns null without reading anything.
    /// </summary>
    public virtual async Task<byte[]> ReadBytes(int AAddress, int ACount)
    {
      
      return null;
    }

    #endregion 

    #region IDisposable Support
    protected bool disposedValue = false; // To detect redundant calls

    /// <summary>
    /// Standard dispose pattern; nothing is released here, and the flag only makes repeated calls
    /// harmless.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
        }

        disposedValue = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
    }
    #endregion

  }
}
