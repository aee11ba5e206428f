/*
 * Holds a device's identification record as a DataObject and converts it to and from a fixed
 * 236-byte binary form. PopulateFrom walks a caller's buffer from a start index. It reads 17
 * numbers with BitConverter in the machine's byte order and six fixed-width UTF-8 text slots, then
 * returns the bytes consumed. AsByteArray writes the same 23 values in the same order and widths,
 * so the two methods must always change together. CopyFrom copies the 23 values from another
 * Device. The six private byte arrays are scratch space shared by PopulateFrom and AsByteArray, so
 * calls on one instance must not overlap.
 */
using System.ComponentModel;

using MC4Core;
using MC4Data_Host;

namespace MC4Data_Target
{
    /// <summary>
    /// Each public property carries a UID attribute with a fixed Guid, and every one of them is a
    /// field of the binary record.
    /// </summary>
    public class Device : DataObject
    {
        [UID("46648e17-de2a-4b55-aa83-a60741982435")]
        public ushort ProductCode { get; set; }
        [UID("bcd95b2f-d472-4b91-95fd-16917baa73e0")]
        public string ProductName { get; set; }
        [UID("ffab5740-5aef-4730-83ef-56449af91cd3")]
        public ushort RegisterTableVersion { get; set; }
        [UID("dd953094-a913-482d-8d97-d7c31fa8b889")]
        public float FirmwareVersion { get; set; }
        [UID("f3d54443-ffa7-4322-a13c-8facb8fdf861")]
        public uint ManufactureDate { get; set; }
        [UID("6f8ed323-014f-4b9e-9045-0bd23598fc8c")]
        public string ManufactureDateString { get; set; }
        [UID("f570e700-b70a-4623-bb6f-622eb38bbc8e")]
        public uint SalesDate { get; set; }
        [UID("fbdf888c-7cd2-4449-88c8-c3b7ec561f64")]
        public string SalesDateString { get; set; }
        [UID("24c2c066-ec47-425c-a73c-02051d6214c5")]
        public uint SerialNumberHigh { get; set; }
        [UID("2a6a5579-6091-4576-9702-a220db48bdeb")]
        public uint SerialNumberLow { get; set; }
        [UID("179dda91-9363-46ef-ba50-503403e57eb3")]
        public uint ProductRevision { get; set; }
        [UID("9e975cad-30f8-4b52-8b09-034f3a966367")]
        public ushort BoardType { get; set; }
        [UID("836af148-d8d9-4014-97ea-b577f6c65713")]
        public string BoardTypeString { get; set; }
        [UID("bd8f60a3-875b-4812-9a65-762ea78143eb")]
        public float ExBoard_FirmwareVersion { get; set; }
        [UID("c10a6d44-ee14-43ce-be94-29172108e994")]
        public uint ExBoard_FirmwareHash { get; set; }
        [UID("8977c9e4-60c8-4269-8d6b-36f05abc9193")]
        public uint BoardSerialNumber { get; set; }
        [UID("71a8d69a-f3a9-495b-9b1f-48f7f3cd2c7c")]
        public uint BoardManufactureDate { get; set; }
        [UID("e45a9f90-397c-4f97-ab32-cf9197aec9c9")]
        public string BoardManufactureDateString { get; set; }
        [UID("8cb55c28-4297-4b51-a901-7c3b05a88dea")]
        public uint BoardSalesDate { get; set; }
        [UID("c335c027-c93d-4f32-b4a2-7b44717d9f3c")]
        public string BoardSalesDateString { get; set; }
        [UID("f68f0872-770a-438c-baad-b6d07b9eef5e")]
        public ushort HARTDataQueries { get; set; }
        [UID("d1f55f5a-8c9a-4473-a86f-54be26550001")]
        public ushort AnalogOutputSupport { get; set; }
        [UID("d082cbbf-bd20-4827-9cf7-b175ac09ca7e")]
        public ushort ConfigCounter { get; set; }

        /// <summary>
        /// Each buffer's Length fixes the width of one text slot in the record, 50 or 20 bytes.
        /// Changing a length moves the offset of every later field, in both PopulateFrom and
        /// AsByteArray.
        /// </summary>
        private byte[] ProductName_bytes = new byte[50];
        private byte[] ManufactureDateString_bytes = new byte[20];
        private byte[] SalesDateString_bytes = new byte[20];
        private byte[] BoardTypeString_bytes = new byte[50];
        private byte[] BoardManufactureDateString_bytes = new byte[20];
        private byte[] BoardSalesDateString_bytes = new byte[20];

        #region ------------------------ C'tor / Init

        /// <summary>
        /// Passes the owning store to DataObject, names the object and adds two field map names in
        /// this order. Expansion Board Information is also a register-map name in DeviceDataStore's
        /// structure.
        /// </summary>
        public Device(MC4DataStore AOwner)
            : base(AOwner)
        {
            Name = "Device";

            FieldMapNames.Add("Device Information");
            FieldMapNames.Add("Expansion Board Information");
        }

        /// <summary>
        /// Decodes the record starting at data[dataindex] and returns 236, the byte count, so a
        /// caller can step to the next record. The buffer must hold at least dataindex + 236 bytes.
        /// A shorter one makes BitConverter or Array.Copy throw partway through, after the earlier
        /// properties have already been overwritten.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // Offset from dataindex of the next field, advanced after each read; its final value
            // is the return value.
            int bytescount = 0;
            
            // BitConverter reads in the machine's byte order, which is little-endian on common
            // .NET platforms, so bytes 0x34 0x12 give 0x1234.
            ProductCode = System.BitConverter.ToUInt16(data, dataindex + bytescount);
            bytescount += 2;
            // A text slot is copied whole into its scratch buffer, decoded as UTF-8 and stripped
            // of trailing NULs only. An all-zero slot gives an empty string, and in "AB\0C\0\0"
            // the inner NUL stays, giving "AB\0C".
            System.Array.Copy(data, dataindex + bytescount, ProductName_bytes, 0, ProductName_bytes.Length);
            ProductName = System.Text.Encoding.UTF8.GetString(ProductName_bytes).TrimEnd('\0');
            bytescount += ProductName_bytes.Length;

            // Offsets traced from dataindex: ProductCode 0, ProductName 2, RegisterTableVersion
            // 52, FirmwareVersion 54, ManufactureDate 58, ManufactureDateString 62, SalesDate 82,
            // SalesDateString 86. The first block ends at 106.
            RegisterTableVersion = System.BitConverter.ToUInt16(data, dataindex + bytescount);
            bytescount += 2;
            FirmwareVersion = System.BitConverter.ToSingle(data, dataindex + bytescount);
            bytescount += 4;
            ManufactureDate = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            System.Array.Copy(data, dataindex + bytescount, ManufactureDateString_bytes, 0, ManufactureDateString_bytes.Length);
            ManufactureDateString = System.Text.Encoding.UTF8.GetString(ManufactureDateString_bytes).TrimEnd('\0');
            bytescount += ManufactureDateString_bytes.Length;
            SalesDate = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            System.Array.Copy(data, dataindex + bytescount, SalesDateString_bytes, 0, SalesDateString_bytes.Length);
            SalesDateString = System.Text.Encoding.UTF8.GetString(SalesDateString_bytes).TrimEnd('\0');
            bytescount += SalesDateString_bytes.Length;

            // Second block: SerialNumberHigh, SerialNumberLow and ProductRevision at 106, 110 and
            // 114, BoardType at 118 and BoardTypeString at 120. The expansion-board values follow
            // from 170, and the block ends at 230.
            SerialNumberHigh = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            SerialNumberLow = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            ProductRevision = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            BoardType = System.BitConverter.ToUInt16(data, dataindex + bytescount);
            bytescount += 2;
            System.Array.Copy(data, dataindex + bytescount, BoardTypeString_bytes, 0, BoardTypeString_bytes.Length);
            BoardTypeString = System.Text.Encoding.UTF8.GetString(BoardTypeString_bytes).TrimEnd('\0');
            bytescount += BoardTypeString_bytes.Length;
            ExBoard_FirmwareVersion = System.BitConverter.ToSingle(data, dataindex + bytescount);
            bytescount += 4;
            ExBoard_FirmwareHash = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            BoardSerialNumber = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            BoardManufactureDate = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            System.Array.Copy(data, dataindex + bytescount, BoardManufactureDateString_bytes, 0, BoardManufactureDateString_bytes.Length);
            BoardManufactureDateString = System.Text.Encoding.UTF8.GetString(BoardManufactureDateString_bytes).TrimEnd('\0');
            bytescount += BoardManufactureDateString_bytes.Length;
            BoardSalesDate = System.BitConverter.ToUInt32(data, dataindex + bytescount);
            bytescount += 4;
            System.Array.Copy(data, dataindex + bytescount, BoardSalesDateString_bytes, 0, BoardSalesDateString_bytes.Length);
            BoardSalesDateString = System.Text.Encoding.UTF8.GetString(BoardSalesDateString_bytes).TrimEnd('\0');
            bytescount += BoardSalesDateString_bytes.Length;

            // The last three values sit at 230, 232 and 234, so bytescount ends at 236.
            HARTDataQueries = System.BitConverter.ToUInt16(data, dataindex + bytescount);
            bytescount += 2;
            AnalogOutputSupport = System.BitConverter.ToUInt16(data, dataindex + bytescount);
            bytescount += 2;
            ConfigCounter = System.BitConverter.ToUInt16(data, dataindex + bytescount);
            bytescount += 2;

            return bytescount;
        }

        /// <summary>
        /// Copies all 23 record values from source, with strings shared by reference. Name, owner,
        /// field map names and the scratch buffers are left unchanged. A null source throws
        /// NullReferenceException at the first line, before anything is assigned. A property added
        /// to the class needs a line here as well as in PopulateFrom and AsByteArray.
        /// </summary>
        public void CopyFrom(Device source)
        {
            ProductCode = source.ProductCode;
            ProductName = source.ProductName;
            RegisterTableVersion = source.RegisterTableVersion;
            FirmwareVersion = source.FirmwareVersion;
            ManufactureDate = source.ManufactureDate;
            ManufactureDateString = source.ManufactureDateString;
            SalesDate = source.SalesDate;
            SalesDateString = source.SalesDateString;

            SerialNumberHigh = source.SerialNumberHigh;
            SerialNumberLow = source.SerialNumberLow;
            ProductRevision = source.ProductRevision;
            BoardType = source.BoardType;
            BoardTypeString = source.BoardTypeString;
            ExBoard_FirmwareVersion = source.ExBoard_FirmwareVersion;
            ExBoard_FirmwareHash = source.ExBoard_FirmwareHash;
            BoardSerialNumber = source.BoardSerialNumber;
            BoardManufactureDate = source.BoardManufactureDate;
            BoardManufactureDateString = source.BoardManufactureDateString;
            BoardSalesDate = source.BoardSalesDate;
            BoardSalesDateString = source.BoardSalesDateString;

            HARTDataQueries = source.HARTDataQueries;
            AnalogOutputSupport = source.AnalogOutputSupport;
            ConfigCounter = source.ConfigCounter;
        }

        /// <summary>
        /// Encodes the values into a new 236-byte array in exactly PopulateFrom's order.
        /// PopulateFrom(AsByteArray(), 0) therefore restores every number, and any text that fits
        /// its slot and has no trailing NULs.
        /// </summary>
        public byte[] AsByteArray()
        {
            // The list grows as fields are appended, and its final count is the record length.
            System.Collections.Generic.List<byte> arr = new System.Collections.Generic.List<byte>();
            arr.AddRange(System.BitConverter.GetBytes(ProductCode));
            // Zeroing the slot first removes bytes left by a longer earlier string or by
            // PopulateFrom. A shorter string is thus padded with zeros, which PopulateFrom trims
            // back off.
            System.Array.Clear(ProductName_bytes, 0, ProductName_bytes.Length);
            // Math.Min truncates the text to the slot: a 60-byte UTF-8 name keeps its first 50
            // bytes, which can split a multi-byte character. A null string makes
            // Encoding.UTF8.GetBytes throw ArgumentNullException, so every text property must be
            // set before this call.
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(ProductName), ProductName_bytes, System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(ProductName), ProductName_bytes.Length));
            arr.AddRange(ProductName_bytes);

            arr.AddRange(System.BitConverter.GetBytes(RegisterTableVersion));
            // A float is written as its 4 IEEE 754 bytes in machine byte order, matching
            // BitConverter.ToSingle on the reading side.
            arr.AddRange(System.BitConverter.GetBytes(FirmwareVersion));
            arr.AddRange(System.BitConverter.GetBytes(ManufactureDate));
            System.Array.Clear(ManufactureDateString_bytes, 0, ManufactureDateString_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(ManufactureDateString), ManufactureDateString_bytes, System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(ManufactureDateString), ManufactureDateString_bytes.Length));
            arr.AddRange(ManufactureDateString_bytes);
            arr.AddRange(System.BitConverter.GetBytes(SalesDate));
            System.Array.Clear(SalesDateString_bytes, 0, SalesDateString_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(SalesDateString), SalesDateString_bytes, System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(SalesDateString), SalesDateString_bytes.Length));
            arr.AddRange(SalesDateString_bytes);

            arr.AddRange(System.BitConverter.GetBytes(SerialNumberHigh));
            arr.AddRange(System.BitConverter.GetBytes(SerialNumberLow));
            arr.AddRange(System.BitConverter.GetBytes(ProductRevision));
            arr.AddRange(System.BitConverter.GetBytes(BoardType));
            System.Array.Clear(BoardTypeString_bytes, 0, BoardTypeString_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(BoardTypeString), BoardTypeString_bytes, System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(BoardTypeString), BoardTypeString_bytes.Length));
            arr.AddRange(BoardTypeString_bytes);
            arr.AddRange(System.BitConverter.GetBytes(ExBoard_FirmwareVersion));
            arr.AddRange(System.BitConverter.GetBytes(ExBoard_FirmwareHash));
            arr.AddRange(System.BitConverter.GetBytes(BoardSerialNumber));
            arr.AddRange(System.BitConverter.GetBytes(BoardManufactureDate));
            System.Array.Clear(BoardManufactureDateString_bytes, 0, BoardManufactureDateString_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(BoardManufactureDateString), BoardManufactureDateString_bytes, System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(BoardManufactureDateString), BoardManufactureDateString_bytes.Length));
            arr.AddRange(BoardManufactureDateString_bytes);
            arr.AddRange(System.BitConverter.GetBytes(BoardSalesDate));
            System.Array.Clear(BoardSalesDateString_bytes, 0, BoardSalesDateString_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(BoardSalesDateString), BoardSalesDateString_bytes, System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(BoardSalesDateString), BoardSalesDateString_bytes.Length));
            arr.AddRange(BoardSalesDateString_bytes);

            // GetBytes on a ushort yields 2 bytes, matching the 2-byte reads at the end of
            // PopulateFrom.
            arr.AddRange(System.BitConverter.GetBytes(HARTDataQueries));
            arr.AddRange(System.BitConverter.GetBytes(AnalogOutputSupport));
            arr.AddRange(System.BitConverter.GetBytes(ConfigCounter));

            return arr.ToArray();
        }

        #endregion
    }
}
