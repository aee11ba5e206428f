/*
 * Drives one serial port as a comm channel. OpenAsync applies SerialConnectionParams to the port,
 * opens it and starts two background loops, and CloseAsync cancels those loops, flushes the
 * transmit queue and closes the port. The receive loop reads up to 256 bytes at a time and passes
 * each chunk to OnBytesReceived. The transmit loop takes items from the priority queue before the
 * normal queue, leaving each at the queue head until it is handled, and writes data in 256-byte
 * segments paced to the baud rate. OpenRawSerialPort opens the same port without the loops for
 * direct use.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static MC4CommCore.ExtensionMethods_SerialPort.SerialPortExtensions;
using MC4Core.GlobalServices;
using GlobalServices = MC4Core.GlobalServices;
using Raize.CodeSiteLogging;
using System.IO;

namespace MC4CommCore
{
    /// <summary>
    /// Acts as a serial communications port.
    /// </summary>
    public class SerialCommChannel : BaseCommChannel
    {
        /// <summary>
        /// Read buffer size (in bytes).
        /// </summary>
        private const int CI_BUFFERSIZE = 256;
        /// <summary>
        /// Multiplier on the computed line time of each data segment; the setter ignores values
        /// below 1.0, so pacing is never shorter than the computed time, and setting 0.5 keeps the
        /// previous factor.
        /// </summary>
        private float _TransmitWaitFactor = 1.0f;
        public float TransmitWaitFactor
        {
            get { return _TransmitWaitFactor; }
            set { if (value >= 1.0f) _TransmitWaitFactor = value; }
        }

        /// <summary>
        /// The size of the segments used to transmit data (in bytes).
        /// </summary>

        private const int CI_SENDSEGSIZE = 256;
        /// <summary>
        /// When false, RTSEnable and RTSDisable queue items are consumed without touching the RTS
        /// line.
        /// </summary>
        public bool EnableRTSControl = true;
        protected SerialPort serialport = new SerialPort();
        /// <summary>
        /// Reused by every read in ReceiveTask; received bytes are copied out of it before
        /// listeners see them.
        /// </summary>
        protected byte[] recvbuffer = new byte[CI_BUFFERSIZE];
        /// <summary>
        /// Replaced on each StartReceiveCycle; cancelling it ends the current ReceiveTask loop.
        /// </summary>
        protected CancellationTokenSource rxcanceltokensrc = new CancellationTokenSource();
        /// <summary>
        /// Replaced on each StartTransmitCycle; cancelling it ends the current TransmitTask loop.
        /// </summary>
        protected CancellationTokenSource txcanceltokensrc = new CancellationTokenSource();
        /// <summary>
        /// Set by OpenAsync and OpenRawSerialPort; OpenAsync compares the earlier value with the
        /// new one to decide whether the port must be closed and reconfigured.
        /// </summary>
        public SerialConnectionParams CurrentConnectionParams;
        private static SerialCommChannel _Default = null;

        /// <summary>
        /// Shared instance created on first access and returned on every later access.
        /// </summary>
        public static SerialCommChannel Default
        {
            get
            {
                if (_Default == null)
                    _Default = new SerialCommChannel();
                return _Default;
            }
        }

        public double CalcMSecPerByte()
        {
            // Bits per character with the port's current settings: one start bit, the data bits,
            // one stop bit for One or two for any other non-None value, and one parity bit unless
            // None. With 8 data bits, no parity and one stop bit at 9600 baud: 10 bits,
            // 1000*10/9600 ≈ 1.042 ms per byte.
            int NumBits = serialport.DataBits +
                (serialport.StopBits == StopBits.None ? 0 : (serialport.StopBits == StopBits.One ? 1 : 2)) +
                (serialport.Parity == Parity.None ? 0 : 1) +
                1;

            return 1000.0 * NumBits / serialport.BaudRate;
        }
        public double CalcMSecPerByte(int ABaudRate)
        {
            // Same frame size as above but timed at ABaudRate without changing the port; for
            // example 10 bits at 115200 gives about 0.087 ms per byte.
            int NumBits = serialport.DataBits +
                (serialport.StopBits == StopBits.None ? 0 : (serialport.StopBits == StopBits.One ? 1 : 2)) +
                (serialport.Parity == Parity.None ? 0 : 1) +
                1;
            return 1000.0 * NumBits / ABaudRate;
        }

        /// <summary>
        /// NotInitialized only when there is no port object; otherwise the port's IsOpen flag
        /// decides between Open and Closed.
        /// </summary>
        protected override CommChannelState GetChannelState()
        {
            if (serialport == null)
                return CommChannelState.NotInitialized;

            if (serialport.IsOpen)
                return CommChannelState.Open;
            else
                return CommChannelState.Closed;
        }

        public override void ClosePortNow()
        {
            // Closes the port at once, without cancelling the receive and transmit loops or
            // flushing the queue as CloseAsync does.
            if ((serialport != null) && (serialport.IsOpen))
            {
                GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, CodeSiteMsgType.Red, "ClosePortNow - serialport.Close()");
                serialport.Close();
            }
        }

        public override async Task<CommChannelResult> OpenAsync( BaseChannelParams AParams)
        {
            // EnterMethod pairs with ExitMethod in the finally block, which also runs on every
            // early return.
            GlobalServices.DebugMessageService.EnterMethod( DebugMessageTag.Comm, $"OpenAsync({AParams})");
            try
            {
                if (serialport == null)
                    return CommChannelResult.PortIsNull;

                if (!(AParams is SerialConnectionParams))
                    return CommChannelResult.InvalidParams;

                // The new parameters are stored before the comparison, and stay stored even when
                // the open later fails.
                SerialConnectionParams PreviousConnectionParams = CurrentConnectionParams;
                CurrentConnectionParams = (SerialConnectionParams)AParams;

                // The port is reconfigured when it is closed, or when it is open and either no
                // earlier parameters exist or port name, baud rate, data bits, parity or stop bits
                // differ. An open port with the same settings skips this block and only gets the
                // handshake, timeout and pacing values below.
                if (ChannelState == CommChannelState.Closed || 
                ((ChannelState == CommChannelState.Open) && ((PreviousConnectionParams == null) || !PreviousConnectionParams.IsSamePortSettings(CurrentConnectionParams))))
                {
                    // Both stop calls are async void and return once cancellation is signalled, so
                    // the 500 ms delay below is the only wait between signalling the loops and
                    // closing the port.
                    StopReceiveCycleAsync();
                    StopTransmitCycleAsync();
                    FlushTransmitQueue();
                    await Task.Delay(500);

                    if (ChannelState == CommChannelState.Open)
                    {
                        try
                        {
                            GlobalServices.DebugMessageService.Send(DebugMessageTag.Comm, CodeSiteMsgType.Red,  "OpenAsync - closing serialport for params change");
                            serialport.Close();
                        }
                        catch (Exception E)
                        {
                            // An IOException while closing ends the open with CommException; any
                            // other exception propagates to the caller.
                            LastException = E;
                            if (E is IOException)
                            {
                            }
                            else
                                throw;
                            return CommChannelResult.CommException;
                        }
                    }
                    await Task.Delay(250);
                    serialport.PortName = CurrentConnectionParams.PortName;
                    serialport.BaudRate = CurrentConnectionParams.BaudRate;
                    serialport.DataBits = CurrentConnectionParams.DataBits;
                    serialport.Parity = CurrentConnectionParams.Parity;
                    serialport.StopBits = CurrentConnectionParams.StopBits;

                    // Set here, where the port is closed, since SerialPort does not accept a new
                    // WriteBufferSize while open.
                    serialport.WriteBufferSize = 4096;
                }

                // These values are applied on every call, whether or not the port was
                // reconfigured.
                serialport.Handshake = CurrentConnectionParams.Handshake;
                serialport.ReadTimeout = CurrentConnectionParams.ReadTimeout;
                serialport.WriteTimeout = CurrentConnectionParams.WriteTimeout;

                PresendDelay = CurrentConnectionParams.PresendDelay;
                TransmitWaitFactor = CurrentConnectionParams.TransmitWaitFactor;

                // Encoding, handshake and RTS are then set to fixed values, so Handshake.None
                // replaces the handshake taken from the parameters; RTS starts low and is raised
                // only by RTSEnable items in the transmit loop.
                serialport.Encoding = Encoding.UTF8;
                serialport.Handshake = Handshake.None;
                serialport.RtsEnable = false;

                EnableRTSControl = CurrentConnectionParams.UseRTSControl;
                EnablePacketStreaming = CurrentConnectionParams.UsePacketStreaming;

                try
                {
                    GlobalServices.DebugMessageService.Send(DebugMessageTag.Comm, CodeSiteMsgType.Green, "serialport.Open()");
                    // An open port here means the settings were unchanged, so the loops already
                    // running are kept and not restarted.
                    if (serialport.IsOpen)
                        GlobalServices.DebugMessageService.Send(DebugMessageTag.Comm, $"** Port already open - {serialport.ConfigDescription()}");
                    else
                    { 
                        GlobalServices.DebugMessageService.Send(DebugMessageTag.Comm, $"** Port opened - {serialport.ConfigDescription()}");
                        serialport.Open();
                        // The loops start only after Open succeeds, since both use the port's
                        // BaseStream.
                        StartReceiveCycle();
                        StartTransmitCycle();
                        await Task.Delay(10);
                    }
                }
                catch (Exception E)
                {
                    // The listed exception types close the port if it opened, are logged and
                    // become CommException with LastException set; any other type is rethrown.
                    LastException = E;
                    if (serialport != null)
                        if (serialport.IsOpen)
                        {
                            GlobalServices.DebugMessageService.Send(DebugMessageTag.Comm, CodeSiteMsgType.Red, "OpenAsync - serialport.Close() in catch");
                            serialport.Close();
                        }
                    GlobalServices.DebugMessageService.SendException(DebugMessageTag.Comm, "OpenAsync", E);
                    if (E is UnauthorizedAccessException)
                    {
                    }
                    else if (E is ArgumentOutOfRangeException)
                    {
                    }
                    else if (E is ArgumentException)
                    {
                    }
                    else if (E is IOException)
                    {
                    }
                    else if (E is InvalidOperationException)
                    {

                    }
                    else
                        throw;
                    return CommChannelResult.CommException;
                }
                GlobalServices.DebugMessageService.Send(DebugMessageTag.Comm, $"** Presend delay", PresendDelay);
                GlobalServices.DebugMessageService.Send(DebugMessageTag.Comm, $"** Transmit wait factor", TransmitWaitFactor);
                // Success clears any exception kept from an earlier failure.
                LastException = null;
                return CommChannelResult.Success;
            }
            finally
            {
                GlobalServices.DebugMessageService.ExitMethod( DebugMessageTag.Comm, $"OpenAsync({AParams})");
        }
        }

        public override async Task<CommChannelResult> CloseAsync()
        {
            GlobalServices.DebugMessageService.EnterMethod( DebugMessageTag.Comm, "CloseAsync");
            try
            {
                if (serialport == null)
                    return CommChannelResult.PortIsNull;

                // Loops are cancelled and the queue flushed before closing; the 250 ms delay is
                // the only wait for the loops to react, since the stop calls cannot be awaited.
                StopReceiveCycleAsync();
                StopTransmitCycleAsync();
                FlushTransmitQueue();
                await Task.Delay(250);

                // An already closed port skips closing and the 500 ms wait, and still returns
                // Success.
                if (ChannelState == CommChannelState.Open)
                {
                    try
                    {
                        if (serialport.IsOpen)
                        {
                            GlobalServices.DebugMessageService.Send(DebugMessageTag.Comm, CodeSiteMsgType.Red, "CloseAsync - serialport.Close()");
                            serialport.Close();
                        }
                    }
                    catch (Exception E)
                    {
                        LastException = E;
                        // An IOException on close gives CommException; other exceptions propagate.
                        if (E is IOException)
                        {
                        }
                        else
                            throw;
                        return CommChannelResult.CommException;
                    }
                    await Task.Delay(500);
                }
                LastException = null;
                return CommChannelResult.Success;
            }
            finally
            {
                GlobalServices.DebugMessageService.ExitMethod( DebugMessageTag.Comm, "CloseAsync");
        }
        }

        /// <summary>
        /// Runs until its token is cancelled or a read fails; each pass waits for up to 256 bytes
        /// and forwards whatever arrived.
        /// </summary>
        private async Task ReceiveTask(CancellationToken canceltoken)
        {
            GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, "Entering ReceiveTask");
            try
            {
                try
                {
                    while (!canceltoken.IsCancellationRequested)
                    {
                        System.Diagnostics.Debug.Assert(serialport != null);
                        System.Diagnostics.Debug.Assert(recvbuffer != null);

                        int recvsize = 0;
                        try
                        {
                            // A TimeoutException is ignored and leaves recvsize at 0, so the loop
                            // simply reads again.
                            recvsize = await serialport.BaseStream.ReadAsync(recvbuffer, 0, recvbuffer.Length, canceltoken);
                        }
                        catch (TimeoutException)
                        {
                        }
                        if (recvsize > 0)
                        {
                            // Copies exactly the bytes read into a fresh array, because recvbuffer
                            // is overwritten by the next read; a 5-byte read gives listeners a
                            // 5-element array.
                            byte[] recvdata = new byte[recvsize];
                            Buffer.BlockCopy(recvbuffer, 0, recvdata, 0, recvsize);
                            // Restarted on every non-empty read, so it measures the time since the
                            // latest received bytes.
                            TimerSinceLastBytes = System.Diagnostics.Stopwatch.StartNew();
                            // Exceptions thrown by listeners are logged and do not stop the loop.
                            try
                            {
                                OnBytesReceived( recvdata);
                            }
                            catch (Exception E)
                            {
                                GlobalServices.DebugMessageService.SendException( DebugMessageTag.Comm, "during OnBytesReceived()", E);
                            }
                        }
                        System.Diagnostics.Debug.Assert(true);
                    }

                }
                catch (Exception E)
                {
                    // Any other exception ends the loop; those whose message starts with the
                    // aborted-I/O text are not logged.
                    if (!E.Message.StartsWith("The I/O operation has been aborted"))
                        GlobalServices.DebugMessageService.SendException( DebugMessageTag.Comm, "ReceiveTask", E);
                }
            }
            finally
            {
                GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, "Leaving ReceiveTask");
            }
        }

        private void StartReceiveCycle()
        {
            // The earlier loop's token is cancelled before the field is replaced and a new loop is
            // started on the thread pool.
            rxcanceltokensrc?.Cancel();
            rxcanceltokensrc = new CancellationTokenSource();
            Task.Run(() => ReceiveTask(rxcanceltokensrc.Token));
        }

        private async void StopReceiveCycleAsync()
        {
            // As async void it cannot be awaited, so the 250 ms delay here does not hold up
            // callers; OpenAsync and CloseAsync wait separately.
            rxcanceltokensrc.Cancel();
            await Task.Delay(250);
        }


        /// <summary>
        /// Continually checks items on the send queue and sends them, one at a time.
        /// Handles transmit RTS control.
        /// </summary>
        /// <param name="canceltoken"></param>
        /// <returns></returns>
        private async Task TransmitTask(CancellationToken canceltoken)
        {

            GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, "Entering TransmitTask");
            bool bIsPriorityItem = false;
            try
            {
                while (!canceltoken.IsCancellationRequested)
                {
                    TransmitQueueItem queueitem = null;
                    // The head item is only peeked under the lock and stays queued while it is
                    // processed; DequeueItem removes it afterward. Priority items always go before
                    // normal ones.
                    lock (sendqueuelock)
                    {
                        bIsPriorityItem = false;
                        if (prioritysendqueue.Count > 0)
                        {
                            queueitem = prioritysendqueue.Peek();
                            bIsPriorityItem = true;
                        }
                        else if (sendqueue.Count > 0)
                            queueitem = sendqueue.Peek();
                    }

                    if (queueitem != null)
                    {
                        switch (queueitem.ItemType)
                        {
                            case TransmitQueueItemType.RTSEnable:
                                if (EnableRTSControl)
                                {
                                    GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, CodeSiteMsgType.Indigo, $"TransmitTask > RTS enable");
                                    serialport.RtsEnable = true;
                                }
                                break;
                            case TransmitQueueItemType.RTSDisable:
                                if (EnableRTSControl)
                                {
                                    GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, CodeSiteMsgType.Indigo, $"TransmitTask > RTS disable");
                                    serialport.RtsEnable = false;
                                }
                                break;

                            // A Delay item holds back every later item, including priority ones,
                            // for the given milliseconds.
                            case TransmitQueueItemType.Delay:
                                GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, CodeSiteMsgType.Indigo, $"TransmitTask > Delay, {queueitem.Delay} ms");
                                await Task.Delay(queueitem.Delay);
                                break;

                            case TransmitQueueItemType.BaudRateChange:
                                GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, CodeSiteMsgType.Indigo, $"TransmitTask > Baud Rate Change, {queueitem.NewBaudRate}");
                                // Changes the live port rate; later segment pacing reads
                                // serialport.BaudRate, so it uses the new rate.
                                serialport.BaudRate = queueitem.NewBaudRate;
                                break;

                            case TransmitQueueItemType.PrefixBytes:
                                // Prefix bytes are written in one call, without segmenting, pacing
                                // or OnBytesTransmitted.
                                await serialport.BaseStream.WriteAsync(queueitem.Data, 0, queueitem.Data.Length);
                                GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, CodeSiteMsgType.Indigo, $"TransmitTask > Prefix Bytes");
                                break;

                            case TransmitQueueItemType.Data:
                                byte[] msgbuffer = queueitem.Data;

                                // Ceiling division into 256-byte segments: 600 bytes gives 600/256
                                // = 2, and since 600 > 512 the count becomes 3, sent as 256, 256
                                // and 88 bytes. An empty buffer gives 0 segments, so nothing is
                                // written but OnMessageTransmitted still fires.
                                int txsegcount = (msgbuffer.Length / CI_SENDSEGSIZE);
                                if (msgbuffer.Length > (txsegcount * CI_SENDSEGSIZE))
                                    txsegcount++;

                                GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, CodeSiteMsgType.Indigo, $"TransmitTask > Data, msgbuffer length {msgbuffer.Length}, txsegcount {txsegcount}");

                                for (int i = 0; i < txsegcount; i++)
                                {
                                    // Cancellation between segments removes the item and returns
                                    // without OnMessageTransmitted, so a partly sent message is
                                    // dropped from the queue.
                                    if (canceltoken.IsCancellationRequested)
                                    {
                                        DequeueItem(bIsPriorityItem, queueitem);
                                        return;
                                    }

                                    // PresendDelay separates segments; the first segment is sent
                                    // without it.
                                    if (i > 0)
                                        await Task.Delay(PresendDelay);
                                    byte[] segmentbuf = new byte[CI_SENDSEGSIZE];
                                    int alreadysent = i * CI_SENDSEGSIZE;
                                    int remaining = msgbuffer.Length - alreadysent;
                                    int segmentlength = Math.Min(remaining, CI_SENDSEGSIZE);
                                    Buffer.BlockCopy(msgbuffer, CI_SENDSEGSIZE * i, segmentbuf, 0, segmentlength);
                                   
                                    // Listeners get only the segmentlength bytes, not the zero
                                    // padding of the 256-byte buffer.
                                    OnBytesTransmitted(segmentbuf.Take(segmentlength).ToArray());
                                    System.Diagnostics.Stopwatch swpackettime = new System.Diagnostics.Stopwatch();
                                    swpackettime.Start();
                                    // Expected line time for this segment: at 9600 baud with 8N1
                                    // and factor 1.0, 256 bytes take 1.0417*256 ≈ 266.7, rounded
                                    // to 267 ms.
                                    int minTxTime = CalculateMinimumByteTransmissionTime(segmentlength, TransmitWaitFactor);
                                    GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, $"Expected tx time: {new TimeSpan(0, 0, 0, 0, minTxTime)}");
                                    await serialport.BaseStream.WriteAsync(segmentbuf, 0, segmentlength);
                                    swpackettime.Stop();
                                    GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, "   ==> serialport.BaseStream.WriteAsync() elapsed time: " + swpackettime.Elapsed.ToString());
                                    // If the write finished sooner than the line time, the rest is
                                    // waited out before the next segment or item, e.g. 267 − 5 =
                                    // 262 ms.
                                    if (swpackettime.ElapsedMilliseconds < minTxTime)
                                    {
                                        // to compensate for inaccuracy of serial port bandwidth
                                        int iBlockTime = minTxTime - (int)swpackettime.ElapsedMilliseconds;
                                        GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, $"   ==> additional blocking delay for baud rate, {iBlockTime} ms");
                                        if (canceltoken.IsCancellationRequested)
                                        {
                                            DequeueItem(bIsPriorityItem, queueitem);
                                            return;
                                        }
                                        await Task.Delay(iBlockTime);
                                    }
                                }
                                OnMessageTransmitted(msgbuffer);
                                break;
                        }
                        // Every handled item, whatever its type, is removed only after it
                        // completes.
                        DequeueItem(bIsPriorityItem, queueitem);
                    }
                    else
                        await Task.Delay(10);
                }

            }
            catch (Exception E)
            {
                // Any exception, including a DequeueItem mismatch, ends the loop after logging.
                GlobalServices.DebugMessageService.SendException( DebugMessageTag.CommDetail,"TransmitTask", E);
            }
            GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, "Leaving TransmitTask");
        }

        /// <summary>
        /// Removes the head of the queue the item was peeked from and throws if that head is no
        /// longer the same object; an empty queue is left alone.
        /// </summary>
        private void DequeueItem(bool bIsPriorityItem, TransmitQueueItem queueitem)
        {
            lock (sendqueuelock)
            {
                if (bIsPriorityItem)
                {
                    int prvcount = prioritysendqueue.Count;
                    if (prvcount > 0)
                    {
                        var workingitem = prioritysendqueue.Dequeue();
                        GlobalServices.DebugMessageService.Send(DebugMessageTag.CommDetail, CodeSiteMsgType.Indigo, $"TransmitTask # Dequeue [priority count before: {prvcount}] item type: {workingitem.ItemType}");
                        if (workingitem != queueitem)
                            throw new Exception($"Dequeued item: {workingitem.ItemType}, expected: {queueitem.ItemType}");
                    }
                }
                else
                {
                    int prvcount = sendqueue.Count;
                    if (prvcount > 0)
                    {
                        var workingitem = sendqueue.Dequeue();
                        GlobalServices.DebugMessageService.Send( DebugMessageTag.CommDetail, CodeSiteMsgType.Indigo, $"TransmitTask # Dequeue [count before: {prvcount}] item type: {workingitem.ItemType}");
                        if (workingitem != queueitem)
                            throw new Exception($"Dequeued item: {workingitem.ItemType}, expected: {queueitem.ItemType}");
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the MINIMUM number of mSec required to transmit the given number of bytes at the current baud rate.
        /// </summary>
        public int CalculateMinimumByteTransmissionTime(int AByteCount, float AWaitFactor = 1.0f)
        {
            // Example: 10 bytes at 9600 baud 8N1 with factor 1.5 gives 1.0417*10*1.5 = 15.6,
            // rounded to 16 ms.
            return (int)Math.Round(CalcMSecPerByte() * AByteCount * AWaitFactor);
        }

        private void StartTransmitCycle()
        {
            // Same restart pattern as StartReceiveCycle, for the transmit loop.
            txcanceltokensrc?.Cancel();
            txcanceltokensrc = new CancellationTokenSource();
            Task.Run(() => TransmitTask(txcanceltokensrc.Token));
        }

        private async void StopTransmitCycleAsync()
        {
            // Also async void, so callers cannot wait for the 250 ms delay.
            txcanceltokensrc.Cancel();
            await Task.Delay(250);
        }

        /// <summary>
        /// Returns a reference to the serial port object for direct manipulation.
        /// </summary>

        public SerialPort OpenRawSerialPort( BaseChannelParams AParams)
        {
            // Opens the port for the caller's own use: settings are applied as in OpenAsync but
            // neither loop is started, so the channel itself never reads or writes the port.
            // Returns null for a missing port, non-serial parameters or a handled open failure.
            GlobalServices.DebugMessageService.EnterMethod( DebugMessageTag.Comm, "OpenRawSerialPort");
            try
            {
                if (serialport == null)
                    return null;

                if (!(AParams is SerialConnectionParams))
                    return null;

                // The port is closed first whatever its state, so all settings, including
                // WriteBufferSize, are applied to a closed port.
                serialport.Close();
                CurrentConnectionParams = (SerialConnectionParams)AParams;
                serialport.PortName = CurrentConnectionParams.PortName;
                serialport.BaudRate = CurrentConnectionParams.BaudRate;
                serialport.DataBits = CurrentConnectionParams.DataBits;
                serialport.Parity = CurrentConnectionParams.Parity;
                serialport.StopBits = CurrentConnectionParams.StopBits;
                serialport.Handshake = CurrentConnectionParams.Handshake;
                serialport.ReadTimeout = CurrentConnectionParams.ReadTimeout;
                serialport.WriteTimeout = CurrentConnectionParams.WriteTimeout;

                PresendDelay = CurrentConnectionParams.PresendDelay;
                TransmitWaitFactor = CurrentConnectionParams.TransmitWaitFactor;

                serialport.Encoding = Encoding.UTF8;
                serialport.WriteBufferSize = 4096;

                serialport.Handshake = Handshake.None;

                EnableRTSControl = CurrentConnectionParams.UseRTSControl;
                EnablePacketStreaming = CurrentConnectionParams.UsePacketStreaming;

                try
                {
                    GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, CodeSiteMsgType.Green, "serialport.Open()");
                    serialport.Open();
                }
                catch (Exception E)
                {
                    LastException = E;
                    if (serialport != null)
                        if (serialport.IsOpen)
                        {
                            GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, CodeSiteMsgType.Red, "OpenAsync - serialport.Close() in catch");
                            serialport.Close();
                        }
                    // Same handled exception types as OpenAsync; here they produce null instead of
                    // CommException.
                    if (E is UnauthorizedAccessException)
                    {
                    }
                    else if (E is ArgumentOutOfRangeException)
                    {
                    }
                    else if (E is ArgumentException)
                    {
                    }
                    else if (E is IOException)
                    {
                    }
                    else if (E is InvalidOperationException)
                    {

                    }
                    else
                        throw;
                    return null;
                }
                GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, $"** Port opened - {serialport.ConfigDescription()}");
                GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, $"** Presend delay", PresendDelay);
                GlobalServices.DebugMessageService.Send( DebugMessageTag.Comm, $"** Transmit wait factor", TransmitWaitFactor);
                LastException = null;
                return serialport;
            }
            finally
            {
                GlobalServices.DebugMessageService.ExitMethod( DebugMessageTag.Comm, "OpenRawSerialPort");
            }
        }
    }
}
