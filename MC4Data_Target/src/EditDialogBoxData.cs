/*
 * Holds seven groups of settings values and converts them to and from one packed, fixed-size byte
 * record. PopulateFrom walks the record with a running offset, decoding numbers with BitConverter
 * and strings from zero-padded UTF-8 slots of fixed width. AsByteArray writes the same fields in
 * the same order, so the two methods must be changed together, field by field. The private byte
 * buffers are scratch space that both directions overwrite, so calls on one instance must not
 * overlap. CopyFrom duplicates the property values between instances and does not touch those
 * buffers.
 */
namespace MC4Data_Target
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using MC4Core;

    /// <summary>
    /// The properties are declared in the same order in which PopulateFrom reads them and
    /// AsByteArray writes them, so the list doubles as a map of the record. The order that actually
    /// matters is the one coded in those two methods, so reordering declarations alone changes
    /// nothing in the bytes.
    /// </summary>
    public class EditDialogBoxData : DataObject
    {
        /// <summary>
        /// Each property carries a UID attribute with a fixed GUID string. The byte conversion in
        /// this class does not use it and addresses fields only by their position in the record.
        /// </summary>
        [UID("15024c98-7a83-4975-bd26-529272d882ed")]
        public UInt16 AlarmItem_Enabled { get; set; }
        /// <summary>
        /// Read as a UInt16 and cast to regaddr, with the read offset advanced by regaddr.SizeOf.
        /// On write it is cast back to UInt16 and emitted as exactly 2 bytes. The archive and
        /// display register selections follow the same pattern.
        /// </summary>
        [UID("e1831ffa-2fa0-4d3e-ae18-e97662db5776")]
        public regaddr AlarmItem_RegisterSelection { get; set; }

        [UID("d9df8d5b-9676-4734-a9f7-481d808698f5")]
        public string AlarmItem_RegisterSelectionName { get; set; }
        [UID("70e4d375-a3e4-4dd8-ad7d-986964c5c243")]
        public string AlarmItem_SelectionUnitsString { get; set; }
        [UID("a98ed9a7-5379-41f0-8283-d5e7cb956f9c")]
        public UInt16 AlarmItem_EnableHighSetpoint { get; set; }
        /// <summary>
        /// Each setpoint enable exists twice: a UInt16 taking 2 bytes in the record and a bool
        /// taking 1 byte. They are separate fields, read and written independently of each other.
        /// </summary>
        [UID("db5525eb-5270-4900-af5c-0400dec8ba2e")]
        public bool AlarmItem_EnableHighSetpointBool { get; set; }
        [UID("ef221d64-6c1f-455b-8e1e-b9b249a7662d")]
        public UInt16 AlarmItem_EnableLowSetpoint { get; set; }
        [UID("389e8b48-5f96-4f29-9510-aeca0673b2ea")]
        public bool AlarmItem_EnableLowSetpointBool { get; set; }
        [UID("29f797fd-58e0-4125-aad3-538a69acda90")]
        public UInt16 AlarmItem_ThresholdType { get; set; }
        /// <summary>
        /// The three float fields follow one another directly, 12 bytes in all, after the 2-byte
        /// threshold type.
        /// </summary>
        [UID("970868fe-cf6f-4bb5-85db-fffe4f689533")]
        public float AlarmItem_HighSetpoint { get; set; }
        [UID("4aae9160-8f0d-4eaa-8aae-04cc6ec92dac")]
        public float AlarmItem_LowSetpoint { get; set; }
        [UID("e99e8ccd-2224-48b5-9c8b-cf70f258971d")]
        public float AlarmItem_DeadBand { get; set; }
        [UID("6482b5a7-4f39-4c7a-973b-63dd29a11520")]
        public UInt16 AlarmItem_HoldOffPeriod { get; set; }

        [UID("d1c0f173-f3e5-470b-ae0a-a2d33e9bc4a8")]
        public UInt16 ArchiveItem_Enabled { get; set; }
        [UID("27e74d9e-c025-4eb5-80a0-e8e583c9eedd")]
        public regaddr ArchiveItem_RegisterSelection { get; set; }
        [UID("12365fa7-086d-408c-bd52-ecaaefb59507")]
        public string ArchiveItem_RegisterSelectionName { get; set; }
        [UID("b8a11066-e97f-4974-8532-084b0b515718")]
        public string ArchiveItem_SelectionUnitsString { get; set; }

        /// <summary>
        /// The HART group has no enable field, and its selection is a plain UInt16. Its part of the
        /// record is 2 bytes of selection, then a 50-byte string slot and a 20-byte string slot.
        /// </summary>
        [UID("d1b1cb3c-b938-445d-884d-930333a4f21d")]
        public UInt16 HARTDataItem_DeviceVariableSelection { get; set; }
        [UID("d8a33137-a09b-4cf5-b047-2f9c6032cc87")]
        public string HARTDataItem_DeviceVariableSelectionString { get; set; }
        [UID("de6c716e-5c26-4b69-94d5-0c894d6588ea")]
        public string HARTDataItem_DeviceVariableUnitsString { get; set; }

        [UID("e9ba9c96-ddca-41dd-85b5-fdd4a3f1867b")]
        public UInt16 DisplayItem_Enabled { get; set; }
        [UID("d0995f0a-4dad-484a-9982-f7ac0a8a5e58")]
        public regaddr DisplayItem_RegisterSelection { get; set; }
        [UID("21aa2cb3-fa22-46c6-bcf5-86536acfb093")]
        public string DisplayItem_RegisterSelectionName { get; set; }
        [UID("4a2dd49a-db29-48d3-b7cd-520d342581ba")]
        public string DisplayItem_SelectionUnitsString { get; set; }
        [UID("5519d163-8936-493a-a8c5-623b664aeba5")]
        public string DisplayItem_DisplayLabel { get; set; }
        [UID("efff38dc-0d87-4d43-af24-a5ceafe8384e")]
        public UInt16 DisplayItem_Decimals { get; set; }

        /// <summary>
        /// The units group starts with a string slot rather than a number: 20 bytes of name, then
        /// Numerator and TimeBase at 2 bytes each, the two 1-byte flags, and a second 20-byte
        /// string.
        /// </summary>
        [UID("0f2c4764-4614-4a61-96a1-895c1665181f")]
        public string UnitsItem_DeviceValueName { get; set; }
        [UID("d301564c-fad7-45a6-83ed-dd37f350f317")]
        public UInt16 UnitsItem_Numerator { get; set; }
        [UID("7e9af4f0-3103-46ac-8caa-82b0a7c75a1f")]
        public UInt16 UnitsItem_TimeBase { get; set; }
        [UID("a3bdecc4-3417-43df-b75d-6cfd56e6926a")]
        public bool UnitsItem_ScaleBy1000 { get; set; }
        [UID("0d6a03cd-410d-4d2c-b440-66f9db2fd061")]
        public bool UnitsItem_Standardized { get; set; }
        [UID("eb9a3408-1c79-418b-aa79-e34d3818c0cb")]
        public string UnitsItem_UnitsString { get; set; }

        /// <summary>
        /// Both meter strings take 20 bytes and are followed by seven floats, so the group spans 20
        /// + 20 + 7 × 4 = 68 bytes.
        /// </summary>
        [UID("ec630e7f-8ca1-457c-89d6-b6a9c8aa87e2")]
        public string MeterItem_ModelNumber { get; set; }
        [UID("416b6993-04d9-4c54-839c-d25e96ae3d23")]
        public string MeterItem_MeterSize { get; set; }
        [UID("28b526b6-08e8-42d7-b0f6-a090577f232c")]
        public float MeterItem_LowRange { get; set; }
        [UID("a6f83d11-9b0d-4acc-a929-f3db244a1cbe")]
        public float MeterItem_HighRange { get; set; }
        [UID("78143df1-f61b-4ba3-ab26-24b0bbc5b925")]
        public float MeterItem_PulsesPerGal { get; set; }
        [UID("794c0b52-164c-4b1a-98d7-6a493af475a4")]
        public float MeterItem_PulsesPerBbl { get; set; }
        [UID("09e6b0b9-eb58-4bb3-98a2-1100ca90b3c4")]
        public float MeterItem_PulsesPerM3 { get; set; }
        [UID("18c345ee-3c78-4e0c-8e0e-8e324b63667e")]
        public float MeterItem_PulsesPerCf { get; set; }
        [UID("c6a9184d-7620-4739-bb44-111a50ebf400")]
        public float MeterItem_PulsesPerL { get; set; }

        /// <summary>
        /// Unlike the other register selections, this one is a UInt16. It always occupies 2 bytes
        /// in both directions, whatever regaddr.SizeOf is.
        /// </summary>
        [UID("c1875bdb-2076-4d2d-9595-04b9e11d8da1")]
        public UInt16 RegisterItem_RegisterSelection { get; set; }
        [UID("44211fbf-842b-4c40-a9b5-b5a553e6391e")]
        public string RegisterItem_RegisterSelectionName { get; set; }
        [UID("96dfb851-b6b8-4edc-87be-7be343c8773d")]
        public string RegisterItem_SelectionUnitsString { get; set; }

        /// <summary>
        /// Fixed-width buffers, one per string property. Their lengths, 50 bytes for the register
        /// and variable names and 20 for the other strings, set the width of each string slot in
        /// the record. Changing a length shifts every later offset in both PopulateFrom and
        /// AsByteArray and changes the record size.
        /// </summary>
        private byte[] AlarmItem_RegisterSelectionName_bytes = new byte[50];
        private byte[] AlarmItem_SelectionUnitsString_bytes = new byte[20];
        private byte[] ArchiveItem_RegisterSelectionName_bytes = new byte[50];
        private byte[] ArchiveItem_SelectionUnitsString_bytes = new byte[20];
        private byte[] HARTDataItem_DeviceVariableSelectionString_bytes = new byte[50];
        private byte[] HARTDataItem_DeviceVariableUnitsString_bytes = new byte[20];
        private byte[] DisplayItem_RegisterSelectionName_bytes = new byte[50];
        private byte[] DisplayItem_SelectionUnitsString_bytes = new byte[20];
        private byte[] DisplayItem_DisplayLabel_bytes = new byte[20];
        private byte[] UnitsItem_DeviceValueName_bytes = new byte[20];
        private byte[] UnitsItem_UnitsString_bytes = new byte[20];
        private byte[] MeterItem_ModelNumber_bytes = new byte[20];
        private byte[] MeterItem_MeterSize_bytes = new byte[20];
        private byte[] RegisterItem_RegisterSelectionName_bytes = new byte[50];
        private byte[] RegisterItem_SelectionUnitsString_bytes = new byte[20];


        /// <summary>
        /// The owner goes to the base class unchanged. No property is given a value here, so every
        /// string property starts as null and every number at zero.
        /// </summary>
        public EditDialogBoxData(MC4DataStore AOwner) : base(AOwner)
        {
            base.Name = "Edit Dialog Box Data";

            // Seven names are registered, in the same order as the seven property groups appear in
            // the byte layout.
            FieldMapNames.Add("Edit Alarm Item");
            FieldMapNames.Add("Edit Archive Item");
            FieldMapNames.Add("Edit HART Data Item");
            FieldMapNames.Add("Edit Display Item");
            FieldMapNames.Add("Edit Units Settings");
            FieldMapNames.Add("Select Turbine Meter");
            FieldMapNames.Add("Select Register");
        }

        /// <summary>
        /// Populates the properties using a byte array as the input source.
        /// </summary>
        /// <param name="data">Byte data</param>
        /// <param name="dataindex">Starting index</param>
        /// <returns>int: size of the object</returns>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // e is the running offset from dataindex. Each read uses dataindex + e and then
            // advances e by the width just consumed, so the returned e is the total number of
            // bytes read. Writing s for regaddr.SizeOf, that total is 518 + 3 × s, which is 524
            // when s is 2, the length AsByteArray produces.
            int e = 0;
            // BitConverter interprets multi-byte values in the host's byte order, the same order
            // AsByteArray uses, so data from a producer using the other byte order decodes to
            // different numbers.
            this.AlarmItem_Enabled = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            this.AlarmItem_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + e); e += regaddr.SizeOf;
            // If data is too short from this position, Array.Copy or BitConverter throws partway
            // through, and the properties already assigned keep their new values. Each string slot
            // is copied whole into its buffer, so exactly the slot width is consumed even when the
            // text is shorter.
            Array.Copy(data, dataindex + e, this.AlarmItem_RegisterSelectionName_bytes, 0, this.AlarmItem_RegisterSelectionName_bytes.Length);
            // Trailing NUL padding is removed by TrimEnd. For example, a 20-byte slot holding G,
            // P, M and 17 zero bytes decodes to GPM plus 17 NUL characters and trims to GPM. Only
            // trailing NULs go, so a NUL followed by nonzero bytes stays in the string, and a slot
            // with no NUL decodes to its full width.
            this.AlarmItem_RegisterSelectionName = Encoding.UTF8.GetString(this.AlarmItem_RegisterSelectionName_bytes).TrimEnd('\0'); e += this.AlarmItem_RegisterSelectionName_bytes.Length;
            Array.Copy(data, dataindex + e, this.AlarmItem_SelectionUnitsString_bytes, 0, this.AlarmItem_SelectionUnitsString_bytes.Length);
            this.AlarmItem_SelectionUnitsString = Encoding.UTF8.GetString(this.AlarmItem_SelectionUnitsString_bytes).TrimEnd('\0'); e += this.AlarmItem_SelectionUnitsString_bytes.Length;
            // If regaddr.SizeOf is 2, the alarm offsets are: Enabled at 0, RegisterSelection at 2,
            // name 4–53, units 54–73 and this field at 74. After it come the bool at 76,
            // EnableLowSetpoint 77–78, its bool at 79, ThresholdType 80–81, the floats 82–93 and
            // HoldOffPeriod 94–95, so the group ends at 96.
            this.AlarmItem_EnableHighSetpoint = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            // ToBoolean returns true for any nonzero byte, so only 0 reads back as false.
            // AsByteArray writes 1 or 0.
            this.AlarmItem_EnableHighSetpointBool = BitConverter.ToBoolean(data, dataindex + e); e += 1;
            this.AlarmItem_EnableLowSetpoint = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            this.AlarmItem_EnableLowSetpointBool = BitConverter.ToBoolean(data, dataindex + e); e += 1;
            this.AlarmItem_ThresholdType = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            this.AlarmItem_HighSetpoint = BitConverter.ToSingle(data, dataindex + e); e += 4;
            this.AlarmItem_LowSetpoint = BitConverter.ToSingle(data, dataindex + e); e += 4;
            this.AlarmItem_DeadBand = BitConverter.ToSingle(data, dataindex + e); e += 4;
            this.AlarmItem_HoldOffPeriod = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            // Groups are packed back to back with no padding or markers. The archive group begins
            // on the byte right after HoldOffPeriod.
            this.ArchiveItem_Enabled = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            this.ArchiveItem_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + e); e += regaddr.SizeOf;
            Array.Copy(data, dataindex + e, this.ArchiveItem_RegisterSelectionName_bytes, 0, this.ArchiveItem_RegisterSelectionName_bytes.Length);
            this.ArchiveItem_RegisterSelectionName = Encoding.UTF8.GetString(this.ArchiveItem_RegisterSelectionName_bytes).TrimEnd('\0'); e += this.ArchiveItem_RegisterSelectionName_bytes.Length;
            Array.Copy(data, dataindex + e, this.ArchiveItem_SelectionUnitsString_bytes, 0, this.ArchiveItem_SelectionUnitsString_bytes.Length);
            this.ArchiveItem_SelectionUnitsString = Encoding.UTF8.GetString(this.ArchiveItem_SelectionUnitsString_bytes).TrimEnd('\0'); e += this.ArchiveItem_SelectionUnitsString_bytes.Length;
            this.HARTDataItem_DeviceVariableSelection = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            Array.Copy(data, dataindex + e, this.HARTDataItem_DeviceVariableSelectionString_bytes, 0, this.HARTDataItem_DeviceVariableSelectionString_bytes.Length);
            this.HARTDataItem_DeviceVariableSelectionString = Encoding.UTF8.GetString(this.HARTDataItem_DeviceVariableSelectionString_bytes).TrimEnd('\0'); e += this.HARTDataItem_DeviceVariableSelectionString_bytes.Length;
            Array.Copy(data, dataindex + e, this.HARTDataItem_DeviceVariableUnitsString_bytes, 0, this.HARTDataItem_DeviceVariableUnitsString_bytes.Length);
            this.HARTDataItem_DeviceVariableUnitsString = Encoding.UTF8.GetString(this.HARTDataItem_DeviceVariableUnitsString_bytes).TrimEnd('\0'); e += this.HARTDataItem_DeviceVariableUnitsString_bytes.Length;
            this.DisplayItem_Enabled = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            // Same handling as the alarm and archive selections: a UInt16 is read and cast, and
            // the offset advances by regaddr.SizeOf.
            this.DisplayItem_RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + e); e += regaddr.SizeOf;
            Array.Copy(data, dataindex + e, this.DisplayItem_RegisterSelectionName_bytes, 0, this.DisplayItem_RegisterSelectionName_bytes.Length);
            this.DisplayItem_RegisterSelectionName = Encoding.UTF8.GetString(this.DisplayItem_RegisterSelectionName_bytes).TrimEnd('\0'); e += this.DisplayItem_RegisterSelectionName_bytes.Length;
            Array.Copy(data, dataindex + e, this.DisplayItem_SelectionUnitsString_bytes, 0, this.DisplayItem_SelectionUnitsString_bytes.Length);
            this.DisplayItem_SelectionUnitsString = Encoding.UTF8.GetString(this.DisplayItem_SelectionUnitsString_bytes).TrimEnd('\0'); e += this.DisplayItem_SelectionUnitsString_bytes.Length;
            Array.Copy(data, dataindex + e, this.DisplayItem_DisplayLabel_bytes, 0, this.DisplayItem_DisplayLabel_bytes.Length);
            this.DisplayItem_DisplayLabel = Encoding.UTF8.GetString(this.DisplayItem_DisplayLabel_bytes).TrimEnd('\0'); e += this.DisplayItem_DisplayLabel_bytes.Length;
            // Decimals closes the display group. With regaddr.SizeOf of 2, the group spans 2 + 2 +
            // 50 + 20 + 20 + 2 = 96 bytes.
            this.DisplayItem_Decimals = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            Array.Copy(data, dataindex + e, this.UnitsItem_DeviceValueName_bytes, 0, this.UnitsItem_DeviceValueName_bytes.Length);
            this.UnitsItem_DeviceValueName = Encoding.UTF8.GetString(this.UnitsItem_DeviceValueName_bytes).TrimEnd('\0'); e += this.UnitsItem_DeviceValueName_bytes.Length;
            this.UnitsItem_Numerator = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            this.UnitsItem_TimeBase = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            // Two 1-byte flags sit back to back, so the units string slot starts 2 bytes after
            // TimeBase ends.
            this.UnitsItem_ScaleBy1000 = BitConverter.ToBoolean(data, dataindex + e); e += 1;
            this.UnitsItem_Standardized = BitConverter.ToBoolean(data, dataindex + e); e += 1;
            Array.Copy(data, dataindex + e, this.UnitsItem_UnitsString_bytes, 0, this.UnitsItem_UnitsString_bytes.Length);
            this.UnitsItem_UnitsString = Encoding.UTF8.GetString(this.UnitsItem_UnitsString_bytes).TrimEnd('\0'); e += this.UnitsItem_UnitsString_bytes.Length;
            Array.Copy(data, dataindex + e, this.MeterItem_ModelNumber_bytes, 0, this.MeterItem_ModelNumber_bytes.Length);
            this.MeterItem_ModelNumber = Encoding.UTF8.GetString(this.MeterItem_ModelNumber_bytes).TrimEnd('\0'); e += this.MeterItem_ModelNumber_bytes.Length;
            Array.Copy(data, dataindex + e, this.MeterItem_MeterSize_bytes, 0, this.MeterItem_MeterSize_bytes.Length);
            this.MeterItem_MeterSize = Encoding.UTF8.GetString(this.MeterItem_MeterSize_bytes).TrimEnd('\0'); e += this.MeterItem_MeterSize_bytes.Length;
            // The seven meter floats are read one after another, 28 bytes in total.
            this.MeterItem_LowRange = BitConverter.ToSingle(data, dataindex + e); e += 4;
            this.MeterItem_HighRange = BitConverter.ToSingle(data, dataindex + e); e += 4;
            this.MeterItem_PulsesPerGal = BitConverter.ToSingle(data, dataindex + e); e += 4;
            this.MeterItem_PulsesPerBbl = BitConverter.ToSingle(data, dataindex + e); e += 4; ;
            this.MeterItem_PulsesPerM3 = BitConverter.ToSingle(data, dataindex + e); e += 4;
            this.MeterItem_PulsesPerCf = BitConverter.ToSingle(data, dataindex + e); e += 4;
            this.MeterItem_PulsesPerL = BitConverter.ToSingle(data, dataindex + e); e += 4;
            // Advances by a fixed 2 rather than regaddr.SizeOf, matching the plain UInt16 write in
            // AsByteArray.
            this.RegisterItem_RegisterSelection = BitConverter.ToUInt16(data, dataindex + e); e += 2;
            Array.Copy(data, dataindex + e, this.RegisterItem_RegisterSelectionName_bytes, 0, this.RegisterItem_RegisterSelectionName_bytes.Length);
            this.RegisterItem_RegisterSelectionName = Encoding.UTF8.GetString(this.RegisterItem_RegisterSelectionName_bytes).TrimEnd('\0'); e += this.RegisterItem_RegisterSelectionName_bytes.Length;
            Array.Copy(data, dataindex + e, this.RegisterItem_SelectionUnitsString_bytes, 0, this.RegisterItem_SelectionUnitsString_bytes.Length);
            this.RegisterItem_SelectionUnitsString = Encoding.UTF8.GetString(this.RegisterItem_SelectionUnitsString_bytes).TrimEnd('\0'); e += this.RegisterItem_SelectionUnitsString_bytes.Length;
            // e is the number of bytes consumed, which is also the offset of whatever follows this
            // record in data.
            return e;
        }

        /// <summary>
        /// Copies the property values from another instance.
        /// </summary>
        /// <param name="source">The source object to copy the data from.</param>
        public void CopyFrom(EditDialogBoxData source)
        {
            // Assigns every property from source. Strings share the same instances, which is
            // harmless because strings are immutable. The private byte buffers are not copied,
            // since PopulateFrom and AsByteArray overwrite them before reading. A null source
            // throws NullReferenceException here. A field added to the record must also be added
            // to this list, or copies keep the target's old value.
            this.AlarmItem_Enabled = source.AlarmItem_Enabled;
            this.AlarmItem_RegisterSelection = source.AlarmItem_RegisterSelection;
            this.AlarmItem_RegisterSelectionName = source.AlarmItem_RegisterSelectionName;
            this.AlarmItem_SelectionUnitsString = source.AlarmItem_SelectionUnitsString;
            this.AlarmItem_EnableHighSetpoint = source.AlarmItem_EnableHighSetpoint;
            this.AlarmItem_EnableHighSetpointBool = source.AlarmItem_EnableHighSetpointBool;
            this.AlarmItem_EnableLowSetpoint = source.AlarmItem_EnableLowSetpoint;
            this.AlarmItem_EnableLowSetpointBool = source.AlarmItem_EnableLowSetpointBool;
            this.AlarmItem_ThresholdType = source.AlarmItem_ThresholdType;
            this.AlarmItem_HighSetpoint = source.AlarmItem_HighSetpoint;
            this.AlarmItem_LowSetpoint = source.AlarmItem_LowSetpoint;
            this.AlarmItem_DeadBand = source.AlarmItem_DeadBand;
            this.AlarmItem_HoldOffPeriod = source.AlarmItem_HoldOffPeriod;

            this.ArchiveItem_Enabled = source.ArchiveItem_Enabled;
            this.ArchiveItem_RegisterSelection = source.ArchiveItem_RegisterSelection;
            this.ArchiveItem_RegisterSelectionName = source.ArchiveItem_RegisterSelectionName;
            this.ArchiveItem_SelectionUnitsString = source.ArchiveItem_SelectionUnitsString;

            this.HARTDataItem_DeviceVariableSelection = source.HARTDataItem_DeviceVariableSelection;
            this.HARTDataItem_DeviceVariableSelectionString = source.HARTDataItem_DeviceVariableSelectionString;
            this.HARTDataItem_DeviceVariableUnitsString = source.HARTDataItem_DeviceVariableUnitsString;

            this.DisplayItem_Enabled = source.DisplayItem_Enabled;
            this.DisplayItem_RegisterSelection = source.DisplayItem_RegisterSelection;
            this.DisplayItem_RegisterSelectionName = source.DisplayItem_RegisterSelectionName;
            this.DisplayItem_SelectionUnitsString = source.DisplayItem_SelectionUnitsString;
            this.DisplayItem_DisplayLabel = source.DisplayItem_DisplayLabel;
            this.DisplayItem_Decimals = source.DisplayItem_Decimals;

            this.UnitsItem_DeviceValueName = source.UnitsItem_DeviceValueName;
            this.UnitsItem_Numerator = source.UnitsItem_Numerator;
            this.UnitsItem_TimeBase = source.UnitsItem_TimeBase;
            this.UnitsItem_ScaleBy1000 = source.UnitsItem_ScaleBy1000;
            this.UnitsItem_Standardized = source.UnitsItem_Standardized;
            this.UnitsItem_UnitsString = source.UnitsItem_UnitsString;

            this.MeterItem_ModelNumber = source.MeterItem_ModelNumber;
            this.MeterItem_MeterSize = source.MeterItem_MeterSize;
            this.MeterItem_LowRange = source.MeterItem_LowRange;
            this.MeterItem_HighRange = source.MeterItem_HighRange;
            this.MeterItem_PulsesPerGal = source.MeterItem_PulsesPerGal;
            this.MeterItem_PulsesPerBbl = source.MeterItem_PulsesPerBbl;
            this.MeterItem_PulsesPerM3 = source.MeterItem_PulsesPerM3;
            this.MeterItem_PulsesPerCf = source.MeterItem_PulsesPerCf;
            this.MeterItem_PulsesPerL = source.MeterItem_PulsesPerL;

            // The register selection is copied as a plain UInt16, matching its type in the record.
            this.RegisterItem_RegisterSelection = source.RegisterItem_RegisterSelection;
            this.RegisterItem_RegisterSelectionName = source.RegisterItem_RegisterSelectionName;
            this.RegisterItem_SelectionUnitsString = source.RegisterItem_SelectionUnitsString;
        }

        /// <summary>
        /// Create a byte array using the current settings.
        /// This is the preferred method to copy the settings.
        /// </summary>
        /// <returns>Current state of the properties as a byte array.</returns>
        public byte[] AsByteArray()
        {
            // Bytes are appended in the exact order PopulateFrom reads them. The finished array is
            // always 524 bytes whatever the string contents, because every register selection is
            // written as a 2-byte UInt16, each bool as one byte, and each string as its full slot.
            List<byte> rtn = new List<byte>();

            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_Enabled));
            // The regaddr is cast to UInt16, so this always writes 2 bytes.
            rtn.AddRange(BitConverter.GetBytes((UInt16)this.AlarmItem_RegisterSelection));
            // The shared buffer is zeroed first because it still holds bytes from the previous
            // PopulateFrom or AsByteArray call. Without the clear, a shorter string would leave
            // old bytes after its own, and they would read back as part of the text.
            Array.Clear(this.AlarmItem_RegisterSelectionName_bytes, 0, this.AlarmItem_RegisterSelectionName_bytes.Length);
            // Copies at most the slot width of the UTF-8 encoding. A 60-byte name keeps only its
            // first 50 bytes, and a cut inside a multi-byte character leaves an incomplete
            // sequence that decodes as a replacement character. The string must not be null,
            // because Encoding.UTF8.GetBytes throws ArgumentNullException on null. A newly
            // constructed instance has null strings until PopulateFrom or the setters assign them.
            Array.Copy(Encoding.UTF8.GetBytes(this.AlarmItem_RegisterSelectionName), this.AlarmItem_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.AlarmItem_RegisterSelectionName), this.AlarmItem_RegisterSelectionName_bytes.Length));
            // The whole buffer is appended, padding included. A 5-byte name fills bytes 0–4, and
            // the remaining 45 zero bytes still go out, so the slot keeps its full width.
            rtn.AddRange(this.AlarmItem_RegisterSelectionName_bytes);
            Array.Clear(this.AlarmItem_SelectionUnitsString_bytes, 0, this.AlarmItem_SelectionUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.AlarmItem_SelectionUnitsString), this.AlarmItem_SelectionUnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.AlarmItem_SelectionUnitsString), this.AlarmItem_SelectionUnitsString_bytes.Length));
            rtn.AddRange(this.AlarmItem_SelectionUnitsString_bytes);
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_EnableHighSetpoint));
            // GetBytes on a bool yields one byte, 1 for true and 0 for false, matching the 1-byte
            // advance in PopulateFrom.
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_EnableHighSetpointBool));
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_EnableLowSetpoint));
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_EnableLowSetpointBool));
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_ThresholdType));
            // Each float is written as 4 bytes in host byte order.
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_HighSetpoint));
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_LowSetpoint));
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_DeadBand));
            rtn.AddRange(BitConverter.GetBytes(this.AlarmItem_HoldOffPeriod));

            rtn.AddRange(BitConverter.GetBytes(this.ArchiveItem_Enabled));
            rtn.AddRange(BitConverter.GetBytes((UInt16)this.ArchiveItem_RegisterSelection));
            Array.Clear(this.ArchiveItem_RegisterSelectionName_bytes, 0, this.ArchiveItem_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.ArchiveItem_RegisterSelectionName), this.ArchiveItem_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.ArchiveItem_RegisterSelectionName), this.ArchiveItem_RegisterSelectionName_bytes.Length));
            rtn.AddRange(this.ArchiveItem_RegisterSelectionName_bytes);
            Array.Clear(this.ArchiveItem_SelectionUnitsString_bytes, 0, this.ArchiveItem_SelectionUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.ArchiveItem_SelectionUnitsString), this.ArchiveItem_SelectionUnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.ArchiveItem_SelectionUnitsString), this.ArchiveItem_SelectionUnitsString_bytes.Length));
            rtn.AddRange(this.ArchiveItem_SelectionUnitsString_bytes);

            // No enable value comes before the HART selection, mirroring the read order.
            rtn.AddRange(BitConverter.GetBytes(this.HARTDataItem_DeviceVariableSelection));
            Array.Clear(this.HARTDataItem_DeviceVariableSelectionString_bytes, 0, this.HARTDataItem_DeviceVariableSelectionString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.HARTDataItem_DeviceVariableSelectionString), this.HARTDataItem_DeviceVariableSelectionString_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.HARTDataItem_DeviceVariableSelectionString), this.HARTDataItem_DeviceVariableSelectionString_bytes.Length));
            rtn.AddRange(this.HARTDataItem_DeviceVariableSelectionString_bytes);
            Array.Clear(this.HARTDataItem_DeviceVariableUnitsString_bytes, 0, this.HARTDataItem_DeviceVariableUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.HARTDataItem_DeviceVariableUnitsString), this.HARTDataItem_DeviceVariableUnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.HARTDataItem_DeviceVariableUnitsString), this.HARTDataItem_DeviceVariableUnitsString_bytes.Length));
            rtn.AddRange(this.HARTDataItem_DeviceVariableUnitsString_bytes);

            rtn.AddRange(BitConverter.GetBytes(this.DisplayItem_Enabled));
            rtn.AddRange(BitConverter.GetBytes((UInt16)this.DisplayItem_RegisterSelection));
            Array.Clear(this.DisplayItem_RegisterSelectionName_bytes, 0, this.DisplayItem_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.DisplayItem_RegisterSelectionName), this.DisplayItem_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.DisplayItem_RegisterSelectionName), this.DisplayItem_RegisterSelectionName_bytes.Length));
            rtn.AddRange(this.DisplayItem_RegisterSelectionName_bytes);
            Array.Clear(this.DisplayItem_SelectionUnitsString_bytes, 0, this.DisplayItem_SelectionUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.DisplayItem_SelectionUnitsString), this.DisplayItem_SelectionUnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.DisplayItem_SelectionUnitsString), this.DisplayItem_SelectionUnitsString_bytes.Length));
            rtn.AddRange(this.DisplayItem_SelectionUnitsString_bytes);
            Array.Clear(this.DisplayItem_DisplayLabel_bytes, 0, this.DisplayItem_DisplayLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.DisplayItem_DisplayLabel), this.DisplayItem_DisplayLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.DisplayItem_DisplayLabel), this.DisplayItem_DisplayLabel_bytes.Length));
            rtn.AddRange(this.DisplayItem_DisplayLabel_bytes);
            rtn.AddRange(BitConverter.GetBytes(this.DisplayItem_Decimals));

            Array.Clear(this.UnitsItem_DeviceValueName_bytes, 0, this.UnitsItem_DeviceValueName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.UnitsItem_DeviceValueName), this.UnitsItem_DeviceValueName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.UnitsItem_DeviceValueName), this.UnitsItem_DeviceValueName_bytes.Length));
            rtn.AddRange(this.UnitsItem_DeviceValueName_bytes);
            rtn.AddRange(BitConverter.GetBytes(this.UnitsItem_Numerator));
            rtn.AddRange(BitConverter.GetBytes(this.UnitsItem_TimeBase));
            // The two flags are written as one byte each, keeping the following units string slot
            // at the offset PopulateFrom expects.
            rtn.AddRange(BitConverter.GetBytes(this.UnitsItem_ScaleBy1000));
            rtn.AddRange(BitConverter.GetBytes(this.UnitsItem_Standardized));
            Array.Clear(this.UnitsItem_UnitsString_bytes, 0, this.UnitsItem_UnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.UnitsItem_UnitsString), this.UnitsItem_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.UnitsItem_UnitsString), this.UnitsItem_UnitsString_bytes.Length));
            rtn.AddRange(this.UnitsItem_UnitsString_bytes);

            Array.Clear(this.MeterItem_ModelNumber_bytes, 0, this.MeterItem_ModelNumber_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.MeterItem_ModelNumber), this.MeterItem_ModelNumber_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.MeterItem_ModelNumber), this.MeterItem_ModelNumber_bytes.Length));
            rtn.AddRange(this.MeterItem_ModelNumber_bytes);
            Array.Clear(this.MeterItem_MeterSize_bytes, 0, this.MeterItem_MeterSize_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.MeterItem_MeterSize), this.MeterItem_MeterSize_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.MeterItem_MeterSize), this.MeterItem_MeterSize_bytes.Length));
            rtn.AddRange(this.MeterItem_MeterSize_bytes);
            rtn.AddRange(BitConverter.GetBytes(this.MeterItem_LowRange));
            rtn.AddRange(BitConverter.GetBytes(this.MeterItem_HighRange));
            rtn.AddRange(BitConverter.GetBytes(this.MeterItem_PulsesPerGal));
            rtn.AddRange(BitConverter.GetBytes(this.MeterItem_PulsesPerBbl));
            rtn.AddRange(BitConverter.GetBytes(this.MeterItem_PulsesPerM3));
            rtn.AddRange(BitConverter.GetBytes(this.MeterItem_PulsesPerCf));
            rtn.AddRange(BitConverter.GetBytes(this.MeterItem_PulsesPerL));

            // Written as a plain 2-byte UInt16 with no regaddr cast, matching PopulateFrom's fixed
            // 2-byte read for this field.
            rtn.AddRange(BitConverter.GetBytes(this.RegisterItem_RegisterSelection));
            Array.Clear(this.RegisterItem_RegisterSelectionName_bytes, 0, this.RegisterItem_RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.RegisterItem_RegisterSelectionName), this.RegisterItem_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.RegisterItem_RegisterSelectionName), this.RegisterItem_RegisterSelectionName_bytes.Length));
            rtn.AddRange(this.RegisterItem_RegisterSelectionName_bytes);
            Array.Clear(this.RegisterItem_SelectionUnitsString_bytes, 0, this.RegisterItem_SelectionUnitsString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(this.RegisterItem_SelectionUnitsString), this.RegisterItem_SelectionUnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(this.RegisterItem_SelectionUnitsString), this.RegisterItem_SelectionUnitsString_bytes.Length));
            rtn.AddRange(this.RegisterItem_SelectionUnitsString_bytes);

            // ToArray creates a new array, so the caller's result does not change when the
            // internal buffers are rewritten by later calls.
            return rtn.ToArray();
        }

    }
}
