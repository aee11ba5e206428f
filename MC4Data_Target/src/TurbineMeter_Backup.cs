/*
 * Holds one turbine meter backup record and converts it to and from a fixed 404-byte binary
 * layout. PopulateFrom reads the record from a byte array at a given offset and returns how many
 * bytes it consumed. AsByteArray writes the same fields back in the same order, and CopyFrom
 * transfers property values from another instance. The two conversion methods must stay in step
 * field by field: adding, removing or resizing a field in one without the other makes records
 * written by one misread by the other. Text lives in fixed-width, zero-padded UTF-8 slots held in
 * per-instance buffers that both conversion methods overwrite, and numbers go through BitConverter
 * in the host's byte order.
 */
using System;
using System.Collections.Generic;
using MC4Core;
using System.Text;
using System.Linq;

namespace MC4Data_Target
{
    /// <summary>
    /// Derives from DataObject in MC4Core. The owning store given to the constructor is passed
    /// straight to the base class; this class adds only the record's fields and their byte
    /// conversion.
    /// </summary>
    public class TurbineMeter_Backup: DataObject
    {
        /// <summary>
        /// Properties are declared in the same order as the byte layout, but that layout is fixed
        /// by the statement order inside PopulateFrom and AsByteArray. The UID attributes and this
        /// declaration order do not set it. This text goes into a 20-byte slot, so on write a value
        /// longer than 20 UTF-8 bytes keeps only its first 20 bytes.
        /// </summary>
        [UID("5a1ad418-06c9-4c57-b788-50071352cb9a")] public string BackupOperator { get; set; }
        /// <summary>
        /// Takes 8 bytes in the layout, at offset 20, stored as the Int64 from DateTime.ToBinary.
        /// </summary>
        [UID("ba36b867-1d9a-4f39-98fd-1c0915e67bd0")] public System.DateTime BackupDateTime { get; set; }
        [UID("aaa7ec08-04c9-482b-93ad-21ac5ca6d919")] public string MeterModelName { get; set; }
        [UID("16cadb42-c20e-44a5-abfd-ea85b9c61638")] public string MeterSize { get; set; }
        [UID("56d2ccc2-226d-4947-9d25-501c75316de9")] public string MeterSerialNumber { get; set; }
        /// <summary>
        /// Low and high range are stored as 4-byte floats at offsets 88 and 92. Neither conversion
        /// compares them.
        /// </summary>
        [UID("dae0f39f-5df3-4542-802a-0ecc681df6c9")] public float MeterRangeLow { get; set; }
        [UID("5228dc69-6322-4b4c-9f08-17ce8efc147d")] public float MeterRangeHigh { get; set; }
        /// <summary>
        /// The numeric type and its text form in KFactorTypeString are stored side by side. Nothing
        /// here derives one from the other, so each must be set on its own.
        /// </summary>
        [UID("ad281c28-ca74-477c-8121-0960d8ee7f92")] public ushort KFactorType { get; set; }
        [UID("4577614c-d2b5-444e-96bd-a0cfc8b6701a")] public string KFactorTypeString { get; set; }
        /// <summary>
        /// Only stored. All twelve K-factor slots are read and written whatever this count says, so
        /// a value of 3 still leaves all 96 bytes of KF pairs in the record.
        /// </summary>
        [UID("c539460c-35de-4563-a717-e8d46814d369")] public ushort NumberOfKFPoints { get; set; }
        [UID("8975acf8-9f1a-487e-ac0b-405fb9faaf3b")] public float LinearKFactor { get; set; }
        [UID("4642a8ad-9927-480c-81b7-da1aad1f326c")] public ushort MeterFactorType { get; set; }
        [UID("f8907e9a-b8e6-4eb4-ab78-d12097a5b48f")] public string MeterFactorTypeString { get; set; }
        [UID("06cd31b7-d6f3-4b4e-af86-216ad067fb21")] public ushort NumberOfMFPoints { get; set; }
        [UID("3d5cd977-7777-4a4d-a270-689609f41017")] public float LinearMeterFactor { get; set; }
        /// <summary>
        /// Each KF pair is a frequency followed by a factor. Pair n starts at offset 212 + (n − 1)
        /// × 8, so KF1 sits at 212/216 and KF12 at 300/304.
        /// </summary>
        [UID("72a52c95-eab8-40c9-a373-58f214689d46")] public float KF1_Frequency { get; set; }
        [UID("48545552-d451-4e47-b467-cc779b0947ea")] public float KF1_Factor { get; set; }
        [UID("b8637252-17b6-45c3-a5ed-a43e060dbe7e")] public float KF2_Frequency { get; set; }
        [UID("4f44f5a6-bdcc-4de7-a684-defbd57d2b20")] public float KF2_Factor { get; set; }
        [UID("f7d24a84-84be-428f-8b6d-0cbe3734cb02")] public float KF3_Frequency { get; set; }
        [UID("9190fe1f-a0e3-4c8f-8239-13d8b9ad0bd5")] public float KF3_Factor { get; set; }
        [UID("c3b9f676-b184-4e63-a26a-bbc357e0c701")] public float KF4_Frequency { get; set; }
        [UID("6dbc5f96-842d-404d-8cc0-ba2e7d00d883")] public float KF4_Factor { get; set; }
        [UID("addb5a0f-6f01-4558-a912-c83cca009f56")] public float KF5_Frequency { get; set; }
        [UID("60b944b9-f9a2-466b-aa44-42ed63f055aa")] public float KF5_Factor { get; set; }
        [UID("04ba068b-90f4-48e5-ba2d-2255e8a54b45")] public float KF6_Frequency { get; set; }
        [UID("28349558-8a76-485a-9e85-c091e21f2614")] public float KF6_Factor { get; set; }
        [UID("644a0dc3-3c0a-40b2-8ff3-bc891884474f")] public float KF7_Frequency { get; set; }
        [UID("9656d6a0-5371-457f-897d-eb8515daac49")] public float KF7_Factor { get; set; }
        [UID("39684fe4-4f77-4714-8285-005073194ad4")] public float KF8_Frequency { get; set; }
        [UID("3cca39d8-0c02-4d26-a79d-f67541b50ee5")] public float KF8_Factor { get; set; }
        [UID("62afe7a7-357c-4bc9-9743-d2d65081cef1")] public float KF9_Frequency { get; set; }
        [UID("dc18b661-ebcc-47c7-9279-cc1ed19378e6")] public float KF9_Factor { get; set; }
        [UID("d6d131a3-029a-4d95-9fde-9678a12b8d48")] public float KF10_Frequency { get; set; }
        [UID("49234782-25fb-429b-9e95-0003552d78d7")] public float KF10_Factor { get; set; }
        [UID("a00340fb-58ba-4450-9f6a-c1d2e52d648d")] public float KF11_Frequency { get; set; }
        [UID("b0824168-3e4c-4edc-a926-3476c0ad04b4")] public float KF11_Factor { get; set; }
        [UID("50d7d45f-bd9f-445e-8b70-34468d03ddeb")] public float KF12_Frequency { get; set; }
        [UID("8185e0a0-ae1b-48ed-8257-fa84f3b49bac")] public float KF12_Factor { get; set; }
        /// <summary>
        /// Meter factor pairs follow the K-factor block. Pair n starts at 308 + (n − 1) × 8, so
        /// MF12's factor is at 400 and ends the record at 404.
        /// </summary>
        [UID("05c01a24-ab7d-4e0c-a647-5d120a9548c5")] public float MF1_Frequency { get; set; }
        [UID("bc7b1562-6ba3-4da6-8dfb-27e9bf700cb0")] public float MF1_Factor { get; set; }
        [UID("605e407a-8d5e-42ba-a5dc-a0a6f471487e")] public float MF2_Frequency { get; set; }
        [UID("a1af2bf8-797e-49b3-bbfa-0095209a5bb5")] public float MF2_Factor { get; set; }
        [UID("e4f83c60-d461-42e1-a3cc-319b26eede86")] public float MF3_Frequency { get; set; }
        [UID("5a35a908-efda-4a4d-9af1-2dadcabaa12c")] public float MF3_Factor { get; set; }
        [UID("1dbbd878-6321-420f-b804-41055adbee4a")] public float MF4_Frequency { get; set; }
        [UID("177b3fd8-311b-4f5d-8b1b-52c4e8128ae4")] public float MF4_Factor { get; set; }
        [UID("0841ed4c-d0d9-48a4-b9af-fb5a9c6809a4")] public float MF5_Frequency { get; set; }
        [UID("e1669262-8c7c-49ab-bcbd-9da5e180a858")] public float MF5_Factor { get; set; }
        [UID("9263a75b-0e36-4594-b39c-6e3e317cea40")] public float MF6_Frequency { get; set; }
        [UID("c1ffa65d-bdf3-4585-a491-f962647eb5cc")] public float MF6_Factor { get; set; }
        [UID("d227cfe2-928d-4d3e-ad44-f8632149e283")] public float MF7_Frequency { get; set; }
        [UID("17e9e35b-f56c-426e-929e-a6e71b5c96cc")] public float MF7_Factor { get; set; }
        [UID("19651ff3-d151-436b-9572-6dd9092c15ec")] public float MF8_Frequency { get; set; }
        [UID("97ce320b-b382-4b01-bcdd-42e942652738")] public float MF8_Factor { get; set; }
        [UID("3178cff7-32a0-47e5-baa6-4e5c98ee74ff")] public float MF9_Frequency { get; set; }
        [UID("04aab3b1-e571-45fd-86ba-1a994b79db90")] public float MF9_Factor { get; set; }
        [UID("e35ef4b6-db98-4382-8bd9-6d8ba77466e7")] public float MF10_Frequency { get; set; }
        [UID("340fab6f-5088-4fbb-af01-1bb098ccb8ea")] public float MF10_Factor { get; set; }
        [UID("dd2ac3a6-9d5b-4e5a-809a-bdf5d5427abe")] public float MF11_Frequency { get; set; }
        [UID("9ac418c0-f301-4c65-9d2d-d1d69bb913d4")] public float MF11_Factor { get; set; }
        [UID("0185fe79-da41-4e69-a080-a213687f5646")] public float MF12_Frequency { get; set; }
        [UID("ef61f963-9a5c-4163-8499-220546634300")] public float MF12_Factor { get; set; }
        
        // Fields used to help with binary conversion
        long BackupDateTime_bytes;
        /// <summary>
        /// These arrays are scratch space reused by every PopulateFrom and AsByteArray call, and
        /// their lengths are the slot widths in the layout. Changing a length shifts every later
        /// offset. Because they belong to the instance and are overwritten during conversion, two
        /// conversions running at once on the same object can mix bytes.
        /// </summary>
        byte[] BackupOperator_bytes = new byte[20];
        byte[] MeterModelName_bytes = new byte[20];
        byte[] MeterSize_bytes = new byte[20];
        byte[] MeterSerialNumber_bytes = new byte[20];
        /// <summary>
        /// The two type strings get 50-byte slots, wider than the 20 bytes of the other text
        /// fields.
        /// </summary>
        byte[] KFactorTypeString_bytes = new byte[50];
        byte[] MeterFactorTypeString_bytes = new byte[50];
        
        /// <summary>
        /// Requires the owning data store, which only the base constructor uses here.
        /// </summary>
        public TurbineMeter_Backup(MC4DataStore AOwner)
            : base(AOwner)
        {
            // Sets the display name inherited from DataObject.
            Name = "Turbine Meter - Backup";
            // Adds five group labels to the inherited FieldMapNames list, in this order. Nothing
            // in this class links individual properties to them.
            FieldMapNames.Add("Backup Identification");
            FieldMapNames.Add("Meter Information");
            FieldMapNames.Add("Meter Calibration");
            FieldMapNames.Add("K-Factor Points");
            FieldMapNames.Add("Meter Factor Points");
        }



        /// <summary>
        /// Fills every property from data starting at dataindex and returns the byte count read.
        /// The array must hold at least dataindex + 404 bytes. If it is too short, Array.Copy or
        /// BitConverter throws partway through, and properties assigned before that point keep
        /// their new values.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // Offset relative to dataindex. It advances past each field and ends as the method's
            // return value.
            int IndexPlus = 0;
            // Copies the full slot width whatever the text length, so the buffer needs no clearing
            // first.
            Array.Copy(data, dataindex+IndexPlus, BackupOperator_bytes, 0, BackupOperator_bytes.Length);
            // TrimEnd strips the zero padding written by AsByteArray: "ABC" plus 17 zero bytes
            // becomes "ABC". A value that filled all 20 bytes has no padding and comes back whole.
            BackupOperator = Encoding.UTF8.GetString(BackupOperator_bytes).TrimEnd('\0');
            IndexPlus += BackupOperator_bytes.Length;
            
            // Reads 8 bytes at offset 20 in the host's byte order, matching how AsByteArray wrote
            // them.
            BackupDateTime_bytes = BitConverter.ToInt64(data, dataindex + IndexPlus);
            // FromBinary rebuilds both the ticks and the DateTimeKind that ToBinary packed into
            // the Int64.
            BackupDateTime = DateTime.FromBinary(BackupDateTime_bytes);
            IndexPlus += 8;
            
            Array.Copy(data, dataindex+IndexPlus, MeterModelName_bytes, 0, MeterModelName_bytes.Length);
            MeterModelName = Encoding.UTF8.GetString(MeterModelName_bytes).TrimEnd('\0');
            IndexPlus += MeterModelName_bytes.Length;
            
            Array.Copy(data, dataindex+IndexPlus, MeterSize_bytes, 0, MeterSize_bytes.Length);
            MeterSize = Encoding.UTF8.GetString(MeterSize_bytes).TrimEnd('\0');
            IndexPlus += MeterSize_bytes.Length;
            
            Array.Copy(data, dataindex+IndexPlus, MeterSerialNumber_bytes, 0, MeterSerialNumber_bytes.Length);
            MeterSerialNumber = Encoding.UTF8.GetString(MeterSerialNumber_bytes).TrimEnd('\0');
            IndexPlus += MeterSerialNumber_bytes.Length;
            
            // Range low at offset 88 and range high at 92, each 4 bytes.
            MeterRangeLow = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MeterRangeHigh = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            // A 2-byte unsigned value at offset 96.
            KFactorType = BitConverter.ToUInt16(data, dataindex + IndexPlus);
            IndexPlus += 2;
            
            // Slot at offsets 98 to 147, decoded and trimmed like the 20-byte text fields.
            Array.Copy(data, dataindex+IndexPlus, KFactorTypeString_bytes, 0, KFactorTypeString_bytes.Length);
            KFactorTypeString = Encoding.UTF8.GetString(KFactorTypeString_bytes).TrimEnd('\0');
            IndexPlus += KFactorTypeString_bytes.Length;
            
            // NumberOfKFPoints at 148, LinearKFactor at 150 and MeterFactorType at 154 follow
            // without padding between them.
            NumberOfKFPoints = BitConverter.ToUInt16(data, dataindex + IndexPlus);
            IndexPlus += 2;
            
            LinearKFactor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MeterFactorType = BitConverter.ToUInt16(data, dataindex + IndexPlus);
            IndexPlus += 2;
            
            // Slot at offsets 156 to 205. NumberOfMFPoints follows at 206 and LinearMeterFactor at
            // 208.
            Array.Copy(data, dataindex+IndexPlus, MeterFactorTypeString_bytes, 0, MeterFactorTypeString_bytes.Length);
            MeterFactorTypeString = Encoding.UTF8.GetString(MeterFactorTypeString_bytes).TrimEnd('\0');
            IndexPlus += MeterFactorTypeString_bytes.Length;
            
            NumberOfMFPoints = BitConverter.ToUInt16(data, dataindex + IndexPlus);
            IndexPlus += 2;
            
            LinearMeterFactor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            // The K-factor table begins at offset 212. Each of the twelve pairs takes 8 bytes,
            // frequency first.
            KF1_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF1_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF2_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF2_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF3_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF3_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF4_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF4_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF5_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF5_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF6_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF6_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF7_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF7_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF8_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF8_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF9_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF9_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF10_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF10_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF11_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF11_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF12_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            KF12_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            // The meter factor table begins at offset 308, right after KF12's factor, with the
            // same frequency-then-factor order.
            MF1_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF1_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF2_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF2_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF3_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF3_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF4_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF4_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF5_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF5_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF6_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF6_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF7_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF7_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF8_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF8_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF9_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF9_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF10_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF10_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF11_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF11_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            MF12_Frequency = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            // Last field, at offset 400. Reading it takes the offset to 404.
            MF12_Factor = BitConverter.ToSingle(data, dataindex + IndexPlus);
            IndexPlus += 4;
            
            // Returns a count, not an absolute position. For dataindex 100 the result is 404, so
            // the caller's next record starts at 504.
            return IndexPlus;
        }
        
        /// <summary>
        /// Assigns each public property from source, and only those. Name, FieldMapNames, the owner
        /// and the scratch buffers are left as they are. A null source throws on the first
        /// assignment, and nothing has been changed at that point.
        /// </summary>
        public void CopyFrom(TurbineMeter_Backup source)
        {
            // Strings are assigned by reference, which needs no copy since .NET strings cannot be
            // changed in place.
            BackupOperator = source.BackupOperator;
            BackupDateTime = source.BackupDateTime;
            MeterModelName = source.MeterModelName;
            MeterSize = source.MeterSize;
            MeterSerialNumber = source.MeterSerialNumber;
            MeterRangeLow = source.MeterRangeLow;
            MeterRangeHigh = source.MeterRangeHigh;
            KFactorType = source.KFactorType;
            KFactorTypeString = source.KFactorTypeString;
            NumberOfKFPoints = source.NumberOfKFPoints;
            LinearKFactor = source.LinearKFactor;
            MeterFactorType = source.MeterFactorType;
            MeterFactorTypeString = source.MeterFactorTypeString;
            NumberOfMFPoints = source.NumberOfMFPoints;
            LinearMeterFactor = source.LinearMeterFactor;
            // Every KF and MF slot is copied whatever the point counts hold, matching how the
            // conversions treat them.
            KF1_Frequency = source.KF1_Frequency;
            KF1_Factor = source.KF1_Factor;
            KF2_Frequency = source.KF2_Frequency;
            KF2_Factor = source.KF2_Factor;
            KF3_Frequency = source.KF3_Frequency;
            KF3_Factor = source.KF3_Factor;
            KF4_Frequency = source.KF4_Frequency;
            KF4_Factor = source.KF4_Factor;
            KF5_Frequency = source.KF5_Frequency;
            KF5_Factor = source.KF5_Factor;
            KF6_Frequency = source.KF6_Frequency;
            KF6_Factor = source.KF6_Factor;
            KF7_Frequency = source.KF7_Frequency;
            KF7_Factor = source.KF7_Factor;
            KF8_Frequency = source.KF8_Frequency;
            KF8_Factor = source.KF8_Factor;
            KF9_Frequency = source.KF9_Frequency;
            KF9_Factor = source.KF9_Factor;
            KF10_Frequency = source.KF10_Frequency;
            KF10_Factor = source.KF10_Factor;
            KF11_Frequency = source.KF11_Frequency;
            KF11_Factor = source.KF11_Factor;
            KF12_Frequency = source.KF12_Frequency;
            KF12_Factor = source.KF12_Factor;
            MF1_Frequency = source.MF1_Frequency;
            MF1_Factor = source.MF1_Factor;
            MF2_Frequency = source.MF2_Frequency;
            MF2_Factor = source.MF2_Factor;
            MF3_Frequency = source.MF3_Frequency;
            MF3_Factor = source.MF3_Factor;
            MF4_Frequency = source.MF4_Frequency;
            MF4_Factor = source.MF4_Factor;
            MF5_Frequency = source.MF5_Frequency;
            MF5_Factor = source.MF5_Factor;
            MF6_Frequency = source.MF6_Frequency;
            MF6_Factor = source.MF6_Factor;
            MF7_Frequency = source.MF7_Frequency;
            MF7_Factor = source.MF7_Factor;
            MF8_Frequency = source.MF8_Frequency;
            MF8_Factor = source.MF8_Factor;
            MF9_Frequency = source.MF9_Frequency;
            MF9_Factor = source.MF9_Factor;
            MF10_Frequency = source.MF10_Frequency;
            MF10_Factor = source.MF10_Factor;
            MF11_Frequency = source.MF11_Frequency;
            MF11_Factor = source.MF11_Factor;
            MF12_Frequency = source.MF12_Frequency;
            MF12_Factor = source.MF12_Factor;
        }

        /// <summary>
        /// Builds the 404-byte record in the same order PopulateFrom reads it. Every string
        /// property must be non-null, because Encoding.UTF8.GetBytes and GetByteCount throw
        /// ArgumentNullException on null.
        /// </summary>
        public byte[] AsByteArray()
        {
            // Collects the bytes in a list. Every slot has a fixed width, so the final array is
            // always 404 bytes long.
            List<byte> result = new List<byte>();
            
            // Clearing is needed because the buffer may still hold a longer earlier value. Without
            // it, writing "XY" after "ABCDEF" would leave "XYCDEF" in the slot, and PopulateFrom
            // would read that back.
            Array.Clear(BackupOperator_bytes, 0, BackupOperator_bytes.Length);
            // Copies at most the slot width. A 25-byte UTF-8 value keeps its first 20 bytes, and a
            // shorter one is followed by the zeros left by the clear.
            Array.Copy(Encoding.UTF8.GetBytes(BackupOperator), BackupOperator_bytes, Math.Min(Encoding.UTF8.GetByteCount(BackupOperator), BackupOperator_bytes.Length));
            // AddRange copies the buffer's current bytes into the list, so reusing the buffer for
            // later fields does not change what was already added.
            result.AddRange(BackupOperator_bytes);
            
            // ToBinary packs ticks and DateTimeKind into one Int64, which FromBinary in
            // PopulateFrom unpacks.
            BackupDateTime_bytes = BackupDateTime.ToBinary();
            result.AddRange(BitConverter.GetBytes(BackupDateTime_bytes));
            
            Array.Clear(MeterModelName_bytes, 0, MeterModelName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(MeterModelName), MeterModelName_bytes, Math.Min(Encoding.UTF8.GetByteCount(MeterModelName), MeterModelName_bytes.Length));
            result.AddRange(MeterModelName_bytes);
            
            Array.Clear(MeterSize_bytes, 0, MeterSize_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(MeterSize), MeterSize_bytes, Math.Min(Encoding.UTF8.GetByteCount(MeterSize), MeterSize_bytes.Length));
            result.AddRange(MeterSize_bytes);
            
            Array.Clear(MeterSerialNumber_bytes, 0, MeterSerialNumber_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(MeterSerialNumber), MeterSerialNumber_bytes, Math.Min(Encoding.UTF8.GetByteCount(MeterSerialNumber), MeterSerialNumber_bytes.Length));
            result.AddRange(MeterSerialNumber_bytes);
            
            // BitConverter.GetBytes on a float yields 4 bytes in the host's byte order, the same
            // order ToSingle expects when reading.
            result.AddRange(BitConverter.GetBytes(MeterRangeLow));
            
            result.AddRange(BitConverter.GetBytes(MeterRangeHigh));
            
            // The GetBytes overload, and so the field's width, follows the property's type. A
            // ushort gives 2 bytes, so changing a property type changes its width and every later
            // offset unless PopulateFrom changes with it.
            result.AddRange(BitConverter.GetBytes(KFactorType));
            
            // Same clear-then-copy sequence as the 20-byte text fields, into a 50-byte slot.
            Array.Clear(KFactorTypeString_bytes, 0, KFactorTypeString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(KFactorTypeString), KFactorTypeString_bytes, Math.Min(Encoding.UTF8.GetByteCount(KFactorTypeString), KFactorTypeString_bytes.Length));
            result.AddRange(KFactorTypeString_bytes);
            
            result.AddRange(BitConverter.GetBytes(NumberOfKFPoints));
            
            result.AddRange(BitConverter.GetBytes(LinearKFactor));
            
            result.AddRange(BitConverter.GetBytes(MeterFactorType));
            
            Array.Clear(MeterFactorTypeString_bytes, 0, MeterFactorTypeString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(MeterFactorTypeString), MeterFactorTypeString_bytes, Math.Min(Encoding.UTF8.GetByteCount(MeterFactorTypeString), MeterFactorTypeString_bytes.Length));
            result.AddRange(MeterFactorTypeString_bytes);
            
            result.AddRange(BitConverter.GetBytes(NumberOfMFPoints));
            
            result.AddRange(BitConverter.GetBytes(LinearMeterFactor));
            
            // Frequency is written before factor for each pair, matching the read order in
            // PopulateFrom.
            result.AddRange(BitConverter.GetBytes(KF1_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF1_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF2_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF2_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF3_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF3_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF4_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF4_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF5_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF5_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF6_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF6_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF7_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF7_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF8_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF8_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF9_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF9_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF10_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF10_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF11_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF11_Factor));
            
            result.AddRange(BitConverter.GetBytes(KF12_Frequency));
            
            result.AddRange(BitConverter.GetBytes(KF12_Factor));
            
            // Meter factor pairs follow straight after KF12's factor, at offset 308.
            result.AddRange(BitConverter.GetBytes(MF1_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF1_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF2_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF2_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF3_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF3_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF4_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF4_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF5_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF5_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF6_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF6_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF7_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF7_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF8_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF8_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF9_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF9_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF10_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF10_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF11_Frequency));
            
            result.AddRange(BitConverter.GetBytes(MF11_Factor));
            
            result.AddRange(BitConverter.GetBytes(MF12_Frequency));
            
            // Last 4 bytes, at offsets 400 to 403.
            result.AddRange(BitConverter.GetBytes(MF12_Factor));

            // Converts the collected bytes into a new array, so later calls that reuse the scratch
            // buffers leave the returned result unchanged.
            return result.ToArray();
        }
    }
}
