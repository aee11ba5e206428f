/*
 * Holds one network port's settings as 30 properties and converts them to and from a fixed
 * 190-byte record. PopulateFrom reads the record field by field from a byte array and returns how
 * many bytes it consumed. AsByteArray writes the same fields in the same order, and CopyFrom
 * copies every property from another instance. Both byte methods use the five private 20-byte
 * buffers as scratch space for the text fields. The field order and buffer sizes in the two
 * methods must therefore change together, or records will no longer round-trip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MC4Core;

namespace MC4Data_Target
{
    /// <summary>
    /// Numeric values go through BitConverter in the host's byte order, so bytes written on a
    /// little-endian host read back differently on a big-endian one.
    /// </summary>
    public class EthernetPort : DataObject
    {
        /// <summary>
        /// The first five settings are 16-bit values of two bytes each, together filling record
        /// offsets 0 to 9.
        /// </summary>
        [UID("1ca59ab5-c411-4696-9555-8f3fe61c9708")]
        public UInt16 EnableStaticIPConfig { get; set; }

        [UID("c40e68ff-53a3-4c1c-bdbc-ef710c9767c8")]
        public UInt16 EnableMTUFragmentation { get; set; }

        [UID("5dc0e3b2-554d-425b-981c-d41bc5eb0288")]
        public UInt16 EnableVLAN { get; set; }

        [UID("aeac48d1-8e29-45f6-aba7-04d121675c77")]
        public UInt16 EthernetVLANID { get; set; }

        [UID("7df9b4d9-c228-4bde-ac4f-785429d43883")]
        public UInt16 IPv4MTU { get; set; }

        /// <summary>
        /// Each address group is four 32-bit parts (16 bytes) followed by a 20-byte text slot, so a
        /// group spans 36 bytes; this group starts at offset 10 and its text at offset 26.
        /// </summary>
        [UID("e7f26384-6348-473a-8bcd-efa0fe8cef56")]
        public UInt32 IPv4AddressPart1 { get; set; }

        [UID("79001176-eca4-4a17-aeb3-f7904901234c")]
        public UInt32 IPv4AddressPart2 { get; set; }

        [UID("fcf8d7b1-c632-4d2f-a015-fca76556330a")]
        public UInt32 IPv4AddressPart3 { get; set; }

        [UID("c8b36966-794a-4d47-a840-821c810031f5")]
        public UInt32 IPv4AddressPart4 { get; set; }

        /// <summary>
        /// Stored in a zero-padded 20-byte slot; PopulateFrom trims trailing zeros and AsByteArray
        /// truncates to 20 bytes.
        /// </summary>
        [UID("693b08e7-23e2-4c24-af3e-deaf3bc16613")]
        public String IPv4AddressString { get; set; }

        /// <summary>
        /// Subnet mask group: parts start at offset 46, text slot at 62.
        /// </summary>
        [UID("eae62131-1e62-4012-a385-fff38c639497")]
        public UInt32 IPv4SubnetMask1 { get; set; }

        [UID("ba06a331-73ed-4f82-8646-f65542ddbfdd")]
        public UInt32 IPv4SubnetMask2 { get; set; }

        [UID("9b5703e6-ef50-43da-a116-94c77cf05ace")]
        public UInt32 IPv4SubnetMask3 { get; set; }

        [UID("c06f1ef0-0197-401d-b9ed-6366dea37a3b")]
        public UInt32 IPv4SubnetMask4 { get; set; }

        [UID("d0a6f7de-e410-4faa-8c24-20c49432e285")]
        public String IPv4SubnetMaskString { get; set; }

        /// <summary>
        /// Default gateway group: parts start at offset 82, text slot at 98.
        /// </summary>
        [UID("47056db6-43c9-420c-94c2-28aa8cab70f4")]
        public UInt32 IPv4DefaultGatewayPart1 { get; set; }

        [UID("929975a4-bf00-4511-ac38-293ede15797c")]
        public UInt32 IPv4DefaultGatewayPart2 { get; set; }

        [UID("c6292fee-6844-4431-948f-b5419a4e134c")]
        public UInt32 IPv4DefaultGatewayPart3 { get; set; }

        [UID("752b7fe7-d1d6-47f1-8afd-8ca8879fffbb")]
        public UInt32 IPv4DefaultGatewayPart4 { get; set; }

        [UID("f30383e0-3668-4c8f-a817-2aed9f9613f3")]
        public String IPv4DefaultGatewayString { get; set; }

        /// <summary>
        /// Primary DNS group: parts start at offset 118, text slot at 134.
        /// </summary>
        [UID("6e065e24-517a-483f-bb31-7776fc9cee85")]
        public UInt32 IPv4PrimaryDNSPart1 { get; set; }

        [UID("bcdedf82-1b37-435b-b549-c66df1cc3bc1")]
        public UInt32 IPv4PrimaryDNSPart2 { get; set; }

        [UID("ef76c7cf-d575-4ae9-843c-9080b1d2c7cc")]
        public UInt32 IPv4PrimaryDNSPart3 { get; set; }

        [UID("d62bf359-6123-4ae2-aeeb-56bf30b06f47")]
        public UInt32 IPv4PrimaryDNSPart4 { get; set; }

        [UID("36361bea-9aa9-4347-b813-c14e177a8eeb")]
        public String IPv4PrimaryDNSString { get; set; }

        /// <summary>
        /// Secondary DNS group: parts start at offset 154, text slot at 170, and the record ends at
        /// offset 189.
        /// </summary>
        [UID("9fe120b8-91b6-41b0-970b-48bd06de01d9")]
        public UInt32 IPv4SecondaryDNSPart1 { get; set; }

        [UID("ce6adef5-81cf-48ab-b592-c04b482b2b60")]
        public UInt32 IPv4SecondaryDNSPart2 { get; set; }

        [UID("de6e6cfe-6413-4b68-b7c2-0a3e61db2a88")]
        public UInt32 IPv4SecondaryDNSPart3 { get; set; }

        [UID("aeecba9c-f56b-4e27-a340-bd037ab7d4fb")]
        public UInt32 IPv4SecondaryDNSPart4 { get; set; }

        [UID("600241d9-7704-4e90-a75c-3cd15632ac3b")]
        public String IPv4SecondaryDNSString { get; set; }


        /// <summary>
        /// One scratch buffer per text field; the 20-byte length fixes the slot width in both
        /// conversion directions. Every call to PopulateFrom or AsByteArray overwrites them, so
        /// they carry no state between calls.
        /// </summary>
        private Byte[] IPv4AddressString_bytes = new Byte[20];
        private Byte[] IPv4SubnetMaskString_bytes = new Byte[20];
        private Byte[] IPv4DefaultGatewayString_bytes = new Byte[20];
        private Byte[] IPv4PrimaryDNSString_bytes = new Byte[20];
        private Byte[] IPv4SecondaryDNSString_bytes = new Byte[20];

        /// <summary>
        /// Name and FieldMapNames are inherited from DataObject; the constructor sets the name and
        /// appends one map entry.
        /// </summary>
        public EthernetPort(MC4DataStore AOwner) : base(AOwner)
        {
            Name = "Ethernet Port";
            FieldMapNames.Add("Network Configuration");
        }

        /// <summary>
        /// Reads one record starting at dataindex and returns the bytes consumed, always 190, so a
        /// caller can step through consecutive records by the return value. data must hold at least
        /// dataindex + 190 bytes, or BitConverter or Array.Copy throws partway through. In that
        /// case the properties already read stay updated.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // index is relative to dataindex and every read adds the two, so the record can sit
            // anywhere in the array.
            int index = 0;

            // Example: leading bytes 01 00 decode to 1 on a little-endian host.
            EnableStaticIPConfig = BitConverter.ToUInt16(data, dataindex + index);
            index += 2;

            EnableMTUFragmentation = BitConverter.ToUInt16(data, dataindex + index);
            index += 2;

            EnableVLAN = BitConverter.ToUInt16(data, dataindex + index);
            index += 2;

            EthernetVLANID = BitConverter.ToUInt16(data, dataindex + index);
            index += 2;

            IPv4MTU = BitConverter.ToUInt16(data, dataindex + index);
            index += 2;

            IPv4AddressPart1 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4AddressPart2 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4AddressPart3 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4AddressPart4 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            Array.Copy(data, dataindex + index, IPv4AddressString_bytes, 0, IPv4AddressString_bytes.Length);
            IPv4AddressString = System.Text.Encoding.UTF8.GetString(IPv4AddressString_bytes).TrimEnd('\0');
            // Advancing by the buffer length rather than the string length keeps later fields at
            // fixed offsets.
            index += IPv4AddressString_bytes.Length;

            IPv4SubnetMask1 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4SubnetMask2 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4SubnetMask3 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4SubnetMask4 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            // Same copy, decode and trim steps as the address text, applied to the subnet mask
            // slot.
            Array.Copy(data, dataindex + index, IPv4SubnetMaskString_bytes, 0, IPv4SubnetMaskString_bytes.Length);
            IPv4SubnetMaskString = System.Text.Encoding.UTF8.GetString(IPv4SubnetMaskString_bytes).TrimEnd('\0');
            index += IPv4SubnetMaskString_bytes.Length;

            IPv4DefaultGatewayPart1 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4DefaultGatewayPart2 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4DefaultGatewayPart3 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4DefaultGatewayPart4 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            Array.Copy(data, dataindex + index, IPv4DefaultGatewayString_bytes, 0, IPv4DefaultGatewayString_bytes.Length);
            IPv4DefaultGatewayString = System.Text.Encoding.UTF8.GetString(IPv4DefaultGatewayString_bytes).TrimEnd('\0');
            index += IPv4DefaultGatewayString_bytes.Length;

            IPv4PrimaryDNSPart1 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4PrimaryDNSPart2 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4PrimaryDNSPart3 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4PrimaryDNSPart4 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            Array.Copy(data, dataindex + index, IPv4PrimaryDNSString_bytes, 0, IPv4PrimaryDNSString_bytes.Length);
            IPv4PrimaryDNSString = System.Text.Encoding.UTF8.GetString(IPv4PrimaryDNSString_bytes).TrimEnd('\0');
            index += IPv4PrimaryDNSString_bytes.Length;

            IPv4SecondaryDNSPart1 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4SecondaryDNSPart2 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4SecondaryDNSPart3 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            IPv4SecondaryDNSPart4 = BitConverter.ToUInt32(data, dataindex + index);
            index += 4;

            // Last text slot; after it index reaches 190.
            Array.Copy(data, dataindex + index, IPv4SecondaryDNSString_bytes, 0, IPv4SecondaryDNSString_bytes.Length);
            IPv4SecondaryDNSString = System.Text.Encoding.UTF8.GetString(IPv4SecondaryDNSString_bytes).TrimEnd('\0');
            index += IPv4SecondaryDNSString_bytes.Length;

            // 190 = 10 bytes of 16-bit settings + 5 groups × (16 + 20) bytes.
            return (index);
        }


        /// <summary>
        /// Copies all 30 settings from source, leaving Name, FieldMapNames and the scratch buffers
        /// unchanged. Strings are immutable, so sharing their references means later reassignments
        /// on source do not reach this instance. A null source throws NullReferenceException at the
        /// first read.
        /// </summary>
        public void CopyFrom(EthernetPort source)
        {
            EnableStaticIPConfig = source.EnableStaticIPConfig;
            EnableMTUFragmentation = source.EnableMTUFragmentation;
            EnableVLAN = source.EnableVLAN;
            EthernetVLANID = source.EthernetVLANID;
            IPv4MTU = source.IPv4MTU;
            IPv4AddressPart1 = source.IPv4AddressPart1;
            IPv4AddressPart2 = source.IPv4AddressPart2;
            IPv4AddressPart3 = source.IPv4AddressPart3;
            IPv4AddressPart4 = source.IPv4AddressPart4;
            IPv4AddressString = source.IPv4AddressString;
            IPv4SubnetMask1 = source.IPv4SubnetMask1;
            IPv4SubnetMask2 = source.IPv4SubnetMask2;
            IPv4SubnetMask3 = source.IPv4SubnetMask3;
            IPv4SubnetMask4 = source.IPv4SubnetMask4;
            IPv4SubnetMaskString = source.IPv4SubnetMaskString;
            IPv4DefaultGatewayPart1 = source.IPv4DefaultGatewayPart1;
            IPv4DefaultGatewayPart2 = source.IPv4DefaultGatewayPart2;
            IPv4DefaultGatewayPart3 = source.IPv4DefaultGatewayPart3;
            IPv4DefaultGatewayPart4 = source.IPv4DefaultGatewayPart4;
            IPv4DefaultGatewayString = source.IPv4DefaultGatewayString;
            IPv4PrimaryDNSPart1 = source.IPv4PrimaryDNSPart1;
            IPv4PrimaryDNSPart2 = source.IPv4PrimaryDNSPart2;
            IPv4PrimaryDNSPart3 = source.IPv4PrimaryDNSPart3;
            IPv4PrimaryDNSPart4 = source.IPv4PrimaryDNSPart4;
            IPv4PrimaryDNSString = source.IPv4PrimaryDNSString;
            IPv4SecondaryDNSPart1 = source.IPv4SecondaryDNSPart1;
            IPv4SecondaryDNSPart2 = source.IPv4SecondaryDNSPart2;
            IPv4SecondaryDNSPart3 = source.IPv4SecondaryDNSPart3;
            IPv4SecondaryDNSPart4 = source.IPv4SecondaryDNSPart4;
            IPv4SecondaryDNSString = source.IPv4SecondaryDNSString;
        }


        /// <summary>
        /// Builds the 190-byte record in the order PopulateFrom reads it.
        /// PopulateFrom(AsByteArray(), 0) therefore restores the numeric fields exactly and the
        /// text up to 20-byte truncation and trailing-zero trimming. All five string properties
        /// must be non-null, because Encoding.UTF8.GetBytes and GetByteCount throw
        /// ArgumentNullException on null.
        /// </summary>
        public byte[] AsByteArray()
        {
            List<byte> combinedArray = new List<byte>();

            // GetBytes gives two bytes for a UInt16 and four for a UInt32, matching the index
            // steps in PopulateFrom.
            combinedArray.AddRange(BitConverter.GetBytes(EnableStaticIPConfig));
            combinedArray.AddRange(BitConverter.GetBytes(EnableMTUFragmentation));
            combinedArray.AddRange(BitConverter.GetBytes(EnableVLAN));
            combinedArray.AddRange(BitConverter.GetBytes(EthernetVLANID));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4MTU));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4AddressPart1));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4AddressPart2));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4AddressPart3));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4AddressPart4));
            // Clearing first zero-pads the slot, so bytes from a longer earlier value do not carry
            // into this record.
            Array.Clear(IPv4AddressString_bytes, 0, IPv4AddressString_bytes.Length);
            // Math.Min caps the copy at 20 bytes. A 25-byte string keeps only its first 20 bytes,
            // and an exactly 20-byte string fills the slot with no trailing zero.
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(IPv4AddressString), IPv4AddressString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(IPv4AddressString), IPv4AddressString_bytes.Length));
            // The full 20-byte buffer is appended whatever the string length, keeping later
            // offsets fixed.
            combinedArray.AddRange(IPv4AddressString_bytes);
            combinedArray.AddRange(BitConverter.GetBytes(IPv4SubnetMask1));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4SubnetMask2));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4SubnetMask3));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4SubnetMask4));
            // Same clear, copy and append steps as the address text, for the subnet mask slot.
            Array.Clear(IPv4SubnetMaskString_bytes, 0, IPv4SubnetMaskString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(IPv4SubnetMaskString), IPv4SubnetMaskString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(IPv4SubnetMaskString), IPv4SubnetMaskString_bytes.Length));
            combinedArray.AddRange(IPv4SubnetMaskString_bytes);
            combinedArray.AddRange(BitConverter.GetBytes(IPv4DefaultGatewayPart1));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4DefaultGatewayPart2));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4DefaultGatewayPart3));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4DefaultGatewayPart4));
            Array.Clear(IPv4DefaultGatewayString_bytes, 0, IPv4DefaultGatewayString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(IPv4DefaultGatewayString), IPv4DefaultGatewayString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(IPv4DefaultGatewayString), IPv4DefaultGatewayString_bytes.Length));
            combinedArray.AddRange(IPv4DefaultGatewayString_bytes);
            combinedArray.AddRange(BitConverter.GetBytes(IPv4PrimaryDNSPart1));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4PrimaryDNSPart2));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4PrimaryDNSPart3));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4PrimaryDNSPart4));
            Array.Clear(IPv4PrimaryDNSString_bytes, 0, IPv4PrimaryDNSString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(IPv4PrimaryDNSString), IPv4PrimaryDNSString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(IPv4PrimaryDNSString), IPv4PrimaryDNSString_bytes.Length));
            combinedArray.AddRange(IPv4PrimaryDNSString_bytes);
            combinedArray.AddRange(BitConverter.GetBytes(IPv4SecondaryDNSPart1));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4SecondaryDNSPart2));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4SecondaryDNSPart3));
            combinedArray.AddRange(BitConverter.GetBytes(IPv4SecondaryDNSPart4));
            // Final text slot; once it is appended the list holds 190 bytes.
            Array.Clear(IPv4SecondaryDNSString_bytes, 0, IPv4SecondaryDNSString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(IPv4SecondaryDNSString), IPv4SecondaryDNSString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(IPv4SecondaryDNSString), IPv4SecondaryDNSString_bytes.Length));
            combinedArray.AddRange(IPv4SecondaryDNSString_bytes);

            // AddRange copied the buffer contents, so the returned array does not change when
            // later calls reuse the scratch buffers.
            return (combinedArray.ToArray());
        }
    }
}
