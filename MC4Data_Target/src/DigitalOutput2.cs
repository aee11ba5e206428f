/*
 * Holds the settings of the second digital output as typed properties and converts them to and
 * from a fixed-layout byte record. PopulateFrom walks a byte array field by field with a running
 * offset and returns how many bytes it consumed. AsByteArray writes the same fields in the same
 * order, and CopyFrom copies all 40 properties from another instance. Strings travel as fixed 60-
 * and 50-byte UTF-8 slots through two buffers the instance keeps. Equality gets one extra test
 * comparing a value held in each owner's DeviceUnitsInternal object, and the field order in
 * PopulateFrom and AsByteArray must stay identical or fields land at the wrong offsets.
 */
using MC4Data_Host;
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace MC4Data_Target
{
    /// <summary>
    /// Built with its owning MC4DataStore; the 40 UID-tagged properties below are the record's
    /// fields, declared in the same order they take in the byte layout.
    /// </summary>
    public class DigitalOutput2 : DataObject
    {
        [UID("0abb1c18-b355-4dbd-a6eb-f989855de83b")]
        public UInt16 OutputMode { get; set; }
        [UID("606d5db2-6c30-42be-b995-d0d8b035225b")]
        public string OutputModeString { get; set; }
        /// <summary>
        /// RegisterSelection goes into the record as a UInt16 cast and is read back through the
        /// same cast to regaddr.
        /// </summary>
        [UID("a23e0068-27d6-4f2c-b1c9-6f045737b440")]
        public regaddr RegisterSelection { get; set; }
        [UID("ffb72895-afe1-46d4-8e0f-083f37131af0")]
        public string RegisterSelectionName { get; set; }
        [UID("5c14d464-6544-474a-a52e-818e3efcb62d")]
        public UInt16 PulseDuration { get; set; }
        [UID("7e1765c8-1937-4f9c-b30b-a9d633e563a2")]
        public UInt16 OutputValuePrecision { get; set; }
        [UID("96c5599b-5382-40f6-a163-7ee32b965b8a")]
        public float ScaleFactor { get; set; }
        [UID("6cdc8266-bdc2-4783-98f0-d4049f6d639f")]
        public UInt16 ScaleFactorUnits { get; set; }
        [UID("9161ae9c-0048-44db-aca9-a9c279953c82")]
        public UInt16 OutputState { get; set; }
        [UID("938527a0-22fc-4dce-ab27-91a31062340d")]
        public UInt16 OutputLatching { get; set; }
        [UID("16ea6dcb-6fca-4fbe-854b-6744ee1f75a2")]
        public UInt16 EnableEvents { get; set; }
        /// <summary>
        /// The eight UserAlarmCondition flags each take one byte in the record and come right after
        /// EnableEvents.
        /// </summary>
        [UID("9c98310e-a017-4984-9b84-4cdd033913af")]
        public bool UserAlarmCondition1 { get; set; }
        [UID("dd42a495-2737-407a-8fae-6a44a02b5232")]
        public bool UserAlarmCondition2 { get; set; }
        [UID("5db9e82e-5484-4d98-8f2d-46c54ff6168b")]
        public bool UserAlarmCondition3 { get; set; }
        [UID("9f209598-c725-4645-8fe3-630fcb7f46f7")]
        public bool UserAlarmCondition4 { get; set; }
        [UID("a5a4c04f-1332-4e25-947b-63cb3bdeabd2")]
        public bool UserAlarmCondition5 { get; set; }
        [UID("e8309c14-620b-4568-9cc2-c71467766810")]
        public bool UserAlarmCondition6 { get; set; }
        [UID("3a009cef-af71-41a1-9443-5c1d90ab703f")]
        public bool UserAlarmCondition7 { get; set; }
        [UID("37e827a5-34ff-4cd4-9c15-86156debfb71")]
        public bool UserAlarmCondition8 { get; set; }
        /// <summary>
        /// The three trigger modes are 2-byte values placed between the eight user alarm flags and
        /// the eighteen status flags.
        /// </summary>
        [UID("ea22641b-aced-439a-a491-035ff8f6864a")]
        public UInt16 UserAlarmTriggerMode { get; set; }
        [UID("5f5fb8f0-1d49-4717-aa5c-6533ebeefcee")]
        public UInt16 SystemAlarmTriggerMode { get; set; }
        [UID("f960ee18-b024-45af-9d25-3492d0d7fe37")]
        public UInt16 TurbineAlarmTriggerMode { get; set; }
        /// <summary>
        /// The 18 flags from TimeNotEntered to ReplaceKit close the record, one byte each.
        /// </summary>
        [UID("0c16d9e6-736e-42e9-8c3c-0f3533523ce7")]
        public bool TimeNotEntered { get; set; }
        [UID("ecf61012-0716-4477-b229-5764407e0f34")]
        public bool SupplyVoltage { get; set; }
        [UID("6f0e8ca4-5ada-449e-abfc-4b011ebb4034")]
        public bool ExpanVoltage { get; set; }
        [UID("f9eb7b56-d25b-4723-b3df-e6bb65f40845")]
        public bool BAT1Voltage { get; set; }
        [UID("195b5578-87d0-4ea6-94a8-6d74c4866919")]
        public bool BAT1Percent { get; set; }
        [UID("5d256717-a0f7-42c8-9d2d-5395ef123ffd")]
        public bool BAT2Voltage { get; set; }
        [UID("78851f1c-cc6c-40de-a765-80994e71bdd7")]
        public bool BAT2Percent { get; set; }
        [UID("e03be971-a5b0-4dd1-8eaf-f862499ec9d1")]
        public bool LowLowFlow { get; set; }
        [UID("369ca099-5465-43aa-9164-92d362066068")]
        public bool LowFlow { get; set; }
        [UID("2cd0025a-2a15-470b-9a34-755bb1e96996")]
        public bool HighFlow { get; set; }
        [UID("14709e95-a17a-434d-a055-c021639ef854")]
        public bool HighHighFlow { get; set; }
        [UID("8735b6b5-175a-4610-b963-80fd944ebbaa")]
        public bool FlowStabilityWarning { get; set; }
        [UID("463f8744-2160-4538-88d1-80f2c404981c")]
        public bool KfactorError { get; set; }
        [UID("4640dc3d-3410-4781-9aab-b8c969dc78a5")]
        public bool MfactorError { get; set; }
        [UID("7d6a850f-865a-4781-af0e-84e9e2b0c2f7")]
        public bool BentBlade { get; set; }
        [UID("56949f65-35c6-47e6-af4a-7c29ef67ab30")]
        public bool MissingBlade { get; set; }
        [UID("05ff0c8c-a89f-4134-816f-138278f9c13e")]
        public bool ErraticSignal { get; set; }
        [UID("8db24a0e-a82d-4f36-95a6-e601dcfb7ed8")]
        public bool ReplaceKit { get; set; }
        /// <summary>
        /// These fixed-size scratch buffers set the widths of the two string slots, 60 and 50
        /// bytes. PopulateFrom and AsByteArray both overwrite them, so calls on the same instance
        /// must not run at the same time.
        /// </summary>
        byte[] OutputModeString_bytes = new byte[60];
        byte[] RegisterSelectionName_bytes = new byte[50];
        /// <summary>
        /// Passes the owner to DataObject and sets the display Name. It assigns no properties, so
        /// both strings stay null until PopulateFrom or CopyFrom fills them.
        /// </summary>
        public DigitalOutput2(MC4DataStore AOwner) : base(AOwner)
        {
            Name = "Digital Output 2";

            // Any configuration lists associated with this object.
            FieldMapNames.Add("Configuration");
        }
        /// <summary>
        /// The extra test does not look at this object's own properties. It compares the
        /// DIG_OUT2_Numerator value of the DeviceUnitsInternal object in each store, and a mismatch
        /// alone makes the result false.
        /// </summary>
        protected override bool IsAdditionalCheckEqual(DataObject srcDataObj)
        {
            // - return the logical AND of all additional checks
            var deviceMobj = Owner.DataObjects.Where(x => x is DeviceUnitsInternal).First();
            var srcMobj = srcDataObj.Owner.DataObjects.Where(x => x is DeviceUnitsInternal).First();
            // The value is read by its property name as a uint on both sides, so renaming that
            // property breaks this lookup.
            uint this_DIG_OUT2_Numerator = deviceMobj.GetPropInfoValue<uint>("DIG_OUT2_Numerator");
            uint src_DIG_OUT2_Numerator = srcMobj.GetPropInfoValue<uint>("DIG_OUT2_Numerator");
            if (this_DIG_OUT2_Numerator != src_DIG_OUT2_Numerator)
            {
                // The mismatch is logged in red through CodeSite, with both values, before
                // returning false, so the log shows why the objects compared unequal.
                Raize.CodeSiteLogging.CodeSite.Send(Raize.CodeSiteLogging.CodeSiteMsgType.Red,
                    string.Format("Additional Check Field data not equal: DIG_OUT2_Numerator this:[{0}] != src:[{1}]", this_DIG_OUT2_Numerator, src_DIG_OUT2_Numerator));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads one record starting at data[dataindex] and returns its length, which a caller can
        /// add to dataindex to reach what follows. The length is 160 bytes plus regaddr.SizeOf. The
        /// call throws if fewer bytes remain from dataindex on.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // idx is the offset within the record. Each read uses dataindex + idx and then
            // advances idx by that field's width, so the order of these steps is the layout.
            int idx = 0;
            this.OutputMode = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            // Copies the whole 60-byte slot and decodes it as UTF-8. TrimEnd then strips the zero
            // padding, so "Pulse" followed by 55 zero bytes yields "Pulse".
            Array.Copy(data, dataindex + idx, OutputModeString_bytes, 0, OutputModeString_bytes.Length);
            this.OutputModeString = Encoding.UTF8.GetString(OutputModeString_bytes).TrimEnd('\0');
            idx += OutputModeString_bytes.Length;
            // The register value is decoded from a UInt16 at this offset and cast to regaddr, and
            // the offset then moves on by regaddr.SizeOf.
            this.RegisterSelection = (regaddr)BitConverter.ToUInt16(data, dataindex + idx);
            idx += regaddr.SizeOf;
            Array.Copy(data, dataindex + idx, RegisterSelectionName_bytes, 0, RegisterSelectionName_bytes.Length);
            this.RegisterSelectionName = Encoding.UTF8.GetString(RegisterSelectionName_bytes).TrimEnd('\0');
            idx += RegisterSelectionName_bytes.Length;
            this.PulseDuration = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            this.OutputValuePrecision = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            // ScaleFactor is the only 4-byte field, at offset 116 + regaddr.SizeOf (2 + 60 + the
            // register + 50 + 2 + 2).
            this.ScaleFactor = BitConverter.ToSingle(data, dataindex + idx);
            idx += sizeof(float);
            this.ScaleFactorUnits = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            this.OutputState = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            this.OutputLatching = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            this.EnableEvents = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            // BitConverter.ToBoolean returns true for any nonzero byte. A stored 2 therefore reads
            // as true, and AsByteArray writes it back as 1.
            this.UserAlarmCondition1 = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.UserAlarmCondition2 = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.UserAlarmCondition3 = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.UserAlarmCondition4 = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.UserAlarmCondition5 = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.UserAlarmCondition6 = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.UserAlarmCondition7 = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.UserAlarmCondition8 = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            // The trigger modes start at offset 136 + regaddr.SizeOf, after the four 2-byte fields
            // and the eight flags.
            this.UserAlarmTriggerMode = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            this.SystemAlarmTriggerMode = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            this.TurbineAlarmTriggerMode = BitConverter.ToUInt16(data, dataindex + idx);
            idx += sizeof(UInt16);
            this.TimeNotEntered = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.SupplyVoltage = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.ExpanVoltage = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.BAT1Voltage = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.BAT1Percent = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.BAT2Voltage = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.BAT2Percent = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.LowLowFlow = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.LowFlow = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.HighFlow = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.HighHighFlow = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.FlowStabilityWarning = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.KfactorError = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.MfactorError = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.BentBlade = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.MissingBlade = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.ErraticSignal = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            this.ReplaceKit = BitConverter.ToBoolean(data, dataindex + idx);
            idx += sizeof(bool);
            // At this point idx equals the record length, counting the 18 closing flags.
            return idx;
        }
        /// <summary>
        /// Copies all 40 properties from source, one by one, without touching Name, the owner or
        /// the string buffers. The strings are shared by reference, and .NET strings are immutable.
        /// A null source throws NullReferenceException on the first assignment.
        /// </summary>
        public void CopyFrom(DigitalOutput2 source)
        {
            this.OutputMode = source.OutputMode;
            this.OutputModeString = source.OutputModeString;
            this.RegisterSelection = source.RegisterSelection;
            this.RegisterSelectionName = source.RegisterSelectionName;
            this.PulseDuration = source.PulseDuration;
            this.OutputValuePrecision = source.OutputValuePrecision;
            this.ScaleFactor = source.ScaleFactor;
            this.ScaleFactorUnits = source.ScaleFactorUnits;
            this.OutputState = source.OutputState;
            this.OutputLatching = source.OutputLatching;
            this.EnableEvents = source.EnableEvents;
            this.UserAlarmCondition1 = source.UserAlarmCondition1;
            this.UserAlarmCondition2 = source.UserAlarmCondition2;
            this.UserAlarmCondition3 = source.UserAlarmCondition3;
            this.UserAlarmCondition4 = source.UserAlarmCondition4;
            this.UserAlarmCondition5 = source.UserAlarmCondition5;
            this.UserAlarmCondition6 = source.UserAlarmCondition6;
            this.UserAlarmCondition7 = source.UserAlarmCondition7;
            this.UserAlarmCondition8 = source.UserAlarmCondition8;
            this.UserAlarmTriggerMode = source.UserAlarmTriggerMode;
            this.SystemAlarmTriggerMode = source.SystemAlarmTriggerMode;
            this.TurbineAlarmTriggerMode = source.TurbineAlarmTriggerMode;
            this.TimeNotEntered = source.TimeNotEntered;
            this.SupplyVoltage = source.SupplyVoltage;
            this.ExpanVoltage = source.ExpanVoltage;
            this.BAT1Voltage = source.BAT1Voltage;
            this.BAT1Percent = source.BAT1Percent;
            this.BAT2Voltage = source.BAT2Voltage;
            this.BAT2Percent = source.BAT2Percent;
            this.LowLowFlow = source.LowLowFlow;
            this.LowFlow = source.LowFlow;
            this.HighFlow = source.HighFlow;
            this.HighHighFlow = source.HighHighFlow;
            this.FlowStabilityWarning = source.FlowStabilityWarning;
            this.KfactorError = source.KfactorError;
            this.MfactorError = source.MfactorError;
            this.BentBlade = source.BentBlade;
            this.MissingBlade = source.MissingBlade;
            this.ErraticSignal = source.ErraticSignal;
            this.ReplaceKit = source.ReplaceKit;
        }
        /// <summary>
        /// Builds the record in the same field order PopulateFrom reads. RegisterSelection is
        /// written as 2 bytes, so the array is 162 bytes long, and the bytes are in the host's
        /// order, as BitConverter uses.
        /// </summary>
        public byte[] AsByteArray()
        {
            List<byte> bytes = new List<byte>();

            bytes.AddRange(BitConverter.GetBytes(this.OutputMode));
            // Clearing first means a string shorter than the last one leaves zeros after its end
            // rather than old bytes. The copy stops at 60 bytes, so a 70-byte string keeps only
            // its first 60. OutputModeString must not be null, since Encoding.UTF8.GetBytes throws
            // ArgumentNullException on null.
            Array.Clear(OutputModeString_bytes, 0, OutputModeString_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(OutputModeString), OutputModeString_bytes, Math.Min(Encoding.UTF8.GetByteCount(OutputModeString), OutputModeString_bytes.Length));
            bytes.AddRange(OutputModeString_bytes);
            bytes.AddRange(BitConverter.GetBytes((UInt16)this.RegisterSelection));
            // Same clear-then-copy step for the 50-byte slot. RegisterSelectionName must also be
            // non-null, and anything past 50 bytes is dropped.
            Array.Clear(RegisterSelectionName_bytes, 0, RegisterSelectionName_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(RegisterSelectionName), RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(RegisterSelectionName), RegisterSelectionName_bytes.Length));
            bytes.AddRange(RegisterSelectionName_bytes);
            bytes.AddRange(BitConverter.GetBytes(this.PulseDuration));
            bytes.AddRange(BitConverter.GetBytes(this.OutputValuePrecision));
            // The only 4-byte field. The order of these AddRange calls must match the reads in
            // PopulateFrom one for one.
            bytes.AddRange(BitConverter.GetBytes(this.ScaleFactor));
            bytes.AddRange(BitConverter.GetBytes(this.ScaleFactorUnits));
            bytes.AddRange(BitConverter.GetBytes(this.OutputState));
            bytes.AddRange(BitConverter.GetBytes(this.OutputLatching));
            bytes.AddRange(BitConverter.GetBytes(this.EnableEvents));
            // GetBytes on a bool yields one byte, 1 or 0, which matches the sizeof(bool) step
            // PopulateFrom uses.
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmCondition1));
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmCondition2));
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmCondition3));
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmCondition4));
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmCondition5));
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmCondition6));
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmCondition7));
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmCondition8));
            bytes.AddRange(BitConverter.GetBytes(this.UserAlarmTriggerMode));
            bytes.AddRange(BitConverter.GetBytes(this.SystemAlarmTriggerMode));
            bytes.AddRange(BitConverter.GetBytes(this.TurbineAlarmTriggerMode));
            bytes.AddRange(BitConverter.GetBytes(this.TimeNotEntered));
            bytes.AddRange(BitConverter.GetBytes(this.SupplyVoltage));
            bytes.AddRange(BitConverter.GetBytes(this.ExpanVoltage));
            bytes.AddRange(BitConverter.GetBytes(this.BAT1Voltage));
            bytes.AddRange(BitConverter.GetBytes(this.BAT1Percent));
            bytes.AddRange(BitConverter.GetBytes(this.BAT2Voltage));
            bytes.AddRange(BitConverter.GetBytes(this.BAT2Percent));
            bytes.AddRange(BitConverter.GetBytes(this.LowLowFlow));
            bytes.AddRange(BitConverter.GetBytes(this.LowFlow));
            bytes.AddRange(BitConverter.GetBytes(this.HighFlow));
            bytes.AddRange(BitConverter.GetBytes(this.HighHighFlow));
            bytes.AddRange(BitConverter.GetBytes(this.FlowStabilityWarning));
            bytes.AddRange(BitConverter.GetBytes(this.KfactorError));
            bytes.AddRange(BitConverter.GetBytes(this.MfactorError));
            bytes.AddRange(BitConverter.GetBytes(this.BentBlade));
            bytes.AddRange(BitConverter.GetBytes(this.MissingBlade));
            bytes.AddRange(BitConverter.GetBytes(this.ErraticSignal));
            bytes.AddRange(BitConverter.GetBytes(this.ReplaceKit));

            // Returns a new array each call, separate from the scratch buffers, so a caller may
            // keep it after later calls.
            return bytes.ToArray();
        }
    }
}
