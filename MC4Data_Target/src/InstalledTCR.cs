/*
 * Holds one fixed-layout binary record of turbine meter details and K-factor calibration points,
 * decoding it from a byte buffer and encoding it back in the same layout. PopulateFrom reads the
 * fields at consecutive offsets from a start index and returns the 264 bytes it consumed.
 * AsByteArray writes the same sequence to a 264-byte array, so the two methods must change
 * together to stay symmetric. Text fields sit in fixed-width, zero-padded UTF-8 slots held in
 * private buffers that both methods reuse. CopyFrom duplicates every property value from another
 * instance without touching those buffers.
 */
namespace MC4Data_Target
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Installed Turbine Charactristic Parameters
    /// </summary>
    public class InstalledTCR : DataObject
    {
        /// <summary>
        /// The declaration order of the properties matches the binary layout. The offsets
        /// themselves come only from the explicit sequence of reads in PopulateFrom and writes in
        /// AsByteArray. Date is a 4-byte unsigned value at offset 0.
        /// </summary>
        [UID("3c686779-2900-4a41-83ca-f9771b869ccb")]
        public uint Date { get; set; }

        /// <summary>
        /// Occupies its own 50-byte slot at offset 4 and is read and written independently of Date.
        /// Nothing in this class keeps the two consistent.
        /// </summary>
        [UID("036a2f30-aaeb-432f-90c3-75c2b0ebf00f")]
        public string DateString { get; set; }

        [UID("b836e945-1eba-4159-b163-5d2f071f6631")]
        public string PartNumber { get; set; }

        [UID("02c035e7-35e9-4d2b-8a78-def69ef39263")]
        public string ProductionSerialNumber { get; set; }

        [UID("c90d1edb-5184-4ab2-b9e2-bf5feef83d09")]
        public string ProductionOrderNumber { get; set; }

        [UID("48e0da36-7794-4511-9743-a8028abb1c93")]
        public string ProductionModel { get; set; }

        [UID("695a73f6-6c65-4825-8280-b0ccebe14ecd")]
        public string ReplacementKitPartNumber { get; set; }

        /// <summary>
        /// The numeric block starts at offset 134, right after the six text slots. Each ushort
        /// takes 2 bytes and each float takes 4.
        /// </summary>
        [UID("bc74c384-0bc6-45bb-b12f-c45b3c43660c")]
        public ushort MeterRangeUnits { get; set; }

        [UID("a4e3ba82-2cd5-4323-88d9-2731dc4857d4")]
        public ushort MeterRangeTimeBase { get; set; }

        [UID("2637367a-c22a-44c8-afdf-1d7ec12d662d")]
        public float MeterRangeLow { get; set; }

        [UID("d2b2a5dd-b0ed-4240-b620-c6f0cb8adbd5")]
        public float MeterRangeHigh { get; set; }

        [UID("c81eb80f-abe3-4662-83fc-986538ab6074")]
        public ushort NumberOfBlades { get; set; }

        [UID("6d158228-68ff-49d0-9078-7204d565684c")]
        public float MeterBodyDiameter { get; set; }

        [UID("b103a667-b93d-467b-83a3-8f73cbb18eba")]
        public float Linearity { get; set; }

        /// <summary>
        /// The K-factor header starts at offset 156 and takes 12 bytes: four ushorts followed by
        /// LinearKFactor.
        /// </summary>
        [UID("9767d24d-1e3d-47e4-9d6a-704fb70e3c11")]
        public ushort KFactorType { get; set; }

        [UID("e28e340d-eaba-4289-adc8-598a4aea5983")]
        public ushort KFactorUnits { get; set; }

        [UID("aa516628-fafa-4e3e-9faf-0f7eeffbd276")]
        public ushort KFactorDecimal { get; set; }

        /// <summary>
        /// Never limits how many frequency/factor pairs are read or written. Both PopulateFrom and
        /// AsByteArray always process all twelve pairs, whatever this count holds.
        /// </summary>
        [UID("84027313-e53c-41fc-9d7c-663d7254a0d3")]
        public ushort NumberOfKFPoints { get; set; }

        [UID("7aca538f-1a52-405a-baa2-6138f233a903")]
        public float LinearKFactor { get; set; }

        /// <summary>
        /// Each frequency is stored immediately before its factor. The twelve 8-byte pairs fill
        /// offsets 168 to 263.
        /// </summary>
        [UID("4971f01d-1306-423c-8baa-9e3557e7731b")]
        public float KF_Frequency1 { get; set; }

        [UID("506c563f-6c3d-4185-8343-bc40d2b35662")]
        public float KF_Factor1 { get; set; }

        [UID("acc6689a-e1e8-42de-a581-1578d2f20425")]
        public float KF_Frequency2 { get; set; }

        [UID("fa6ed399-7d63-4737-8a2b-d00cd47900cf")]
        public float KF_Factor2 { get; set; }

        [UID("226b1040-9869-4c6a-9140-ede52d12dd49")]
        public float KF_Frequency3 { get; set; }

        [UID("45a9d5e1-4f30-45b4-9de5-bd8cd11b672e")]
        public float KF_Factor3 { get; set; }

        [UID("e98fce9e-d6db-48aa-ae22-baf2f03e3417")]
        public float KF_Frequency4 { get; set; }

        [UID("0fa957e0-b610-4715-aa31-9433f5c33db1")]
        public float KF_Factor4 { get; set; }

        [UID("3e60299e-112b-4467-812d-f599d411e89f")]
        public float KF_Frequency5 { get; set; }

        [UID("126ef3d2-9665-4d4b-bcbf-437d4edb93b3")]
        public float KF_Factor5 { get; set; }

        [UID("520beabb-3537-4d98-b36e-39d73c8e72e9")]
        public float KF_Frequency6 { get; set; }

        [UID("2d629e14-97c6-4755-9779-c5f0e6461785")]
        public float KF_Factor6 { get; set; }

        [UID("bec5898e-481d-4e51-aaf3-d3da57465fd1")]
        public float KF_Frequency7 { get; set; }

        [UID("25667391-22ad-4f26-ae39-4e9ac0481d61")]
        public float KF_Factor7 { get; set; }

        [UID("93cd46fa-a677-4ddc-978d-4edea23c3432")]
        public float KF_Frequency8 { get; set; }

        [UID("c2c2c459-8ac6-4374-af3e-aabf36ef9110")]
        public float KF_Factor8 { get; set; }

        [UID("da8995d6-140e-48bc-b640-e8aff018fa0b")]
        public float KF_Frequency9 { get; set; }

        [UID("6465366a-e43a-4f32-a1f8-40386fd92d1c")]
        public float KF_Factor9 { get; set; }

        [UID("df79d536-3b02-480d-91cf-335a80820099")]
        public float KF_Frequency10 { get; set; }

        [UID("d5a77282-0f7f-4157-bbc6-cf09cd249543")]
        public float KF_Factor10 { get; set; }

        [UID("021bc565-3064-4a3e-b923-3633df3251cb")]
        public float KF_Frequency11 { get; set; }

        [UID("3b4912c5-09ba-4cf6-b244-8e8801ad9619")]
        public float KF_Factor11 { get; set; }

        [UID("fea64e8f-2acc-4d94-aea1-22f5b620e6c6")]
        public float KF_Frequency12 { get; set; }

        [UID("b08c6d7d-705c-4576-b921-b4a200ba55b0")]
        public float KF_Factor12 { get; set; }

        // --------------- private variables ---------------------------
        private byte[] DateString_bytes = new byte[50];
        /// <summary>
        /// Together with DateString_bytes, these buffer lengths total 130 bytes and fix the width
        /// of each text slot. Changing any length shifts every later offset in both PopulateFrom
        /// and AsByteArray. The same arrays are overwritten by every call to either method.
        /// </summary>
        private byte[] PartNumber_bytes = new byte[20];
        private byte[] ProductionSerialNumber_bytes = new byte[12];
        private byte[] ProductionOrderNumber_bytes = new byte[12];
        private byte[] ProductionModel_bytes = new byte[16];
        private byte[] ReplacementKitPartNumber_bytes = new byte[20];

        // --------------- private variables ---------------------------

        public InstalledTCR(MC4DataStore AOwner) : base(AOwner)
        {
            // Name and the three FieldMapNames entries are stored in members inherited from
            // DataObject, after the base constructor has received the owning store.
            Name = "Installed TCR";
            FieldMapNames.Add("Turbine Meter Info");
            FieldMapNames.Add("Turbine Meter Data");
            FieldMapNames.Add("Turbine Calibration");
        }

        /// <summary>
        /// Decodes one record starting at dataindex and returns the number of bytes consumed, which
        /// is always 264, so a caller can advance through consecutive records. Numbers use the
        /// platform byte order of BitConverter. The data must hold at least dataindex + 264 bytes.
        /// Otherwise Array.Copy or BitConverter throws partway through, leaving earlier properties
        /// already updated and later ones unchanged.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // x is the running offset relative to dataindex. Each step advances it by the width of
            // the field just read.
            int x = 0;

            Date = BitConverter.ToUInt32(data, dataindex + x); x += 4;

            Array.Copy(data, dataindex + x, DateString_bytes, 0, DateString_bytes.Length);
            // The whole slot is decoded and then only trailing zero bytes are trimmed. For
            // example, "AB" followed by 48 zero bytes becomes "AB". A zero byte that is followed
            // by other non-zero bytes stays in the string.
            DateString = System.Text.Encoding.UTF8.GetString(DateString_bytes).TrimEnd('\0');
            x += DateString_bytes.Length;

            Array.Copy(data, dataindex + x, PartNumber_bytes, 0, PartNumber_bytes.Length);
            PartNumber = System.Text.Encoding.UTF8.GetString(PartNumber_bytes).TrimEnd('\0');
            x += PartNumber_bytes.Length;

            Array.Copy(data, dataindex + x, ProductionSerialNumber_bytes, 0, ProductionSerialNumber_bytes.Length);
            ProductionSerialNumber = System.Text.Encoding.UTF8.GetString(ProductionSerialNumber_bytes).TrimEnd('\0');
            x += ProductionSerialNumber_bytes.Length;

            Array.Copy(data, dataindex + x, ProductionOrderNumber_bytes, 0, ProductionOrderNumber_bytes.Length);
            ProductionOrderNumber = System.Text.Encoding.UTF8.GetString(ProductionOrderNumber_bytes).TrimEnd('\0');
            x += ProductionOrderNumber_bytes.Length;

            Array.Copy(data, dataindex + x, ProductionModel_bytes, 0, ProductionModel_bytes.Length);
            ProductionModel = System.Text.Encoding.UTF8.GetString(ProductionModel_bytes).TrimEnd('\0');
            x += ProductionModel_bytes.Length;

            Array.Copy(data, dataindex + x, ReplacementKitPartNumber_bytes, 0, ReplacementKitPartNumber_bytes.Length);
            ReplacementKitPartNumber = System.Text.Encoding.UTF8.GetString(ReplacementKitPartNumber_bytes).TrimEnd('\0');
            x += ReplacementKitPartNumber_bytes.Length;


            // At this point x is 134, which is 4 bytes of Date plus 130 bytes of text slots.
            MeterRangeUnits = BitConverter.ToUInt16(data, dataindex + x); x += 2;
            MeterRangeTimeBase = BitConverter.ToUInt16(data, dataindex + x); x += 2;
            MeterRangeLow = BitConverter.ToSingle(data, dataindex + x); x += 4;
            MeterRangeHigh = BitConverter.ToSingle(data, dataindex + x); x += 4;
            NumberOfBlades = BitConverter.ToUInt16(data, dataindex + x); x += 2;
            MeterBodyDiameter = BitConverter.ToSingle(data, dataindex + x); x += 4;
            Linearity = BitConverter.ToSingle(data, dataindex + x); x += 4;

            // At this point x is 156, after the 22 bytes of meter range and body fields.
            KFactorType = BitConverter.ToUInt16(data, dataindex + x); x += 2;
            KFactorUnits = BitConverter.ToUInt16(data, dataindex + x); x += 2;
            KFactorDecimal = BitConverter.ToUInt16(data, dataindex + x); x += 2;
            NumberOfKFPoints = BitConverter.ToUInt16(data, dataindex + x); x += 2;
            LinearKFactor = BitConverter.ToSingle(data, dataindex + x); x += 4;

            // At this point x is 168. The twelve frequency/factor pairs below add 96 bytes.
            KF_Frequency1 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor1 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency2 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor2 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency3 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor3 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency4 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor4 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency5 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor5 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency6 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor6 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency7 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor7 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency8 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor8 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency9 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor9 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency10 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor10 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency11 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor11 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Frequency12 = BitConverter.ToSingle(data, dataindex + x); x += 4;
            KF_Factor12 = BitConverter.ToSingle(data, dataindex + x); x += 4;

            // Returns 264, the total width of the record.
            return x;
        }

        /// <summary>
        /// Assigns every property declared in this class from source. String values are shared by
        /// reference, which is sufficient because .NET strings cannot be modified. The private byte
        /// buffers, Name and FieldMapNames are not copied. The buffers are rebuilt by each encode
        /// or decode anyway. A null source throws NullReferenceException on the first access.
        /// </summary>
        public void CopyFrom(InstalledTCR source)
        {
            Date = source.Date;
            DateString = source.DateString;
            PartNumber = source.PartNumber;
            ProductionSerialNumber = source.ProductionSerialNumber;
            ProductionOrderNumber = source.ProductionOrderNumber;
            ProductionModel = source.ProductionModel;
            ReplacementKitPartNumber = source.ReplacementKitPartNumber;

            MeterRangeUnits = source.MeterRangeUnits;
            MeterRangeTimeBase = source.MeterRangeTimeBase;
            MeterRangeLow = source.MeterRangeLow;
            MeterRangeHigh = source.MeterRangeHigh;
            NumberOfBlades = source.NumberOfBlades;
            MeterBodyDiameter = source.MeterBodyDiameter;

            Linearity = source.Linearity;
            KFactorType = source.KFactorType;
            KFactorUnits = source.KFactorUnits;
            KFactorDecimal = source.KFactorDecimal;
            NumberOfKFPoints = source.NumberOfKFPoints;
            LinearKFactor = source.LinearKFactor;
            KF_Frequency1 = source.KF_Frequency1;
            KF_Factor1 = source.KF_Factor1;
            KF_Frequency2 = source.KF_Frequency2;
            KF_Factor2 = source.KF_Factor2;
            KF_Frequency3 = source.KF_Frequency3;
            KF_Factor3 = source.KF_Factor3;
            KF_Frequency4 = source.KF_Frequency4;
            KF_Factor4 = source.KF_Factor4;
            KF_Frequency5 = source.KF_Frequency5;
            KF_Factor5 = source.KF_Factor5;
            KF_Frequency6 = source.KF_Frequency6;
            KF_Factor6 = source.KF_Factor6;
            KF_Frequency7 = source.KF_Frequency7;
            KF_Factor7 = source.KF_Factor7;
            KF_Frequency8 = source.KF_Frequency8;
            KF_Factor8 = source.KF_Factor8;
            KF_Frequency9 = source.KF_Frequency9;
            KF_Factor9 = source.KF_Factor9;
            KF_Frequency10 = source.KF_Frequency10;
            KF_Factor10 = source.KF_Factor10;
            KF_Frequency11 = source.KF_Frequency11;
            KF_Factor11 = source.KF_Factor11;
            KF_Frequency12 = source.KF_Frequency12;
            KF_Factor12 = source.KF_Factor12;
        }

        /// <summary>
        /// Builds the 264-byte record in exactly the order PopulateFrom reads it, using the
        /// platform byte order of BitConverter. All six string properties must be non-null, because
        /// Encoding.UTF8.GetBytes and GetByteCount throw ArgumentNullException on null.
        /// </summary>
        public byte[] AsByteArray()
        {
            List<byte> values = new List<byte>();
            values.AddRange(BitConverter.GetBytes(Date));

            // Clearing first means a shorter value is padded with zeros rather than left over
            // bytes from an earlier call. Without it, writing "XY" after "ABCDEF" would produce
            // "XYCDEF".
            Array.Clear(DateString_bytes, 0, DateString_bytes.Length);
            // At most the slot width is copied, so longer text is cut at the byte limit. For
            // example, a 60-byte DateString keeps its first 50 bytes. A value that exactly fills
            // its slot has no zero byte after it. It still reads back whole because PopulateFrom
            // always takes the full slot width.
            Array.Copy(Encoding.UTF8.GetBytes(DateString), DateString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DateString), DateString_bytes.Length));
            values.AddRange(DateString_bytes);

            Array.Clear(PartNumber_bytes, 0, PartNumber_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(PartNumber), PartNumber_bytes, Math.Min(Encoding.UTF8.GetByteCount(PartNumber), PartNumber_bytes.Length));
            values.AddRange(PartNumber_bytes);

            Array.Clear(ProductionSerialNumber_bytes, 0, ProductionSerialNumber_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(ProductionSerialNumber), ProductionSerialNumber_bytes, Math.Min(Encoding.UTF8.GetByteCount(ProductionSerialNumber), ProductionSerialNumber_bytes.Length));
            values.AddRange(ProductionSerialNumber_bytes);

            Array.Clear(ProductionOrderNumber_bytes, 0, ProductionOrderNumber_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(ProductionOrderNumber), ProductionOrderNumber_bytes, Math.Min(Encoding.UTF8.GetByteCount(ProductionOrderNumber), ProductionOrderNumber_bytes.Length));
            values.AddRange(ProductionOrderNumber_bytes);

            Array.Clear(ProductionModel_bytes, 0, ProductionModel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(ProductionModel), ProductionModel_bytes, Math.Min(Encoding.UTF8.GetByteCount(ProductionModel), ProductionModel_bytes.Length));
            values.AddRange(ProductionModel_bytes);

            Array.Clear(ReplacementKitPartNumber_bytes, 0, ReplacementKitPartNumber_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(ReplacementKitPartNumber), ReplacementKitPartNumber_bytes, Math.Min(Encoding.UTF8.GetByteCount(ReplacementKitPartNumber), ReplacementKitPartNumber_bytes.Length));
            // After the six slots the list holds 134 bytes, matching the offset where PopulateFrom
            // starts the numeric block.
            values.AddRange(ReplacementKitPartNumber_bytes);

            // The value types here must stay the same as the types PopulateFrom reads. Changing a
            // ushort to an int, for example, would add 2 bytes and shift every later field.
            values.AddRange(BitConverter.GetBytes(MeterRangeUnits));
            values.AddRange(BitConverter.GetBytes(MeterRangeTimeBase));
            values.AddRange(BitConverter.GetBytes(MeterRangeLow));
            values.AddRange(BitConverter.GetBytes(MeterRangeHigh));
            values.AddRange(BitConverter.GetBytes(NumberOfBlades));
            values.AddRange(BitConverter.GetBytes(MeterBodyDiameter));
            values.AddRange(BitConverter.GetBytes(Linearity));

            values.AddRange(BitConverter.GetBytes(KFactorType));
            values.AddRange(BitConverter.GetBytes(KFactorUnits));
            values.AddRange(BitConverter.GetBytes(KFactorDecimal));
            values.AddRange(BitConverter.GetBytes(NumberOfKFPoints));
            values.AddRange(BitConverter.GetBytes(LinearKFactor));
            // All twelve pairs are written even when NumberOfKFPoints is smaller, keeping the
            // record length fixed.
            values.AddRange(BitConverter.GetBytes(KF_Frequency1));
            values.AddRange(BitConverter.GetBytes(KF_Factor1));
            values.AddRange(BitConverter.GetBytes(KF_Frequency2));
            values.AddRange(BitConverter.GetBytes(KF_Factor2));
            values.AddRange(BitConverter.GetBytes(KF_Frequency3));
            values.AddRange(BitConverter.GetBytes(KF_Factor3));
            values.AddRange(BitConverter.GetBytes(KF_Frequency4));
            values.AddRange(BitConverter.GetBytes(KF_Factor4));
            values.AddRange(BitConverter.GetBytes(KF_Frequency5));
            values.AddRange(BitConverter.GetBytes(KF_Factor5));
            values.AddRange(BitConverter.GetBytes(KF_Frequency6));
            values.AddRange(BitConverter.GetBytes(KF_Factor6));
            values.AddRange(BitConverter.GetBytes(KF_Frequency7));
            values.AddRange(BitConverter.GetBytes(KF_Factor7));
            values.AddRange(BitConverter.GetBytes(KF_Frequency8));
            values.AddRange(BitConverter.GetBytes(KF_Factor8));
            values.AddRange(BitConverter.GetBytes(KF_Frequency9));
            values.AddRange(BitConverter.GetBytes(KF_Factor9));
            values.AddRange(BitConverter.GetBytes(KF_Frequency10));
            values.AddRange(BitConverter.GetBytes(KF_Factor10));
            values.AddRange(BitConverter.GetBytes(KF_Frequency11));
            values.AddRange(BitConverter.GetBytes(KF_Factor11));
            values.AddRange(BitConverter.GetBytes(KF_Frequency12));
            values.AddRange(BitConverter.GetBytes(KF_Factor12));

            // The resulting array is 264 bytes, the same count PopulateFrom returns for one
            // record.
            return values.ToArray();
        }
    }
}
