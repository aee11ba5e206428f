/*
 * Builds request frames, hands them to the base protocol's transmit queue, and matches parsed
 * replies back to the request waiting for them. Received bytes come one at a time from the
 * channel's observable sequence into a buffer. Each complete frame with a good CRC becomes a
 * response in a queue, and a semaphore counts the queued responses. Request discards stale
 * replies, sends, then waits for the needed number of replies with the same operation, structure
 * and slave address. Initialize must be called with a channel before any request. The buffer, the
 * queue and the semaphore are shared between the receive callback and waiting callers, guarded by
 * a lock on the buffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MC4CommCore;
using MC4Core;
using Raize.CodeSiteLogging;

namespace MC4Device_Host
{
    /// <summary>
    /// The device link protocol on a comm channel. Every frame, request or reply, is: slave address
    /// (1 byte), operation (1), structure id (u16), four parameter bytes, payload length (u16), payload,
    /// and the CRC32 of all the bytes before it; numbers are little-endian. A reply repeats the
    /// operation, with bit 0x80 set when the device refuses. Requests go out through the channel's
    /// transmit queue after the 4 zero prefix bytes; replies are parsed from the channel's received
    /// byte sequence (zero bytes between frames are skipped, a frame with a bad CRC is dropped).
    /// </summary>
    public class MC4CommProtocol : BaseCommProtocol
    {
        /// <summary>
        /// Operation codes go in byte 1 of a request; a reply echoes the code, so its low 7 bits
        /// name the request it answers.
        /// </summary>
        public const byte OpGetDeviceID = 0x01;
        public const byte OpPrepareRead = 0x02;
        public const byte OpReadPacket = 0x03;
        public const byte OpPrepareWrite = 0x04;
        public const byte OpWritePacket = 0x05;
        public const byte OpGetPacketCRCs = 0x06;
        public const byte OpAcceptStructure = 0x07;
        public const byte OpCommand = 0x08;
        public const byte OpEraseROMImageBuffer = 0x09;

        /// <summary>
        /// Address, operation, structure id (2), parameters (4) and length (2) make 10 bytes; the
        /// CRC adds 4 after the payload.
        /// </summary>
        const int HeaderSize = 10;
        /// <summary>
        /// A larger declared length is treated as noise: the parser drops one byte and resyncs.
        /// </summary>
        const int MaxPayload = 512;

        /// <summary>
        /// Written into every request, and a reply must carry the same address for WaitForResponse
        /// to accept it.
        /// </summary>
        public byte SlaveAddress { get; set; } = 1;

        /// <summary>
        /// Time in ms a reply may take.
        /// </summary>
        public int DeviceCommandTimeout { get; set; } = 5000;

        /// <summary>
        /// How often a request is tried before it fails.
        /// </summary>
        public int DeviceCommandAttempts { get; set; } = 5;

        /// <summary>
        /// Zero bytes added after the payload of each packet written.
        /// </summary>
        public int PadPacketWithZerosCount { get; set; } = 0;

        /// <summary>
        /// Bytes not yet parsed into a frame; this list is also the lock object for the response
        /// queue and the semaphore draining.
        /// </summary>
        readonly List<byte> received = new List<byte>();
        /// <summary>
        /// Parsed replies in arrival order; the semaphore's count tracks how many are queued so
        /// waiters can await them.
        /// </summary>
        readonly Queue<MC4MsgResponse> responses = new Queue<MC4MsgResponse>();
        readonly SemaphoreSlim responsesignal = new SemaphoreSlim(0);
        IDisposable subscription;

        public override void Initialize(BaseCommChannel AChannel)
        {
            // Dropping the old subscription first stops bytes from a previous channel reaching the
            // buffer.
            subscription?.Dispose();
            CommChannel = AChannel;
            // Leftover bytes and replies are cleared under the lock so a concurrently arriving
            // byte cannot interleave with the reset.
            lock (received)
            {
                received.Clear();
                responses.Clear();
            }
            // Subscribing last means no byte is parsed before the buffer is empty.
            subscription = AChannel.ObservableByteSequence.Subscribe(OnByteReceived);
        }

        public void Detach()
        {
            subscription?.Dispose();
            subscription = null;
        }

        #region frames

        /// <summary>
        /// BinaryWriter writes little-endian; the bytes so far are copied to compute the CRC, which
        /// is appended last. Example: GetDeviceID to address 1 with no params or payload gives 01
        /// 01 00 00 00 00 00 00 00 00 plus 4 CRC bytes.
        /// </summary>
        public static byte[] BuildFrame(byte AAddress, byte AOperation, ushort AStructureID, byte[] AParams, byte[] APayload)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write(AAddress);
            writer.Write(AOperation);
            writer.Write(AStructureID);
            // Null parameters become four zeros; a non-null array needs at least four bytes, and
            // only the first four are sent.
            writer.Write(AParams ?? new byte[4], 0, 4);
            writer.Write((ushort)(APayload?.Length ?? 0));
            if (APayload != null)
                writer.Write(APayload);
            byte[] frame = stream.ToArray();
            // ToArray leaves the stream position at the end, so the CRC lands right after the
            // payload; the seed 0xFFFFFFFF matches the check in ParseReceived.
            writer.Write(CRC32.CalcCRC(frame, frame.Length, 0xFFFFFFFF));
            return stream.ToArray();
        }

        /// <summary>
        /// Runs for each received byte on the channel's side. A zero is skipped only while no frame
        /// has started, since zeros are valid inside a frame.
        /// </summary>
        void OnByteReceived(byte AByte)
        {
            lock (received)
            {
                if (received.Count == 0 && AByte == 0)
                    return;
                received.Add(AByte);
                // Parsing after every byte queues a reply as soon as its last CRC byte arrives.
                ParseReceived();
            }
        }

        void ParseReceived()
        {
            // A header plus CRC (14 bytes) is the least a frame can be; the loop can yield several
            // frames from one buffer.
            while (received.Count >= HeaderSize + 4)
            {
                // Little-endian length from bytes 8 and 9: bytes 00 02 give 512.
                int length = received[8] | (received[9] << 8);
                // A frame starting with a zero byte is never parsed, and an oversized length marks
                // garbage; either way one byte is dropped and parsing retries from the next
                // position.
                if (received[0] == 0 || length > MaxPayload)
                {
                    received.RemoveAt(0);
                    continue;
                }
                int total = HeaderSize + length + 4;
                // An incomplete frame stays buffered until more bytes arrive.
                if (received.Count < total)
                    return;
                byte[] frame = received.Take(total).ToArray();
                uint crc = BitConverter.ToUInt32(frame, total - 4);
                if (crc != CRC32.CalcCRC(frame, total - 4, 0xFFFFFFFF))
                {
                    CodeSite.SendError("MC4CommProtocol: frame with a bad CRC dropped");
                    // Only one byte is dropped, so a real frame beginning inside the bad one can
                    // still be found.
                    received.RemoveAt(0);
                    continue;
                }
                // The frame and any zero padding after it are removed, so the next parse starts on
                // a nonzero byte.
                received.RemoveRange(0, total);
                while (received.Count > 0 && received[0] == 0)
                    received.RemoveAt(0);
                var response = new MC4MsgResponse()
                {
                    SlaveAddress = frame[0],
                    Operation = frame[1],
                    StructureID = BitConverter.ToUInt16(frame, 2),
                    Param1 = frame[4],
                    Param2 = frame[5],
                    Param3 = frame[6],
                    Param4 = frame[7],
                    Payload = frame.Skip(HeaderSize).Take(length).ToArray(),
                };
                // The response is queued before the release, so a woken waiter always finds one to
                // dequeue.
                responses.Enqueue(response);
                responsesignal.Release();
            }
        }

        /// <summary>
        /// Empties the queue and brings the semaphore back to zero under one lock, so a late or
        /// duplicated reply to an earlier request cannot answer the next one.
        /// </summary>
        void DiscardResponses()
        {
            lock (received)
            {
                responses.Clear();
                // Wait(0) takes one count without blocking.
                while (responsesignal.CurrentCount > 0)
                    responsesignal.Wait(0);
            }
        }

        /// <summary>
        /// Replies that do not match are consumed and skipped. The deadline covers the whole wait,
        /// so unrelated replies cannot extend it.
        /// </summary>
        async Task<MC4MsgResponse> WaitForResponse(byte AOperation, ushort AStructureID)
        {
            var deadline = DateTime.Now.AddMilliseconds(DeviceCommandTimeout);
            while (true)
            {
                // Example: with the default 5000 ms and a stray reply at 1200 ms, the next wait is
                // about 3800 ms.
                int remaining = (int)(deadline - DateTime.Now).TotalMilliseconds;
                if (remaining <= 0 || !await responsesignal.WaitAsync(remaining))
                    throw new TimeoutException(string.Format("No reply from the device to operation {0:X2}, structure {1}", AOperation, AStructureID));
                MC4MsgResponse response;
                lock (received)
                    response = responses.Dequeue();
                // Masking bit 0x80 lets a NAK reply match; Request then checks IsNak.
                if ((response.Operation & 0x7F) == AOperation && response.StructureID == AStructureID && response.SlaveAddress == SlaveAddress)
                    return response;
            }
        }

        async Task Send(byte AOperation, ushort AStructureID, byte[] AParams, byte[] APayload)
        {
            // Only queues the frame with the current slave address; no reply is awaited here.
            await SendToMessageQueue(BuildFrame(SlaveAddress, AOperation, AStructureID, AParams, APayload), true);
        }

        /// <summary>
        /// Sends a request and waits for its replies; a NAK reply throws.
        /// </summary>
        public async Task<List<MC4MsgResponse>> Request(byte AOperation, ushort AStructureID, byte[] AParams, byte[] APayload, int AReplyCount = 1)
        {
            // Discarding before the send means only replies arriving afterwards are counted.
            DiscardResponses();
            await Send(AOperation, AStructureID, AParams, APayload);
            var result = new List<MC4MsgResponse>();
            // Each reply gets its own full timeout. A NAK throws InvalidOperationException, which
            // the session's retry loop retries like a timeout.
            for (int i = 0; i < AReplyCount; i++)
            {
                MC4MsgResponse response = await WaitForResponse(AOperation, AStructureID);
                if (response.IsNak)
                    throw new InvalidOperationException(string.Format("The device refused operation {0:X2}, structure {1}", AOperation, AStructureID));
                result.Add(response);
            }
            return result;
        }

        #endregion

        #region operations

        public async Task<MC4MsgResponse_DeviceID> GetDeviceID()
        {
            // Structure id 0 is used for operations not tied to a structure: device id, command
            // and erase.
            return new MC4MsgResponse_DeviceID((await Request(OpGetDeviceID, 0, null, null)).First());
        }

        public async Task<MC4MsgResponse_InitiateSend> PrepareRead(MC4AccessStructureID AStructureID)
        {
            return new MC4MsgResponse_InitiateSend((await Request(OpPrepareRead, (ushort)AStructureID, null, null)).First());
        }

        /// <summary>
        /// Reads packets of a structure: AParams[0] is the first packet id (1-based), AParams[1] the
        /// number of packets (0 means one); one response per packet.
        /// </summary>
        public async Task<List<MC4MsgResponse>> ReadPacketList(MC4AccessStructureID AStructureID, byte[] AParams)
        {
            // AParams {1, 3, 0, 0} awaits three replies; a count of 0 awaits one. AParams must
            // hold at least four bytes.
            return await Request(OpReadPacket, (ushort)AStructureID, AParams, null, Math.Max(1, (int)AParams[1]));
        }

        public async Task PrepareWrite(MC4AccessStructureID AStructureID)
        {
            await Request(OpPrepareWrite, (ushort)AStructureID, null, null);
        }

        byte[] PaddedPayload(byte[] APayload)
        {
            // Padding follows the payload and is counted in the frame's length field; with a count
            // of 0 the same array is returned.
            return PadPacketWithZerosCount > 0 ? APayload.Concat(new byte[PadPacketWithZerosCount]).ToArray() : APayload;
        }

        /// <summary>
        /// Writes a packet without waiting for a reply (streamed).
        /// </summary>
        public async Task WritePacket(MC4AccessStructureID AStructureID, byte APacketID, byte[] APayload)
        {
            // Packet id goes in parameter byte 0. Byte 1 is 0 here and 1 in WritePacketSync, whose
            // reply is awaited.
            await Send(OpWritePacket, (ushort)AStructureID, new byte[] { APacketID, 0, 0, 0 }, PaddedPayload(APayload));
        }

        /// <summary>
        /// Writes a packet and waits for the device to acknowledge it.
        /// </summary>
        public async Task WritePacketSync(MC4AccessStructureID AStructureID, byte APacketID, byte[] APayload)
        {
            await Request(OpWritePacket, (ushort)AStructureID, new byte[] { APacketID, 1, 0, 0 }, PaddedPayload(APayload));
        }

        public async Task<List<uint>> GetPacketCRCs(MC4AccessStructureID AStructureID)
        {
            // The payload is little-endian u32 CRCs, one per packet; trailing bytes short of 4 are
            // ignored, so a 10-byte payload yields 2.
            byte[] payload = (await Request(OpGetPacketCRCs, (ushort)AStructureID, null, null)).First().Payload;
            var result = new List<uint>();
            for (int i = 0; i + 4 <= payload.Length; i += 4)
                result.Add(BitConverter.ToUInt32(payload, i));
            return result;
        }

        public async Task AcceptStructure(MC4AccessStructureID AStructureID, uint ACRC)
        {
            // The structure CRC is sent as a 4-byte little-endian payload.
            await Request(OpAcceptStructure, (ushort)AStructureID, null, BitConverter.GetBytes(ACRC));
        }

        /// <summary>
        /// Sends a command: its code in the parameters, its arguments in the command registers.
        /// </summary>
        public async Task SendCommand(MC4DevCommand ACommand)
        {
            var registers = new MC4Data_Host.DAS_CommandRegisters();
            // Every register is set: arguments in order, zero for the rest; arguments beyond the
            // register count are not sent.
            for (int i = 0; i < registers.AllRegistersList.Count; i++)
                registers.AllRegistersList[i].Value = i < ACommand.Arguments.Length ? ACommand.Arguments[i] : (ushort)0;
            // The code goes little-endian in the first two parameter bytes: ActivateROMImage (21)
            // becomes 15 00.
            byte[] code = BitConverter.GetBytes((ushort)ACommand.CommandType);
            await Request(OpCommand, 0, new byte[] { code[0], code[1], 0, 0 }, registers.AsByteArray());
        }

        public async Task<MC4MsgResponse_EraseROM> EraseROMImageBuffer()
        {
            return new MC4MsgResponse_EraseROM((await Request(OpEraseROMImageBuffer, 0, null, null)).First());
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Detaching before base disposal stops bytes reaching this parser during and after
            // disposal.
            Detach();
            base.Dispose(disposing);
        }
    }
}
