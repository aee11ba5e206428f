/*
 * Each of the four classes mirrors one fixed binary block of registers as typed properties on a
 * DataObject. PopulateFrom decodes the block from a byte array starting at a given index and
 * returns how many bytes it consumed. AsByteArray encodes the same properties back in the same
 * order and widths, and CopyFrom assigns every property from another instance of the same class.
 * The three methods list the fields in one shared order, so a field change must be made in all
 * three at once. TurbineInputT1 also overrides two hooks that map one amplifier register onto its
 * PulseInputType and InputThreshold properties.
 */
using System;
using System.Collections.Generic;

namespace MC4Data_Target
{
    // ********* System_Other (base 0x401) ************************************

    public class SerialPort1 : DataObject
    {
        /// <summary>
        /// Thirteen 16-bit fields make a 26-byte block. The declaration order here matches the read
        /// and write order in PopulateFrom and AsByteArray, and each property carries its own UID
        /// value, distinct from the same-named property of SerialPort2.
        /// </summary>
        [UID("6ff10d56-7a2c-457f-80d0-5002885fe279")] public UInt16 PortDisabled { get; set; }
        [UID("75aaeffd-cbcd-41d5-af60-b525f9406c02")] public UInt16 SlaveAddress { get; set; }
        [UID("0d138ee7-417b-47c7-80e8-7d4960055ce4")] public UInt16 BaudRate { get; set; }
        [UID("9463aa7d-bf52-4bbb-8063-8e9cc365c981")] public UInt16 Parity { get; set; }
        [UID("72d8d516-f1c9-4923-96b5-af702b5d80fb")] public UInt16 StopBits { get; set; }
        [UID("35528572-960e-473d-96bc-dfecdd936d9d")] public UInt16 BusDelay { get; set; }
        [UID("2b8c3fcd-3f2e-4779-94f7-5e0bcd7a9eea")] public UInt16 BusTimeout { get; set; }
        [UID("755dd490-012a-4448-a55d-b06b7e006e0a")] public UInt16 TerminationEnable { get; set; }
        [UID("bf5d6f25-370c-4195-9ff8-ef4aef0fb38d")] public UInt16 EnableAccessRestrictions { get; set; }
        [UID("108acd27-2bc7-4d16-aaef-2eca81d6ceb8")] public UInt16 ReadAccessMode { get; set; }
        [UID("6317e18e-6def-40ac-a32a-af726adc47e5")] public UInt16 RegisterRangeLow { get; set; }
        [UID("80c490e5-d433-4395-8176-ebfc7f47d8e9")] public UInt16 RegisterRangeHigh { get; set; }
        [UID("fbe6a5b3-6e85-426c-a4fd-24d6f4e0df41")] public UInt16 RestrictEnronRetrieval { get; set; }

        /// <summary>
        /// Sets the display name and adds two field map names to the base class; the owner store is
        /// only passed through to DataObject.
        /// </summary>
        public SerialPort1(MC4DataStore AOwner) : base(AOwner)
        {
            Name = "Serial Port 1";
            FieldMapNames.Add("Configuration");
            FieldMapNames.Add("Access Control");
        }

        /// <summary>
        /// Reads the 13 fields as consecutive 2-byte values starting at data[dataindex], in
        /// BitConverter's platform byte order, and returns the bytes consumed. For example, with
        /// dataindex 100 it reads bytes 100 through 125 and returns 26, so a caller can add the
        /// result to its index to reach the next block. If fewer than 26 bytes remain, BitConverter
        /// throws part way through, and the properties already assigned keep their new values.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // Running offset within this block. Each read adds the width of the field just read,
            // so the offset ends equal to the block size.
            int dataoffset = 0;

            PortDisabled = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            SlaveAddress = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            BaudRate = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            Parity = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            StopBits = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            BusDelay = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            BusTimeout = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            TerminationEnable = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            EnableAccessRestrictions = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            ReadAccessMode = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            RegisterRangeLow = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            RegisterRangeHigh = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            RestrictEnronRetrieval = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;

            return dataoffset;
        }

        /// <summary>
        /// Assigns each of the 13 properties from source. Name, FieldMapNames and other base-class
        /// state are left unchanged, and a null source throws on the first property access.
        /// </summary>
        public void CopyFrom(SerialPort1 source)
        {
            PortDisabled = source.PortDisabled;
            SlaveAddress = source.SlaveAddress;
            BaudRate = source.BaudRate;
            Parity = source.Parity;
            StopBits = source.StopBits;
            BusDelay = source.BusDelay;
            BusTimeout = source.BusTimeout;
            TerminationEnable = source.TerminationEnable;
            EnableAccessRestrictions = source.EnableAccessRestrictions;
            ReadAccessMode = source.ReadAccessMode;
            RegisterRangeLow = source.RegisterRangeLow;
            RegisterRangeHigh = source.RegisterRangeHigh;
            RestrictEnronRetrieval = source.RestrictEnronRetrieval;
        }

        /// <summary>
        /// Builds the 26-byte image in the same field order that PopulateFrom reads, so
        /// PopulateFrom(AsByteArray(), 0) restores every property. On a little-endian platform, a
        /// SlaveAddress of 0x0102 is written as bytes 02 01 at offset 2.
        /// </summary>
        public byte[] AsByteArray()
        {
            var t = new List<byte>();
            t.AddRange(BitConverter.GetBytes(PortDisabled));
            t.AddRange(BitConverter.GetBytes(SlaveAddress));
            t.AddRange(BitConverter.GetBytes(BaudRate));
            t.AddRange(BitConverter.GetBytes(Parity));
            t.AddRange(BitConverter.GetBytes(StopBits));
            t.AddRange(BitConverter.GetBytes(BusDelay));
            t.AddRange(BitConverter.GetBytes(BusTimeout));
            t.AddRange(BitConverter.GetBytes(TerminationEnable));
            t.AddRange(BitConverter.GetBytes(EnableAccessRestrictions));
            t.AddRange(BitConverter.GetBytes(ReadAccessMode));
            t.AddRange(BitConverter.GetBytes(RegisterRangeLow));
            t.AddRange(BitConverter.GetBytes(RegisterRangeHigh));
            t.AddRange(BitConverter.GetBytes(RestrictEnronRetrieval));

            return t.ToArray();
        }

    } // class SerialPort1





    /// <summary>
    /// Uses the same 26-byte layout, constructor pattern and methods as SerialPort1, differing only
    /// in Name and in the UID attached to each property. CopyFrom here accepts only a SerialPort2,
    /// so the two port classes cannot be copied into each other through these methods.
    /// </summary>
    public class SerialPort2 : DataObject
    {
        [UID("10f1c23a-2c06-4714-9ed1-58b23edcd801")] public UInt16 PortDisabled { get; set; }
        [UID("8fb05434-74eb-49cd-9325-01a063ec40c7")] public UInt16 SlaveAddress { get; set; }
        [UID("0252f105-c21b-48f2-a84b-a78ce34061f5")] public UInt16 BaudRate { get; set; }
        [UID("aedb974d-fe85-42df-b29e-5cade768a72f")] public UInt16 Parity { get; set; }
        [UID("8733eb4e-4d97-44dd-99ec-50116225c07b")] public UInt16 StopBits { get; set; }
        [UID("0dbf3be5-a06a-4fe0-b274-54fe36086fd9")] public UInt16 BusDelay { get; set; }
        [UID("5a289111-b1d4-417e-8ad6-2d78cc4eab3b")] public UInt16 BusTimeout { get; set; }
        [UID("02dfc637-17db-490c-8051-7b5cf83688f3")] public UInt16 TerminationEnable { get; set; }
        [UID("8d4ccd83-042b-4940-be77-0b03966eb54d")] public UInt16 EnableAccessRestrictions { get; set; }
        [UID("82613b6e-fd10-4256-b40b-dcf44b910a5b")] public UInt16 ReadAccessMode { get; set; }
        [UID("c727c93d-ce63-491b-adec-74adf4d811d2")] public UInt16 RegisterRangeLow { get; set; }
        [UID("bef66a5b-e6a7-4a95-b537-e1e54553736e")] public UInt16 RegisterRangeHigh { get; set; }
        [UID("63627e90-47e8-416f-9035-48f40f01f365")] public UInt16 RestrictEnronRetrieval { get; set; }

        public SerialPort2(MC4DataStore AOwner) : base(AOwner)
        {
            Name = "Serial Port 2";
            FieldMapNames.Add("Configuration");
            FieldMapNames.Add("Access Control");
        }

        /// <summary>
        /// Decodes the 13 consecutive 2-byte fields at dataindex and returns 26. With too few bytes
        /// it throws after assigning the fields that fit.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            int dataoffset = 0;

            PortDisabled = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            SlaveAddress = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            BaudRate = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            Parity = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            StopBits = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            BusDelay = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            BusTimeout = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            TerminationEnable = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            EnableAccessRestrictions = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            ReadAccessMode = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            RegisterRangeLow = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            RegisterRangeHigh = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            RestrictEnronRetrieval = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;

            return dataoffset;
        }

        /// <summary>
        /// Assigns each property from source and leaves base-class state untouched.
        /// </summary>
        public void CopyFrom(SerialPort2 source)
        {
            PortDisabled = source.PortDisabled;
            SlaveAddress = source.SlaveAddress;
            BaudRate = source.BaudRate;
            Parity = source.Parity;
            StopBits = source.StopBits;
            BusDelay = source.BusDelay;
            BusTimeout = source.BusTimeout;
            TerminationEnable = source.TerminationEnable;
            EnableAccessRestrictions = source.EnableAccessRestrictions;
            ReadAccessMode = source.ReadAccessMode;
            RegisterRangeLow = source.RegisterRangeLow;
            RegisterRangeHigh = source.RegisterRangeHigh;
            RestrictEnronRetrieval = source.RestrictEnronRetrieval;
        }

        /// <summary>
        /// Encodes the fields in PopulateFrom's order, giving 26 bytes that PopulateFrom reads back
        /// unchanged.
        /// </summary>
        public byte[] AsByteArray()
        {
            var t = new List<byte>();
            t.AddRange(BitConverter.GetBytes(PortDisabled));
            t.AddRange(BitConverter.GetBytes(SlaveAddress));
            t.AddRange(BitConverter.GetBytes(BaudRate));
            t.AddRange(BitConverter.GetBytes(Parity));
            t.AddRange(BitConverter.GetBytes(StopBits));
            t.AddRange(BitConverter.GetBytes(BusDelay));
            t.AddRange(BitConverter.GetBytes(BusTimeout));
            t.AddRange(BitConverter.GetBytes(TerminationEnable));
            t.AddRange(BitConverter.GetBytes(EnableAccessRestrictions));
            t.AddRange(BitConverter.GetBytes(ReadAccessMode));
            t.AddRange(BitConverter.GetBytes(RegisterRangeLow));
            t.AddRange(BitConverter.GetBytes(RegisterRangeHigh));
            t.AddRange(BitConverter.GetBytes(RestrictEnronRetrieval));

            return t.ToArray();
        }

    } // class SerialPort2






    // ********* Device_System_Other (base 0x450) ************************************

    public class DeviceSystem : DataObject
    {
        /// <summary>
        /// Six 16-bit fields plus one 4-byte float make a 16-byte block. DP_TemperatureCalibration
        /// sits between two UInt16 fields, so the widths are not uniform, and the order must stay
        /// exactly as it is read and written below.
        /// </summary>
        [UID("31de1cf1-76bb-4f3d-b049-7ac344572637")] public UInt16 DP_ManufactureDate { get; set; }
        [UID("913727d1-7a7f-40b5-9fe5-0541924eeb0b")] public UInt16 DP_SalesDate { get; set; }
        [UID("a0093b87-ef01-452f-9d20-5c659fe2e01a")] public UInt16 DP_SerialNumberHigh { get; set; }
        [UID("c87e0ab2-d317-408f-90e5-0e074408ef54")] public UInt16 DP_SerialNumberLow { get; set; }
        [UID("b1749383-0bb6-43f8-b3e4-0f794f54e32c")] public UInt16 DP_ExtClockCalibration { get; set; }
        /// <summary>
        /// Stored as a 4-byte single-precision float at block offset 10, and read and written with
        /// BitConverter's float conversions.
        /// </summary>
        [UID("d038c460-5abb-45c1-9fb2-e7f288e87a60")] public float DP_TemperatureCalibration { get; set; }
        [UID("f771837a-9257-4773-927c-67f8b4bdf63c")] public UInt16 DP_IntClockCalibration { get; set; }

        /// <summary>
        /// Adds a single field map name, where the port classes add two.
        /// </summary>
        public DeviceSystem(MC4DataStore AOwner) : base(AOwner)
        {
            Name = "Device System";
            FieldMapNames.Add("Device Programming");
        }

        /// <summary>
        /// Reads five 2-byte values at offsets 0 to 8, the float at offset 10 and the last 2-byte
        /// value at offset 14, then returns 16.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            int dataoffset = 0;

            DP_ManufactureDate = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            DP_SalesDate = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            DP_SerialNumberHigh = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            DP_SerialNumberLow = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            DP_ExtClockCalibration = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            // The offset advances by 4 here rather than 2. Advancing by 2 would make
            // DP_IntClockCalibration read the float's upper half.
            DP_TemperatureCalibration = BitConverter.ToSingle(data, dataindex + dataoffset);
            dataoffset += 4;
            DP_IntClockCalibration = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;

            return dataoffset;
        }

        /// <summary>
        /// Copies all seven properties. The float is assigned as a value, so NaN or infinity pass
        /// through unchanged.
        /// </summary>
        public void CopyFrom(DeviceSystem source)
        {
            DP_ManufactureDate = source.DP_ManufactureDate;
            DP_SalesDate = source.DP_SalesDate;
            DP_SerialNumberHigh = source.DP_SerialNumberHigh;
            DP_SerialNumberLow = source.DP_SerialNumberLow;
            DP_ExtClockCalibration = source.DP_ExtClockCalibration;
            DP_TemperatureCalibration = source.DP_TemperatureCalibration;
            DP_IntClockCalibration = source.DP_IntClockCalibration;
        }

        /// <summary>
        /// Writes 2+2+2+2+2+4+2 = 16 bytes in the same order as PopulateFrom. GetBytes on
        /// DP_TemperatureCalibration resolves to the 4-byte float overload because the property is
        /// declared float.
        /// </summary>
        public byte[] AsByteArray()
        {
            var t = new List<byte>();
            t.AddRange(BitConverter.GetBytes(DP_ManufactureDate));
            t.AddRange(BitConverter.GetBytes(DP_SalesDate));
            t.AddRange(BitConverter.GetBytes(DP_SerialNumberHigh));
            t.AddRange(BitConverter.GetBytes(DP_SerialNumberLow));
            t.AddRange(BitConverter.GetBytes(DP_ExtClockCalibration));
            t.AddRange(BitConverter.GetBytes(DP_TemperatureCalibration));
            t.AddRange(BitConverter.GetBytes(DP_IntClockCalibration));

            return t.ToArray();
        }

    } // class DeviceSystem








    /// <summary>
    /// Holds a 228-byte block made of twelve 2-byte fields, one 4-byte float and seven fixed-width
    /// text slots totalling 200 bytes. Besides the raw layout methods, it overrides the special
    /// pack and unpack hooks of DataObject to translate one device register into two properties.
    /// </summary>
    public class TurbineInputT1 : DataObject
    {
        /// <summary>
        /// For the T1 amplifier setting register only, this folds PulseInputType and InputThreshold
        /// into one 16-bit value: 0 when the type is DigitalPulseInput, otherwise InputThreshold
        /// plus one. For example, a magnetic pickup with InputThreshold 2 is written as 3. For any
        /// other register the method returns without writing.
        /// </summary>
        protected override void PackToDeviceDataStore_Special(PFLink pfinfo, DeviceDataStore ADevDataStore = null)
        {
            FieldDefinition fdef = pfinfo.FieldDef;
            if (fdef.RegMnemonic == RegisterIndex.Configuration_DeviceConfig_InputConfig_T1_AmplifierSetting)
            {
                // The plus-one offset keeps 0 free for the digital input, so the unpack hook can
                // tell the two cases apart.
                if (PulseInputType == (ushort)TurbineInput_t.DigitalPulseInput) fdef.WriteUInt16(0, ADevDataStore);
                else fdef.WriteUInt16((ushort)(InputThreshold + 1), ADevDataStore);
            }
        }

        /// <summary>
        /// Reverses the pack hook for the same register. A 0 becomes DigitalPulseInput with
        /// threshold 0, and any other value n becomes TurbineMagneticPickup with threshold n minus
        /// one, so a stored 3 yields threshold 2.
        /// </summary>
        protected override void UnpackFromDeviceDataStore_Special(PFLink pfinfo, DeviceDataStore ADevDataStore = null)
        {
            FieldDefinition fdef = pfinfo.FieldDef;
            if (fdef.RegMnemonic == RegisterIndex.Configuration_DeviceConfig_InputConfig_T1_AmplifierSetting)
            {
                ushort read = fdef.ReadUInt16(ADevDataStore);
                // Any PulseInputType other than DigitalPulseInput was packed as threshold plus
                // one. After a round trip through the device store, such a type therefore reads
                // back as TurbineMagneticPickup.
                if (read == 0)
                {
                    PulseInputType = (ushort)TurbineInput_t.DigitalPulseInput;
                    InputThreshold = 0;
                }
                else
                {
                    PulseInputType = (ushort)TurbineInput_t.TurbineMagneticPickup;
                    // read is at least 1 on this branch, so the subtraction cannot go below 0.
                    InputThreshold = (ushort)(read - 1);
                }
            }
        }

        [UID("306260ef-20da-4fa5-be70-96b0388469ab")] public UInt16 SamplePeriod { get; set; }
        /// <summary>
        /// Each string property has a fixed-width byte slot declared below. The slot, not the
        /// string, sets how many bytes the property occupies in the block.
        /// </summary>
        [UID("4be56f1e-01f1-4a66-8a9d-bd88d37c539c")] public string SamplePeriodString { get; set; }
        [UID("2a299b06-97e6-4cee-8ac9-e538993370c6")] public UInt16 RateDampingFactor { get; set; }
        [UID("1b507551-969f-45de-bd8b-703e00d7b0b0")] public UInt16 PulseInputType { get; set; }
        [UID("da916a53-98b5-4049-bb3e-935ba2058f1a")] public string PulseInputTypeString { get; set; }
        [UID("43f15304-601e-4ab9-bc4d-9cd359e660b4")] public UInt16 InputThreshold { get; set; }
        [UID("13a93823-8cca-439c-95cf-966afd31a715")] public string InputThresholdString { get; set; }
        [UID("a3765f5d-98f6-4583-8378-80f9aff3ac3f")] public UInt16 LowInputFrequencyCutoff { get; set; }
        [UID("1884d3f1-904f-4bcf-9978-96bc7b94d552")] public float LowFlowRateCutoff { get; set; }
        [UID("2416dbc2-e8a2-4c5d-b459-ffa5c25b8461")] public UInt16 HealthTestPeriod { get; set; }
        [UID("d0b07938-1acd-4701-8c46-04cbdc46ec4a")] public string HealthTestPeriodString { get; set; }
        [UID("33dd2a0b-b5f9-4262-a704-25f5198291cd")] public UInt16 BentBladeCount { get; set; }
        [UID("ff6c4c73-f740-4a87-9749-f5ea96624183")] public UInt16 BentBladeTime { get; set; }
        [UID("718707d3-c256-4b11-9604-b9483ada1c74")] public string BentBladeTimeString { get; set; }
        [UID("7f9aa933-cf3a-4a56-8ff0-ebfe9615d384")] public UInt16 MissingBladeCount { get; set; }
        [UID("7aa6f6dd-a0ca-41d3-956a-3fe4623656c6")] public UInt16 MissingBladeTime { get; set; }
        [UID("57de60a1-06f5-48a1-b6be-ae161ab7d612")] public string MissingBladeString { get; set; }
        [UID("af1c91de-2e85-4299-8244-2936b138bdf3")] public UInt16 ErraticSignalCount { get; set; }
        [UID("77b311a1-8019-4ebb-9099-fa4fc5a1df3c")] public UInt16 ErraticSignalTime { get; set; }
        [UID("865c0f17-3814-4530-a296-12ce9262d3f0")] public string ErraticSignalString { get; set; }

        /// <summary>
        /// These scratch buffers are shared by PopulateFrom and AsByteArray. Their lengths fix the
        /// width of each text slot at 20 or 50 bytes, so resizing one shifts every field after it
        /// in the binary layout.
        /// </summary>
        private byte[] SamplePeriodString_bytes = new byte[20];
        private byte[] PulseInputTypeString_bytes = new byte[50];
        private byte[] InputThresholdString_bytes = new byte[50];
        private byte[] HealthTestPeriodString_bytes = new byte[20];
        private byte[] BentBladeTimeString_bytes = new byte[20];
        private byte[] MissingBladeString_bytes = new byte[20];
        private byte[] ErraticSignalString_bytes = new byte[20];

        /// <summary>
        /// Adds Configuration and Health Test as field map names. The string properties stay null
        /// until PopulateFrom, CopyFrom or a caller sets them.
        /// </summary>
        public TurbineInputT1(MC4DataStore AOwner) : base(AOwner)
        {
            Name = "Turbine Input T1";
            FieldMapNames.Add("Configuration");
            FieldMapNames.Add("Health Test");
        }

        /// <summary>
        /// Walks the block in order, reading each numeric field with BitConverter and each text
        /// slot by copying its full fixed width into the matching buffer before decoding, then
        /// returns 228. With dataindex 0, SamplePeriod is bytes 0-1, SamplePeriodString is bytes
        /// 2-21 and RateDampingFactor is bytes 22-23.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            int dataoffset = 0;

            SamplePeriod = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            // Copying the whole 20-byte slot first means the string is decoded from exactly its
            // slot, even when the text is shorter and padded with zero bytes.
            Array.Copy(data, dataindex + dataoffset, SamplePeriodString_bytes, 0, SamplePeriodString_bytes.Length);
            // Decodes the slot as UTF-8, then TrimEnd removes only trailing NUL characters. A zero
            // byte followed by other bytes stays inside the string.
            SamplePeriodString = System.Text.Encoding.UTF8.GetString(SamplePeriodString_bytes).TrimEnd('\0');
            dataoffset += SamplePeriodString_bytes.Length;
            RateDampingFactor = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            PulseInputType = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            Array.Copy(data, dataindex + dataoffset, PulseInputTypeString_bytes, 0, PulseInputTypeString_bytes.Length);
            PulseInputTypeString = System.Text.Encoding.UTF8.GetString(PulseInputTypeString_bytes).TrimEnd('\0');
            dataoffset += PulseInputTypeString_bytes.Length;
            InputThreshold = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            Array.Copy(data, dataindex + dataoffset, InputThresholdString_bytes, 0, InputThresholdString_bytes.Length);
            InputThresholdString = System.Text.Encoding.UTF8.GetString(InputThresholdString_bytes).TrimEnd('\0');
            dataoffset += InputThresholdString_bytes.Length;
            LowInputFrequencyCutoff = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            // This is the block's only float, 4 bytes wide at block offset 130; every other
            // numeric field is 2 bytes.
            LowFlowRateCutoff = BitConverter.ToSingle(data, dataindex + dataoffset);
            dataoffset += 4;
            HealthTestPeriod = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            Array.Copy(data, dataindex + dataoffset, HealthTestPeriodString_bytes, 0, HealthTestPeriodString_bytes.Length);
            HealthTestPeriodString = System.Text.Encoding.UTF8.GetString(HealthTestPeriodString_bytes).TrimEnd('\0');
            dataoffset += HealthTestPeriodString_bytes.Length;
            BentBladeCount = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            BentBladeTime = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            Array.Copy(data, dataindex + dataoffset, BentBladeTimeString_bytes, 0, BentBladeTimeString_bytes.Length);
            BentBladeTimeString = System.Text.Encoding.UTF8.GetString(BentBladeTimeString_bytes).TrimEnd('\0');
            dataoffset += BentBladeTimeString_bytes.Length;
            MissingBladeCount = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            MissingBladeTime = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            Array.Copy(data, dataindex + dataoffset, MissingBladeString_bytes, 0, MissingBladeString_bytes.Length);
            MissingBladeString = System.Text.Encoding.UTF8.GetString(MissingBladeString_bytes).TrimEnd('\0');
            dataoffset += MissingBladeString_bytes.Length;
            ErraticSignalCount = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            ErraticSignalTime = BitConverter.ToUInt16(data, dataindex + dataoffset);
            dataoffset += 2;
            Array.Copy(data, dataindex + dataoffset, ErraticSignalString_bytes, 0, ErraticSignalString_bytes.Length);
            ErraticSignalString = System.Text.Encoding.UTF8.GetString(ErraticSignalString_bytes).TrimEnd('\0');
            dataoffset += ErraticSignalString_bytes.Length;

            // dataoffset here is 24 bytes of 2-byte fields, plus 4 for the float, plus 200 for the
            // text slots, 228 in total.
            return dataoffset;
        }

        /// <summary>
        /// Assigns all twenty properties. The private byte buffers are not copied and are refilled
        /// by the next PopulateFrom or AsByteArray on this instance.
        /// </summary>
        public void CopyFrom(TurbineInputT1 source)
        {
            SamplePeriod = source.SamplePeriod;
            SamplePeriodString = source.SamplePeriodString;
            RateDampingFactor = source.RateDampingFactor;
            PulseInputType = source.PulseInputType;
            PulseInputTypeString = source.PulseInputTypeString;
            InputThreshold = source.InputThreshold;
            InputThresholdString = source.InputThresholdString;
            LowInputFrequencyCutoff = source.LowInputFrequencyCutoff;
            LowFlowRateCutoff = source.LowFlowRateCutoff;
            HealthTestPeriod = source.HealthTestPeriod;
            HealthTestPeriodString = source.HealthTestPeriodString;
            BentBladeCount = source.BentBladeCount;
            BentBladeTime = source.BentBladeTime;
            BentBladeTimeString = source.BentBladeTimeString;
            MissingBladeCount = source.MissingBladeCount;
            MissingBladeTime = source.MissingBladeTime;
            MissingBladeString = source.MissingBladeString;
            ErraticSignalCount = source.ErraticSignalCount;
            ErraticSignalTime = source.ErraticSignalTime;
            ErraticSignalString = source.ErraticSignalString;
        }

        /// <summary>
        /// Emits the same 228-byte layout that PopulateFrom reads. Every string property must be
        /// non-null, because Encoding.UTF8.GetBytes and GetByteCount throw ArgumentNullException on
        /// null, and null is the state of a freshly constructed instance.
        /// </summary>
        public byte[] AsByteArray()
        {
            var t = new List<byte>();
            t.AddRange(BitConverter.GetBytes(SamplePeriod));
            // Clearing first zero-pads the slot. A shorter string then leaves no bytes from the
            // previous value behind, and PopulateFrom's TrimEnd can strip the padding.
            Array.Clear(SamplePeriodString_bytes, 0, SamplePeriodString_bytes.Length);
            // Copies at most the slot width. A 25-byte UTF-8 string written into the 20-byte slot
            // keeps only its first 20 bytes, and a string that fills the slot exactly has no
            // terminating zero.
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(SamplePeriodString), SamplePeriodString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(SamplePeriodString), SamplePeriodString_bytes.Length));
            t.AddRange(SamplePeriodString_bytes);
            t.AddRange(BitConverter.GetBytes(RateDampingFactor));
            t.AddRange(BitConverter.GetBytes(PulseInputType));
            Array.Clear(PulseInputTypeString_bytes, 0, PulseInputTypeString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(PulseInputTypeString), PulseInputTypeString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(PulseInputTypeString), PulseInputTypeString_bytes.Length));
            t.AddRange(PulseInputTypeString_bytes);
            t.AddRange(BitConverter.GetBytes(InputThreshold));
            Array.Clear(InputThresholdString_bytes, 0, InputThresholdString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(InputThresholdString), InputThresholdString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(InputThresholdString), InputThresholdString_bytes.Length));
            t.AddRange(InputThresholdString_bytes);
            t.AddRange(BitConverter.GetBytes(LowInputFrequencyCutoff));
            t.AddRange(BitConverter.GetBytes(LowFlowRateCutoff));
            t.AddRange(BitConverter.GetBytes(HealthTestPeriod));
            Array.Clear(HealthTestPeriodString_bytes, 0, HealthTestPeriodString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(HealthTestPeriodString), HealthTestPeriodString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(HealthTestPeriodString), HealthTestPeriodString_bytes.Length));
            t.AddRange(HealthTestPeriodString_bytes);
            t.AddRange(BitConverter.GetBytes(BentBladeCount));
            t.AddRange(BitConverter.GetBytes(BentBladeTime));
            Array.Clear(BentBladeTimeString_bytes, 0, BentBladeTimeString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(BentBladeTimeString), BentBladeTimeString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(BentBladeTimeString), BentBladeTimeString_bytes.Length));
            t.AddRange(BentBladeTimeString_bytes);
            t.AddRange(BitConverter.GetBytes(MissingBladeCount));
            t.AddRange(BitConverter.GetBytes(MissingBladeTime));
            Array.Clear(MissingBladeString_bytes, 0, MissingBladeString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(MissingBladeString), MissingBladeString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(MissingBladeString), MissingBladeString_bytes.Length));
            t.AddRange(MissingBladeString_bytes);
            t.AddRange(BitConverter.GetBytes(ErraticSignalCount));
            t.AddRange(BitConverter.GetBytes(ErraticSignalTime));
            Array.Clear(ErraticSignalString_bytes, 0, ErraticSignalString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(ErraticSignalString), ErraticSignalString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(ErraticSignalString), ErraticSignalString_bytes.Length));
            t.AddRange(ErraticSignalString_bytes);

            // Reading this array back with PopulateFrom at index 0 restores the numbers exactly.
            // Each string comes back as its first slot-width bytes with trailing NULs trimmed.
            return t.ToArray();
        }

    } // class TurbineInputT1
} // MC4Data_Target
