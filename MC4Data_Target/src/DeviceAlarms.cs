/*
 * Converts a fixed block of eight alarm definitions between a flat byte record and typed
 * properties. PopulateFrom walks the record with a running offset: a two-byte item count, then
 * eight identical per-alarm blocks, decoding integers and floats with BitConverter and strings
 * from fixed-width UTF-8 buffers. AsByteArray emits the same fields in the same order, padding
 * each string into its buffer, and CopyFrom copies the typed values from another instance. The
 * private byte arrays are shared by both directions, and their lengths fix each string field's
 * width in the record. All eight blocks are read and written whatever the item count says.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MC4Data_Target
{
    /// <summary>
    /// Holds one alarm record as a count plus eight numbered sets of nine properties; the
    /// declaration order of the sets here does not affect the byte layout, which is set only by the
    /// statement order in PopulateFrom and AsByteArray.
    /// </summary>
    public class DeviceAlarms : DataObject
    {

        /// <summary>
        /// Passes the owning store to the base class, then sets the display name and appends two
        /// entries to the base class's FieldMapNames list; what the base class does with those
        /// entries lives in DataObject.
        /// </summary>
        public DeviceAlarms(MC4DataStore AOwner)
            : base(AOwner)
        {

            Name = "Device Alarms";
            FieldMapNames.Add("Configuration");
            FieldMapNames.Add("Alarm Item Selections");
        }

        /// <summary>
        /// First field of the record, occupying bytes 0 to 1; it is stored and round-tripped as a
        /// plain number and nothing in this class uses it to limit how many alarm blocks are parsed
        /// or emitted.
        /// </summary>
        [UID("27c46eac-3e4e-4f8b-ad4b-6712cee56212")]
        public UInt16 NumberOfAlarmItems { get; set; }

        //alarm 1
        [UID("3d9d9ace-732c-4296-b16e-c9e537beedcb")]
        public UInt16 Alarm1_Enabled { get; set; }

        /// <summary>
        /// Read as a UInt16 and cast to regaddr, and written back by casting to UInt16, so only a
        /// two-byte value survives the round trip; the reader advances by regaddr.SizeOf for this
        /// field.
        /// </summary>
        [UID("590e8f3a-d98f-47d4-a1a7-57797cb3408c")]
        public regaddr Alarm1_RegisterSelection { get; set; }

        /// <summary>
        /// Decoded from the 50-byte buffer below with trailing NUL bytes removed; it must be
        /// non-null before AsByteArray runs, because Encoding.UTF8.GetBytes throws
        /// ArgumentNullException on null.
        /// </summary>
        [UID("80649f42-9128-494b-85c8-6610d508f6c1")]
        public string Alarm1_RegisterSelectionName { get; set; }

        /// <summary>
        /// Scratch buffer whose 50-byte length is the width of this name in the record;
        /// PopulateFrom fills it from the input, AsByteArray clears and refills it from the
        /// property, so its contents between calls just mirror the last conversion.
        /// </summary>
        private byte[] Alarm1_RegisterSelectionName_bytes = new byte[50];

        /// <summary>
        /// Two-byte unsigned field copied through unchanged; no value range is checked in either
        /// direction.
        /// </summary>
        [UID("309d3024-3516-4e0a-b5c5-873f2496ff09")]
        public UInt16 Alarm1_ThresholdType { get; set; }

        /// <summary>
        /// Stored in the record as the four bytes BitConverter gives for a single-precision float,
        /// in the host's byte order.
        /// </summary>
        [UID("b06098a9-6f21-4284-a33e-4828374e6d34")]
        public float Alarm1_HighThreshold { get; set; }

        [UID("9caf4bc0-c967-43a4-b60e-b4348df1effc")]
        public float Alarm1_LowThreshold { get; set; }

        /// <summary>
        /// Four-byte float placed after the two thresholds; order within the block is High, Low,
        /// Deadband, and swapping any two statements in the reader or writer would swap their
        /// values.
        /// </summary>
        [UID("77c05f0d-8601-4708-81d4-ab91fcb6f9e1")]
        public float Alarm1_Deadband { get; set; }

        /// <summary>
        /// Two-byte unsigned field that sits between the deadband and the label, so the label
        /// starts 14 bytes after the end of the threshold-type field.
        /// </summary>
        [UID("c69d748b-c644-4bfb-96dc-f38a920b64c9")]
        public UInt16 Alarm1_HoldOffPeriod { get; set; }

        /// <summary>
        /// Decoded from the 16-byte buffer below; like the selection name, it must be non-null when
        /// AsByteArray runs.
        /// </summary>
        [UID("386abe61-0a54-463d-99a6-9c91a7b2bfa8")]
        public string Alarm1_ItemLabel { get; set; }

        /// <summary>
        /// Sixteen bytes wide in the record; a label longer than 16 UTF-8 bytes is cut to its first
        /// 16 bytes on output, and one of exactly 16 bytes is written with no NUL after it, which
        /// the reader accepts because it trims only trailing NULs.
        /// </summary>
        private byte[] Alarm1_ItemLabel_bytes = new byte[16];

        //alarm 2
        [UID("246cbb1e-b568-482d-9bea-6bd5a7bc19ba")]
        public UInt16 Alarm2_Enabled { get; set; }

        /// <summary>
        /// Alarm 2 repeats alarm 1's nine properties and two buffers; with B = 84 + regaddr.SizeOf
        /// bytes per block, its block starts at offset 2 + B in the record.
        /// </summary>
        [UID("3f19f398-dd3a-4971-8dd0-fa8a1098073e")]
        public regaddr Alarm2_RegisterSelection { get; set; }

        [UID("5acf5cb4-4d91-497c-b7c6-bc44e33db087")]
        public string Alarm2_RegisterSelectionName { get; set; }

        /// <summary>
        /// Separate 50-byte buffer per alarm, so converting one alarm's name never disturbs
        /// another's.
        /// </summary>
        private byte[] Alarm2_RegisterSelectionName_bytes = new byte[50];

        [UID("23b5118d-9ea7-4c1d-b3e8-c3a692653d5e")]
        public UInt16 Alarm2_ThresholdType { get; set; }

        [UID("1b207c7c-a6f4-4e24-aee0-6a79fde38b09")]
        public float Alarm2_HighThreshold { get; set; }

        [UID("0c25239e-87d3-4289-96c1-b31f72e0fe56")]
        public float Alarm2_LowThreshold { get; set; }

        [UID("eeb2d806-749c-41a0-b1ab-2021e352155a")]
        public float Alarm2_Deadband { get; set; }

        [UID("0803c69b-7b88-4202-9b38-2beba5382a96")]
        public UInt16 Alarm2_HoldOffPeriod { get; set; }

        [UID("01e8c2a1-e317-4bec-a3ed-cd8f78eafc4e")]
        public string Alarm2_ItemLabel { get; set; }

        private byte[] Alarm2_ItemLabel_bytes = new byte[16];

        //alarm3
        [UID("39d5ea1f-8b99-4ff9-9714-6a77be1cd57b")]
        public UInt16 Alarm3_Enabled { get; set; }

        /// <summary>
        /// Alarm 3's block begins at offset 2 + 2B; for the two-byte selection the writer produces,
        /// B is 86, so that is offset 174.
        /// </summary>
        [UID("91c069c9-8353-42d0-aa5f-75f4d067fecf")]
        public regaddr Alarm3_RegisterSelection { get; set; }

        [UID("e0285436-5dc1-445d-9219-a83887c745e1")]
        public string Alarm3_RegisterSelectionName { get; set; }

        /// <summary>
        /// Same 50-byte width as the other selection-name buffers; changing one length alone would
        /// shift every later field for that alarm and all following alarms.
        /// </summary>
        private byte[] Alarm3_RegisterSelectionName_bytes = new byte[50];

        [UID("705286f3-37a7-4cce-ac88-11836ac31d71")]
        public UInt16 Alarm3_ThresholdType { get; set; }

        [UID("42287e37-0856-4c85-a00a-a73be1dc3bf5")]
        public float Alarm3_HighThreshold { get; set; }

        [UID("a52f10ba-fbba-4182-b7fe-b280cc77da12")]
        public float Alarm3_LowThreshold { get; set; }

        [UID("a5d8eb7b-4a76-4c26-abfc-5d0f1d6dfb6c")]
        public float Alarm3_Deadband { get; set; }

        [UID("154b0927-2ff0-43f7-8c6c-beb4fa2207cf")]
        public UInt16 Alarm3_HoldOffPeriod { get; set; }

        [UID("05cc4a55-57e1-4b1e-b387-6c74f4af4fdc")]
        public string Alarm3_ItemLabel { get; set; }

        private byte[] Alarm3_ItemLabel_bytes = new byte[16];

        //alarm 4
        [UID("67f7b6ca-0e57-46cf-bc31-558392f71d02")]
        public UInt16 Alarm4_Enabled { get; set; }

        /// <summary>
        /// Alarm 4's block begins at offset 2 + 3B, which is 260 when B is 86.
        /// </summary>
        [UID("9510546d-4f24-4f59-bdab-ab3cb3db3354")]
        public regaddr Alarm4_RegisterSelection { get; set; }

        [UID("20d0369d-8978-4a23-854e-bc27f1b01922")]
        public string Alarm4_RegisterSelectionName { get; set; }

        /// <summary>
        /// Fixed 50-byte width, mirrored in both PopulateFrom and AsByteArray through this array's
        /// Length.
        /// </summary>
        private byte[] Alarm4_RegisterSelectionName_bytes = new byte[50];

        [UID("e585e8e1-ea24-4766-8207-91c95858f4a7")]
        public UInt16 Alarm4_ThresholdType { get; set; }

        [UID("f3091f2f-061c-472c-8ddb-4cc27adcaf48")]
        public float Alarm4_HighThreshold { get; set; }

        [UID("b30724d3-78e8-45ed-b30f-6e54ee061c32")]
        public float Alarm4_LowThreshold { get; set; }

        [UID("5bab8cbb-23de-42c9-bdec-2f3444ca3305")]
        public float Alarm4_Deadband { get; set; }

        [UID("a31dd4ab-51e9-4d61-bb90-c71637ba48ac")]
        public UInt16 Alarm4_HoldOffPeriod { get; set; }

        [UID("5f1a0176-da64-462c-b96e-c6654fb26cff")]
        public string Alarm4_ItemLabel { get; set; }

        private byte[] Alarm4_ItemLabel_bytes = new byte[16];

        //alarm 5
        [UID("6487a73a-b967-44e4-9f8a-a9c9d8e1ea90")]
        public UInt16 Alarm5_Enabled { get; set; }

        /// <summary>
        /// Alarm 5's block begins at offset 2 + 4B, which is 346 when B is 86.
        /// </summary>
        [UID("5f4d4f63-4384-402f-8c91-e8c9aaa0fbae")]
        public regaddr Alarm5_RegisterSelection { get; set; }

        [UID("98fd51ce-a937-40b1-8067-77bc129d3d01")]
        public string Alarm5_RegisterSelectionName { get; set; }

        private byte[] Alarm5_RegisterSelectionName_bytes = new byte[50];

        [UID("65c60678-7ebb-4996-b9a6-c85f529bf2f3")]
        public UInt16 Alarm5_ThresholdType { get; set; }

        [UID("706f3d2d-5248-4c35-a969-a03931155bd6")]
        public float Alarm5_HighThreshold { get; set; }

        [UID("e3a4b018-aa3d-45a5-9364-a5bac30120cb")]
        public float Alarm5_LowThreshold { get; set; }

        [UID("caafc52a-0d43-462f-b078-28b1b8aa74d7")]
        public float Alarm5_Deadband { get; set; }

        [UID("337aefb5-7e88-4a2c-abaa-0012d7220b48")]
        public UInt16 Alarm5_HoldOffPeriod { get; set; }

        [UID("ea8f3559-7bfd-4181-a1bd-404862c76e13")]
        public string Alarm5_ItemLabel { get; set; }

        private byte[] Alarm5_ItemLabel_bytes = new byte[16];

        //alarm 6
        [UID("80fa2ffb-61ae-4752-8b0c-daaba55528a8")]
        public UInt16 Alarm6_Enabled { get; set; }

        /// <summary>
        /// Alarm 6's block begins at offset 2 + 5B, which is 432 when B is 86.
        /// </summary>
        [UID("2a078a17-07d6-45a8-bdfa-4c1c0ff4b560")]
        public regaddr Alarm6_RegisterSelection { get; set; }

        [UID("d9c9381f-ba10-4455-8b1f-dce709224c93")]
        public string Alarm6_RegisterSelectionName { get; set; }

        private byte[] Alarm6_RegisterSelectionName_bytes = new byte[50];

        [UID("947a4ce7-a975-4036-99f6-44aac5bbfc56")]
        public UInt16 Alarm6_ThresholdType { get; set; }

        [UID("7e5c8904-ff00-4ab5-bb4a-ac173b6e6aae")]
        public float Alarm6_HighThreshold { get; set; }

        [UID("7cba46b5-c876-4bb3-baaf-a79ccc166c45")]
        public float Alarm6_LowThreshold { get; set; }

        [UID("8b229a81-b9a9-4ead-bcd3-c4900c14b307")]
        public float Alarm6_Deadband { get; set; }

        [UID("29b24e4b-5256-4642-81d7-a410ed6de8ff")]
        public UInt16 Alarm6_HoldOffPeriod { get; set; }

        [UID("25e6dd8c-5b81-4d1c-90a4-d90a5b2da907")]
        public string Alarm6_ItemLabel { get; set; }

        private byte[] Alarm6_ItemLabel_bytes = new byte[16];

        //alarm 7
        [UID("d93adb35-ab18-4754-a89a-e016f73e96a9")]
        public UInt16 Alarm7_Enabled { get; set; }

        /// <summary>
        /// Alarm 7's block begins at offset 2 + 6B, which is 518 when B is 86.
        /// </summary>
        [UID("a6779c7b-ad98-4678-837c-3f1d98d2c484")]
        public regaddr Alarm7_RegisterSelection { get; set; }

        [UID("2305c0e6-caa5-4b68-ba05-7324846f073d")]
        public string Alarm7_RegisterSelectionName { get; set; }

        private byte[] Alarm7_RegisterSelectionName_bytes = new byte[50];

        [UID("e21dd133-5d0d-4b41-9ac3-be6cddbb975f")]
        public UInt16 Alarm7_ThresholdType { get; set; }

        [UID("f0b60751-f599-4aa7-b0a1-087c9671aac3")]
        public float Alarm7_HighThreshold { get; set; }

        [UID("83752921-1933-46cd-9d2d-b0d1ef0e46fe")]
        public float Alarm7_LowThreshold { get; set; }

        [UID("a2eebba3-bd71-4ebc-9ab0-df7d77514a0f")]
        public float Alarm7_Deadband { get; set; }

        [UID("c04a39b8-02e4-466b-ab8f-4557af5f9c34")]
        public UInt16 Alarm7_HoldOffPeriod { get; set; }

        [UID("a43b04fa-e155-4fd4-8a24-fe1bfef7cd3b")]
        public string Alarm7_ItemLabel { get; set; }

        private byte[] Alarm7_ItemLabel_bytes = new byte[16];

        //alarm 8
        [UID("4181fa15-4d6a-4f20-84cb-cee17602c42a")]
        public UInt16 Alarm8_Enabled { get; set; }

        /// <summary>
        /// Alarm 8's block is the last; it begins at offset 2 + 7B, which is 604 when B is 86, so
        /// the whole record ends at 2 + 8B, 690 bytes.
        /// </summary>
        [UID("fc9ac2e3-0ff9-46e7-8db0-b7c25d8a6c87")]
        public regaddr Alarm8_RegisterSelection { get; set; }

        [UID("1d2ef441-84fd-4435-a727-d0e6c8f89674")]
        public string Alarm8_RegisterSelectionName { get; set; }

        private byte[] Alarm8_RegisterSelectionName_bytes = new byte[50];

        [UID("d14a76d6-6e2b-4f10-86b6-31c0f9fd06f2")]
        public UInt16 Alarm8_ThresholdType { get; set; }

        [UID("fcc1c3ef-dc14-4e96-870d-68b3734052f9")]
        public float Alarm8_HighThreshold { get; set; }

        [UID("d876a238-cc4c-4d75-ba78-a717a0fde570")]
        public float Alarm8_LowThreshold { get; set; }

        [UID("e657c078-2f8f-4895-a4bf-191e356c919d")]
        public float Alarm8_Deadband { get; set; }

        [UID("95582bc2-2fbd-4f37-af0d-74b639555372")]
        public UInt16 Alarm8_HoldOffPeriod { get; set; }

        [UID("c7d96e1d-d03e-41b9-b679-3a3885c4c7da")]
        public string Alarm8_ItemLabel { get; set; }

        /// <summary>
        /// Last field of the record; with B = 86 it occupies bytes 674 to 689.
        /// </summary>
        private byte[] Alarm8_ItemLabel_bytes = new byte[16];

        /// <summary>
        /// Decodes one record starting at dataindex and returns how many bytes it consumed, 2 + 8B,
        /// so a caller can advance past it; a shorter array makes BitConverter or Array.Copy throw
        /// partway through, leaving the properties assigned before the throw already overwritten.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // Running offset relative to dataindex; each read uses dataindex + dataindexOffset and
            // then adds the width it just consumed, so every field's position depends on all
            // earlier widths.
            int dataindexOffset = 0;
            // Read but not consulted below; all eight blocks are decoded even if this is zero or
            // larger than eight.
            NumberOfAlarmItems = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            //alarm 1
            Alarm1_Enabled = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            // Two bytes per UInt16 field; every advance here must equal the byte count of the read
            // above it or all later fields shift.
            dataindexOffset += 2;

            // BitConverter reads exactly two bytes here, but the offset then moves by
            // regaddr.SizeOf, so the name that follows starts at block offset 2 + regaddr.SizeOf.
            Alarm1_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += regaddr.SizeOf;

            // Copies the full 50 bytes into the buffer, overwriting every byte of it, so nothing
            // from an earlier decode remains.
            Array.Copy(data, dataindex + dataindexOffset, Alarm1_RegisterSelectionName_bytes, 0, Alarm1_RegisterSelectionName_bytes.Length);
            // Trailing NUL padding is stripped, so a 4-byte name followed by 46 zeros decodes to a
            // 4-character string; NULs in the middle of the text are kept.
            Alarm1_RegisterSelectionName = Encoding.UTF8.GetString(Alarm1_RegisterSelectionName_bytes).TrimEnd('\0');
            // Advancing by the buffer's length rather than by the decoded string's length keeps
            // the offset on the fixed layout whatever the text holds.
            dataindexOffset += Alarm1_RegisterSelectionName_bytes.Length;

            // Threshold type follows the 50-byte name, at block offset 52 + regaddr.SizeOf.
            Alarm1_ThresholdType = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Each float consumes four bytes; the three floats together span 12 bytes of the
            // block.
            Alarm1_HighThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm1_LowThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm1_Deadband = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            // Hold-off period sits after the three floats, at block offset 66 + regaddr.SizeOf.
            Alarm1_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Label occupies the last 16 bytes of the block, at block offset 68 + regaddr.SizeOf.
            Array.Copy(data, dataindex + dataindexOffset, Alarm1_ItemLabel_bytes, 0, Alarm1_ItemLabel_bytes.Length);
            Alarm1_ItemLabel = Encoding.UTF8.GetString(Alarm1_ItemLabel_bytes).TrimEnd('\0');
            // After this step the offset is 2 + B, the start of alarm 2's block; the same pattern
            // then repeats once per alarm.
            dataindexOffset += Alarm1_ItemLabel_bytes.Length;

            //alarm 2
            Alarm2_Enabled = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Same two-byte read and regaddr.SizeOf advance as in alarm 1, keeping every block the
            // same width.
            Alarm2_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += regaddr.SizeOf;

            // Alarm 2 decodes into its own buffer, so alarm 1's decoded bytes stay untouched.
            Array.Copy(data, dataindex + dataindexOffset, Alarm2_RegisterSelectionName_bytes, 0, Alarm2_RegisterSelectionName_bytes.Length);
            Alarm2_RegisterSelectionName = Encoding.UTF8.GetString(Alarm2_RegisterSelectionName_bytes).TrimEnd('\0');
            dataindexOffset += Alarm2_RegisterSelectionName_bytes.Length;

            Alarm2_ThresholdType = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Alarm2_HighThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm2_LowThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm2_Deadband = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm2_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Array.Copy(data, dataindex + dataindexOffset, Alarm2_ItemLabel_bytes, 0, Alarm2_ItemLabel_bytes.Length);
            Alarm2_ItemLabel = Encoding.UTF8.GetString(Alarm2_ItemLabel_bytes).TrimEnd('\0');
            dataindexOffset += Alarm2_ItemLabel_bytes.Length;

            //alarm 3
            Alarm3_Enabled = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Alarm 3 starts at 2 + 2B relative to dataindex; its fields follow the same order as
            // alarm 1.
            Alarm3_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += regaddr.SizeOf;

            Array.Copy(data, dataindex + dataindexOffset, Alarm3_RegisterSelectionName_bytes, 0, Alarm3_RegisterSelectionName_bytes.Length);
            Alarm3_RegisterSelectionName = Encoding.UTF8.GetString(Alarm3_RegisterSelectionName_bytes).TrimEnd('\0');
            dataindexOffset += Alarm3_RegisterSelectionName_bytes.Length;

            Alarm3_ThresholdType = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Alarm3_HighThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm3_LowThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm3_Deadband = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm3_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Array.Copy(data, dataindex + dataindexOffset, Alarm3_ItemLabel_bytes, 0, Alarm3_ItemLabel_bytes.Length);
            Alarm3_ItemLabel = Encoding.UTF8.GetString(Alarm3_ItemLabel_bytes).TrimEnd('\0');
            dataindexOffset += Alarm3_ItemLabel_bytes.Length;

            //alarm 4
            Alarm4_Enabled = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Alarm 4's reads begin at 2 + 3B relative to dataindex.
            Alarm4_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += regaddr.SizeOf;

            Array.Copy(data, dataindex + dataindexOffset, Alarm4_RegisterSelectionName_bytes, 0, Alarm4_RegisterSelectionName_bytes.Length);
            Alarm4_RegisterSelectionName = Encoding.UTF8.GetString(Alarm4_RegisterSelectionName_bytes).TrimEnd('\0');
            dataindexOffset += Alarm4_RegisterSelectionName_bytes.Length;

            Alarm4_ThresholdType = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Alarm4_HighThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm4_LowThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm4_Deadband = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm4_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Array.Copy(data, dataindex + dataindexOffset, Alarm4_ItemLabel_bytes, 0, Alarm4_ItemLabel_bytes.Length);
            Alarm4_ItemLabel = Encoding.UTF8.GetString(Alarm4_ItemLabel_bytes).TrimEnd('\0');
            dataindexOffset += Alarm4_ItemLabel_bytes.Length;

            //alarm 5
            Alarm5_Enabled = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Alarm 5's reads begin at 2 + 4B relative to dataindex.
            Alarm5_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += regaddr.SizeOf;

            Array.Copy(data, dataindex + dataindexOffset, Alarm5_RegisterSelectionName_bytes, 0, Alarm5_RegisterSelectionName_bytes.Length);
            Alarm5_RegisterSelectionName = Encoding.UTF8.GetString(Alarm5_RegisterSelectionName_bytes).TrimEnd('\0');
            dataindexOffset += Alarm5_RegisterSelectionName_bytes.Length;

            Alarm5_ThresholdType = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Alarm5_HighThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm5_LowThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm5_Deadband = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm5_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Array.Copy(data, dataindex + dataindexOffset, Alarm5_ItemLabel_bytes, 0, Alarm5_ItemLabel_bytes.Length);
            Alarm5_ItemLabel = Encoding.UTF8.GetString(Alarm5_ItemLabel_bytes).TrimEnd('\0');
            dataindexOffset += Alarm5_ItemLabel_bytes.Length;

            //alarm 6
            Alarm6_Enabled = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Alarm 6's reads begin at 2 + 5B relative to dataindex.
            Alarm6_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += regaddr.SizeOf;

            Array.Copy(data, dataindex + dataindexOffset, Alarm6_RegisterSelectionName_bytes, 0, Alarm6_RegisterSelectionName_bytes.Length);
            Alarm6_RegisterSelectionName = Encoding.UTF8.GetString(Alarm6_RegisterSelectionName_bytes).TrimEnd('\0');
            dataindexOffset += Alarm6_RegisterSelectionName_bytes.Length;

            Alarm6_ThresholdType = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Alarm6_HighThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm6_LowThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm6_Deadband = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm6_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Array.Copy(data, dataindex + dataindexOffset, Alarm6_ItemLabel_bytes, 0, Alarm6_ItemLabel_bytes.Length);
            Alarm6_ItemLabel = Encoding.UTF8.GetString(Alarm6_ItemLabel_bytes).TrimEnd('\0');
            dataindexOffset += Alarm6_ItemLabel_bytes.Length;

            //alarm 7
            Alarm7_Enabled = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Alarm 7's reads begin at 2 + 6B relative to dataindex.
            Alarm7_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += regaddr.SizeOf;

            Array.Copy(data, dataindex + dataindexOffset, Alarm7_RegisterSelectionName_bytes, 0, Alarm7_RegisterSelectionName_bytes.Length);
            Alarm7_RegisterSelectionName = Encoding.UTF8.GetString(Alarm7_RegisterSelectionName_bytes).TrimEnd('\0');
            dataindexOffset += Alarm7_RegisterSelectionName_bytes.Length;

            Alarm7_ThresholdType = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Alarm7_HighThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm7_LowThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm7_Deadband = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm7_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Array.Copy(data, dataindex + dataindexOffset, Alarm7_ItemLabel_bytes, 0, Alarm7_ItemLabel_bytes.Length);
            Alarm7_ItemLabel = Encoding.UTF8.GetString(Alarm7_ItemLabel_bytes).TrimEnd('\0');
            dataindexOffset += Alarm7_ItemLabel_bytes.Length;

            //alarm 8
            Alarm8_Enabled = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            // Alarm 8's reads begin at 2 + 7B relative to dataindex, the last block of the record.
            Alarm8_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += regaddr.SizeOf;

            Array.Copy(data, dataindex + dataindexOffset, Alarm8_RegisterSelectionName_bytes, 0, Alarm8_RegisterSelectionName_bytes.Length);
            Alarm8_RegisterSelectionName = Encoding.UTF8.GetString(Alarm8_RegisterSelectionName_bytes).TrimEnd('\0');
            dataindexOffset += Alarm8_RegisterSelectionName_bytes.Length;

            Alarm8_ThresholdType = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Alarm8_HighThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm8_LowThreshold = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm8_Deadband = BitConverter.ToSingle(data, dataindex + dataindexOffset);
            dataindexOffset += 4;

            Alarm8_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + dataindexOffset);
            dataindexOffset += 2;

            Array.Copy(data, dataindex + dataindexOffset, Alarm8_ItemLabel_bytes, 0, Alarm8_ItemLabel_bytes.Length);
            Alarm8_ItemLabel = Encoding.UTF8.GetString(Alarm8_ItemLabel_bytes).TrimEnd('\0');
            // The final advance brings the offset to 2 + 8B, the total record size.
            dataindexOffset += Alarm8_ItemLabel_bytes.Length;

            // Returns the byte count consumed, not the absolute end index; the caller adds
            // dataindex itself if it needs the next position.
            return dataindexOffset;
        }

        /// <summary>
        /// Copies the count and the 72 alarm properties from source by assignment, leaving the byte
        /// buffers alone because AsByteArray rebuilds them from the properties anyway; Name and the
        /// field-map list are not copied, and a null source throws on the first access.
        /// </summary>
        public void CopyFrom(DeviceAlarms source)
        {
            // The count is copied as-is, with no check against the eight blocks it describes.
            NumberOfAlarmItems = source.NumberOfAlarmItems;

            // Each alarm's properties are copied in the same field order as the record, which
            // keeps this method easy to compare with PopulateFrom when a field is added.
            Alarm1_Enabled = source.Alarm1_Enabled;
            // Copied by plain assignment; whether this shares or duplicates the value depends on
            // whether regaddr is a struct or a class.
            Alarm1_RegisterSelection = source.Alarm1_RegisterSelection;
            // Strings are immutable, so sharing the reference with source does not couple the two
            // instances.
            Alarm1_RegisterSelectionName = source.Alarm1_RegisterSelectionName;
            Alarm1_ThresholdType = source.Alarm1_ThresholdType;
            Alarm1_HighThreshold = source.Alarm1_HighThreshold;
            Alarm1_LowThreshold = source.Alarm1_LowThreshold;
            Alarm1_Deadband = source.Alarm1_Deadband;
            Alarm1_HoldOffPeriod = source.Alarm1_HoldOffPeriod;
            Alarm1_ItemLabel = source.Alarm1_ItemLabel;

            Alarm2_Enabled = source.Alarm2_Enabled;
            Alarm2_RegisterSelection = source.Alarm2_RegisterSelection;
            Alarm2_RegisterSelectionName = source.Alarm2_RegisterSelectionName;
            Alarm2_ThresholdType = source.Alarm2_ThresholdType;
            Alarm2_HighThreshold = source.Alarm2_HighThreshold;
            Alarm2_LowThreshold = source.Alarm2_LowThreshold;
            Alarm2_Deadband = source.Alarm2_Deadband;
            Alarm2_HoldOffPeriod = source.Alarm2_HoldOffPeriod;
            Alarm2_ItemLabel = source.Alarm2_ItemLabel;

            Alarm3_Enabled = source.Alarm3_Enabled;
            Alarm3_RegisterSelection = source.Alarm3_RegisterSelection;
            Alarm3_RegisterSelectionName = source.Alarm3_RegisterSelectionName;
            Alarm3_ThresholdType = source.Alarm3_ThresholdType;
            Alarm3_HighThreshold = source.Alarm3_HighThreshold;
            Alarm3_LowThreshold = source.Alarm3_LowThreshold;
            Alarm3_Deadband = source.Alarm3_Deadband;
            Alarm3_HoldOffPeriod = source.Alarm3_HoldOffPeriod;
            Alarm3_ItemLabel = source.Alarm3_ItemLabel;

            Alarm4_Enabled = source.Alarm4_Enabled;
            Alarm4_RegisterSelection = source.Alarm4_RegisterSelection;
            Alarm4_RegisterSelectionName = source.Alarm4_RegisterSelectionName;
            Alarm4_ThresholdType = source.Alarm4_ThresholdType;
            Alarm4_HighThreshold = source.Alarm4_HighThreshold;
            Alarm4_LowThreshold = source.Alarm4_LowThreshold;
            Alarm4_Deadband = source.Alarm4_Deadband;
            Alarm4_HoldOffPeriod = source.Alarm4_HoldOffPeriod;
            Alarm4_ItemLabel = source.Alarm4_ItemLabel;

            Alarm5_Enabled = source.Alarm5_Enabled;
            Alarm5_RegisterSelection = source.Alarm5_RegisterSelection;
            Alarm5_RegisterSelectionName = source.Alarm5_RegisterSelectionName;
            Alarm5_ThresholdType = source.Alarm5_ThresholdType;
            Alarm5_HighThreshold = source.Alarm5_HighThreshold;
            Alarm5_LowThreshold = source.Alarm5_LowThreshold;
            Alarm5_Deadband = source.Alarm5_Deadband;
            Alarm5_HoldOffPeriod = source.Alarm5_HoldOffPeriod;
            Alarm5_ItemLabel = source.Alarm5_ItemLabel;

            Alarm6_Enabled = source.Alarm6_Enabled;
            Alarm6_RegisterSelection = source.Alarm6_RegisterSelection;
            Alarm6_RegisterSelectionName = source.Alarm6_RegisterSelectionName;
            Alarm6_ThresholdType = source.Alarm6_ThresholdType;
            Alarm6_HighThreshold = source.Alarm6_HighThreshold;
            Alarm6_LowThreshold = source.Alarm6_LowThreshold;
            Alarm6_Deadband = source.Alarm6_Deadband;
            Alarm6_HoldOffPeriod = source.Alarm6_HoldOffPeriod;
            Alarm6_ItemLabel = source.Alarm6_ItemLabel;

            Alarm7_Enabled = source.Alarm7_Enabled;
            Alarm7_RegisterSelection = source.Alarm7_RegisterSelection;
            Alarm7_RegisterSelectionName = source.Alarm7_RegisterSelectionName;
            Alarm7_ThresholdType = source.Alarm7_ThresholdType;
            Alarm7_HighThreshold = source.Alarm7_HighThreshold;
            Alarm7_LowThreshold = source.Alarm7_LowThreshold;
            Alarm7_Deadband = source.Alarm7_Deadband;
            Alarm7_HoldOffPeriod = source.Alarm7_HoldOffPeriod;
            Alarm7_ItemLabel = source.Alarm7_ItemLabel;

            // Alarm 8 is the final set; a field added to the record must also be added here or
            // copies will keep stale values for it.
            Alarm8_Enabled = source.Alarm8_Enabled;
            Alarm8_RegisterSelection = source.Alarm8_RegisterSelection;
            Alarm8_RegisterSelectionName = source.Alarm8_RegisterSelectionName;
            Alarm8_ThresholdType = source.Alarm8_ThresholdType;
            Alarm8_HighThreshold = source.Alarm8_HighThreshold;
            Alarm8_LowThreshold = source.Alarm8_LowThreshold;
            Alarm8_Deadband = source.Alarm8_Deadband;
            Alarm8_HoldOffPeriod = source.Alarm8_HoldOffPeriod;
            Alarm8_ItemLabel = source.Alarm8_ItemLabel;
        }

        /// <summary>
        /// Builds the record in the same field order PopulateFrom reads it, appending to a list and
        /// returning its array; the result is 2 + 8 × 86 = 690 bytes, because each selection is
        /// written as two bytes, and PopulateFrom returns the same count when regaddr.SizeOf is 2.
        /// </summary>
        public byte[] AsByteArray()
        {
            // Growing list; its final length equals the sum of every appended field width.
            List<byte> AsBytes = new List<byte>();
            // Two bytes for the count, in the host's byte order as BitConverter produces them.
            AsBytes.AddRange(BitConverter.GetBytes(NumberOfAlarmItems));

            AsBytes.AddRange(BitConverter.GetBytes(Alarm1_Enabled));
            // Cast to UInt16 so GetBytes picks its two-byte overload; the record's width for this
            // field follows from that overload.
            AsBytes.AddRange(BitConverter.GetBytes((UInt16)Alarm1_RegisterSelection));

            // Clearing first matters because the buffer is reused: after a 20-byte name, writing a
            // 5-byte name without clearing would leave bytes 5 to 19 of the old name in place, and
            // the reader would decode them.
            Array.Clear(Alarm1_RegisterSelectionName_bytes, 0, Alarm1_RegisterSelectionName_bytes.Length);
            // Copies at most 50 bytes: a 10-byte name fills bytes 0 to 9 and leaves 40 zeros,
            // while a 60-byte name keeps only its first 50 bytes; the count is in UTF-8 bytes, not
            // characters.
            Array.Copy(Encoding.UTF8.GetBytes(Alarm1_RegisterSelectionName), Alarm1_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm1_RegisterSelectionName), Alarm1_RegisterSelectionName_bytes.Length));

            // The whole 50-byte buffer is appended, padding included, so the next field lands at a
            // fixed position.
            AsBytes.AddRange(Alarm1_RegisterSelectionName_bytes);

            // Threshold type, the three floats and the hold-off period add 2 + 4 + 4 + 4 + 2 = 16
            // bytes, matching the reader's advances.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm1_ThresholdType));
            // GetBytes on a float yields its four IEEE single-precision bytes, which ToSingle in
            // PopulateFrom turns back into the same value.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm1_HighThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm1_LowThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm1_Deadband));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm1_HoldOffPeriod));

            // Same clear-then-copy step as the name, here for the 16-byte label buffer.
            Array.Clear(Alarm1_ItemLabel_bytes, 0, Alarm1_ItemLabel_bytes.Length);
            // For a label such as "Pump", four bytes are copied and the remaining 12 stay zero,
            // which PopulateFrom trims back off.
            Array.Copy(Encoding.UTF8.GetBytes(Alarm1_ItemLabel), Alarm1_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm1_ItemLabel), Alarm1_ItemLabel_bytes.Length));
            // Appending the label closes alarm 1's block at 86 bytes; the list now holds 88 bytes.
            AsBytes.AddRange(Alarm1_ItemLabel_bytes);

            // Alarm 2's block starts here, at list length 88, with the same field order as alarm
            // 1.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm2_Enabled));
            AsBytes.AddRange(BitConverter.GetBytes((UInt16)Alarm2_RegisterSelection));

            // Each alarm clears its own buffer, so a shorter name for one alarm can never pick up
            // bytes from another.
            Array.Clear(Alarm2_RegisterSelectionName_bytes, 0, Alarm2_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm2_RegisterSelectionName), Alarm2_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm2_RegisterSelectionName), Alarm2_RegisterSelectionName_bytes.Length));

            AsBytes.AddRange(Alarm2_RegisterSelectionName_bytes);

            AsBytes.AddRange(BitConverter.GetBytes(Alarm2_ThresholdType));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm2_HighThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm2_LowThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm2_Deadband));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm2_HoldOffPeriod));

            Array.Clear(Alarm2_ItemLabel_bytes, 0, Alarm2_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm2_ItemLabel), Alarm2_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm2_ItemLabel), Alarm2_ItemLabel_bytes.Length));
            AsBytes.AddRange(Alarm2_ItemLabel_bytes);

            // Alarm 3 starts at list length 174.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm3_Enabled));
            AsBytes.AddRange(BitConverter.GetBytes((UInt16)Alarm3_RegisterSelection));

            Array.Clear(Alarm3_RegisterSelectionName_bytes, 0, Alarm3_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm3_RegisterSelectionName), Alarm3_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm3_RegisterSelectionName), Alarm3_RegisterSelectionName_bytes.Length));

            AsBytes.AddRange(Alarm3_RegisterSelectionName_bytes);

            AsBytes.AddRange(BitConverter.GetBytes(Alarm3_ThresholdType));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm3_HighThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm3_LowThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm3_Deadband));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm3_HoldOffPeriod));

            Array.Clear(Alarm3_ItemLabel_bytes, 0, Alarm3_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm3_ItemLabel), Alarm3_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm3_ItemLabel), Alarm3_ItemLabel_bytes.Length));
            AsBytes.AddRange(Alarm3_ItemLabel_bytes);

            // Alarm 4 starts at list length 260.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm4_Enabled));
            AsBytes.AddRange(BitConverter.GetBytes((UInt16)Alarm4_RegisterSelection));

            Array.Clear(Alarm4_RegisterSelectionName_bytes, 0, Alarm4_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm4_RegisterSelectionName), Alarm4_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm4_RegisterSelectionName), Alarm4_RegisterSelectionName_bytes.Length));

            AsBytes.AddRange(Alarm4_RegisterSelectionName_bytes);

            AsBytes.AddRange(BitConverter.GetBytes(Alarm4_ThresholdType));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm4_HighThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm4_LowThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm4_Deadband));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm4_HoldOffPeriod));

            Array.Clear(Alarm4_ItemLabel_bytes, 0, Alarm4_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm4_ItemLabel), Alarm4_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm4_ItemLabel), Alarm4_ItemLabel_bytes.Length));
            AsBytes.AddRange(Alarm4_ItemLabel_bytes);

            // Alarm 5 starts at list length 346.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm5_Enabled));
            AsBytes.AddRange(BitConverter.GetBytes((UInt16)Alarm5_RegisterSelection));

            Array.Clear(Alarm5_RegisterSelectionName_bytes, 0, Alarm5_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm5_RegisterSelectionName), Alarm5_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm5_RegisterSelectionName), Alarm5_RegisterSelectionName_bytes.Length));

            AsBytes.AddRange(Alarm5_RegisterSelectionName_bytes);

            AsBytes.AddRange(BitConverter.GetBytes(Alarm5_ThresholdType));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm5_HighThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm5_LowThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm5_Deadband));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm5_HoldOffPeriod));

            Array.Clear(Alarm5_ItemLabel_bytes, 0, Alarm5_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm5_ItemLabel), Alarm5_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm5_ItemLabel), Alarm5_ItemLabel_bytes.Length));
            AsBytes.AddRange(Alarm5_ItemLabel_bytes);

            // Alarm 6 starts at list length 432.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm6_Enabled));
            AsBytes.AddRange(BitConverter.GetBytes((UInt16)Alarm6_RegisterSelection));

            Array.Clear(Alarm6_RegisterSelectionName_bytes, 0, Alarm6_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm6_RegisterSelectionName), Alarm6_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm6_RegisterSelectionName), Alarm6_RegisterSelectionName_bytes.Length));

            AsBytes.AddRange(Alarm6_RegisterSelectionName_bytes);

            AsBytes.AddRange(BitConverter.GetBytes(Alarm6_ThresholdType));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm6_HighThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm6_LowThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm6_Deadband));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm6_HoldOffPeriod));

            Array.Clear(Alarm6_ItemLabel_bytes, 0, Alarm6_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm6_ItemLabel), Alarm6_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm6_ItemLabel), Alarm6_ItemLabel_bytes.Length));
            AsBytes.AddRange(Alarm6_ItemLabel_bytes);

            // Alarm 7 starts at list length 518.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm7_Enabled));
            AsBytes.AddRange(BitConverter.GetBytes((UInt16)Alarm7_RegisterSelection));

            Array.Clear(Alarm7_RegisterSelectionName_bytes, 0, Alarm7_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm7_RegisterSelectionName), Alarm7_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm7_RegisterSelectionName), Alarm7_RegisterSelectionName_bytes.Length));

            AsBytes.AddRange(Alarm7_RegisterSelectionName_bytes);

            AsBytes.AddRange(BitConverter.GetBytes(Alarm7_ThresholdType));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm7_HighThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm7_LowThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm7_Deadband));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm7_HoldOffPeriod));

            Array.Clear(Alarm7_ItemLabel_bytes, 0, Alarm7_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm7_ItemLabel), Alarm7_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm7_ItemLabel), Alarm7_ItemLabel_bytes.Length));
            AsBytes.AddRange(Alarm7_ItemLabel_bytes);

            // Alarm 8 starts at list length 604; its label is the last field appended.
            AsBytes.AddRange(BitConverter.GetBytes(Alarm8_Enabled));
            AsBytes.AddRange(BitConverter.GetBytes((UInt16)Alarm8_RegisterSelection));

            Array.Clear(Alarm8_RegisterSelectionName_bytes, 0, Alarm8_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm8_RegisterSelectionName), Alarm8_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm8_RegisterSelectionName), Alarm8_RegisterSelectionName_bytes.Length));

            AsBytes.AddRange(Alarm8_RegisterSelectionName_bytes);

            AsBytes.AddRange(BitConverter.GetBytes(Alarm8_ThresholdType));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm8_HighThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm8_LowThreshold));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm8_Deadband));
            AsBytes.AddRange(BitConverter.GetBytes(Alarm8_HoldOffPeriod));

            Array.Clear(Alarm8_ItemLabel_bytes, 0, Alarm8_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Alarm8_ItemLabel), Alarm8_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Alarm8_ItemLabel), Alarm8_ItemLabel_bytes.Length));
            // After this append the list holds all 690 bytes.
            AsBytes.AddRange(Alarm8_ItemLabel_bytes);

            // Returns a fresh array, so later calls that reuse the private buffers do not change a
            // record already handed out.
            return AsBytes.ToArray();
        }


    }
}
