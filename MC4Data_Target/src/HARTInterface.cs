/*
 * Converts one HART interface record between typed properties and a fixed 546-byte
 * little-or-big-endian-per-platform image, with every field at a fixed offset. PopulateFrom walks
 * the byte array field by field, AsByteArray writes the same fields in the same order, and
 * CopyFrom copies the typed values from another instance. Text fields pass through private
 * fixed-size byte buffers whose lengths set both the slot width and the offset of every later
 * field. The two byte methods must keep an identical field order and identical widths, or records
 * written by one will be misread by the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace MC4Data_Target
{
    /// <summary>
    /// Holds one HART configuration record as 40 typed properties. Its byte image is 32 bytes of
    /// UInt16 values, 24 bytes of floats, one 4-byte UInt32 and 486 bytes of fixed-width text, 546
    /// bytes in all.
    /// </summary>
    public class HARTInterface: DataObject // PID:78
    {
        /// <summary>
        /// Each property has its own UID attribute value. The byte position of a property comes
        /// only from where PopulateFrom and AsByteArray handle it, not from the attribute or the
        /// declaration order. InterfaceEnable, PollAddress and Mode sit at byte offsets 0, 2 and 4,
        /// each two bytes wide.
        /// </summary>
        [UID("05175cec-917e-42a4-831d-6698b6a4705f")]
        public UInt16 InterfaceEnable { get; set; }

        [UID("927b2e7d-e2d2-4ad8-b896-b93f208e2655")]
        public UInt16 PollAddress { get; set; }

        [UID("694062d2-c2cd-40a7-9379-c89692254174")]
        public UInt16 Mode { get; set; }

        /// <summary>
        /// Read from the 50-byte text slot at offset 6 with trailing NULs removed. On write it is
        /// cut to at most 50 UTF-8 bytes and padded with zeros.
        /// </summary>
        [UID("b9704ed4-3645-4299-a2f2-2dee0e4a7d0d")]
        public string ModeString { get; set; }

        /// <summary>
        /// DeviceArmed, WriteProtected, RequestPreambleCount, ResponsePreambleCount and
        /// PasswordCode follow the mode text as UInt16 values at offsets 56, 58, 60, 62 and 64.
        /// </summary>
        [UID("823d878a-4072-45e7-b15e-a5e6110cb30c")]
        public UInt16 DeviceArmed { get; set; }

        [UID("a8b04147-ade9-4a60-8e08-67862259b81c")]
        public UInt16 WriteProtected { get; set; }

        [UID("c94a4235-6fd0-462d-92a0-fb3abb268501")]
        public UInt16 RequestPreambleCount { get; set; }

        [UID("944ffda5-2ce2-42ba-947f-7d4db12a4c1c")]
        public UInt16 ResponsePreambleCount { get; set; }

        [UID("09af18d2-98a2-4dc0-8ab1-ded07eabfc08")]
        public UInt16 PasswordCode { get; set; }

        /// <summary>
        /// PVSimulatedEnable is the UInt16 at offset 66. It is followed by the floats
        /// PVSimulatedValue at 68 and PVRateDampen at 72, each four bytes wide.
        /// </summary>
        [UID("85e51175-2a24-4831-9e10-601d119b0aa1")]
        public UInt16 PVSimulatedEnable { get; set; }

        [UID("ce54cb81-6e7b-4f5e-92ee-bdf0166aca5f")]
        public float PVSimulatedValue { get; set; }

        [UID("32ce755e-d4b1-4e47-8856-b856145bcb16")]
        public float PVRateDampen { get; set; }

 
        /// <summary>
        /// PVLowValue4mA, PVHighValue20mA, PVZeroAdjustment and PVFullScaleAdjustment are
        /// consecutive 4-byte floats at offsets 76, 80, 84 and 88.
        /// </summary>
        [UID("c59340b1-90c6-4d20-beba-2ce5cf6c89ca")]
        public float PVLowValue4mA { get; set; }

        [UID("920e6b49-bd60-46ab-afc0-cb6807872ad2")]
        public float PVHighValue20mA { get; set; }

        [UID("92fc8a4c-cc11-46ee-819b-29919fde06b6")]
        public float PVZeroAdjustment { get; set; }

        [UID("e075caa7-7ceb-453c-b32c-58e5903d67ce")]
        public float PVFullScaleAdjustment { get; set; }

        /// <summary>
        /// Each unit selection is a UInt16 followed at once by its 20-byte text. Rate sits at 92
        /// and 94, volume at 114 and 116, and temperature at 136 and 138.
        /// </summary>
        [UID("9d1da91d-49d9-4072-a1bf-d27d04171c34")]
        public UInt16 RateUnitSelection { get; set; }

        [UID("3dec8d5a-7c74-4adb-9543-c2e4bde8135e")]
        public string RateUnitsString { get; set; }

        [UID("fdc2679b-e345-41fe-b7b4-8e457748faac")]
        public UInt16 VolumeUnitSelection { get; set; }

        [UID("0a6535f4-a95d-4bdd-b6b1-ddc0e30985a7")]
        public string VolumeUnitsString { get; set; }

        [UID("0c114b6e-ce58-44e3-af82-7fcafa88960b")]
        public UInt16 TemperatureUnitSelection { get; set; }

        [UID("2679f8ec-a4bb-45ef-92ae-957c1f79bb17")]
        public string TemperatureUnitsString { get; set; }

        /// <summary>
        /// Each of the four HARTData blocks is 72 bytes: a UInt16 selection, a 50-byte selection
        /// text and a 20-byte units text. Block n therefore starts at 158 + 72 × (n − 1), giving
        /// 158, 230, 302 and 374.
        /// </summary>
        [UID("61b7a433-304a-4ee5-8040-3d1eaf5ec88f")]
        public UInt16 HARTData1_DeviceVariableSelection { get; set; }

        [UID("f635a7cc-7493-4337-ab97-dbb9f6bcfd6d")]
        public string HARTData1_DeviceVariableSelectionString { get; set; }

        [UID("e11b21a2-ba68-4027-ad89-1762e3e10b76")]
        public string HARTData1_DeviceVariableUnitsString { get; set; }

        [UID("ccc1ece2-06f1-407b-bd64-316d44cd149d")]
        public UInt16 HARTData2_DeviceVariableSelection { get; set; }

        [UID("9a23ef59-bbfc-43f0-8bba-84a929298d6d")]
        public string HARTData2_DeviceVariableSelectionString { get; set; }

        [UID("825171bb-11ba-418b-8a8e-355f5579f566")]
        public string HARTData2_DeviceVariableUnitsString { get; set; }

        [UID("542860ec-cf9c-4bea-868b-f0449db5130e")]
        public UInt16 HARTData3_DeviceVariableSelection { get; set; }

        [UID("e963feb3-d4b1-4ec4-a9ce-8a9206382397")]
        public string HARTData3_DeviceVariableSelectionString { get; set; }

        [UID("dfbdb41f-b3c7-476f-9b1e-372197d487bc")]
        public string HARTData3_DeviceVariableUnitsString { get; set; }

        [UID("44d1106c-dd10-4b49-b089-91e80a88d271")]
        public UInt16 HARTData4_DeviceVariableSelection { get; set; }

        [UID("6a6dd6b9-d0bf-4913-9363-914166075dd2")]
        public string HARTData4_DeviceVariableSelectionString { get; set; }

        [UID("903aab1f-95d8-4102-8959-c2f7b41daaca")]
        public string HARTData4_DeviceVariableUnitsString { get; set; }

        /// <summary>
        /// Message, Descriptor, Tag and LongTag are back-to-back text slots of 32, 16, 8 and 20
        /// bytes at offsets 446, 478, 494 and 502.
        /// </summary>
        [UID("f82b5431-3649-4162-bb19-e87ddc729975")]
        public string HART_Message { get; set; }

        [UID("a9897038-4cfd-4ca9-85bf-41ce8860567e")]
        public string HART_Descriptor { get; set; }

        [UID("8e7cb870-29eb-4814-82b9-2e99393194dd")]
        public string HART_Tag { get; set; }

        [UID("c3252253-4cd3-4b8c-b0e3-f5aaff9697df")]
        public string HART_LongTag { get; set; }

        /// <summary>
        /// This 4-byte unsigned value sits at offset 522, between the LongTag and TagDate text
        /// slots. It is the only UInt32 in the record.
        /// </summary>
        [UID("4a6323c1-a0d4-498d-8ebb-66f813716ac7")]
        public UInt32 HART_MeterSerialNumber { get; set; }

        /// <summary>
        /// This is the last field, a 20-byte text slot at offsets 526 to 545, which makes the full
        /// record 546 bytes.
        /// </summary>
        [UID("215e06a7-dfce-4a79-83f7-9513ff8848b8")]
        public string HART_TagDate { get; set; }

        /// <summary>
        /// Each buffer's length is the width of its text slot in the byte image. PopulateFrom and
        /// AsByteArray both overwrite these buffers on every call, so they only hold whatever the
        /// last call left. Changing a length moves every later field in both directions at once.
        /// </summary>
        private byte[] ModeString_bytes = new byte[50]; // (char[50])Mode Explanation
        private byte[] RateUnitsString_bytes = new byte[20]; // (char[20])Volume / Time Units such as Gallons / Second
        private byte[] VolumeUnitsString_bytes = new byte[20]; // (char[20])
        private byte[] TemperatureUnitsString_bytes = new byte[20]; // (char[20])
        private byte[] HARTData1_DeviceVariableSelectionString_bytes = new byte[50]; // (char[50])Contributing variables such as
        private byte[] HARTData1_DeviceVariableUnitsString_bytes = new byte[20]; // (char[20])
        private byte[] HARTData2_DeviceVariableSelectionString_bytes = new byte[50]; // (char[50])
        private byte[] HARTData2_DeviceVariableUnitsString_bytes = new byte[20]; // (char[20])
        private byte[] HARTData3_DeviceVariableSelectionString_bytes = new byte[50]; // (char[50])
        private byte[] HARTData3_DeviceVariableUnitsString_bytes = new byte[20]; // (char[20])
        private byte[] HARTData4_DeviceVariableSelectionString_bytes = new byte[50]; // (char[50])
        private byte[] HARTData4_DeviceVariableUnitsString_bytes = new byte[20]; // (char[20])
        private byte[] HART_Message_bytes = new byte[32]; // (char[32])
        private byte[] HART_Descriptor_bytes = new byte[16]; // (char[16])
        /// <summary>
        /// Only 8 bytes wide. An 8-byte UTF-8 tag fills the slot completely and is written with no
        /// terminating zero; PopulateFrom still reads it back correctly because it takes exactly 8
        /// bytes.
        /// </summary>
        private byte[] HART_Tag_bytes = new byte[8]; // (char[8])
        private byte[] HART_LongTag_bytes = new byte[20]; // (char[20])
        private byte[] HART_TagDate_bytes = new byte[20]; // (char[20])

        /// <summary>
        /// Passes the owner to the base class, sets the display name and registers five field map
        /// names in a fixed order. It sets none of the string properties, so they stay null until
        /// PopulateFrom or CopyFrom assigns them.
        /// </summary>
        public HARTInterface(MC4DataStore AOwner): base(AOwner)
        {
            Name= "HART Interface";

            // the following fields will be images of a single MC4 Register Field Map
            FieldMapNames.Add("Configuration");
            FieldMapNames.Add("Analog Output");
            FieldMapNames.Add("HART Measurement Units");
            FieldMapNames.Add("HART Item Selections");
            FieldMapNames.Add("HART Strings");
        }


        /// <summary>
        /// Decodes one record starting at data[dataindex] into the properties and returns the
        /// number of bytes consumed, always 546. If fewer than 546 bytes remain, a BitConverter or
        /// Array.Copy call throws partway through. Properties assigned before the throw keep their
        /// new values.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex) {
            // bi is the offset from dataindex. Every read is followed by advancing bi by that
            // field's width, so the trailing numbers in the comments below play no part in the
            // position.
            int bi = 0; // byte index

            // BitConverter uses the platform's byte order. The image is read in the same order
            // AsByteArray writes it, so both ends must share that byte order.
            InterfaceEnable = BitConverter.ToUInt16(data, dataindex + bi);  // 0
            bi += 2;
            PollAddress = BitConverter.ToUInt16(data, dataindex + bi);  // 1
            bi += 2;
            Mode = BitConverter.ToUInt16(data, dataindex + bi);  // 2
            bi += 2;
            // Copies exactly 50 bytes, whatever the text length, so the slot always consumes its
            // full width.
            System.Array.Copy(data, dataindex + bi, ModeString_bytes, 0, ModeString_bytes.Length);
            // Only trailing NULs are removed. A slot holding "AB" followed by 48 zero bytes gives
            // "AB", while a NUL earlier in the slot is kept with the bytes after it.
            ModeString = Encoding.UTF8.GetString(ModeString_bytes).TrimEnd('\0');
            // Advancing by the buffer length rather than the decoded string length keeps the
            // following DeviceArmed field at offset 56 for any text.
            bi += ModeString_bytes.Length;
            DeviceArmed = BitConverter.ToUInt16(data, dataindex + bi);  // 28
            bi += 2;
            WriteProtected = BitConverter.ToUInt16(data, dataindex + bi);  // 29
            bi += 2;
            RequestPreambleCount = BitConverter.ToUInt16(data, dataindex + bi);  // 30
            bi += 2;
            ResponsePreambleCount = BitConverter.ToUInt16(data, dataindex + bi);  // 31
            bi += 2;
            PasswordCode = BitConverter.ToUInt16(data, dataindex + bi);  // 36
            bi += 2;
            PVSimulatedEnable = BitConverter.ToUInt16(data, dataindex + bi);  // 37
            bi += 2;
            // Floats take four bytes, so bi advances by 4 here instead of 2.
            PVSimulatedValue = BitConverter.ToSingle(data, dataindex + bi);  // 38
            bi += 4;
            PVRateDampen = BitConverter.ToSingle(data, dataindex + bi);  // 44
            bi += 4;
 
            // This group of four floats starts at offset 76, right after PVRateDampen.
            PVLowValue4mA = BitConverter.ToSingle(data, dataindex + bi);  // 0
            bi += 4;
            PVHighValue20mA = BitConverter.ToSingle(data, dataindex + bi);  // 1
            bi += 4;
            PVZeroAdjustment = BitConverter.ToSingle(data, dataindex + bi);  // 5
            bi += 4;
            PVFullScaleAdjustment = BitConverter.ToSingle(data, dataindex + bi);  // 11
            bi += 4;
            RateUnitSelection = BitConverter.ToUInt16(data, dataindex + bi);  // 12
            bi += 2;
            // Every unit text follows the same pattern: a fixed-width copy, a decode, then an
            // advance by the slot width. The UInt16 selection read just before it stays in a
            // separate field.
            System.Array.Copy(data, dataindex + bi, RateUnitsString_bytes, 0, RateUnitsString_bytes.Length);
            RateUnitsString = Encoding.UTF8.GetString(RateUnitsString_bytes).TrimEnd('\0');
            bi += RateUnitsString_bytes.Length;
            VolumeUnitSelection = BitConverter.ToUInt16(data, dataindex + bi);  // 22
            bi += 2;
            System.Array.Copy(data, dataindex + bi, VolumeUnitsString_bytes, 0, VolumeUnitsString_bytes.Length);
            VolumeUnitsString = Encoding.UTF8.GetString(VolumeUnitsString_bytes).TrimEnd('\0');
            bi += VolumeUnitsString_bytes.Length;
            TemperatureUnitSelection = BitConverter.ToUInt16(data, dataindex + bi);  // 32
            bi += 2;
            System.Array.Copy(data, dataindex + bi, TemperatureUnitsString_bytes, 0, TemperatureUnitsString_bytes.Length);
            TemperatureUnitsString = Encoding.UTF8.GetString(TemperatureUnitsString_bytes).TrimEnd('\0');
            bi += TemperatureUnitsString_bytes.Length;
            // The first HARTData block starts at offset 158. The selection text and units text
            // follow with no gap, and the next block begins 72 bytes later.
            HARTData1_DeviceVariableSelection = BitConverter.ToUInt16(data, dataindex + bi);  // 42
            bi += 2;
            System.Array.Copy(data, dataindex + bi, HARTData1_DeviceVariableSelectionString_bytes, 0, HARTData1_DeviceVariableSelectionString_bytes.Length);
            HARTData1_DeviceVariableSelectionString = Encoding.UTF8.GetString(HARTData1_DeviceVariableSelectionString_bytes).TrimEnd('\0');
            bi += HARTData1_DeviceVariableSelectionString_bytes.Length;
            System.Array.Copy(data, dataindex + bi, HARTData1_DeviceVariableUnitsString_bytes, 0, HARTData1_DeviceVariableUnitsString_bytes.Length);
            HARTData1_DeviceVariableUnitsString = Encoding.UTF8.GetString(HARTData1_DeviceVariableUnitsString_bytes).TrimEnd('\0');
            bi += HARTData1_DeviceVariableUnitsString_bytes.Length;
            HARTData2_DeviceVariableSelection = BitConverter.ToUInt16(data, dataindex + bi);  // 52
            bi += 2;
            System.Array.Copy(data, dataindex + bi, HARTData2_DeviceVariableSelectionString_bytes, 0, HARTData2_DeviceVariableSelectionString_bytes.Length);
            HARTData2_DeviceVariableSelectionString = Encoding.UTF8.GetString(HARTData2_DeviceVariableSelectionString_bytes).TrimEnd('\0');
            bi += HARTData2_DeviceVariableSelectionString_bytes.Length;
            System.Array.Copy(data, dataindex + bi, HARTData2_DeviceVariableUnitsString_bytes, 0, HARTData2_DeviceVariableUnitsString_bytes.Length);
            HARTData2_DeviceVariableUnitsString = Encoding.UTF8.GetString(HARTData2_DeviceVariableUnitsString_bytes).TrimEnd('\0');
            bi += HARTData2_DeviceVariableUnitsString_bytes.Length;
            HARTData3_DeviceVariableSelection = BitConverter.ToUInt16(data, dataindex + bi);  // 62
            bi += 2;
            System.Array.Copy(data, dataindex + bi, HARTData3_DeviceVariableSelectionString_bytes, 0, HARTData3_DeviceVariableSelectionString_bytes.Length);
            HARTData3_DeviceVariableSelectionString = Encoding.UTF8.GetString(HARTData3_DeviceVariableSelectionString_bytes).TrimEnd('\0');
            bi += HARTData3_DeviceVariableSelectionString_bytes.Length;
            System.Array.Copy(data, dataindex + bi, HARTData3_DeviceVariableUnitsString_bytes, 0, HARTData3_DeviceVariableUnitsString_bytes.Length);
            HARTData3_DeviceVariableUnitsString = Encoding.UTF8.GetString(HARTData3_DeviceVariableUnitsString_bytes).TrimEnd('\0');
            bi += HARTData3_DeviceVariableUnitsString_bytes.Length;
            HARTData4_DeviceVariableSelection = BitConverter.ToUInt16(data, dataindex + bi);  // 72
            bi += 2;
            System.Array.Copy(data, dataindex + bi, HARTData4_DeviceVariableSelectionString_bytes, 0, HARTData4_DeviceVariableSelectionString_bytes.Length);
            HARTData4_DeviceVariableSelectionString = Encoding.UTF8.GetString(HARTData4_DeviceVariableSelectionString_bytes).TrimEnd('\0');
            bi += HARTData4_DeviceVariableSelectionString_bytes.Length;
            System.Array.Copy(data, dataindex + bi, HARTData4_DeviceVariableUnitsString_bytes, 0, HARTData4_DeviceVariableUnitsString_bytes.Length);
            HARTData4_DeviceVariableUnitsString = Encoding.UTF8.GetString(HARTData4_DeviceVariableUnitsString_bytes).TrimEnd('\0');
            bi += HARTData4_DeviceVariableUnitsString_bytes.Length;
            // The four identification strings have no numeric field between them, so they occupy
            // offsets 446 to 521 contiguously.
            System.Array.Copy(data, dataindex + bi, HART_Message_bytes, 0, HART_Message_bytes.Length);
            HART_Message = Encoding.UTF8.GetString(HART_Message_bytes).TrimEnd('\0');
            bi += HART_Message_bytes.Length;
            System.Array.Copy(data, dataindex + bi, HART_Descriptor_bytes, 0, HART_Descriptor_bytes.Length);
            HART_Descriptor = Encoding.UTF8.GetString(HART_Descriptor_bytes).TrimEnd('\0');
            bi += HART_Descriptor_bytes.Length;
            System.Array.Copy(data, dataindex + bi, HART_Tag_bytes, 0, HART_Tag_bytes.Length);
            HART_Tag = Encoding.UTF8.GetString(HART_Tag_bytes).TrimEnd('\0');
            bi += HART_Tag_bytes.Length;
            System.Array.Copy(data, dataindex + bi, HART_LongTag_bytes, 0, HART_LongTag_bytes.Length);
            HART_LongTag = Encoding.UTF8.GetString(HART_LongTag_bytes).TrimEnd('\0');
            bi += HART_LongTag_bytes.Length;
            // A 4-byte unsigned read at offset 522. Changing its type would shift TagDate and the
            // returned length.
            HART_MeterSerialNumber = BitConverter.ToUInt32(data, dataindex + bi);  // 128
            bi += 4;
            System.Array.Copy(data, dataindex + bi, HART_TagDate_bytes, 0, HART_TagDate_bytes.Length);
            HART_TagDate = Encoding.UTF8.GetString(HART_TagDate_bytes).TrimEnd('\0');
            bi += HART_TagDate_bytes.Length;
            // bi now equals 546. A caller can add it to dataindex to reach the byte that follows
            // the record.
            return bi;
        }

        /// <summary>
        /// Copies all 40 properties from source, one assignment each, and throws if source is null.
        /// It copies neither the name, the field map names nor the private byte buffers.
        /// </summary>
        public void CopyFrom(HARTInterface source) {
            // Numbers are copied by value. Strings share the same immutable instances as source,
            // so later changes to either object do not affect the other.
            InterfaceEnable = source.InterfaceEnable;
            PollAddress = source.PollAddress;
            Mode = source.Mode;
            ModeString = source.ModeString;
            DeviceArmed = source.DeviceArmed;
            WriteProtected = source.WriteProtected;
            RequestPreambleCount = source.RequestPreambleCount;
            ResponsePreambleCount = source.ResponsePreambleCount;
            PasswordCode = source.PasswordCode;
            PVSimulatedEnable = source.PVSimulatedEnable;
            PVSimulatedValue = source.PVSimulatedValue;
            PVRateDampen = source.PVRateDampen;
            PVLowValue4mA = source.PVLowValue4mA;
            PVHighValue20mA = source.PVHighValue20mA;
            PVZeroAdjustment = source.PVZeroAdjustment;
            PVFullScaleAdjustment = source.PVFullScaleAdjustment;
            RateUnitSelection = source.RateUnitSelection;
            RateUnitsString = source.RateUnitsString;
            VolumeUnitSelection = source.VolumeUnitSelection;
            VolumeUnitsString = source.VolumeUnitsString;
            TemperatureUnitSelection = source.TemperatureUnitSelection;
            TemperatureUnitsString = source.TemperatureUnitsString;
            HARTData1_DeviceVariableSelection = source.HARTData1_DeviceVariableSelection;
            HARTData1_DeviceVariableSelectionString = source.HARTData1_DeviceVariableSelectionString;
            HARTData1_DeviceVariableUnitsString = source.HARTData1_DeviceVariableUnitsString;
            HARTData2_DeviceVariableSelection = source.HARTData2_DeviceVariableSelection;
            HARTData2_DeviceVariableSelectionString = source.HARTData2_DeviceVariableSelectionString;
            HARTData2_DeviceVariableUnitsString = source.HARTData2_DeviceVariableUnitsString;
            HARTData3_DeviceVariableSelection = source.HARTData3_DeviceVariableSelection;
            HARTData3_DeviceVariableSelectionString = source.HARTData3_DeviceVariableSelectionString;
            HARTData3_DeviceVariableUnitsString = source.HARTData3_DeviceVariableUnitsString;
            HARTData4_DeviceVariableSelection = source.HARTData4_DeviceVariableSelection;
            HARTData4_DeviceVariableSelectionString = source.HARTData4_DeviceVariableSelectionString;
            HARTData4_DeviceVariableUnitsString = source.HARTData4_DeviceVariableUnitsString;
            HART_Message = source.HART_Message;
            HART_Descriptor = source.HART_Descriptor;
            HART_Tag = source.HART_Tag;
            HART_LongTag = source.HART_LongTag;
            HART_MeterSerialNumber = source.HART_MeterSerialNumber;
            HART_TagDate = source.HART_TagDate;
        }

        /// <summary>
        /// Builds the 546-byte image in exactly the field order and widths PopulateFrom reads.
        /// Every string property must be non-null, because Encoding.UTF8.GetBytes throws on null; a
        /// freshly constructed instance fails here until its strings are set.
        /// </summary>
        public byte[] AsByteArray() {
            // The list grows as each field is appended, so the position of a field is set only by
            // the order of the AddRange calls below.
            List<byte> bytes = new List<byte>();
            // GetBytes on a UInt16 yields two bytes in platform byte order, matching the ToUInt16
            // read in PopulateFrom.
            bytes.AddRange(System.BitConverter.GetBytes(InterfaceEnable)); // 0
            bytes.AddRange(System.BitConverter.GetBytes(PollAddress)); // 1
            bytes.AddRange(System.BitConverter.GetBytes(Mode)); // 2
            // Clearing first stops a shorter value from leaving old bytes behind. Without it,
            // writing "ABCDE" and then "AB" would leave "ABCDE" in the slot.
            Array.Clear(ModeString_bytes, 0, ModeString_bytes.Length);
            // Math.Min truncates long text to the slot width. A 60-byte mode text keeps its first
            // 50 bytes, and a 10-byte one fills 10 bytes followed by 40 zeros.
            Array.Copy(Encoding.UTF8.GetBytes(ModeString), ModeString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(ModeString), ModeString_bytes.Length));
            // The whole 50-byte buffer is appended, not just the text, so DeviceArmed lands at
            // offset 56.
            bytes.AddRange(ModeString_bytes); 
            bytes.AddRange(System.BitConverter.GetBytes(DeviceArmed)); // 28
            bytes.AddRange(System.BitConverter.GetBytes(WriteProtected)); // 29
            bytes.AddRange(System.BitConverter.GetBytes(RequestPreambleCount)); // 30
            bytes.AddRange(System.BitConverter.GetBytes(ResponsePreambleCount)); // 31
            bytes.AddRange(System.BitConverter.GetBytes(PasswordCode)); // 36
            bytes.AddRange(System.BitConverter.GetBytes(PVSimulatedEnable)); // 37
            // Floats add four bytes each, matching the ToSingle reads.
            bytes.AddRange(System.BitConverter.GetBytes(PVSimulatedValue)); // 38
            bytes.AddRange(System.BitConverter.GetBytes(PVRateDampen)); // 44
            bytes.AddRange(System.BitConverter.GetBytes(PVLowValue4mA)); // 0
            bytes.AddRange(System.BitConverter.GetBytes(PVHighValue20mA)); // 1
            bytes.AddRange(System.BitConverter.GetBytes(PVZeroAdjustment)); // 5
            bytes.AddRange(System.BitConverter.GetBytes(PVFullScaleAdjustment)); // 11
            bytes.AddRange(System.BitConverter.GetBytes(RateUnitSelection)); // 12
            // Rate, volume and temperature texts use the same clear, copy-up-to-width, append
            // sequence with 20-byte slots.
            Array.Clear(RateUnitsString_bytes, 0, RateUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(RateUnitsString), RateUnitsString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(RateUnitsString), RateUnitsString_bytes.Length));
            bytes.AddRange(RateUnitsString_bytes); 
            bytes.AddRange(System.BitConverter.GetBytes(VolumeUnitSelection)); // 22
            Array.Clear(VolumeUnitsString_bytes, 0, VolumeUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(VolumeUnitsString), VolumeUnitsString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(VolumeUnitsString), VolumeUnitsString_bytes.Length));
            bytes.AddRange(VolumeUnitsString_bytes); 
            bytes.AddRange(System.BitConverter.GetBytes(TemperatureUnitSelection)); // 32
            Array.Clear(TemperatureUnitsString_bytes, 0, TemperatureUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(TemperatureUnitsString), TemperatureUnitsString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(TemperatureUnitsString), TemperatureUnitsString_bytes.Length));
            bytes.AddRange(TemperatureUnitsString_bytes); 
            // Each HARTData block is written as its UInt16 selection, its 50-byte selection text
            // and then its 20-byte units text, mirroring the read order.
            bytes.AddRange(System.BitConverter.GetBytes(HARTData1_DeviceVariableSelection)); // 42
            Array.Clear(HARTData1_DeviceVariableSelectionString_bytes, 0, HARTData1_DeviceVariableSelectionString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HARTData1_DeviceVariableSelectionString), HARTData1_DeviceVariableSelectionString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HARTData1_DeviceVariableSelectionString), HARTData1_DeviceVariableSelectionString_bytes.Length));
            bytes.AddRange(HARTData1_DeviceVariableSelectionString_bytes); 
            Array.Clear(HARTData1_DeviceVariableUnitsString_bytes, 0, HARTData1_DeviceVariableUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HARTData1_DeviceVariableUnitsString), HARTData1_DeviceVariableUnitsString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HARTData1_DeviceVariableUnitsString), HARTData1_DeviceVariableUnitsString_bytes.Length));
            bytes.AddRange(HARTData1_DeviceVariableUnitsString_bytes); 
            bytes.AddRange(System.BitConverter.GetBytes(HARTData2_DeviceVariableSelection)); // 52
            Array.Clear(HARTData2_DeviceVariableSelectionString_bytes, 0, HARTData2_DeviceVariableSelectionString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HARTData2_DeviceVariableSelectionString), HARTData2_DeviceVariableSelectionString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HARTData2_DeviceVariableSelectionString), HARTData2_DeviceVariableSelectionString_bytes.Length));
            bytes.AddRange(HARTData2_DeviceVariableSelectionString_bytes); 
            Array.Clear(HARTData2_DeviceVariableUnitsString_bytes, 0, HARTData2_DeviceVariableUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HARTData2_DeviceVariableUnitsString), HARTData2_DeviceVariableUnitsString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HARTData2_DeviceVariableUnitsString), HARTData2_DeviceVariableUnitsString_bytes.Length));
            bytes.AddRange(HARTData2_DeviceVariableUnitsString_bytes); 
            bytes.AddRange(System.BitConverter.GetBytes(HARTData3_DeviceVariableSelection)); // 62
            Array.Clear(HARTData3_DeviceVariableSelectionString_bytes, 0, HARTData3_DeviceVariableSelectionString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HARTData3_DeviceVariableSelectionString), HARTData3_DeviceVariableSelectionString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HARTData3_DeviceVariableSelectionString), HARTData3_DeviceVariableSelectionString_bytes.Length));
            bytes.AddRange(HARTData3_DeviceVariableSelectionString_bytes); 
            Array.Clear(HARTData3_DeviceVariableUnitsString_bytes, 0, HARTData3_DeviceVariableUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HARTData3_DeviceVariableUnitsString), HARTData3_DeviceVariableUnitsString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HARTData3_DeviceVariableUnitsString), HARTData3_DeviceVariableUnitsString_bytes.Length));
            bytes.AddRange(HARTData3_DeviceVariableUnitsString_bytes); 
            bytes.AddRange(System.BitConverter.GetBytes(HARTData4_DeviceVariableSelection)); // 72
            Array.Clear(HARTData4_DeviceVariableSelectionString_bytes, 0, HARTData4_DeviceVariableSelectionString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HARTData4_DeviceVariableSelectionString), HARTData4_DeviceVariableSelectionString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HARTData4_DeviceVariableSelectionString), HARTData4_DeviceVariableSelectionString_bytes.Length));
            bytes.AddRange(HARTData4_DeviceVariableSelectionString_bytes); 
            Array.Clear(HARTData4_DeviceVariableUnitsString_bytes, 0, HARTData4_DeviceVariableUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HARTData4_DeviceVariableUnitsString), HARTData4_DeviceVariableUnitsString_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HARTData4_DeviceVariableUnitsString), HARTData4_DeviceVariableUnitsString_bytes.Length));
            bytes.AddRange(HARTData4_DeviceVariableUnitsString_bytes); 
            // Message, Descriptor, Tag and LongTag are appended in that order with widths 32, 16,
            // 8 and 20. Any reordering here must also be made in PopulateFrom.
            Array.Clear(HART_Message_bytes, 0, HART_Message_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HART_Message), HART_Message_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HART_Message), HART_Message_bytes.Length));
            bytes.AddRange(HART_Message_bytes); 
            Array.Clear(HART_Descriptor_bytes, 0, HART_Descriptor_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HART_Descriptor), HART_Descriptor_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HART_Descriptor), HART_Descriptor_bytes.Length));
            bytes.AddRange(HART_Descriptor_bytes); 
            Array.Clear(HART_Tag_bytes, 0, HART_Tag_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HART_Tag), HART_Tag_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HART_Tag), HART_Tag_bytes.Length));
            bytes.AddRange(HART_Tag_bytes); 
            Array.Clear(HART_LongTag_bytes, 0, HART_LongTag_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HART_LongTag), HART_LongTag_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HART_LongTag), HART_LongTag_bytes.Length));
            bytes.AddRange(HART_LongTag_bytes); 
            // The UInt32 adds four bytes at offset 522, before the final text slot.
            bytes.AddRange(System.BitConverter.GetBytes(HART_MeterSerialNumber)); // 128
            Array.Clear(HART_TagDate_bytes, 0, HART_TagDate_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(HART_TagDate), HART_TagDate_bytes, 
                Math.Min(Encoding.UTF8.GetByteCount(HART_TagDate), HART_TagDate_bytes.Length));
            bytes.AddRange(HART_TagDate_bytes); 
            // Returns a new 546-byte array. Passing it back to PopulateFrom with dataindex 0
            // restores every value on the same platform, except text longer than its slot or text
            // ending in NUL characters.
            return bytes.ToArray();
        }

    }
}
