using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using MC4CommCore;
using MC4Core;
using MC4Data_Host;
using Raize.CodeSiteLogging;

namespace MC4Device_Host
{
    /// <summary>
    /// Device jobs on the session in use: checking the connection (and so the device platform),
    /// commands, firmware upload, aborting, and the error dialogs of the serial port.
    /// </summary>
    public static class MC4DeviceCoreService
    {
        /// <summary>
        /// The session in use: the one that connected last, else the default one.
        /// </summary>
        public static MC4DeviceCore DeviceCore => MC4DeviceCore.ActiveCore ?? MC4DeviceCore.DefaultCore;

        /// <summary>
        /// Connects with the given parameters, identifies the device and makes its platform the
        /// current target device (none when the device is not found or not supported).
        /// </summary>
        public static async Task CheckDeviceConnection(SerialConnectionParams AParams)
        {
            await CheckDeviceConnection(AParams, false);
        }

        /// <summary>
        /// As CheckDeviceConnection, but first finds the baud rate the device answers at; the
        /// parameters then hold it.
        /// </summary>
        public static async Task CheckDeviceConnectionExpress(SerialConnectionParams AParams)
        {
            await CheckDeviceConnection(AParams, true);
        }

        static async Task CheckDeviceConnection(SerialConnectionParams AParams, bool AExpress)
        {
            MC4DeviceCore core = MC4DeviceCore.DefaultCore;
            core.SerialParameters = AParams;
            TargetPlatformService.CurrentTargetDevice = null;
            WaitIndicatorService.ShowIndicator("Connecting");
            try
            {
                if (AExpress)
                    await core.ExpressConnectToDeviceAsync();
                else
                    await core.ConnectToDeviceAsync(true);

                MC4MsgResponse_DeviceID id = core.DeviceIDResponse;
                TargetDevice target = TargetPlatformService.Default.FindTarget(id.ProductCode, id.RegisterTableVersion);
                if (target == null)
                {
                    ErrorDialogService.Show($"The device (product code {id.ProductCode}, register table {id.RegisterTableVersion}) is not supported by this program.", "Device not supported");
                    return;
                }
                target.FirmwareVersion = id.FirmwareVersion / 1000f;
                TargetPlatformService.CurrentTargetDevice = target;
                Messenger.Default.Send(new DeviceServiceEventMessage(DeviceServiceEventMessageType.ConnectedSuccessfully, core));
            }
            catch (Exception ex)
            {
                if (!(AExpress && ex is TimeoutException))
                    DeterminePortErrorAndShowDialog(ex, AParams, "Unable to connect to device.", true);
            }
            finally
            {
                await core.DisconnectDeviceAsync();
                WaitIndicatorService.HideIndicator();
            }
        }

        /// <summary>
        /// Tells the user why the port or the device could not be reached.
        /// </summary>
        public static void DeterminePortErrorAndShowDialog(Exception ex, SerialConnectionParams ASerialParams, string ATopMsg, bool AIsGenericDefault)
        {
            CodeSite.SendException(ATopMsg, ex);
            string detail;
            if (ex is UnauthorizedAccessException)
                detail = $"Port {ASerialParams.PortName} is in use by another program.";
            else if (ex is TimeoutException)
                detail = $"No answer from the device at address {ASerialParams.SlaveAddress} on {ASerialParams}. Check the cable, the port settings and the slave address.";
            else if (ex is CommunicationsAbortException)
                detail = "Communications were cancelled.";
            else if (ex is IOException || ex is ArgumentException)
                detail = $"Port {ASerialParams.PortName} could not be opened ({ex.Message}).";
            else if (AIsGenericDefault)
                detail = ex.Message;
            else
                detail = ex.ToString();
            ErrorDialogService.Show(ATopMsg + "\r\n\r\n" + detail, "Communications error");
        }

        public static void AbortCommunications()
        {
            DeviceCore.CommProtocol.Abort();
        }

        public static void ResetAbort()
        {
            DeviceCore.CommProtocol.ResetAbortFlag();
        }

        /// <summary>
        /// Connects, sends one command and disconnects; false (after the error dialog) when it fails.
        /// </summary>
        public static async Task<bool> SendDeviceCommandCore(MC4DeviceCommandType ACommandType, ushort[] AArguments)
        {
            MC4DeviceCore core = DeviceCore;
            try
            {
                await core.ConnectToDeviceAsync(false);
                await core.WriteCommandRegisters_InRetryLoop(new MC4DevCommand(ACommandType, AArguments));
                return true;
            }
            catch (Exception ex)
            {
                DeterminePortErrorAndShowDialog(ex, core.SerialParameters, "Unable to send the command " + ACommandType + ".", true);
                return false;
            }
            finally
            {
                await core.DisconnectDeviceAsync();
            }
        }

        /// <summary>
        /// Uploads a firmware image to the device's buffer on the connected session: the image in 2 KB
        /// blocks (the last filled with 0xFF), only the blocks whose CRC differs from the buffer's,
        /// until the buffer's CRCs match the image. ROMImageUploaded tells the result.
        /// </summary>
        public static async Task UploadROMImageAsync(MemoryStream AImage)
        {
            MC4DeviceCore core = DeviceCore;
            core.ROMImageUploaded = false;

            byte[] image = AImage.ToArray();
            int blockcount = (image.Length + 2047) / 2048;
            byte[] padded = Enumerable.Repeat((byte)0xFF, blockcount * 2048).ToArray();
            Array.Copy(image, padded, image.Length);
            var blocks = new List<DAS_ROM2KTransferBlock>();
            var stream = new MemoryStream(padded);
            for (int i = 0; i < blockcount; i++)
            {
                var block = new DAS_ROM2KTransferBlock();
                block.PopulateFromStream(stream);
                blocks.Add(block);
            }
            var blockcrcs = blocks.Select(b => b.CalculateCRC()).ToList();
            var emptycrc = CRC32.CalcCRC(Enumerable.Repeat((byte)0xFF, 2048).ToArray(), 2048, 0xFFFFFFFF);

            if (core.EraseROMImageBuffer)
                await core.CommProtocol.EraseROMImageBuffer();

            var buffercrcs = new DAS_ROMImageBufferCRCs();
            for (int pass = 1; pass <= core.CommProtocol.DeviceCommandAttempts + 1; pass++)
            {
                List<MC4MsgResponse> responses = await core.ReadStructurePackets_WithRetries(MC4AccessStructureID.ROMImageBufferCRCs, 0);
                if (responses == null)
                    return;
                core.TransferMessageResponsesToPacketRegisters(responses, buffercrcs.Packets);
                var wanted = blockcrcs.Concat(Enumerable.Repeat(emptycrc, buffercrcs.AllRegistersList.Count - blockcount)).ToList();
                List<int> mismatches = buffercrcs.CheckROMImageBlockCRCs(wanted);
                if (mismatches.Count == 0)
                {
                    core.ROMImageUploaded = true;
                    core.DoCommStatus("> Firmware image uploaded");
                    return;
                }
                if (pass > core.CommProtocol.DeviceCommandAttempts)
                    break;
                int done = 0;
                foreach (int i in mismatches.Where(i => i < blockcount))
                {
                    core.DoCommProgress("Write 2K firmware image block", ++done, mismatches.Count);
                    if (!await core.WriteStructureAsync((MC4AccessStructureID)((ushort)MC4AccessStructureID.ROMImageStructure1 + i), blocks[i]))
                        return;
                }
                if (mismatches.Any(i => i >= blockcount))
                    await core.CommProtocol.EraseROMImageBuffer();
            }
            core.DoCommStatus("Failed to upload the firmware image");
        }
    }
}
