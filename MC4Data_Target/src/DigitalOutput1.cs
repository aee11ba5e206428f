/*
 * Holds the settings and alarm-flag choices of one digital output as typed properties, and
 * converts them to and from a fixed-layout byte record. PopulateFrom reads the record field by
 * field from a caller's buffer at an offset and reports how many bytes it consumed. AsByteArray
 * writes the same fields in the same order, so the two methods must be edited together. Two
 * private scratch buffers hold the fixed-width string fields and are reused by both methods.
 * CopyFrom transfers the serialized properties from another instance, and IsAdditionalCheckEqual
 * adds an equality test on a unit setting held elsewhere in the owning store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MC4Data_Target
{
    /// <summary>
    /// Record layout, in order: a 2-byte mode, a 60-byte string, the register selection, a 50-byte
    /// string, PulseDuration and OutputValuePrecision at 2 bytes each, the 4-byte ScaleFactor, four
    /// more 2-byte values, eight 1-byte alarm conditions, three 2-byte trigger modes, then eighteen
    /// 1-byte flags.
    /// </summary>
    public class DigitalOutput1 : DataObject
    {
        /// <summary>
        /// Compares the DIG_OUT1_Numerator value of the first DeviceUnitsInternal object in this
        /// object's owner with the same value in the source object's owner. Only the owners are
        /// read, so srcDataObj's own fields play no part in this check. Returns true when the two
        /// match; for example, 100 here and 1000 in the source gives false.
        /// </summary>
        protected override bool IsAdditionalCheckEqual(DataObject srcDataObj)
        {
            DataObject devUOwner1Unit;
            DataObject devUOwner2Unit;
            uint devUOwner1Numerator;
            uint devUOwner2Numerator;
            // First() throws InvalidOperationException if an owner holds no DeviceUnitsInternal
            // object; if it holds several, only the earliest in the list is compared.
            devUOwner1Unit = Owner.DataObjects.Where(x => x is DeviceUnitsInternal).First();
            devUOwner2Unit = srcDataObj.Owner.DataObjects.Where(x => x is DeviceUnitsInternal).First();
            devUOwner1Numerator = devUOwner1Unit.GetPropInfoValue<uint>("DIG_OUT1_Numerator");
            devUOwner2Numerator = devUOwner2Unit.GetPropInfoValue<uint>("DIG_OUT1_Numerator");

            // A mismatch is logged in red with both values before returning false, so the log
            // shows which side held which number.
            if (devUOwner1Numerator != devUOwner2Numerator)
            {
                Raize.CodeSiteLogging.CodeSite.Send(Raize.CodeSiteLogging.CodeSiteMsgType.Red, string.Format("Additional Check Field data not equal: DIG_OUT1_Numerator this:[{0}] != src:[{1}]", devUOwner1Numerator, devUOwner2Numerator));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Properties are declared in the same order as their fields appear in the byte record;
        /// each carries its own distinct GUID string in its UID attribute.
        /// </summary>
        [UID("de549226-03a6-4d4d-babe-3b71bdf8c5e8")]
        public UInt16 OutputMode { get; set; }

        [UID("eec16693-5b0a-4225-9724-0f95752210d0")]
        public string OutputModeString { get; set; }

        [UID("a8f89d22-d48f-45bc-af8d-adf537351de5")]
        public regaddr RegisterSelection { get; set; }

        [UID("4eab6f0e-1dc2-448b-aafa-060f8c9f0717")]
        public string RegisterSelectionName { get; set; }

        [UID("425163b8-0a5a-4dcc-ba78-372088123c13")]
        public UInt16 PulseDuration { get; set; }

        [UID("3042e70d-aea7-41db-8d06-ac97dc75119c")]
        public UInt16 OutputValuePrecision { get; set; }

        [UID("e406d1c5-859e-4849-b23e-359c30d8a441")]
        public float ScaleFactor { get; set; }

        [UID("751fd790-4040-4f7e-ab66-df1e79ab8fb7")]
        public UInt16 ScaleFactorUnits { get; set; }

        [UID("4d83ebe4-35bc-4bb0-845b-93bada94adea")]
        public UInt16 OutputState { get; set; }

        [UID("65efb7ba-5b65-4447-9ec4-e13a8df9a96b")]
        public UInt16 OutputLatching { get; set; }

        [UID("d003bb7e-e621-4b2f-9a08-f865f6503fa2")]
        public UInt16 EnableEvents { get; set; }

        [UID("f72d0aac-8166-43cf-923f-1f1b46c8df11")]
        public Boolean UserAlarmCondition1 { get; set; }

        [UID("9b54db3f-1872-4717-8362-f5b67ca79e13")]
        public Boolean UserAlarmCondition2 { get; set; }

        [UID("668b7730-a2de-4e92-b65b-5fcedc41fdc6")]
        public Boolean UserAlarmCondition3 { get; set; }

        [UID("42b15ee3-96ea-48a5-a7f0-33cde9b8d468")]
        public Boolean UserAlarmCondition4 { get; set; }

        [UID("5d1c658b-b603-476f-999b-b26c4fcfc60d")]
        public Boolean UserAlarmCondition5 { get; set; }

        [UID("3f00af03-d70d-4923-b81a-aeb457b4407d")]
        public Boolean UserAlarmCondition6 { get; set; }

        [UID("9911ac4b-e731-4b89-a9c3-787c6c629cbd")]
        public Boolean UserAlarmCondition7 { get; set; }

        [UID("fc7be111-bb90-409f-af8f-11d4670f6672")]
        public Boolean UserAlarmCondition8 { get; set; }

        [UID("0c26fa55-9f2e-40c6-b6e6-283a56d8ff05")]
        public UInt16 UserAlarmTriggerMode { get; set; }

        [UID("7742df58-74da-425b-b408-eddc0f37c458")]
        public UInt16 SystemAlarmTriggerMode { get; set; }

        [UID("e0ece28e-713d-44b1-9d00-c85dbfb64a80")]
        public UInt16 TurbineAlarmTriggerMode { get; set; }

        [UID("f5a85f20-061c-42a2-bdeb-dab3d2d88306")]
        public Boolean TimeNotEntered { get; set; }

        [UID("afc6effc-9134-4da1-976c-823a5c741d86")]
        public Boolean SupplyVoltage { get; set; }

        [UID("4475072c-c3b4-4c31-bde6-8d6188990277")]
        public Boolean ExpanVoltage { get; set; }

        [UID("4d38b2b9-8e66-4ce1-b4c3-0b0742b944a5")]
        public Boolean BAT1Voltage { get; set; }

        [UID("bc1b1772-6236-4ecd-877b-dd518afde0c8")]
        public Boolean BAT1Percent { get; set; }

        [UID("474a2083-e85b-4640-8a65-bd33bbb1c3b4")]
        public Boolean BAT2Voltage { get; set; }

        [UID("86ec69f2-11b7-44ca-b3f1-05673f0a4ef4")]
        public Boolean BAT2Percent { get; set; }

        [UID("52e09162-6325-4265-966d-c23dee4df1fe")]
        public Boolean LowLowFlow { get; set; }

        [UID("f40b56b9-f58f-46d1-814d-8584469cce7d")]
        public Boolean LowFlow { get; set; }

        [UID("af869b7c-46b3-4b5a-bf2f-0e779af0fd76")]
        public Boolean HighFlow { get; set; }

        [UID("df9a2f1c-f591-4b62-978a-aaaff2c8b297")]
        public Boolean HighHighFlow { get; set; }

        [UID("5d84762a-77fc-4c22-9d6e-498d51ff94b7")]
        public Boolean FlowStabilityWarning { get; set; }

        [UID("988fb46e-6eb3-4a7e-8240-0b184abdd7fe")]
        public Boolean KfactorError { get; set; }

        [UID("39457416-5eb2-40f3-b034-a71ac9ea55d1")]
        public Boolean MfactorError { get; set; }

        [UID("064d09e0-e110-4bbd-90fd-6eb85e25c990")]
        public Boolean BentBlade { get; set; }

        [UID("36420cc2-2428-4918-a019-db070ec7b60f")]
        public Boolean MissingBlade { get; set; }

        [UID("6fcf61bf-0246-4602-806d-135b032ef19f")]
        public Boolean ErraticSignal { get; set; }

        [UID("0f3cd26b-c5ee-4556-8c21-4fd4649c3026")]
        public Boolean ReplaceKit { get; set; }


        /// <summary>
        /// Scratch buffers that fix the record width of the two string fields at 60 and 50 bytes.
        /// PopulateFrom and AsByteArray both overwrite them, so concurrent calls on one instance
        /// share them. Changing either length shifts every later offset in the record.
        /// </summary>
        private byte[] OutputModeString_bytes = new byte[60];
        private byte[] RegisterSelectionName_bytes = new byte[50];


        /// <summary>
        /// Sets the display name and adds a "Configuration" entry to FieldMapNames. All properties
        /// keep their type defaults (zero, false, null strings) until PopulateFrom or CopyFrom
        /// assigns them.
        /// </summary>
        public DigitalOutput1(MC4DataStore AOwner)
            : base(AOwner)
        {
            Name = "Digital Output 1";
            FieldMapNames.Add("Configuration");
        }

        /// <summary>
        /// Reads one record starting at data[dataindex] and returns the bytes consumed, so the
        /// caller can advance to the next record; the input buffer is not modified. Numbers go
        /// through BitConverter, so byte order follows the machine's. If too few bytes remain,
        /// Array.Copy or BitConverter throws partway through, leaving earlier properties already
        /// set. With regaddr.SizeOf of 2 the record is 162 bytes.
        /// </summary>
        public int PopulateFrom(Byte[] data, int dataindex)
        {
            int bytesUsed = 0;

            OutputMode = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            // Exactly 60 bytes are taken whatever the text length. TrimEnd drops only trailing NUL
            // padding, so "ON" followed by 58 zero bytes reads back as "ON". A NUL inside the text
            // is kept, and bytes that are not valid UTF-8 decode to replacement characters.
            Array.Copy(data, dataindex + bytesUsed, OutputModeString_bytes, 0, OutputModeString_bytes.Length);
            OutputModeString = Encoding.UTF8.GetString(OutputModeString_bytes).TrimEnd('\0');
            bytesUsed += OutputModeString_bytes.Length;

            // Two bytes are read as the register value, but the offset advances by regaddr.SizeOf,
            // while AsByteArray writes two bytes. The layout lines up when SizeOf is 2, which puts
            // RegisterSelectionName at offset 64.
            RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += regaddr.SizeOf;

            Array.Copy(data, dataindex + bytesUsed, RegisterSelectionName_bytes, 0, RegisterSelectionName_bytes.Length);
            RegisterSelectionName = Encoding.UTF8.GetString(RegisterSelectionName_bytes).TrimEnd('\0');
            bytesUsed += RegisterSelectionName_bytes.Length;

            PulseDuration = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            OutputValuePrecision = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            // With SizeOf 2, ScaleFactor occupies offsets 118 to 121 from dataindex; it is the
            // only 4-byte field in the record.
            ScaleFactor = BitConverter.ToSingle(data, dataindex + bytesUsed);
            bytesUsed += 4;

            ScaleFactorUnits = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            OutputState = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            OutputLatching = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            EnableEvents = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            // ToBoolean treats any nonzero byte as true. A stored 2 therefore reads as true and is
            // written back as 1 by AsByteArray.
            UserAlarmCondition1 = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            UserAlarmCondition2 = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            UserAlarmCondition3 = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            UserAlarmCondition4 = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            UserAlarmCondition5 = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            UserAlarmCondition6 = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            UserAlarmCondition7 = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            UserAlarmCondition8 = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            UserAlarmTriggerMode = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            SystemAlarmTriggerMode = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            TurbineAlarmTriggerMode = BitConverter.ToUInt16(data, dataindex + bytesUsed);
            bytesUsed += 2;

            // Eighteen one-byte flags close the record; with SizeOf 2 the last one, ReplaceKit,
            // sits at offset 161.
            TimeNotEntered = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            SupplyVoltage = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            ExpanVoltage = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            BAT1Voltage = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            BAT1Percent = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            BAT2Voltage = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            BAT2Percent = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            LowLowFlow = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            LowFlow = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            HighFlow = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            HighHighFlow = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            FlowStabilityWarning = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            KfactorError = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            MfactorError = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            BentBlade = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            MissingBlade = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            ErraticSignal = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            ReplaceKit = BitConverter.ToBoolean(data, dataindex + bytesUsed);
            bytesUsed += 1;

            // Worked total: 2 + 60 + 2 + 50 + 4 + 4 + 8 + 8 + 6 + 18 = 162 when regaddr.SizeOf is
            // 2.
            return bytesUsed;
        }

        /// <summary>
        /// Copies each serialized property from source, one field at a time. It does not assign
        /// Name or any base-class state. Strings are shared as references, and because .NET strings
        /// are immutable, neither object can change the other through them. A null source throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public void CopyFrom(DigitalOutput1 source)
        {
            OutputMode = source.OutputMode;
            OutputModeString = source.OutputModeString;
            RegisterSelection = source.RegisterSelection;
            RegisterSelectionName = source.RegisterSelectionName;
            PulseDuration = source.PulseDuration;
            OutputValuePrecision = source.OutputValuePrecision;
            ScaleFactor = source.ScaleFactor;
            ScaleFactorUnits = source.ScaleFactorUnits;
            OutputState = source.OutputState;
            OutputLatching = source.OutputLatching;
            EnableEvents = source.EnableEvents;
            UserAlarmCondition1 = source.UserAlarmCondition1;
            UserAlarmCondition2 = source.UserAlarmCondition2;
            UserAlarmCondition3 = source.UserAlarmCondition3;
            UserAlarmCondition4 = source.UserAlarmCondition4;
            UserAlarmCondition5 = source.UserAlarmCondition5;
            UserAlarmCondition6 = source.UserAlarmCondition6;
            UserAlarmCondition7 = source.UserAlarmCondition7;
            UserAlarmCondition8 = source.UserAlarmCondition8;
            UserAlarmTriggerMode = source.UserAlarmTriggerMode;
            SystemAlarmTriggerMode = source.SystemAlarmTriggerMode;
            TurbineAlarmTriggerMode = source.TurbineAlarmTriggerMode;
            TimeNotEntered = source.TimeNotEntered;
            SupplyVoltage = source.SupplyVoltage;
            ExpanVoltage = source.ExpanVoltage;
            BAT1Voltage = source.BAT1Voltage;
            BAT1Percent = source.BAT1Percent;
            BAT2Voltage = source.BAT2Voltage;
            BAT2Percent = source.BAT2Percent;
            LowLowFlow = source.LowLowFlow;
            LowFlow = source.LowFlow;
            HighFlow = source.HighFlow;
            HighHighFlow = source.HighHighFlow;
            FlowStabilityWarning = source.FlowStabilityWarning;
            KfactorError = source.KfactorError;
            MfactorError = source.MfactorError;
            BentBlade = source.BentBlade;
            MissingBlade = source.MissingBlade;
            ErraticSignal = source.ErraticSignal;
            ReplaceKit = source.ReplaceKit;
        }

        /// <summary>
        /// Builds the record in the order PopulateFrom reads it. With regaddr.SizeOf of 2, feeding
        /// the output back to PopulateFrom at index 0 restores the same values. The exceptions are
        /// that strings are truncated to their widths and lose trailing NULs, and nonzero flag
        /// bytes become 1.
        /// </summary>
        public byte[] AsByteArray()
        {
            List<byte> bytes = new List<byte>();

            bytes.AddRange(BitConverter.GetBytes(OutputMode));

            // Clearing first is needed because the buffer may still hold a longer earlier string.
            // Without it, writing "ON" after "PULSE" would leave "ONLSE".
            Array.Clear(OutputModeString_bytes, 0, OutputModeString_bytes.Length);
            // At most 60 bytes are copied, so a 70-byte UTF-8 string keeps only its first 60, with
            // no terminating NUL, and the cut can split a multi-byte character. OutputModeString
            // must be non-null here, because Encoding.UTF8.GetBytes throws ArgumentNullException
            // on null, and it is null right after construction.
            Array.Copy(Encoding.UTF8.GetBytes(OutputModeString), OutputModeString_bytes, Math.Min(Encoding.UTF8.GetByteCount(OutputModeString), OutputModeString_bytes.Length));
            bytes.AddRange(OutputModeString_bytes);

            // The register selection is written as a UInt16, always two bytes, whatever
            // regaddr.SizeOf is.
            bytes.AddRange(BitConverter.GetBytes((UInt16)RegisterSelection));

            Array.Clear(RegisterSelectionName_bytes, 0, RegisterSelectionName_bytes.Length);
            // Same clearing, truncation and non-null rule as above, with a 50-byte width.
            Array.Copy(Encoding.UTF8.GetBytes(RegisterSelectionName), RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(RegisterSelectionName), RegisterSelectionName_bytes.Length));
            bytes.AddRange(RegisterSelectionName_bytes);

            bytes.AddRange(BitConverter.GetBytes(PulseDuration));
            bytes.AddRange(BitConverter.GetBytes(OutputValuePrecision));
            bytes.AddRange(BitConverter.GetBytes(ScaleFactor));
            bytes.AddRange(BitConverter.GetBytes(ScaleFactorUnits));
            bytes.AddRange(BitConverter.GetBytes(OutputState));
            bytes.AddRange(BitConverter.GetBytes(OutputLatching));
            bytes.AddRange(BitConverter.GetBytes(EnableEvents));
            // Each bool becomes exactly one byte, 1 or 0, matching the one-byte reads in
            // PopulateFrom.
            bytes.AddRange(BitConverter.GetBytes(UserAlarmCondition1));
            bytes.AddRange(BitConverter.GetBytes(UserAlarmCondition2));
            bytes.AddRange(BitConverter.GetBytes(UserAlarmCondition3));
            bytes.AddRange(BitConverter.GetBytes(UserAlarmCondition4));
            bytes.AddRange(BitConverter.GetBytes(UserAlarmCondition5));
            bytes.AddRange(BitConverter.GetBytes(UserAlarmCondition6));
            bytes.AddRange(BitConverter.GetBytes(UserAlarmCondition7));
            bytes.AddRange(BitConverter.GetBytes(UserAlarmCondition8));
            bytes.AddRange(BitConverter.GetBytes(UserAlarmTriggerMode));
            bytes.AddRange(BitConverter.GetBytes(SystemAlarmTriggerMode));
            bytes.AddRange(BitConverter.GetBytes(TurbineAlarmTriggerMode));
            bytes.AddRange(BitConverter.GetBytes(TimeNotEntered));
            bytes.AddRange(BitConverter.GetBytes(SupplyVoltage));
            bytes.AddRange(BitConverter.GetBytes(ExpanVoltage));
            bytes.AddRange(BitConverter.GetBytes(BAT1Voltage));
            bytes.AddRange(BitConverter.GetBytes(BAT1Percent));
            bytes.AddRange(BitConverter.GetBytes(BAT2Voltage));
            bytes.AddRange(BitConverter.GetBytes(BAT2Percent));
            bytes.AddRange(BitConverter.GetBytes(LowLowFlow));
            bytes.AddRange(BitConverter.GetBytes(LowFlow));
            bytes.AddRange(BitConverter.GetBytes(HighFlow));
            bytes.AddRange(BitConverter.GetBytes(HighHighFlow));
            bytes.AddRange(BitConverter.GetBytes(FlowStabilityWarning));
            bytes.AddRange(BitConverter.GetBytes(KfactorError));
            bytes.AddRange(BitConverter.GetBytes(MfactorError));
            bytes.AddRange(BitConverter.GetBytes(BentBlade));
            bytes.AddRange(BitConverter.GetBytes(MissingBlade));
            bytes.AddRange(BitConverter.GetBytes(ErraticSignal));
            bytes.AddRange(BitConverter.GetBytes(ReplaceKit));

            // The returned array is new on every call and is always 162 bytes long, since every
            // field written has a fixed width.
            return bytes.ToArray();
        }


    }
}
