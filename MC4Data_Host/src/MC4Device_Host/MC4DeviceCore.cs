using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using MC4CommCore;
using MC4Data_Host;
using Raize.CodeSiteLogging;

namespace MC4Device_Host
{
    /// <summary>
    /// A session with the device over the serial channel: connect (with the device's identity),
    /// read and write data access structures packet by packet with retries, packet CRC checks and
    /// the accept, commands, and the firmware buffer. Timeouts and retries come from the serial
    /// connection parameters (DeviceCommandTimeout, DeviceCommandRetries).
    /// </summary>
    public class MC4DeviceCore : IDisposable
    {
        static MC4DeviceCore _DefaultCore;

        /// <summary>
        /// The session used to find and check the device before its data is worked on.
        /// </summary>
        public static MC4DeviceCore DefaultCore => _DefaultCore ?? (_DefaultCore = new MC4DeviceCore());

        /// <summary>
        /// The session that connected last.
        /// </summary>
        public static MC4DeviceCore ActiveCore { get; private set; }

        public SerialConnectionParams SerialParameters { get; set; } = new SerialConnectionParams();

        public MC4MsgResponse_DeviceID DeviceIDResponse { get; set; }

        public SerialCommChannel CommChannel { get; } = SerialCommChannel.Default;

        public MC4CommProtocol CommProtocol { get; } = new MC4CommProtocol();

        public bool IsConnected { get; private set; }

        /// <summary>
        /// Read all packets of a structure with one request, instead of one request per packet.
        /// </summary>
        public bool AllPacketsTogether { get; set; } = true;

        /// <summary>
        /// Erase the firmware buffer before a firmware image is uploaded.
        /// </summary>
        public bool EraseROMImageBuffer { get; set; } = false;

        public bool ROMImageUploaded { get; set; } = false;

        #region connection

        public async Task ConnectToDeviceAsync(bool AReadDeviceID)
        {
            CodeSite.EnterMethod("MC4DeviceCore.ConnectToDeviceAsync");
            try
            {
                CommProtocol.SlaveAddress = (byte)SerialParameters.SlaveAddress;
                CommProtocol.DeviceCommandTimeout = SerialParameters.DeviceCommandTimeout;
                CommProtocol.DeviceCommandAttempts = Math.Max(1, SerialParameters.DeviceCommandRetries);
                CommChannelResult result = await CommChannel.OpenAsync(SerialParameters);
                if (result != CommChannelResult.Success)
                    throw CommChannel.LastException ?? new System.IO.IOException("Unable to open " + SerialParameters.PortName + " (" + result + ")");
                CommProtocol.ResetAbortFlag();
                CommProtocol.Initialize(CommChannel);
                IsConnected = true;
                ActiveCore = this;
                if (AReadDeviceID)
                    await GetDeviceIdentificationAsync();
            }
            catch
            {
                await DisconnectDeviceAsync();
                throw;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceCore.ConnectToDeviceAsync");
            }
        }

        static readonly int[] ExpressBaudRates = { 9600, 19200, 38400, 57600, 115200, 4800, 2400, 1200 };

        /// <summary>
        /// Finds the baud rate the device answers at, starting with the one set, and connects with it.
        /// </summary>
        public async Task ExpressConnectToDeviceAsync()
        {
            Exception last = null;
            foreach (int baudrate in new[] { SerialParameters.BaudRate }.Concat(ExpressBaudRates).Distinct())
            {
                SerialParameters.BaudRate = baudrate;
                try
                {
                    DoCommStatus($"Looking for the device at {baudrate} baud");
                    await ConnectToDeviceAsync(true);
                    return;
                }
                catch (Exception ex) when (ex is TimeoutException || ex is InvalidOperationException)
                {
                    last = ex;
                }
            }
            throw last;
        }

        public async Task DisconnectDeviceAsync()
        {
            CommProtocol.Detach();
            if (IsConnected)
                await CommChannel.CloseAsync();
            IsConnected = false;
        }

        public async Task GetDeviceIdentificationAsync()
        {
            DeviceIDResponse = await InRetryLoop("Device identification", () => CommProtocol.GetDeviceID());
        }

        public void ResetInternalState()
        {
            DeviceIDResponse = null;
            ROMImageUploaded = false;
            CommProtocol.ResetAbortFlag();
        }

        #endregion

        #region status

        public void DoCommStatus(string AMsg)
        {
            Messenger.Default.Send(new BaseDeviceProxyCommEventMessage(BaseDeviceProxyCommEventMessageType.GenericStatus, AMsg));
        }

        public void DoCommProgress(string AMsg, int AStep, int ASteps)
        {
            Messenger.Default.Send(new BaseDeviceProxyCommEventMessage(BaseDeviceProxyCommEventMessageType.CommProgress, AMsg, AStep, ASteps));
        }

        #endregion

        #region retries

        /// <summary>
        /// Runs a request until it succeeds or DeviceCommandAttempts (+ AExtraAttempts) tries have
        /// failed; the last failure is thrown. An abort ends it at once.
        /// </summary>
        async Task<T> InRetryLoop<T>(string AWhat, Func<Task<T>> ARequest, int AExtraAttempts = 0)
        {
            int attempts = CommProtocol.DeviceCommandAttempts + AExtraAttempts;
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    T result = await ARequest();
                    if (attempt > 1)
                        Messenger.Default.Send(new CommProtocolEventMessage(CommProtocolEventMessageType.NormalDeviceComm));
                    return result;
                }
                catch (Exception ex) when ((ex is TimeoutException || ex is InvalidOperationException) && attempt < attempts)
                {
                    CodeSite.Send(CodeSiteMsgType.Orange, $"{AWhat}: attempt {attempt} of {attempts} failed: {ex.Message}");
                    Messenger.Default.Send(new CommProtocolEventMessage(CommProtocolEventMessageType.DeviceCommProgress, attempt + 1, attempts));
                }
            }
        }

        #endregion

        #region read structures

        public async Task<MC4MsgResponse_InitiateSend> PrepareReadStructure_InRetryLoop(MC4AccessStructureID AStructureID, CancellationToken ACancelToken)
        {
            return await InRetryLoop("Prepare read " + AStructureID, () =>
            {
                ACancelToken.ThrowIfCancellationRequested();
                return CommProtocol.PrepareRead(AStructureID);
            });
        }

        /// <summary>
        /// Reads all packets of a structure, each packet retried on its own; null when the device
        /// cannot be read.
        /// </summary>
        public async Task<List<MC4MsgResponse>> ReadStructurePackets_WithRetries(MC4AccessStructureID AStructureID, int AExtraRetries)
        {
            try
            {
                int count = (await InRetryLoop("Prepare read " + AStructureID, () => CommProtocol.PrepareRead(AStructureID), AExtraRetries)).TotalPacketCount;
                if (AllPacketsTogether)
                {
                    try
                    {
                        return await CommProtocol.ReadPacketList(AStructureID, new byte[] { 1, (byte)count, 0, 0 });
                    }
                    catch (TimeoutException)
                    {
                    }
                }
                var result = new List<MC4MsgResponse>();
                for (int packetid = 1; packetid <= count; packetid++)
                {
                    byte id = (byte)packetid;
                    result.Add((await InRetryLoop($"Read {AStructureID} packet {id}",
                        () => CommProtocol.ReadPacketList(AStructureID, new byte[] { id, 0, 0, 0 }), AExtraRetries)).First());
                }
                return result;
            }
            catch (Exception ex) when (ex is TimeoutException || ex is InvalidOperationException)
            {
                CodeSite.SendException("ReadStructurePackets_WithRetries " + AStructureID, ex);
                DoCommStatus("Failed to read " + AStructureID + ": " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Puts the payload of each response into the packet with its id; the number of registers filled.
        /// </summary>
        public int TransferMessageResponsesToPacketRegisters(List<MC4MsgResponse> AResponses, List<DASPacket> APackets)
        {
            int count = 0;
            foreach (MC4MsgResponse response in AResponses)
            {
                DASPacket packet = APackets.FirstOrDefault(p => p.Index == response.Param1);
                if (packet != null)
                    count += packet.PopulateRegistersFromPayloadExt(response.Payload);
            }
            return count;
        }

        #endregion

        #region write structures

        public async Task<bool> PrepareWriteStructure_InRetryLoop(MC4AccessStructureID AStructureID)
        {
            try
            {
                await InRetryLoop("Prepare write " + AStructureID, async () => { await CommProtocol.PrepareWrite(AStructureID); return true; });
                return true;
            }
            catch (Exception ex) when (ex is TimeoutException || ex is InvalidOperationException)
            {
                DoCommStatus("Failed to prepare writing " + AStructureID + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Asks the device for the CRC of each packet it received and compares them with the
        /// structure's packets; APacketsToWrite is refilled with the (0-based) indexes of the packets
        /// to send again. The number of those packets, or -1 when the CRCs cannot be had.
        /// </summary>
        public async Task<int> GetPacketCRCs_InRetryLoop(MC4AccessStructureID AStructureID, DAS_Base AStructure, List<byte> APacketsToWrite)
        {
            try
            {
                List<uint> crcs = await InRetryLoop("Packet CRCs " + AStructureID, () => CommProtocol.GetPacketCRCs(AStructureID));
                while (crcs.Count < AStructure.Packets.Count)
                    crcs.Add(0);
                List<byte> mismatches = AStructure.CheckPacketCRCs(crcs);
                APacketsToWrite.Clear();
                APacketsToWrite.AddRange(mismatches.Select(id => (byte)(id - 1)));
                return mismatches.Count;
            }
            catch (Exception ex) when (ex is TimeoutException || ex is InvalidOperationException)
            {
                DoCommStatus("Failed to read the packet CRCs of " + AStructureID + ": " + ex.Message);
                return -1;
            }
        }

        public async Task<bool> AcceptStructure_InRetryLoop(MC4AccessStructureID AStructureID, uint ACRC)
        {
            try
            {
                await InRetryLoop("Accept " + AStructureID, async () => { await CommProtocol.AcceptStructure(AStructureID, ACRC); return true; });
                return true;
            }
            catch (Exception ex) when (ex is TimeoutException || ex is InvalidOperationException)
            {
                DoCommStatus("The device did not accept " + AStructureID + ": " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes a whole structure: prepare, all packets, then resend those whose CRC the device
        /// does not confirm, and accept with the structure's CRC.
        /// </summary>
        public async Task<bool> WriteStructureAsync(MC4AccessStructureID AStructureID, DAS_Base AStructure)
        {
            if (!await PrepareWriteStructure_InRetryLoop(AStructureID))
                return false;
            var packetstowrite = Enumerable.Range(0, AStructure.Packets.Count).Select(i => (byte)i).ToList();
            for (int attempt = 1; packetstowrite.Count > 0; attempt++)
            {
                if (attempt > CommProtocol.DeviceCommandAttempts)
                {
                    DoCommStatus("Failed to write data packets - too many failed attempts");
                    return false;
                }
                CommProtocol.BeginTransmitBlockFlowControl();
                foreach (byte index in packetstowrite)
                    await CommProtocol.WritePacket(AStructureID, (byte)(index + 1), AStructure.Packets[index].GeneratePayloadFromRegisters());
                CommProtocol.EndTransmitBlockFlowControl();
                if (await GetPacketCRCs_InRetryLoop(AStructureID, AStructure, packetstowrite) < 0)
                    return false;
            }
            return await AcceptStructure_InRetryLoop(AStructureID, AStructure.CalculateCRC());
        }

        #endregion

        #region commands and firmware

        public async Task WriteCommandRegisters_InRetryLoop(MC4DevCommand ACommand)
        {
            DoCommStatus("Command " + ACommand);
            await InRetryLoop("Command " + ACommand, async () => { await CommProtocol.SendCommand(ACommand); return true; });
        }

        public async Task ActivateROMIMageAsync()
        {
            await WriteCommandRegisters_InRetryLoop(new MC4DevCommand(MC4DeviceCommandType.ActivateROMImage));
        }

        #endregion

        public void Dispose()
        {
            CommProtocol.Detach();
            if (IsConnected)
                CommChannel.ClosePortNow();
            IsConnected = false;
        }
    }
}
