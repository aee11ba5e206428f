/*
 * Keeps a host-side mirror of a device's register structures and moves them over the connection
 * inherited from MC4DeviceCore. Reads fetch a structure's packets with
 * ReadStructurePackets_WithRetries, then copy them into the Packets of the matching DAS object
 * with TransferMessageResponsesToPacketRegisters. Writes follow a fixed sequence: prepare the
 * structure on the device, stream every packet inside a flow-control block, compare per-packet
 * CRCs and resend until they match or attempts run out, then accept with a whole-structure CRC.
 * Each public method first requires a non-null CommChannel and IsConnected, and reports progress
 * to TaskProgressService under its own name string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Raize.CodeSiteLogging;
using MC4Core;
using MC4Data_Host;
using MC4Data_Target;
using MC4CommCore;
using MC4Device_Host;
using MC4DebugLogs;
using MC4Data_Target.DataAccessStructures;

namespace MC4Device_Target
{
    /// <summary>
    /// Relies on members of MC4DeviceCore (CommChannel, IsConnected, CommProtocol, the retry
    /// helpers and DoCommStatus), so the base connection must be open before any read or write here
    /// is called.
    /// </summary>
    public class MC4DeviceProxy : MC4DeviceCore
    {
        #region Singleton

        /// <summary>
        /// Stays null until the first read of Default, and again after DisposeSingleton, so the
        /// instance is always created on demand.
        /// </summary>
        private static MC4DeviceProxy _mc4deviceproxy = null;

        /// <summary>
        /// Creates the shared proxy on first access; later reads return the same object, even if
        /// DefaultCore has changed since.
        /// </summary>
        public static MC4DeviceProxy Default
        {
            get
            {
                {
                    if (_mc4deviceproxy == null)
                    {
                        // The object is assigned to the field before its settings are copied, so
                        // the null check above will not create a second one on later reads.
                        _mc4deviceproxy = new MC4DeviceProxy();

                        // The proxy inherits serial settings and the device ID reply from the base
                        // default core, if one exists; with no default core it keeps whatever its
                        // own constructor and base left in place.
                        MC4DeviceCore MC4DC = MC4DeviceCore.DefaultCore;
                        if (MC4DC != null)
                        {
                            // These two assignments are the only state carried over from
                            // DefaultCore; the DAS structures always start from their own new
                            // instances.
                            _mc4deviceproxy.SerialParameters = MC4DC.SerialParameters;

                            _mc4deviceproxy.DeviceIDResponse = MC4DC.DeviceIDResponse;
                        }
                    }

                    return _mc4deviceproxy;
                }
            }
        }

        /// <summary>
        /// Disposes and clears the shared proxy so the next Default read builds a fresh one and
        /// copies the settings from DefaultCore again; calling it when none exists does nothing
        /// because of the null-conditional call.
        /// </summary>
        public static void DisposeSingleton()
        {
            _mc4deviceproxy?.Dispose();
            _mc4deviceproxy = null;
        }

        #endregion

        #region Data Access Structures

        /// <summary>
        /// Each DAS object holds a Packets list whose registers are filled by the read methods and
        /// turned into payloads by the write methods, so replacing one through its setter also
        /// replaces what later reads fill and writes send.
        /// </summary>
        public DAS_DevDataStore DASDeviceDataStore { get; set; } = new DAS_DevDataStore();
        public DAS_ImpDataStore DASImpDataStore { get; set; } = new DAS_ImpDataStore();
        public DAS_DynaCat DASDynaCat { get; set; } = new DAS_DynaCat();
        public DAS_Communications DASCommunications { get; set; } = new DAS_Communications();

        public DAS_FC_MeterCal DASFCMeterCal { get; set; } = new DAS_FC_MeterCal();
        public DAS_FC_HartConfig DASFCHartConfig { get; set; } = new DAS_FC_HartConfig();
        /// <summary>
        /// Unlike the other structures, this one and DASLocalUI start as null, so code that uses
        /// them must assign them first or check for null.
        /// </summary>
        public DAS_BluetoothConfig DASBluetoothConfig { get; set; } = null;
        public DAS_LocalUI DASLocalUI { get; set; } = null;
        public DAS_SoftwareRealtime DASSoftwareRealtime { get; set; } = new DAS_SoftwareRealtime();
        public DAS_TimeSync DASTimeSync { get; set; } = new DAS_TimeSync();
        public DAS_ARCHImageBufferCRCs DASARCHImageBufferCRCs { get; set; } = new DAS_ARCHImageBufferCRCs();
        public DAS_ArchPointers DASArchPointers { get; set; } = new DAS_ArchPointers();

        #endregion

        #region Transfered Files
        /// <summary>
        /// Holds raw archive bytes; none of the methods here set or read it, so it stays null until
        /// assigned elsewhere.
        /// </summary>
        public byte[] ArchiveData = null;

        #endregion

        /// <summary>
        /// The constructor only logs entry and exit; all real setup comes from the field
        /// initializers and, for the singleton, from the Default getter.
        /// </summary>
        public MC4DeviceProxy()
        {
            CodeSite.EnterMethod("MC4DeviceProxy ctor");

            CodeSite.ExitMethod("MC4DeviceProxy ctor");
        }

        // Asynchronous methods

        #region Archive Pointers
        public async Task ReadStructureAsync_ArchivePointers()
        {
            // The finally block below makes sure ExitMethod is logged on every path, including
            // early returns and thrown exceptions.
            CodeSite.EnterMethod("MC4DeviceProxy.ReadStructureAsync_ArchivePointers");
            try
            {
                // An explicit null check gives a clear message before any protocol call tries to
                // use the channel.
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("ReadStructureAsync_ArchivePointers: not connected");

                // The trailing 0 is passed through unchanged to the retry helper; the TimeSync
                // read passes 1 here instead.
                List<MC4MsgResponse> responselist = await ReadStructurePackets_WithRetries(MC4AccessStructureID.ArchivePointers, 0);
                // A null list means the packets could not be read; unlike the other reads, this
                // method has no result, so the caller learns nothing of the failure.
                if (responselist == null)
                    return;
                // Two progress steps are reported on success, one before and one after copying the
                // packets, so a caller planning steps should count two for this read.
                TaskProgressService.ProgressStep("MC4DeviceProxy.ReadStructureAsync_ArchivePointers", 1);
                // Copies the reply payloads into the archive pointer registers; the returned count
                // is ignored here.
                TransferMessageResponsesToPacketRegisters(responselist, DASArchPointers.Packets);
                TaskProgressService.ProgressStep("MC4DeviceProxy.ReadStructureAsync_ArchivePointers", 1);
                           
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.ReadStructureAsync_ArchivePointers");
            }
        }

        #endregion Archive Pointers

        /// <summary>
        /// Static, so it is shared by every proxy instance and records only the outcome of the most
        /// recent device data store read.
        /// </summary>
        public static bool LastRetrieveSucceeded = false;

        public async Task<bool> ReadStructureAsync_DeviceDataStore()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.ReadStructureAsync_DeviceDataStore");
            // Cleared on entry, so a thrown exception or a null response leaves it false; it
            // becomes true only after the registers have been filled.
            LastRetrieveSucceeded = false;

            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("ReadStructureAsync_DeviceDataStore: not connected");

                // Reads the whole device data store with retries; a null list returns false with
                // no exception.
                List<MC4MsgResponse> responselist = await ReadStructurePackets_WithRetries(MC4AccessStructureID.DeviceDataStore, 0);
                if (responselist == null)
                    return false;
                TaskProgressService.ProgressStep("MC4DeviceProxy.ReadStructureAsync_DeviceDataStore", 1);

                TransferMessageResponsesToPacketRegisters(responselist, DASDeviceDataStore.Packets);
                TaskProgressService.ProgressStep("MC4DeviceProxy.ReadStructureAsync_DeviceDataStore", 1);

                // Set just before returning true, so it always matches the method's result when
                // the method returns normally.
                LastRetrieveSucceeded = true;
                return true;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.ReadStructureAsync_DeviceDataStore");
            }
        }

        /// <summary>
        /// Compares the register table code reported by the device with the code held locally, so
        /// it is only meaningful after ReadStructureAsync_DeviceDataStore has filled
        /// DASDeviceDataStore.
        /// </summary>
        protected void CheckFirmwareOutOfDate()
        {
            uint tablecode = DASDeviceDataStore.ReadUInt32AtDASRegisterIndex(RegisterIndex.ARCH_ArchiveXMLRegisterTableCode);
            // A device code of 0 skips the check altogether. With a local code of 0x1234ABCD, a
            // device value of 0x1234ABCD passes and 0x1234ABCE throws.
            if ((tablecode != 0U) && (DASDeviceDataStore.RegisterTableCode != tablecode))
            {
                // The firmware build number is read only for the message text; it plays no part in
                // the decision.
                ushort build = DASDeviceDataStore.ReadUInt16AtDASRegisterIndex(RegisterIndex.ARCH_FirmwareBuild);
                // Both codes are shown as eight hex digits, with the local code first and the
                // device code second.
                string message = string.Format("Device firmware ({0}) is not consistent with expected build version.\r\n\r\n", build) +
                    "Please update firmware and try connecting again.\r\n\r\n" +
                    string.Format("This build XML hash code[0x{0:X8}], Device [0x{1:X8}]", DASDeviceDataStore.RegisterTableCode, tablecode);
                // Throws rather than returning false, so callers must catch
                // FirmwareOutOfDateException to tell the user to update firmware.
                throw new FirmwareOutOfDateException(message);
            }
        }

        /// <summary>
        /// Reads the software realtime structure and returns false on a null response; unlike the
        /// device data store read, it sets no success flag.
        /// </summary>
        public async Task<bool> ReadStructureAsync_SoftwareRealtime()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.ReadStructureAsync_SoftwareRealtime");

            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("ReadStructureAsync_SoftwareRealtime: not connected");

                List<MC4MsgResponse> responselist = await ReadStructurePackets_WithRetries(MC4AccessStructureID.SoftwareRealtime, 0);
                if (responselist == null)
                {
                    return false;
                }

                // The same two progress steps as the other progress-reporting reads: one after the
                // fetch and one after the copy.
                TaskProgressService.ProgressStep("MC4DeviceProxy.ReadStructureAsync_SoftwareRealtime", 1);
                TransferMessageResponsesToPacketRegisters(responselist, DASSoftwareRealtime.Packets);
                TaskProgressService.ProgressStep("MC4DeviceProxy.ReadStructureAsync_SoftwareRealtime", 1);
                return true;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.ReadStructureAsync_SoftwareRealtime");
            }
        }
        /// <summary>
        /// Local clock time taken when the time sync reply arrived, just before its registers are
        /// filled; it is left unchanged when the read fails.
        /// </summary>
        public DateTime DASTimeSyncRetrievalTime { get; set; }

        /// <summary>
        /// An instance field, unlike the static LastRetrieveSucceeded; it is reset at the start of
        /// each time sync read.
        /// </summary>
        public bool RetrieveDASTimeSyncAsyncSucceeded = false;
        public async Task<bool> ReadStructureAsync_TimeSync()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.ReadStructureAsync_TimeSync");
            RetrieveDASTimeSyncAsyncSucceeded = false;

            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("ReadStructureAsync_TimeSync: not connected");

                // This read passes 1 as the helper's last argument, where every other read here
                // passes 0.
                List<MC4MsgResponse> responselist = await ReadStructurePackets_WithRetries(MC4AccessStructureID.TimeSync, 1);
                if (responselist == null)
                    return false;

                // The time is taken after the awaited reply and before the copy, so it reflects
                // when the data was received, not when the request was sent.
                DASTimeSyncRetrievalTime = DateTime.Now;

                // No progress steps are reported by this read, so callers should not plan any for
                // it.
                TransferMessageResponsesToPacketRegisters(responselist, DASTimeSync.Packets);

                RetrieveDASTimeSyncAsyncSucceeded = true;
                return true;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.ReadStructureAsync_TimeSync");
            }
        }

        /// <summary>
        /// Despite its name, every device call here uses the ImpDataStore structure ID and the
        /// DASImpDataStore packets.
        /// </summary>
        public async Task<bool> WriteStructureAsync_DeviceDataStore()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.WriteStructureAsync_DeviceDataStore");
            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("WriteStructureAsync_DeviceDataStore: not connected");

                //Get initial register data from handler
                bool pwsresult = await PrepareWriteStructure_InRetryLoop(MC4AccessStructureID.ImpDataStore);
                // If the device does not accept the prepare request, nothing is sent and the
                // method returns false.
                if (!pwsresult)
                    return false;
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_DeviceDataStore", 1);

                // The loop runs at most DeviceCommandAttempts + 1 passes, because the count is
                // raised before the test; with 3 attempts the passes are 1, 2, 3 and 4.
                int packetloopcount = 0; //Send data packets, then ask for CRC - NAK resend
                int crcmismatchcount = 0;

                //Send all data regardless
                List<byte> packetstowrite = new List<byte>();
                // Starts with every packet index, 0 to Count - 1, so the first pass always sends
                // the whole structure.
                for (byte i = 0; i < DASImpDataStore.Packets.Count; i++)
                    packetstowrite.Add(i);

                do
                {
                    //Count total looptry attempts
                    packetloopcount++;

                    // Opens a flow-control block around the burst of packets; it is closed before
                    // the CRCs are requested.
                    CommProtocol.BeginTransmitBlockFlowControl();

                    foreach (byte pktindex in packetstowrite)
                    {
                        // Packet IDs on the wire are one-based, so register packet 0 is sent as ID
                        // 1.
                        byte packetid = (byte)(pktindex + 1);
                        byte[] payload = DASImpDataStore.Packets[pktindex].GeneratePayloadFromRegisters();

                        // The setting is read for each packet, so a change made during a write
                        // affects the next packet, picking either the streamed write or the one
                        // that waits.
                        if (UserOptionsHostService.Default.UserSettings.UsePacketStreaming)
                            await CommProtocol.WritePacket(MC4AccessStructureID.ImpDataStore, packetid, payload);
                        else
                            await CommProtocol.WritePacketSync(MC4AccessStructureID.ImpDataStore, packetid, payload);

                        TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_DeviceDataStore", 1);
                    }

                    // The block must be closed before asking for CRCs, so the request is not held
                    // up behind the packet burst.
                    CommProtocol.EndTransmitBlockFlowControl();
                    // The same list object is passed in, so whatever the helper leaves in it is
                    // what the next pass resends. A result below 0 means the CRCs could not be
                    // read, 0 means every packet matched, and a positive number is how many did
                    // not match.
                    crcmismatchcount = await GetPacketCRCs_InRetryLoop(MC4AccessStructureID.ImpDataStore, DASImpDataStore, packetstowrite);
                    // A CRC read failure ends the write right away, without the accept step.
                    if (crcmismatchcount < 0) //failed to communicate getting CRCs
                        return false;
                    if (crcmismatchcount == 0)
                        break; //all packets written successfully
                    // Each mismatch adds its count to the total progress steps before the resend,
                    // so the progress bar stays in proportion; with 2 mismatches the total grows
                    // by 2.
                    TaskProgressService.ProgressIncTotalSteps("MC4DeviceProxy.WriteStructureAsync_DeviceDataStore", crcmismatchcount);
                    TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_DeviceDataStore", 1);
                }
                while (packetloopcount <= CommProtocol.DeviceCommandAttempts);
                // Reaching this point with a non-zero count means every pass ended in mismatches;
                // the status message is raised and the structure is not accepted.
                if (crcmismatchcount != 0)
                {
                    DoCommStatus("Failed to write data packets - too many failed attempts");
                    return false;
                }

                //Signal local data accepted to structure
                bool asresult = await AcceptStructure_InRetryLoop(MC4AccessStructureID.ImpDataStore, DASImpDataStore.CalculateCRC());
                // The accept call sends a CRC computed over the whole local structure, and its
                // result becomes the method's result; the final progress step is reported whether
                // it passed or not.
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_DeviceDataStore", 1);
                return asresult;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.WriteStructureAsync_DeviceDataStore");
            }
        }

        /// <summary>
        /// Writes the DynaCat structure through the same prepare, send, CRC-check, resend and
        /// accept cycle, using DASDynaCat's packets and the DynaCat structure ID.
        /// </summary>
        public async Task<bool> WriteStructureAsync_DynaCat()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.WriteStructureAsync_DynaCat");
            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("WriteStructureAsync_DynaCat: not connected");

                //Get initial register data from handler
                bool pwsresult = await PrepareWriteStructure_InRetryLoop(MC4AccessStructureID.DynaCat);
                if (!pwsresult)
                    return false;
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_DynaCat", 1);

                int packetloopcount = 0; //Send data packets, then ask for CRC - NAK resend
                int crcmismatchcount = 0;

                //Send all data regardless
                List<byte> packetstowrite = new List<byte>();
                // Packet indices are held as bytes here, so IDs 1 and up map directly to
                // DASDynaCat.Packets entries.
                for (byte i = 0; i < DASDynaCat.Packets.Count; i++)
                    packetstowrite.Add(i);

                do
                {
                    //Count total looptry attempts
                    packetloopcount++;

                    CommProtocol.BeginTransmitBlockFlowControl();

                    foreach (byte pktindex in packetstowrite)
                    {
                        byte packetid = (byte)(pktindex + 1);
                        byte[] payload = DASDynaCat.Packets[pktindex].GeneratePayloadFromRegisters();

                        if (UserOptionsHostService.Default.UserSettings.UsePacketStreaming)
                            await CommProtocol.WritePacket(MC4AccessStructureID.DynaCat, packetid, payload);
                        else
                            await CommProtocol.WritePacketSync(MC4AccessStructureID.DynaCat, packetid, payload);

                        TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_DynaCat", 1);
                    }

                    CommProtocol.EndTransmitBlockFlowControl();
                    // As in the other writes, a negative count stops the method, zero leaves the
                    // loop, and a positive count causes another pass.
                    crcmismatchcount = await GetPacketCRCs_InRetryLoop(MC4AccessStructureID.DynaCat, DASDynaCat, packetstowrite);
                    if (crcmismatchcount < 0) //failed to communicate getting CRCs
                        return false;
                    if (crcmismatchcount == 0)
                        break; //all packets written successfully
                    TaskProgressService.ProgressIncTotalSteps("MC4DeviceProxy.WriteStructureAsync_DynaCat", crcmismatchcount);
                    TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_DynaCat", 1);
                }
                while (packetloopcount <= CommProtocol.DeviceCommandAttempts);
                if (crcmismatchcount != 0)
                {
                    DoCommStatus("Failed to write data packets - too many failed attempts");
                    return false;
                }

                //Signal local data accepted to structure
                bool asresult = await AcceptStructure_InRetryLoop(MC4AccessStructureID.DynaCat, DASDynaCat.CalculateCRC());
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_DynaCat", 1);
                return asresult;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.WriteStructureAsync_DynaCat");
            }
        }

        /// <summary>
        /// Writes DASCommunications with the Communications structure ID, following the same cycle
        /// as the other writes.
        /// </summary>
        public async Task<bool> WriteStructureAsync_Communications()
        {
            // The log and progress key is "WriteStructureAsync_Communication", without the final
            // s, so progress listeners must match this exact string.
            CodeSite.EnterMethod("MC4DeviceProxy.WriteStructureAsync_Communication");
            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("WriteStructureAsync_Communication: not connected");

                //Get initial register data from handler
                bool pwsresult = await PrepareWriteStructure_InRetryLoop(MC4AccessStructureID.Communications);
                if (!pwsresult)
                    return false;
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_Communication", 1);

                int packetloopcount = 0; //Send data packets, then ask for CRC - NAK resend
                int crcmismatchcount = 0;

                //Send all data regardless
                List<byte> packetstowrite = new List<byte>();
                for (byte i = 0; i < DASCommunications.Packets.Count; i++)
                    packetstowrite.Add(i);

                do
                {
                    //Count total looptry attempts
                    packetloopcount++;

                    CommProtocol.BeginTransmitBlockFlowControl();

                    foreach (byte pktindex in packetstowrite)
                    {
                        byte packetid = (byte)(pktindex + 1);
                        byte[] payload = DASCommunications.Packets[pktindex].GeneratePayloadFromRegisters();

                        if (UserOptionsHostService.Default.UserSettings.UsePacketStreaming)
                            await CommProtocol.WritePacket(MC4AccessStructureID.Communications, packetid, payload);
                        else
                            await CommProtocol.WritePacketSync(MC4AccessStructureID.Communications, packetid, payload);

                        TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_Communication", 1);
                    }

                    CommProtocol.EndTransmitBlockFlowControl();
                    // Passes the packet list so the helper can compare the device CRCs against
                    // DASCommunications for just those packets.
                    crcmismatchcount = await GetPacketCRCs_InRetryLoop(MC4AccessStructureID.Communications, DASCommunications, packetstowrite);
                    if (crcmismatchcount < 0) //failed to communicate getting CRCs
                        return false;
                    if (crcmismatchcount == 0)
                        break; //all packets written successfully
                    TaskProgressService.ProgressIncTotalSteps("MC4DeviceProxy.WriteStructureAsync_Communication", crcmismatchcount);
                    TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_Communication", 1);
                }
                while (packetloopcount <= CommProtocol.DeviceCommandAttempts);
                if (crcmismatchcount != 0)
                {
                    DoCommStatus("Failed to write data packets - too many failed attempts");
                    return false;
                }

                //Signal local data accepted to structure
                bool asresult = await AcceptStructure_InRetryLoop(MC4AccessStructureID.Communications, DASCommunications.CalculateCRC());
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_Communication", 1);
                return asresult;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.WriteStructureAsync_Communication");
            }
        }

        /// <summary>
        /// Writes the meter calibration structure from DASFCMeterCal with the FC_MeterCal ID;
        /// failures return false, and only missing channel or connection throws.
        /// </summary>
        public async Task<bool> WriteStructureAsync_FC_MeterCal()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.WriteStructureAsync_FC_MeterCal");
            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("WriteStructureAsync_FC_MeterCal: not connected");

                //Get initial register data from handler
                bool pwsresult = await PrepareWriteStructure_InRetryLoop(MC4AccessStructureID.FC_MeterCal);
                if (!pwsresult)
                    return false;
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_FC_MeterCal", 1);

                int packetloopcount = 0; //Send data packets, then ask for CRC - NAK resend
                int crcmismatchcount = 0;

                //Send all data regardless
                List<byte> packetstowrite = new List<byte>();
                for (byte i = 0; i < DASFCMeterCal.Packets.Count; i++)
                    packetstowrite.Add(i);

                do
                {
                    //Count total looptry attempts
                    packetloopcount++;

                    CommProtocol.BeginTransmitBlockFlowControl();

                    foreach (byte pktindex in packetstowrite)
                    {
                        byte packetid = (byte)(pktindex + 1);
                        byte[] payload = DASFCMeterCal.Packets[pktindex].GeneratePayloadFromRegisters();

                        if (UserOptionsHostService.Default.UserSettings.UsePacketStreaming)
                            await CommProtocol.WritePacket(MC4AccessStructureID.FC_MeterCal, packetid, payload);
                        else
                            await CommProtocol.WritePacketSync(MC4AccessStructureID.FC_MeterCal, packetid, payload);

                        TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_FC_MeterCal", 1);
                    }

                    CommProtocol.EndTransmitBlockFlowControl();
                    crcmismatchcount = await GetPacketCRCs_InRetryLoop(MC4AccessStructureID.FC_MeterCal, DASFCMeterCal, packetstowrite);
                    if (crcmismatchcount < 0) //failed to communicate getting CRCs
                        return false;
                    if (crcmismatchcount == 0)
                        break; //all packets written successfully
                    TaskProgressService.ProgressIncTotalSteps("MC4DeviceProxy.WriteStructureAsync_FC_MeterCal", crcmismatchcount);
                    TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_FC_MeterCal", 1);
                }
                while (packetloopcount <= CommProtocol.DeviceCommandAttempts);
                if (crcmismatchcount != 0)
                {
                    DoCommStatus("Failed to write data packets - too many failed attempts");
                    return false;
                }

                //Signal local data accepted to structure
                bool asresult = await AcceptStructure_InRetryLoop(MC4AccessStructureID.FC_MeterCal, DASFCMeterCal.CalculateCRC());
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_FC_MeterCal", 1);
                return asresult;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.WriteStructureAsync_FC_MeterCal");
            }
        }

        /// <summary>
        /// Writes the HART configuration structure from DASFCHartConfig with the FC_HartConfig ID,
        /// the last of the five writes that share this cycle.
        /// </summary>
        public async Task<bool> WriteStructureAsync_FC_HartConfig()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.WriteStructureAsync_FC_HartConfig");
            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("WriteStructureAsync_FC_HartConfig: not connected");

                //Get initial register data from handler
                bool pwsresult = await PrepareWriteStructure_InRetryLoop(MC4AccessStructureID.FC_HartConfig);
                if (!pwsresult)
                    return false;
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_FC_HartConfig", 1);

                int packetloopcount = 0; //Send data packets, then ask for CRC - NAK resend
                int crcmismatchcount = 0;

                //Send all data regardless
                List<byte> packetstowrite = new List<byte>();
                for (byte i = 0; i < DASFCHartConfig.Packets.Count; i++)
                    packetstowrite.Add(i);

                do
                {
                    //Count total looptry attempts
                    packetloopcount++;

                    CommProtocol.BeginTransmitBlockFlowControl();

                    foreach (byte pktindex in packetstowrite)
                    {
                        byte packetid = (byte)(pktindex + 1);
                        byte[] payload = DASFCHartConfig.Packets[pktindex].GeneratePayloadFromRegisters();

                        if (UserOptionsHostService.Default.UserSettings.UsePacketStreaming)
                            await CommProtocol.WritePacket(MC4AccessStructureID.FC_HartConfig, packetid, payload);
                        else
                            await CommProtocol.WritePacketSync(MC4AccessStructureID.FC_HartConfig, packetid, payload);

                        TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_FC_HartConfig", 1);
                    }

                    CommProtocol.EndTransmitBlockFlowControl();
                    crcmismatchcount = await GetPacketCRCs_InRetryLoop(MC4AccessStructureID.FC_HartConfig, DASFCHartConfig, packetstowrite);
                    if (crcmismatchcount < 0) //failed to communicate getting CRCs
                        return false;
                    if (crcmismatchcount == 0)
                        break; //all packets written successfully
                    TaskProgressService.ProgressIncTotalSteps("MC4DeviceProxy.WriteStructureAsync_FC_HartConfig", crcmismatchcount);
                    TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_FC_HartConfig", 1);
                }
                while (packetloopcount <= CommProtocol.DeviceCommandAttempts);
                if (crcmismatchcount != 0)
                {
                    DoCommStatus("Failed to write data packets - too many failed attempts");
                    return false;
                }

                //Signal local data accepted to structure
                bool asresult = await AcceptStructure_InRetryLoop(MC4AccessStructureID.FC_HartConfig, DASFCHartConfig.CalculateCRC());
                TaskProgressService.ProgressStep("MC4DeviceProxy.WriteStructureAsync_FC_HartConfig", 1);
                return asresult;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.WriteStructureAsync_FC_HartConfig");
            }
        }
        /// <summary>
        /// Returns the number reported by the transfer of the image CRC list into
        /// DASARCHImageBufferCRCs, and 0 if the packets could not be read.
        /// </summary>
        public async Task<int> ReadStructureAsync_ARCHImageCRCList()
        {
            CodeSite.EnterMethod("MC4DeviceProxy.ReadStructureAsync_ARCHImageCRCList");
            try
            {
                if (CommChannel == null)
                    throw new NullReferenceException("CommChannel is null");

                if (!IsConnected)
                    throw new Exception("ReadStructureAsync_ARCHImageCRCList: not connected");

                List<MC4MsgResponse> responselist = await ReadStructurePackets_WithRetries(MC4AccessStructureID.ARCH_ImageCRCList, 0);
                // Returning 0 on a read failure means callers cannot tell a failed read from a
                // list that yielded a count of 0.
                if (responselist == null)
                    return 0;

                // Unlike the other reads, this one keeps the transfer's return value and reports
                // no progress steps.
                int blockcount = TransferMessageResponsesToPacketRegisters(responselist, DASARCHImageBufferCRCs.Packets);
                return blockcount;
            }
            finally
            {
                CodeSite.ExitMethod("MC4DeviceProxy.ReadStructureAsync_ARCHImageCRCList");
            }
        }
    }
}
