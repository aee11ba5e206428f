/*
 * Holds a turbine meter's identity, range, blade, K-factor and meter-factor settings, and moves
 * them between three forms. The first is a fixed 454-byte record, which PopulateFrom reads and
 * AsByteArray writes using the same field order and widths. The second is another TurbineMeter,
 * via CopyFrom. The third is device registers, via the two _Special overrides of DataObject, which
 * handle only the factor-type and first-factor registers. The record is built from seven
 * fixed-width UTF-8 text slots, 16-bit unsigned integers and 32-bit floats in the machine's byte
 * order, so both ends must agree on endianness. The private byte arrays are scratch space shared
 * by the two record methods.
 */
using System;
using System.Collections.Generic;


namespace MC4Data_Target
    {
    /// <summary>
    /// The order of properties in the class differs from the record order, where MeterModelName
    /// comes before MeterPartNumber and MeterSize before MeterSerialNumber. When changing the
    /// layout, follow PopulateFrom and AsByteArray rather than this list.
    /// </summary>
    public class TurbineMeter : DataObject
        {
        [UID("65ce9fee-fda9-4f9d-a6a8-3d04cad3d9e4")]
        public string MeterPartNumber { get; set; }
        [UID("3b864bc8-2460-4937-b55d-1397ae82dc8c")]
        public string MeterModelName { get; set; }
        [UID("f973df3f-7bb6-4803-8fcd-f754e64fa110")]
        public string MeterSerialNumber { get; set; }
        [UID("a5762782-34f2-4b07-9293-c3e6b86b1826")]
        public string MeterSize { get; set; }
        /// <summary>
        /// The range limits are two 4-byte floats placed right after the four 20-byte text slots,
        /// at record offsets 80 and 84.
        /// </summary>
        [UID("26e0e8c0-372d-45c5-ba49-d5e19430ef69")]
        public float MeterRangeLow { get; set; }
        [UID("16751785-4f84-4a13-8b83-b72dc33e873f")]
        public float MeterRangeHigh { get; set; }
        /// <summary>
        /// NumberOfBlades and NumberOfBladesString are read and written independently of each
        /// other. The text goes into a 50-byte slot at offset 90.
        /// </summary>
        [UID("0fe1993b-223a-46ab-98f4-33fc7dac71bd")]
        public ushort NumberOfBlades { get; set; }
        [UID("20d1a692-3ad9-4c76-8746-e55ce1013076")]
        public string NumberOfBladesString { get; set; }
        [UID("de8b56a7-5b5f-4d21-ac80-6438eb9480f4")]
        public float MeterBodyDiameter { get; set; }
        [UID("37f9404e-533a-47bd-9536-9777987f5d73")]
        public ushort Meter_Kit_Life { get; set; }
        /// <summary>
        /// The register overrides compare KFactorType with the KFactor_t Linear and Multipoint
        /// values. Any other value makes PackToDeviceDataStore_Special write nothing for the
        /// factor-type register.
        /// </summary>
        [UID("17e3bc68-6111-424b-89a9-0b1bf695cb2b")]
        public ushort KFactorType { get; set; }
        [UID("a1b7c206-87cd-4e3a-8281-3b8d4885fc56")]
        public string KFactorTypeString { get; set; }
        /// <summary>
        /// NumberOfKFPoints is sent to the device as the factor type when KFactorType is
        /// Multipoint. Unpacking sets it from the device only for values 1 through 12.
        /// </summary>
        [UID("e5fad312-44f4-426e-bbff-a6bf0a3518f3")]
        public ushort NumberOfKFPoints { get; set; }
        /// <summary>
        /// LinearKFactor and KF1_Factor share the device's first-factor register. Packing picks one
        /// of them by KFactorType, and unpacking writes the read value to both.
        /// </summary>
        [UID("11540939-2845-4d96-88e0-97ef9bf06555")]
        public float LinearKFactor { get; set; }
        /// <summary>
        /// The meter-factor fields take part only in the byte record and CopyFrom; neither register
        /// override reads or writes them.
        /// </summary>
        [UID("c44e732e-45c3-4563-a072-2f1dac9b37e4")]
        public ushort MeterFactorType { get; set; }
        [UID("1f97be26-53bb-4857-bc4b-a67ead90669a")]
        public string MeterFactorTypeString { get; set; }
        [UID("2d38bd29-1e69-4fac-9618-fe0d2d7fba4a")]
        public ushort NumberOfMFPoints { get; set; }
        [UID("2edf4a4a-db52-4951-96c8-e32239190bed")]
        public float LinearMeterFactor { get; set; }
        /// <summary>
        /// Twelve K-factor points follow as frequency/factor float pairs, 8 bytes each. They start
        /// at record offset 262 and occupy 96 bytes.
        /// </summary>
        [UID("392d5ff3-3d9b-42bc-ad29-eda7e04cca1c")]
        public float KF1_Frequency { get; set; }
        [UID("b2d33ffe-2338-4981-8d1f-b456a7337c2f")]
        public float KF1_Factor { get; set; }
        [UID("4e6d206d-8ef8-4dbd-bce6-21dfc43e994e")]
        public float KF2_Frequency { get; set; }
        [UID("e03ae5a5-0336-4cb8-a163-01d068711752")]
        public float KF2_Factor { get; set; }
        [UID("4eeee99d-7c40-454a-91b0-ca342440f8f1")]
        public float KF3_Frequency { get; set; }
        [UID("6032fef1-4c3d-41e2-9bd4-e5a518e6dfaa")]
        public float KF3_Factor { get; set; }
        [UID("ca2a1017-df97-4ad2-b286-31eb6a868125")]
        public float KF4_Frequency { get; set; }
        [UID("9cc64b8b-4c80-487f-a525-342758e1f635")]
        public float KF4_Factor { get; set; }
        [UID("cad961ff-585b-49e2-9505-6340d333f35e")]
        public float KF5_Frequency { get; set; }
        [UID("a52a8e5a-f417-48b3-89f5-eb0c7263d4ad")]
        public float KF5_Factor { get; set; }
        [UID("db141b67-a53b-4e0e-9884-cee61eaf2fbf")]
        public float KF6_Frequency { get; set; }
        [UID("741740e1-4ddc-4f8e-a6c1-358fe05fa21d")]
        public float KF6_Factor { get; set; }
        [UID("1845635a-a946-42e3-bf0e-51b7960e73e0")]
        public float KF7_Frequency { get; set; }
        [UID("76835366-5d36-4391-9eb5-f4c7c4151a3d")]
        public float KF7_Factor { get; set; }
        [UID("21837be3-398b-44f5-8430-9b899a07fd90")]
        public float KF8_Frequency { get; set; }
        [UID("a5b50af4-e846-4968-bb1c-bc341c6670a3")]
        public float KF8_Factor { get; set; }
        [UID("3eb0d8e4-4954-487c-80cb-400e0078491b")]
        public float KF9_Frequency { get; set; }
        [UID("e1578b95-f137-4fc9-936c-91715169a8cb")]
        public float KF9_Factor { get; set; }
        [UID("fa4f2d77-83c2-45d2-b6e6-5a9244553b17")]
        public float KF10_Frequency { get; set; }
        [UID("f4288ffd-1718-4e73-9b84-63ae2fd572bb")]
        public float KF10_Factor { get; set; }
        [UID("fa0672a5-ef46-4af2-99b7-d3a95df5a33b")]
        public float KF11_Frequency { get; set; }
        [UID("5d1cf223-09a6-444c-94ee-8f6d59a3aac9")]
        public float KF11_Factor { get; set; }
        [UID("4ed08f34-9bf3-4ef5-9a00-0c49e2879f95")]
        public float KF12_Frequency { get; set; }
        [UID("9d52d24a-5cb3-40cb-b224-3c2bc5c96a6e")]
        public float KF12_Factor { get; set; }
        /// <summary>
        /// Twelve meter-factor points use the same pair layout, starting at offset 358 and ending
        /// the 454-byte record.
        /// </summary>
        [UID("afae3288-deae-41c1-b569-9b06d18e5ce3")]
        public float MF1_Frequency { get; set; }
        [UID("1b62783e-5b88-40e2-81a7-eb69fafd663d")]
        public float MF1_Factor { get; set; }
        [UID("6c87648c-78e7-4453-a508-d78d608546b0")]
        public float MF2_Frequency { get; set; }
        [UID("a836f782-bb9e-4579-bf0d-e598e3eac77a")]
        public float MF2_Factor { get; set; }
        [UID("8cafb1dd-acc4-4ac8-8dd2-2bcdb6b27bb0")]
        public float MF3_Frequency { get; set; }
        [UID("c8747966-f730-497c-ab33-1687c846361d")]
        public float MF3_Factor { get; set; }
        [UID("1ebda4da-4364-44d9-bc08-68298c090499")]
        public float MF4_Frequency { get; set; }
        [UID("a3b7bba9-225e-40ce-9363-d2839841270b")]
        public float MF4_Factor { get; set; }
        [UID("673bb49c-fd2a-4e4a-b6e0-46b5cd5384bc")]
        public float MF5_Frequency { get; set; }
        [UID("133ee411-b3ea-4f95-96b9-dcdbfc01c7bb")]
        public float MF5_Factor { get; set; }
        [UID("233a9577-da43-4121-8e3f-455793ab5ee0")]
        public float MF6_Frequency { get; set; }
        [UID("e48e6cb7-bc47-4168-a1d0-4eb9723a992c")]
        public float MF6_Factor { get; set; }
        [UID("3925e4c7-6528-4944-9a2b-c235555036fb")]
        public float MF7_Frequency { get; set; }
        [UID("bafb05c8-b6ef-4134-9bde-367b90842205")]
        public float MF7_Factor { get; set; }
        [UID("05ce6180-026a-497e-953c-e079eb3318fd")]
        public float MF8_Frequency { get; set; }
        [UID("17374272-aca0-4367-90ea-e4727226ee06")]
        public float MF8_Factor { get; set; }
        [UID("47032141-388e-4223-933d-b35e931c1c11")]
        public float MF9_Frequency { get; set; }
        [UID("25791c1d-bfba-4c30-b720-e8d725ef2863")]
        public float MF9_Factor { get; set; }
        [UID("b0a38946-d83b-46b2-94b9-ad96a303446c")]
        public float MF10_Frequency { get; set; }
        [UID("63a0df58-75c4-4364-bb98-7e25c3549633")]
        public float MF10_Factor { get; set; }
        [UID("6bb93854-5438-4891-a122-d38b46da549c")]
        public float MF11_Frequency { get; set; }
        [UID("e717a38d-ee19-43f1-ac8a-9134b36e8b28")]
        public float MF11_Factor { get; set; }
        [UID("8fb3182f-8108-49d3-ac58-6fc7bcc94ecb")]
        public float MF12_Frequency { get; set; }
        [UID("4287098b-78ef-4dd0-b0b4-d3a334324d59")]
        public float MF12_Factor { get; set; }

        /// <summary>
        /// These arrays set the fixed slot widths of the byte record: longer text is cut on write
        /// and shorter text is padded with zero bytes. PopulateFrom and AsByteArray both reuse
        /// them, so after either call they hold the last slot contents.
        /// </summary>
        private byte[] MeterPartNumber_bytes = new byte[20];
        private byte[] MeterModelName_bytes = new byte[20];
        private byte[] MeterSerialNumber_bytes = new byte[20];
        private byte[] MeterSize_bytes = new byte[20];
        /// <summary>
        /// The three descriptive text fields get 50-byte slots instead of 20.
        /// </summary>
        private byte[] NumberOfBladesString_bytes = new byte[50];
        private byte[] KFactorTypeString_bytes = new byte[50];
        private byte[] MeterFactorTypeString_bytes = new byte[50];

        /// <summary>
        /// Writes this object's K-factor settings into the device data store for two register
        /// mnemonics. For any other mnemonic it writes nothing.
        /// </summary>
        protected override void PackToDeviceDataStore_Special(PFLink pfinfo, DeviceDataStore ADevDataStore = null )
            {

            FieldDefinition def = pfinfo.FieldDef;
            // The device keeps a single count as the factor type: unpacking maps 1 to Linear and 2
            // to 12 to Multipoint. For example, Multipoint with NumberOfKFPoints 5 writes 5, and
            // Linear writes 1 whatever NumberOfKFPoints holds. A KFactorType that is neither value
            // writes nothing.
            if ( def.RegMnemonic == RegisterIndex.Configuration_DeviceConfig_InputConfig_T1_FactorType )
                {
                // A Multipoint table whose NumberOfKFPoints is 1 also writes 1, and the unpack
                // path reads that back as Linear.
                if ( KFactorType == (ushort)KFactor_t.Linear )
                    def.WriteUInt16( 1, ADevDataStore );
                else
                if ( KFactorType == (ushort)KFactor_t.Multipoint )
                    def.WriteUInt16( NumberOfKFPoints, ADevDataStore );
                }
            else
            if ( def.RegMnemonic == RegisterIndex.Configuration_DeviceConfig_InputConfig_T1_Factor1 )
                {
                // Any KFactorType other than Linear, including unrecognised codes, sends
                // KF1_Factor.
                if ( KFactorType == (ushort)KFactor_t.Linear )
                    def.WriteFloat32( LinearKFactor, ADevDataStore );
                else
                    def.WriteFloat32( KF1_Factor, ADevDataStore );
                }

            }


        /// <summary>
        /// Mirrors the pack override: reads the factor-type and first-factor registers back into
        /// KFactorType, NumberOfKFPoints, LinearKFactor and KF1_Factor. Other mnemonics are
        /// ignored.
        /// </summary>
        protected override void UnpackFromDeviceDataStore_Special(PFLink pfinfo, DeviceDataStore ADevDataStore = null)
            {
            FieldDefinition def = pfinfo.FieldDef;
            if ( def.RegMnemonic == RegisterIndex.Configuration_DeviceConfig_InputConfig_T1_FactorType )
                {
                // This one count decides both the type and the point count.
                var factortype = def.ReadUInt16( ADevDataStore );

                // Reading 1 sets Linear with NumberOfKFPoints 1, and reading 7 sets Multipoint
                // with 7. Reading 0, or 13 and above, changes neither property, so their previous
                // values stay.
                if ( factortype == 1 )
                    {
                    KFactorType = (ushort)KFactor_t.Linear;
                    NumberOfKFPoints = factortype;
                    }
                else
                if ( factortype >= 2 && factortype <= 12)
                    {
                    KFactorType = (ushort)KFactor_t.Multipoint;
                    NumberOfKFPoints = factortype;
                    }

                }
            else
            if ( def.RegMnemonic == RegisterIndex.Configuration_DeviceConfig_InputConfig_T1_Factor1 )
                {
                // The register does not say which factor it holds, so the value goes into both
                // properties. A later pack then sends this same value whichever one KFactorType
                // selects, unless either property is changed in between.
                var kvalue = def.ReadFloat32( ADevDataStore );

                LinearKFactor = kvalue;
                KF1_Factor = kvalue;
                }
            }



        /// <summary>
        /// Sets the display name and adds four field-map names in this order; the owning store is
        /// passed to the base constructor.
        /// </summary>
        public TurbineMeter(MC4DataStore AOwner) : base(AOwner)
            {
            Name = "Turbine Meter";

            FieldMapNames.Add("Meter Information");
            FieldMapNames.Add("Meter Calibration");
            FieldMapNames.Add("K-Factor Points");
            FieldMapNames.Add("Meter Factor Points");
            }
        /// <summary>
        /// Decodes one record starting at data[dataindex] into every property and returns the
        /// number of bytes consumed. The array must hold at least 454 bytes from dataindex on. A
        /// shorter one makes Array.Copy or BitConverter throw partway through, after the earlier
        /// properties have already been overwritten.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex )
            {
            // idx is the offset within the record, and every read adds its field width, so fields
            // sit back to back with no padding.
            int idx = 0;

            // Text slots are decoded as UTF-8 and only trailing zero bytes are trimmed, so a slot
            // filled to full width without any zero byte still reads back whole. A multi-byte
            // character cut at the slot end decodes as a replacement character. The model name is
            // the first slot, before the part number.
            Array.Copy(data, dataindex + idx, MeterModelName_bytes, 0, MeterModelName_bytes.Length); MeterModelName = System.Text.Encoding.UTF8.GetString(MeterModelName_bytes).TrimEnd('\0'); idx += MeterModelName_bytes.Length;
            Array.Copy(data, dataindex + idx, MeterPartNumber_bytes, 0, MeterPartNumber_bytes.Length); MeterPartNumber = System.Text.Encoding.UTF8.GetString(MeterPartNumber_bytes).TrimEnd('\0'); idx += MeterPartNumber_bytes.Length;
            Array.Copy(data, dataindex + idx, MeterSize_bytes, 0, MeterSize_bytes.Length); MeterSize = System.Text.Encoding.UTF8.GetString(MeterSize_bytes).TrimEnd('\0'); idx += MeterSize_bytes.Length;
            Array.Copy(data, dataindex + idx, MeterSerialNumber_bytes, 0, MeterSerialNumber_bytes.Length); MeterSerialNumber = System.Text.Encoding.UTF8.GetString(MeterSerialNumber_bytes).TrimEnd('\0'); idx += MeterSerialNumber_bytes.Length;
            // Numbers are read with BitConverter in the machine's byte order; after the four text
            // slots, the range floats start at offset 80.
            MeterRangeLow = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MeterRangeHigh = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            // The ushort takes 2 bytes, so the blades text slot that follows starts at offset 90.
            NumberOfBlades = BitConverter.ToUInt16(data, dataindex + idx); idx += 2;
            Array.Copy(data, dataindex + idx, NumberOfBladesString_bytes, 0, NumberOfBladesString_bytes.Length); NumberOfBladesString = System.Text.Encoding.UTF8.GetString(NumberOfBladesString_bytes).TrimEnd('\0'); idx += NumberOfBladesString_bytes.Length;
            MeterBodyDiameter = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            Meter_Kit_Life = BitConverter.ToUInt16(data, dataindex + idx); idx += 2;
            // The type code is taken as stored; unlike the register unpack, no range check ties it
            // to NumberOfKFPoints.
            KFactorType = BitConverter.ToUInt16(data, dataindex + idx); idx += 2;
            Array.Copy(data, dataindex + idx, KFactorTypeString_bytes, 0, KFactorTypeString_bytes.Length); KFactorTypeString = System.Text.Encoding.UTF8.GetString(KFactorTypeString_bytes).TrimEnd('\0'); idx += KFactorTypeString_bytes.Length;
            NumberOfKFPoints = BitConverter.ToUInt16(data, dataindex + idx); idx += 2;
            LinearKFactor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MeterFactorType = BitConverter.ToUInt16(data, dataindex + idx); idx += 2;
            Array.Copy(data, dataindex + idx, MeterFactorTypeString_bytes, 0, MeterFactorTypeString_bytes.Length); MeterFactorTypeString = System.Text.Encoding.UTF8.GetString(MeterFactorTypeString_bytes).TrimEnd('\0'); idx += MeterFactorTypeString_bytes.Length;
            NumberOfMFPoints = BitConverter.ToUInt16(data, dataindex + idx); idx += 2;
            // LinearMeterFactor ends the header at offset 262, and the point tables follow.
            LinearMeterFactor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;

            // K-factor points are read frequency before factor for each point, all 12 pairs
            // regardless of NumberOfKFPoints.
            KF1_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF1_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF2_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF2_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF3_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF3_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF4_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF4_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF5_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF5_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF6_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF6_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF7_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF7_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF8_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF8_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF9_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF9_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF10_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF10_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF11_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF11_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF12_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            KF12_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;

            // Meter-factor points start at offset 358 with the same pair order.
            MF1_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF1_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF2_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF2_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF3_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF3_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF4_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF4_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF5_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF5_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF6_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF6_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF7_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF7_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF8_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF8_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF9_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF9_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF10_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF10_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF11_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF11_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF12_Frequency = BitConverter.ToSingle(data, dataindex + idx); idx += 4;
            MF12_Factor = BitConverter.ToSingle(data, dataindex + idx); idx += 4;

            
            // The header is 262 bytes and each table is 96, so idx is 454 here. Adding it to
            // dataindex gives the start of a following record.
            return idx;
            }

        /// <summary>
        /// Copies every property declared in this class from source, in record order. Base-class
        /// state such as Name and the private byte buffers are left as they are. A null source
        /// throws on its first property access.
        /// </summary>
        public void CopyFrom(TurbineMeter source)
            {

            // Strings are immutable, so copying the references leaves the two objects independent.
            MeterModelName = source.MeterModelName;
            MeterPartNumber = source.MeterPartNumber;
            MeterSize = source.MeterSize;
            MeterSerialNumber = source.MeterSerialNumber;
            MeterRangeLow = source.MeterRangeLow;
            MeterRangeHigh = source.MeterRangeHigh;
            NumberOfBlades = source.NumberOfBlades;
            NumberOfBladesString = source.NumberOfBladesString;
            MeterBodyDiameter = source.MeterBodyDiameter;
            Meter_Kit_Life = source.Meter_Kit_Life;
            KFactorType = source.KFactorType;
            KFactorTypeString = source.KFactorTypeString;
            NumberOfKFPoints = source.NumberOfKFPoints;
            LinearKFactor = source.LinearKFactor;
            MeterFactorType = source.MeterFactorType;
            MeterFactorTypeString = source.MeterFactorTypeString;
            NumberOfMFPoints = source.NumberOfMFPoints;
            LinearMeterFactor = source.LinearMeterFactor;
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
        /// Encodes every property into a new 454-byte array, using exactly the order and widths
        /// PopulateFrom reads. PopulateFrom on the result restores the same values as long as no
        /// text exceeds its slot or ends in a zero character. Every string property must be
        /// non-null, because Encoding.UTF8.GetBytes throws on null, and strings are null on a new
        /// instance until set.
        /// </summary>
        public byte[] AsByteArray()
            {
            // The list grows as fields are appended, and its final count is 454.
            var bytes = new List<byte>();

            // Clearing first zero-pads the slot, so bytes left from a longer earlier value are not
            // carried into this record.
            Array.Clear(MeterModelName_bytes, 0, MeterModelName_bytes.Length);
            // Only the first 20 bytes of the UTF-8 form are kept, which can split a multi-byte
            // character at the limit.
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(MeterModelName), MeterModelName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(MeterModelName), MeterModelName_bytes.Length));
            bytes.AddRange(MeterModelName_bytes);

            Array.Clear(MeterPartNumber_bytes, 0, MeterPartNumber_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(MeterPartNumber), MeterPartNumber_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(MeterPartNumber), MeterPartNumber_bytes.Length));
            bytes.AddRange(MeterPartNumber_bytes);

            Array.Clear(MeterSize_bytes, 0, MeterSize_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(MeterSize), MeterSize_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(MeterSize), MeterSize_bytes.Length));
            bytes.AddRange(MeterSize_bytes);

            Array.Clear(MeterSerialNumber_bytes, 0, MeterSerialNumber_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(MeterSerialNumber), MeterSerialNumber_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(MeterSerialNumber), MeterSerialNumber_bytes.Length));
            bytes.AddRange(MeterSerialNumber_bytes);

            // Floats go in as 4 bytes in machine byte order, matching the BitConverter reads in
            // PopulateFrom.
            bytes.AddRange(BitConverter.GetBytes(MeterRangeLow));
            bytes.AddRange(BitConverter.GetBytes(MeterRangeHigh));
            // The property's type selects the GetBytes overload, so changing a ushort property to
            // int would widen its field to 4 bytes and shift every later offset on both sides.
            bytes.AddRange(BitConverter.GetBytes(NumberOfBlades));

            Array.Clear(NumberOfBladesString_bytes, 0, NumberOfBladesString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(NumberOfBladesString), NumberOfBladesString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(NumberOfBladesString), NumberOfBladesString_bytes.Length));
            bytes.AddRange(NumberOfBladesString_bytes);

            bytes.AddRange(BitConverter.GetBytes(MeterBodyDiameter));
            bytes.AddRange(BitConverter.GetBytes(Meter_Kit_Life));
            bytes.AddRange(BitConverter.GetBytes(KFactorType));

            Array.Clear(KFactorTypeString_bytes, 0, KFactorTypeString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(KFactorTypeString), KFactorTypeString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(KFactorTypeString), KFactorTypeString_bytes.Length));
            bytes.AddRange(KFactorTypeString_bytes);

            bytes.AddRange(BitConverter.GetBytes(NumberOfKFPoints));
            bytes.AddRange(BitConverter.GetBytes(LinearKFactor));
            bytes.AddRange(BitConverter.GetBytes(MeterFactorType));

            Array.Clear(MeterFactorTypeString_bytes, 0, MeterFactorTypeString_bytes.Length);
            // The meter-factor type text gets a 50-byte slot, like the other two descriptive
            // strings.
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(MeterFactorTypeString), MeterFactorTypeString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(MeterFactorTypeString), MeterFactorTypeString_bytes.Length));
            bytes.AddRange(MeterFactorTypeString_bytes);

            bytes.AddRange(BitConverter.GetBytes(NumberOfMFPoints));
            bytes.AddRange(BitConverter.GetBytes(LinearMeterFactor));

            // All 12 K-factor pairs are written, even unused ones, so the record length never
            // depends on NumberOfKFPoints.
            bytes.AddRange(BitConverter.GetBytes(KF1_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF1_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF2_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF2_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF3_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF3_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF4_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF4_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF5_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF5_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF6_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF6_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF7_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF7_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF8_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF8_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF9_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF9_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF10_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF10_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF11_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF11_Factor));
            bytes.AddRange(BitConverter.GetBytes(KF12_Frequency));
            bytes.AddRange(BitConverter.GetBytes(KF12_Factor));

            // The 12 meter-factor pairs are likewise always written, regardless of
            // NumberOfMFPoints.
            bytes.AddRange(BitConverter.GetBytes(MF1_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF1_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF2_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF2_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF3_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF3_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF4_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF4_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF5_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF5_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF6_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF6_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF7_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF7_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF8_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF8_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF9_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF9_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF10_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF10_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF11_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF11_Factor));
            bytes.AddRange(BitConverter.GetBytes(MF12_Frequency));
            bytes.AddRange(BitConverter.GetBytes(MF12_Factor));

            // ToArray returns a new array for the caller, while the shared slot buffers stay in
            // this object holding the last encoded text.
            return bytes.ToArray();
            }


        }
    }
