/*
 * Decodes the payload of a device id reply into identity fields and renders a short text summary
 * of some of them. The base copy constructor keeps the frame header and payload, then a
 * BinaryReader reads eleven fields in a fixed order from the start of the payload.
 */
using System.IO;
using System.Text;

namespace MC4Device_Host
{
    /// <summary>
    /// The device's identity, from its reply to the device id request.
    /// </summary>
    public class MC4MsgResponse_DeviceID : MC4MsgResponse
    {
        public uint FirmwareVersion { get; set; }
        public ushort ProductCode { get; set; }
        public ushort RegisterTableVersion { get; set; }
        public uint XMLHashCode { get; set; }
        public uint SoftwareHashCode { get; set; }
        public uint HardwareHashCode { get; set; }
        public uint SerialNumber1 { get; set; }
        public uint SerialNumber2 { get; set; }
        /// <summary>
        /// Hides the base byte SlaveAddress. This ushort is read from the payload, while the base
        /// property keeps the frame header's address, so code holding an MC4MsgResponse reference
        /// sees the header value.
        /// </summary>
        public new ushort SlaveAddress { get; set; }
        public ushort ActivePortID { get; set; }
        public ushort ActiveROMBankID { get; set; }

        public MC4MsgResponse_DeviceID(MC4MsgResponse AResponse) : base(AResponse)
        {
            // BinaryReader reads little-endian in the order below, 34 bytes in all. A shorter
            // payload throws EndOfStreamException, and any bytes past the 34th are ignored.
            var reader = new BinaryReader(new MemoryStream(AResponse.Payload));
            FirmwareVersion = reader.ReadUInt32();
            ProductCode = reader.ReadUInt16();
            RegisterTableVersion = reader.ReadUInt16();
            XMLHashCode = reader.ReadUInt32();
            SoftwareHashCode = reader.ReadUInt32();
            HardwareHashCode = reader.ReadUInt32();
            SerialNumber1 = reader.ReadUInt32();
            SerialNumber2 = reader.ReadUInt32();
            SlaveAddress = reader.ReadUInt16();
            ActivePortID = reader.ReadUInt16();
            ActiveROMBankID = reader.ReadUInt16();
        }

        public string ToFormattedString()
        {
            var sb = new StringBuilder();
            // Divides by 1000 and shows three decimals, so 1234 prints as 1.234 where the culture
            // uses a point separator.
            sb.AppendLine(string.Format("Firmware version: {0:0.000}", FirmwareVersion / 1000.0));
            sb.AppendLine(string.Format("Product code: {0}", ProductCode));
            sb.AppendLine(string.Format("Register table version: {0}", RegisterTableVersion));
            sb.AppendLine(string.Format("Serial number: {0}", SerialNumber1));
            sb.AppendLine(string.Format("Slave address: {0}", SlaveAddress));
            sb.Append(string.Format("Active ROM bank: {0}", ActiveROMBankID));
            return sb.ToString();
        }
    }
}
