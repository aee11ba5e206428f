/*
 * Converts one fixed 838-byte record to and from typed properties, and copies those properties
 * between instances. The record holds a 2-byte default units system value and a 20-byte string,
 * then six 136-byte groups in the order T1_VOLUME, T1_RATE, T1_KFACT, T1_METER, TCR_KFACT,
 * TCR_METER. PopulateFrom reads the record from a caller's array and AsByteArray writes it back in
 * the same order and widths. Both methods use the private byte buffers as scratch space, and those
 * buffers' lengths set the width of each text slot. Numbers are read and written by BitConverter
 * in host byte order, so a round trip only preserves values when both sides use the same order.
 */
using System;
using System.Collections.Generic;

namespace MC4Data_Target
{
    public class DeviceUnitsUser : DataObject
    {
        /// <summary>
        /// DefaultUnitsSystem is the only 16-bit value in the record and sits at byte 0; every
        /// other number is a 32-bit value.
        /// </summary>
        [UID("017efa7b-8839-4f2e-946e-114b75111f82")]
		public System.UInt16 DefaultUnitsSystem { get; set; }
        /// <summary>
        /// Occupies bytes 2 to 21 of the record, so at most 20 UTF-8 bytes survive a write.
        /// </summary>
        [UID("46e9d41d-a771-4419-8a9f-24e01add49cc")]
		public System.String DefaultUnitsSystemString { get; set; }
        /// <summary>
        /// First of six groups with the same shape: a 50-byte name, nine UInt32 values (36 bytes)
        /// and a 50-byte units string, 136 bytes in all. This group starts at offset 22, so its
        /// name fills 22 to 71, UnitsData sits at 72, and Decimals at 104. Its UnitsString fills
        /// 108 to 157.
        /// </summary>
        [UID("61069868-699e-4563-8445-0f78c34345c9")]
		public System.String T1_VOLUME_Units_Name { get; set; }
        [UID("0280e566-a1be-46b4-986b-9a18ffd839f0")]
		public System.UInt32 T1_VOLUME_UnitsData { get; set; }
        [UID("c872313d-7509-40c5-8715-698130535a75")]
		public System.UInt32 T1_VOLUME_Category { get; set; }
        [UID("13122739-af88-40c7-98bd-e333c84ad192")]
		public System.UInt32 T1_VOLUME_Numerator { get; set; }
        [UID("545f0e66-29c4-45b1-9cdd-135de8b52551")]
		public System.UInt32 T1_VOLUME_Denominator { get; set; }
        [UID("d438fbd1-affc-41f2-8e4d-7d76e3e4cd9d")]
		public System.UInt32 T1_VOLUME_IsRate { get; set; }
        [UID("bc2d84ae-b9aa-4ef1-b78c-188b7f2ad169")]
		public System.UInt32 T1_VOLUME_RateScalar { get; set; }
        [UID("2cb5893c-e803-4d34-8f14-0ec404fbdcba")]
		public System.UInt32 T1_VOLUME_IsStandardized { get; set; }
        [UID("1b5e7894-ed3f-4c4d-bede-51c959febaad")]
		public System.UInt32 T1_VOLUME_IsX1000 { get; set; }
        [UID("91458656-a60f-45ca-aad2-da7603219600")]
		public System.UInt32 T1_VOLUME_Decimals { get; set; }
        [UID("ebeb790e-2513-40ec-8506-eb3dc522af24")]
		public System.String T1_VOLUME_UnitsString { get; set; }
        /// <summary>
        /// The T1_RATE group starts at offset 158 (22 + 136) and has the same 136-byte shape as
        /// T1_VOLUME.
        /// </summary>
        [UID("76219585-6c24-4c05-842a-715437389ab9")]
		public System.String T1_RATE_Units_Name { get; set; }
        [UID("73ab9dc7-9ba9-4446-af9c-6eb101a281c0")]
		public System.UInt32 T1_RATE_UnitsData { get; set; }
        [UID("bd6bbf52-2e66-4556-b99e-e9e241ed409f")]
		public System.UInt32 T1_RATE_Category { get; set; }
        [UID("bf938814-065b-40e4-b50e-3ac9b33c8080")]
		public System.UInt32 T1_RATE_Numerator { get; set; }
        [UID("c602ec4f-3a82-4fd1-abc6-e96304e97a9f")]
		public System.UInt32 T1_RATE_Denominator { get; set; }
        [UID("f63545af-7153-4471-9660-ba1658235dca")]
		public System.UInt32 T1_RATE_IsRate { get; set; }
        [UID("1a791f09-aa62-4834-9de4-53e575d640ed")]
		public System.UInt32 T1_RATE_RateScalar { get; set; }
        [UID("a9ab0c87-75bc-4957-86c4-16da65c3d5ef")]
		public System.UInt32 T1_RATE_IsStandardized { get; set; }
        [UID("369c94df-21ce-4b73-8cf7-7dedc123b092")]
		public System.UInt32 T1_RATE_IsX1000 { get; set; }
        [UID("31475dc7-a591-4187-835a-6ff9f36f5390")]
		public System.UInt32 T1_RATE_Decimals { get; set; }
        [UID("93fd8f1f-5bb3-4fcb-adbf-f37a9d3e4676")]
		public System.String T1_RATE_UnitsString { get; set; }
        /// <summary>
        /// The T1_KFACT group starts at offset 294 (158 + 136).
        /// </summary>
        [UID("79b5d20f-53e3-4c87-847b-6ae34f7f20a0")]
		public System.String T1_KFACT_Units_Name { get; set; }
        [UID("d6dcd4b2-5ca7-4713-a2d4-d140ce1b886d")]
		public System.UInt32 T1_KFACT_UnitsData { get; set; }
        [UID("5a3752fb-ad3c-4149-8ff6-9baf45564909")]
		public System.UInt32 T1_KFACT_Category { get; set; }
        [UID("abd16cd9-2194-4b61-bdc7-f1562187aa1d")]
		public System.UInt32 T1_KFACT_Numerator { get; set; }
        [UID("a34590df-b3bb-4e33-a118-1b92299bc31f")]
		public System.UInt32 T1_KFACT_Denominator { get; set; }
        [UID("630b9922-27da-49ea-a98d-b4c70a4667a8")]
		public System.UInt32 T1_KFACT_IsRate { get; set; }
        [UID("52f70562-e6da-4771-94bf-a24a60f30458")]
		public System.UInt32 T1_KFACT_RateScalar { get; set; }
        [UID("3e23b4ee-f4bd-4abf-8c84-0e515b383cd0")]
		public System.UInt32 T1_KFACT_IsStandardized { get; set; }
        [UID("94949069-969d-4258-8e10-1b5b0d9533d8")]
		public System.UInt32 T1_KFACT_IsX1000 { get; set; }
        [UID("b4ea69e3-2abd-4544-8322-396dfcc87a19")]
		public System.UInt32 T1_KFACT_Decimals { get; set; }
        [UID("1f101357-1c25-45a3-93a5-637dbd4bf0b5")]
		public System.String T1_KFACT_UnitsString { get; set; }
        /// <summary>
        /// The T1_METER group starts at offset 430 (294 + 136).
        /// </summary>
        [UID("a92f62cf-7d40-454d-b63d-d9c4edd639cd")]
		public System.String T1_METER_Units_Name { get; set; }
        [UID("f3fe2890-c738-4849-adc3-54bcecbe0dcf")]
		public System.UInt32 T1_METER_UnitsData { get; set; }
        [UID("c7de7e00-44c9-4b7d-8324-8c3f67ffbc8e")]
		public System.UInt32 T1_METER_Category { get; set; }
        [UID("eb51ccef-0f56-4acb-b3e2-149562a11728")]
		public System.UInt32 T1_METER_Numerator { get; set; }
        [UID("922e1109-ada1-440b-99e9-118ba260f9a3")]
		public System.UInt32 T1_METER_Denominator { get; set; }
        [UID("3eb32dc2-cbdb-48a0-9112-12434c2bfc78")]
		public System.UInt32 T1_METER_IsRate { get; set; }
        [UID("57844286-51fa-4e3e-93ac-ac913fb01b93")]
		public System.UInt32 T1_METER_RateScalar { get; set; }
        [UID("29d9e8e3-7bfd-49dc-94f6-dbbd6eeaabbd")]
		public System.UInt32 T1_METER_IsStandardized { get; set; }
        [UID("3fc0bcd7-f092-4125-b143-dff083c5d0b1")]
		public System.UInt32 T1_METER_IsX1000 { get; set; }
        [UID("b730f615-f6e9-49d8-add8-0ae72c64dfa1")]
		public System.UInt32 T1_METER_Decimals { get; set; }
        [UID("0fc5b64c-482b-4c7a-a35b-399f7777aad4")]
		public System.String T1_METER_UnitsString { get; set; }
        /// <summary>
        /// The TCR_KFACT group starts at offset 566 (430 + 136).
        /// </summary>
        [UID("3550654b-8f51-4c4e-b46c-a8b136e858c3")]
		public System.String TCR_KFACT_Units_Name { get; set; }
        [UID("5450ee73-434e-4a51-9c5c-4425e5543301")]
		public System.UInt32 TCR_KFACT_UnitsData { get; set; }
        [UID("e1dc30b1-2b26-41cf-aed7-16aaebd056f6")]
		public System.UInt32 TCR_KFACT_Category { get; set; }
        [UID("54ff62f1-1a1f-4102-94a8-a707e2de2878")]
		public System.UInt32 TCR_KFACT_Numerator { get; set; }
        [UID("6a9d9678-c374-4cb0-9e60-042a5ac11e91")]
		public System.UInt32 TCR_KFACT_Denominator { get; set; }
        [UID("82b5b7f0-a8c5-4bac-af06-09d02dbe814d")]
		public System.UInt32 TCR_KFACT_IsRate { get; set; }
        [UID("54079420-1e2b-49c8-b649-f08f4e625503")]
		public System.UInt32 TCR_KFACT_RateScalar { get; set; }
        [UID("1cd8b53f-9357-4c52-99dc-2d08f6cac331")]
		public System.UInt32 TCR_KFACT_IsStandardized { get; set; }
        [UID("b7962e76-71bf-4f05-9e9a-74d90e936146")]
		public System.UInt32 TCR_KFACT_IsX1000 { get; set; }
        [UID("94821100-ef75-484a-ac01-5908103cfb7f")]
		public System.UInt32 TCR_KFACT_Decimals { get; set; }
        [UID("fb40683f-c34c-43fa-953f-6b7b84b77689")]
		public System.String TCR_KFACT_UnitsString { get; set; }
        /// <summary>
        /// The TCR_METER group starts at offset 702 (566 + 136) and ends the record at 838.
        /// </summary>
        [UID("c2e9f63f-1c71-4c52-a194-8a1c2a7cfab6")]
		public System.String TCR_METER_Units_Name { get; set; }
        [UID("163cea31-1ecf-4248-92f9-bfa70859b89d")]
		public System.UInt32 TCR_METER_UnitsData { get; set; }
        [UID("f8622e8c-8f59-490d-9e85-fe1098225946")]
		public System.UInt32 TCR_METER_Category { get; set; }
        [UID("1750327b-5279-42bd-a8eb-5b3dfb01673f")]
		public System.UInt32 TCR_METER_Numerator { get; set; }
        [UID("8900c827-a0f7-447b-bf2c-fb52b9bc0373")]
		public System.UInt32 TCR_METER_Denominator { get; set; }
        [UID("d623dc85-1de0-4790-b933-5ae62f80e6b3")]
		public System.UInt32 TCR_METER_IsRate { get; set; }
        [UID("7fec4c83-039d-4146-be06-56cab564e6ce")]
		public System.UInt32 TCR_METER_RateScalar { get; set; }
        [UID("1aa163ec-399a-4692-abce-4f9be614ca82")]
		public System.UInt32 TCR_METER_IsStandardized { get; set; }
        [UID("983e63a3-0dc9-4c02-870d-38bd6d48aa8e")]
		public System.UInt32 TCR_METER_IsX1000 { get; set; }
        [UID("cd5ffb90-3ceb-49a6-8eb9-c3fffdcde2a5")]
		public System.UInt32 TCR_METER_Decimals { get; set; }
        [UID("d69b305b-69fc-4e29-af3f-05a41de5ab09")]
		public System.String TCR_METER_UnitsString { get; set; }
        /// <summary>
        /// Each buffer is a scratch area for one string property, and its fixed length is that
        /// string's slot width in the record. PopulateFrom reads through these buffers, and
        /// AsByteArray clears and refills them. Changing a length moves every later offset and
        /// changes the record size on both the read and the write side.
        /// </summary>
        private byte[] DefaultUnitsSystemString_bytes = new byte[20];
        /// <summary>
        /// All twelve group text slots are 50 bytes wide. Only the default units system string
        /// above uses 20.
        /// </summary>
        private byte[] T1_VOLUME_Units_Name_bytes = new byte[50];
        private byte[] T1_VOLUME_UnitsString_bytes = new byte[50];
        private byte[] T1_RATE_Units_Name_bytes = new byte[50];
        private byte[] T1_RATE_UnitsString_bytes = new byte[50];
        private byte[] T1_KFACT_Units_Name_bytes = new byte[50];
        private byte[] T1_KFACT_UnitsString_bytes = new byte[50];
        private byte[] T1_METER_Units_Name_bytes = new byte[50];
        private byte[] T1_METER_UnitsString_bytes = new byte[50];
        private byte[] TCR_KFACT_Units_Name_bytes = new byte[50];
        private byte[] TCR_KFACT_UnitsString_bytes = new byte[50];
        private byte[] TCR_METER_Units_Name_bytes = new byte[50];
        private byte[] TCR_METER_UnitsString_bytes = new byte[50];
        /// <summary>
        /// Sets the inherited display name and adds two entries to the inherited FieldMapNames
        /// list. Every property keeps its type's default value until PopulateFrom or CopyFrom runs,
        /// and the string properties stay null.
        /// </summary>
        public DeviceUnitsUser(MC4DataStore AOwner) : base (AOwner)
        {
			Name = "Device Units User";
			FieldMapNames.Add("Configuration");
			FieldMapNames.Add("Dynamic Categories - Editable");
        }
        /// <summary>
        /// Decodes one record starting at data[dataindex] into the properties and returns the
        /// number of bytes consumed, always 838. A caller can add that to dataindex to reach the
        /// next record. The method reads in a fixed sequence and keeps no checks of its own. If
        /// fewer than 838 bytes remain, BitConverter or Array.Copy throws partway through, and the
        /// properties assigned before that point already hold the new values.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // The running byte count serves as the offset within the record and as the return
            // value. After the last group it equals 2 + 20 + 6 × 136 = 838.
            int result = 0;
            // Reads bytes dataindex and dataindex+1 in host byte order; the next step then
            // advances 2 bytes, not 4.
            DefaultUnitsSystem = BitConverter.ToUInt16(data, dataindex + result);
            result += 2;
            // The whole 20-byte slot is copied whatever the string's real length, because the
            // record gives text fixed widths, not length prefixes.
            Array.Copy(data, dataindex + result, DefaultUnitsSystemString_bytes, 0, DefaultUnitsSystemString_bytes.Length);
			// All 20 bytes are decoded and then only trailing zero bytes are removed. A slot
			// filled "EU" plus 18 zeros gives "EU". A zero byte followed by other text stays
			// inside the result. Byte runs that are not valid UTF-8 decode to replacement
			// characters.
			DefaultUnitsSystemString = System.Text.Encoding.UTF8.GetString(DefaultUnitsSystemString_bytes).TrimEnd('\0');
            // Advancing by the buffer length keeps the offset in step with the slot width: 2 + 20
            // = 22, the start of the T1_VOLUME group.
            result += DefaultUnitsSystemString_bytes.Length;
            // Name slot of T1_VOLUME, record bytes 22 to 71, decoded the same way as the string
            // above.
            Array.Copy(data, dataindex + result, T1_VOLUME_Units_Name_bytes, 0, T1_VOLUME_Units_Name_bytes.Length);
			T1_VOLUME_Units_Name = System.Text.Encoding.UTF8.GetString(T1_VOLUME_Units_Name_bytes).TrimEnd('\0');
            result += T1_VOLUME_Units_Name_bytes.Length;
            // The nine UInt32 values follow in a fixed order: UnitsData, Category, Numerator,
            // Denominator, IsRate, RateScalar, IsStandardized, IsX1000, Decimals. Each takes 4
            // bytes, so they span offsets 72 to 107 here. Changing the order on one side alone
            // swaps values on a round trip with AsByteArray.
            T1_VOLUME_UnitsData = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_VOLUME_Category = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_VOLUME_Numerator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_VOLUME_Denominator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_VOLUME_IsRate = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_VOLUME_RateScalar = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_VOLUME_IsStandardized = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_VOLUME_IsX1000 = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_VOLUME_Decimals = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            // Units string slot of T1_VOLUME, bytes 108 to 157. After it the offset is 158, the
            // start of T1_RATE.
            Array.Copy(data, dataindex + result, T1_VOLUME_UnitsString_bytes, 0, T1_VOLUME_UnitsString_bytes.Length);
			T1_VOLUME_UnitsString = System.Text.Encoding.UTF8.GetString(T1_VOLUME_UnitsString_bytes).TrimEnd('\0');
            result += T1_VOLUME_UnitsString_bytes.Length;
            // T1_RATE repeats the T1_VOLUME sequence at a base 136 bytes higher: name at 158,
            // numbers at 208 to 243, units string at 244 to 293.
            Array.Copy(data, dataindex + result, T1_RATE_Units_Name_bytes, 0, T1_RATE_Units_Name_bytes.Length);
			T1_RATE_Units_Name = System.Text.Encoding.UTF8.GetString(T1_RATE_Units_Name_bytes).TrimEnd('\0');
            result += T1_RATE_Units_Name_bytes.Length;
            T1_RATE_UnitsData = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_RATE_Category = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_RATE_Numerator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_RATE_Denominator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_RATE_IsRate = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_RATE_RateScalar = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_RATE_IsStandardized = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_RATE_IsX1000 = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_RATE_Decimals = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            Array.Copy(data, dataindex + result, T1_RATE_UnitsString_bytes, 0, T1_RATE_UnitsString_bytes.Length);
			T1_RATE_UnitsString = System.Text.Encoding.UTF8.GetString(T1_RATE_UnitsString_bytes).TrimEnd('\0');
            result += T1_RATE_UnitsString_bytes.Length;
            // T1_KFACT group at base 294: name, then numbers at 344 to 379, then the units string
            // at 380 to 429.
            Array.Copy(data, dataindex + result, T1_KFACT_Units_Name_bytes, 0, T1_KFACT_Units_Name_bytes.Length);
			T1_KFACT_Units_Name = System.Text.Encoding.UTF8.GetString(T1_KFACT_Units_Name_bytes).TrimEnd('\0');
            result += T1_KFACT_Units_Name_bytes.Length;
            T1_KFACT_UnitsData = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_KFACT_Category = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_KFACT_Numerator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_KFACT_Denominator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_KFACT_IsRate = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_KFACT_RateScalar = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_KFACT_IsStandardized = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_KFACT_IsX1000 = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_KFACT_Decimals = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            Array.Copy(data, dataindex + result, T1_KFACT_UnitsString_bytes, 0, T1_KFACT_UnitsString_bytes.Length);
			T1_KFACT_UnitsString = System.Text.Encoding.UTF8.GetString(T1_KFACT_UnitsString_bytes).TrimEnd('\0');
            result += T1_KFACT_UnitsString_bytes.Length;
            // T1_METER group at base 430: name, then numbers at 480 to 515, then the units string
            // at 516 to 565.
            Array.Copy(data, dataindex + result, T1_METER_Units_Name_bytes, 0, T1_METER_Units_Name_bytes.Length);
			T1_METER_Units_Name = System.Text.Encoding.UTF8.GetString(T1_METER_Units_Name_bytes).TrimEnd('\0');
            result += T1_METER_Units_Name_bytes.Length;
            T1_METER_UnitsData = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_METER_Category = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_METER_Numerator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_METER_Denominator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_METER_IsRate = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_METER_RateScalar = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_METER_IsStandardized = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_METER_IsX1000 = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            T1_METER_Decimals = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            Array.Copy(data, dataindex + result, T1_METER_UnitsString_bytes, 0, T1_METER_UnitsString_bytes.Length);
			T1_METER_UnitsString = System.Text.Encoding.UTF8.GetString(T1_METER_UnitsString_bytes).TrimEnd('\0');
            result += T1_METER_UnitsString_bytes.Length;
            // TCR_KFACT group at base 566: name, then numbers at 616 to 651, then the units string
            // at 652 to 701.
            Array.Copy(data, dataindex + result, TCR_KFACT_Units_Name_bytes, 0, TCR_KFACT_Units_Name_bytes.Length);
			TCR_KFACT_Units_Name = System.Text.Encoding.UTF8.GetString(TCR_KFACT_Units_Name_bytes).TrimEnd('\0');
            result += TCR_KFACT_Units_Name_bytes.Length;
            TCR_KFACT_UnitsData = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_KFACT_Category = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_KFACT_Numerator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_KFACT_Denominator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_KFACT_IsRate = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_KFACT_RateScalar = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_KFACT_IsStandardized = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_KFACT_IsX1000 = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_KFACT_Decimals = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            Array.Copy(data, dataindex + result, TCR_KFACT_UnitsString_bytes, 0, TCR_KFACT_UnitsString_bytes.Length);
			TCR_KFACT_UnitsString = System.Text.Encoding.UTF8.GetString(TCR_KFACT_UnitsString_bytes).TrimEnd('\0');
            result += TCR_KFACT_UnitsString_bytes.Length;
            // TCR_METER group at base 702: name, then numbers at 752 to 787, then the units string
            // at 788 to 837.
            Array.Copy(data, dataindex + result, TCR_METER_Units_Name_bytes, 0, TCR_METER_Units_Name_bytes.Length);
			TCR_METER_Units_Name = System.Text.Encoding.UTF8.GetString(TCR_METER_Units_Name_bytes).TrimEnd('\0');
            result += TCR_METER_Units_Name_bytes.Length;
            TCR_METER_UnitsData = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_METER_Category = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_METER_Numerator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_METER_Denominator = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_METER_IsRate = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_METER_RateScalar = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_METER_IsStandardized = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_METER_IsX1000 = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            TCR_METER_Decimals = BitConverter.ToUInt32(data, dataindex + result);
            result += 4;
            // Last slot of the record; the offset after it is 838.
            Array.Copy(data, dataindex + result, TCR_METER_UnitsString_bytes, 0, TCR_METER_UnitsString_bytes.Length);
			TCR_METER_UnitsString = System.Text.Encoding.UTF8.GetString(TCR_METER_UnitsString_bytes).TrimEnd('\0');
            result += TCR_METER_UnitsString_bytes.Length;
			// The count returned reflects the layout, not data.Length, so extra bytes after the
			// record are left untouched for the caller.
			return result;
        }
        /// <summary>
        /// Assigns every public property from source, string references included, and leaves the
        /// private buffers, Name and FieldMapNames of this instance as they are. Because
        /// AsByteArray re-encodes from the properties, a copied instance serializes to the same
        /// bytes as its source. A null source throws NullReferenceException on the first read.
        /// </summary>
        public void CopyFrom(DeviceUnitsUser source)
        {
            // The assignments follow the record order, but none depends on another, so their order
            // does not matter.
            this.DefaultUnitsSystem = source.DefaultUnitsSystem;
            this.DefaultUnitsSystemString = source.DefaultUnitsSystemString;
            this.T1_VOLUME_Units_Name = source.T1_VOLUME_Units_Name;
            this.T1_VOLUME_UnitsData = source.T1_VOLUME_UnitsData;
            this.T1_VOLUME_Category = source.T1_VOLUME_Category;
            this.T1_VOLUME_Numerator = source.T1_VOLUME_Numerator;
            this.T1_VOLUME_Denominator = source.T1_VOLUME_Denominator;
            this.T1_VOLUME_IsRate = source.T1_VOLUME_IsRate;
            this.T1_VOLUME_RateScalar = source.T1_VOLUME_RateScalar;
            this.T1_VOLUME_IsStandardized = source.T1_VOLUME_IsStandardized;
            this.T1_VOLUME_IsX1000 = source.T1_VOLUME_IsX1000;
            this.T1_VOLUME_Decimals = source.T1_VOLUME_Decimals;
            this.T1_VOLUME_UnitsString = source.T1_VOLUME_UnitsString;
            this.T1_RATE_Units_Name = source.T1_RATE_Units_Name;
            this.T1_RATE_UnitsData = source.T1_RATE_UnitsData;
            this.T1_RATE_Category = source.T1_RATE_Category;
            this.T1_RATE_Numerator = source.T1_RATE_Numerator;
            this.T1_RATE_Denominator = source.T1_RATE_Denominator;
            this.T1_RATE_IsRate = source.T1_RATE_IsRate;
            this.T1_RATE_RateScalar = source.T1_RATE_RateScalar;
            this.T1_RATE_IsStandardized = source.T1_RATE_IsStandardized;
            this.T1_RATE_IsX1000 = source.T1_RATE_IsX1000;
            this.T1_RATE_Decimals = source.T1_RATE_Decimals;
            this.T1_RATE_UnitsString = source.T1_RATE_UnitsString;
            this.T1_KFACT_Units_Name = source.T1_KFACT_Units_Name;
            this.T1_KFACT_UnitsData = source.T1_KFACT_UnitsData;
            this.T1_KFACT_Category = source.T1_KFACT_Category;
            this.T1_KFACT_Numerator = source.T1_KFACT_Numerator;
            this.T1_KFACT_Denominator = source.T1_KFACT_Denominator;
            this.T1_KFACT_IsRate = source.T1_KFACT_IsRate;
            this.T1_KFACT_RateScalar = source.T1_KFACT_RateScalar;
            this.T1_KFACT_IsStandardized = source.T1_KFACT_IsStandardized;
            this.T1_KFACT_IsX1000 = source.T1_KFACT_IsX1000;
            this.T1_KFACT_Decimals = source.T1_KFACT_Decimals;
            this.T1_KFACT_UnitsString = source.T1_KFACT_UnitsString;
            this.T1_METER_Units_Name = source.T1_METER_Units_Name;
            this.T1_METER_UnitsData = source.T1_METER_UnitsData;
            this.T1_METER_Category = source.T1_METER_Category;
            this.T1_METER_Numerator = source.T1_METER_Numerator;
            this.T1_METER_Denominator = source.T1_METER_Denominator;
            this.T1_METER_IsRate = source.T1_METER_IsRate;
            this.T1_METER_RateScalar = source.T1_METER_RateScalar;
            this.T1_METER_IsStandardized = source.T1_METER_IsStandardized;
            this.T1_METER_IsX1000 = source.T1_METER_IsX1000;
            this.T1_METER_Decimals = source.T1_METER_Decimals;
            this.T1_METER_UnitsString = source.T1_METER_UnitsString;
            this.TCR_KFACT_Units_Name = source.TCR_KFACT_Units_Name;
            this.TCR_KFACT_UnitsData = source.TCR_KFACT_UnitsData;
            this.TCR_KFACT_Category = source.TCR_KFACT_Category;
            this.TCR_KFACT_Numerator = source.TCR_KFACT_Numerator;
            this.TCR_KFACT_Denominator = source.TCR_KFACT_Denominator;
            this.TCR_KFACT_IsRate = source.TCR_KFACT_IsRate;
            this.TCR_KFACT_RateScalar = source.TCR_KFACT_RateScalar;
            this.TCR_KFACT_IsStandardized = source.TCR_KFACT_IsStandardized;
            this.TCR_KFACT_IsX1000 = source.TCR_KFACT_IsX1000;
            this.TCR_KFACT_Decimals = source.TCR_KFACT_Decimals;
            this.TCR_KFACT_UnitsString = source.TCR_KFACT_UnitsString;
            this.TCR_METER_Units_Name = source.TCR_METER_Units_Name;
            this.TCR_METER_UnitsData = source.TCR_METER_UnitsData;
            this.TCR_METER_Category = source.TCR_METER_Category;
            this.TCR_METER_Numerator = source.TCR_METER_Numerator;
            this.TCR_METER_Denominator = source.TCR_METER_Denominator;
            this.TCR_METER_IsRate = source.TCR_METER_IsRate;
            this.TCR_METER_RateScalar = source.TCR_METER_RateScalar;
            this.TCR_METER_IsStandardized = source.TCR_METER_IsStandardized;
            this.TCR_METER_IsX1000 = source.TCR_METER_IsX1000;
            this.TCR_METER_Decimals = source.TCR_METER_Decimals;
            this.TCR_METER_UnitsString = source.TCR_METER_UnitsString;
        }
        /// <summary>
        /// Encodes the properties into a new 838-byte array in the order PopulateFrom reads them,
        /// so PopulateFrom(AsByteArray(), 0) restores the numbers, and also restores strings that
        /// fit their slots and end with no zero byte. Every string property must be non-null,
        /// because Encoding.UTF8.GetBytes and GetByteCount throw ArgumentNullException on null. An
        /// instance built by the constructor alone therefore needs PopulateFrom, CopyFrom or
        /// explicit assignments first.
        /// </summary>
        public byte[] AsByteArray()
        {
            // The list grows as pieces are appended; its final count is 838 when every slot keeps
            // its fixed width.
            List<byte> result = new List<byte>();
            // GetBytes on a UInt16 yields exactly 2 bytes; a change of the property's type would
            // change the record width.
            result.AddRange(BitConverter.GetBytes(this.DefaultUnitsSystem));
            // Clearing first matters because the buffer is reused. Without it, writing "EU" after
            // an earlier longer string would leave that string's tail bytes in the slot, and
            // PopulateFrom would read them back.
            Array.Clear(DefaultUnitsSystemString_bytes, 0, DefaultUnitsSystemString_bytes.Length);
            // Copies at most the slot width of the encoded bytes. For "EU" that is 2 bytes,
            // followed by 18 zeros. A string needing 25 UTF-8 bytes is cut to its first 20, and
            // the limit counts bytes, not characters.
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(DefaultUnitsSystemString), DefaultUnitsSystemString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(DefaultUnitsSystemString), DefaultUnitsSystemString_bytes.Length));
            // The whole buffer is appended, padding included, so the slot is always 20 bytes wide
            // whatever the string length.
            result.AddRange(DefaultUnitsSystemString_bytes);
            Array.Clear(T1_VOLUME_Units_Name_bytes, 0, T1_VOLUME_Units_Name_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(T1_VOLUME_Units_Name), T1_VOLUME_Units_Name_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(T1_VOLUME_Units_Name), T1_VOLUME_Units_Name_bytes.Length));
            result.AddRange(T1_VOLUME_Units_Name_bytes);
            // Each UInt32 adds exactly 4 bytes in host byte order, in the same nine-value order
            // PopulateFrom reads.
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_UnitsData));
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_Category));
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_Numerator));
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_Denominator));
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_IsRate));
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_RateScalar));
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_IsStandardized));
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_IsX1000));
            result.AddRange(BitConverter.GetBytes(this.T1_VOLUME_Decimals));
            // The units string slot follows the same clear, copy up to 50 bytes, then append
            // pattern as the name slot.
            Array.Clear(T1_VOLUME_UnitsString_bytes, 0, T1_VOLUME_UnitsString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(T1_VOLUME_UnitsString), T1_VOLUME_UnitsString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(T1_VOLUME_UnitsString), T1_VOLUME_UnitsString_bytes.Length));
            result.AddRange(T1_VOLUME_UnitsString_bytes);
            // T1_RATE group, written with the same name, nine numbers and units string sequence as
            // T1_VOLUME.
            Array.Clear(T1_RATE_Units_Name_bytes, 0, T1_RATE_Units_Name_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(T1_RATE_Units_Name), T1_RATE_Units_Name_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(T1_RATE_Units_Name), T1_RATE_Units_Name_bytes.Length));
            result.AddRange(T1_RATE_Units_Name_bytes);
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_UnitsData));
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_Category));
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_Numerator));
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_Denominator));
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_IsRate));
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_RateScalar));
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_IsStandardized));
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_IsX1000));
            result.AddRange(BitConverter.GetBytes(this.T1_RATE_Decimals));
            Array.Clear(T1_RATE_UnitsString_bytes, 0, T1_RATE_UnitsString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(T1_RATE_UnitsString), T1_RATE_UnitsString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(T1_RATE_UnitsString), T1_RATE_UnitsString_bytes.Length));
            result.AddRange(T1_RATE_UnitsString_bytes);
            // T1_KFACT group, same sequence, filling record bytes 294 to 429.
            Array.Clear(T1_KFACT_Units_Name_bytes, 0, T1_KFACT_Units_Name_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(T1_KFACT_Units_Name), T1_KFACT_Units_Name_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(T1_KFACT_Units_Name), T1_KFACT_Units_Name_bytes.Length));
            result.AddRange(T1_KFACT_Units_Name_bytes);
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_UnitsData));
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_Category));
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_Numerator));
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_Denominator));
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_IsRate));
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_RateScalar));
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_IsStandardized));
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_IsX1000));
            result.AddRange(BitConverter.GetBytes(this.T1_KFACT_Decimals));
            Array.Clear(T1_KFACT_UnitsString_bytes, 0, T1_KFACT_UnitsString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(T1_KFACT_UnitsString), T1_KFACT_UnitsString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(T1_KFACT_UnitsString), T1_KFACT_UnitsString_bytes.Length));
            result.AddRange(T1_KFACT_UnitsString_bytes);
            // T1_METER group, same sequence, filling record bytes 430 to 565.
            Array.Clear(T1_METER_Units_Name_bytes, 0, T1_METER_Units_Name_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(T1_METER_Units_Name), T1_METER_Units_Name_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(T1_METER_Units_Name), T1_METER_Units_Name_bytes.Length));
            result.AddRange(T1_METER_Units_Name_bytes);
            result.AddRange(BitConverter.GetBytes(this.T1_METER_UnitsData));
            result.AddRange(BitConverter.GetBytes(this.T1_METER_Category));
            result.AddRange(BitConverter.GetBytes(this.T1_METER_Numerator));
            result.AddRange(BitConverter.GetBytes(this.T1_METER_Denominator));
            result.AddRange(BitConverter.GetBytes(this.T1_METER_IsRate));
            result.AddRange(BitConverter.GetBytes(this.T1_METER_RateScalar));
            result.AddRange(BitConverter.GetBytes(this.T1_METER_IsStandardized));
            result.AddRange(BitConverter.GetBytes(this.T1_METER_IsX1000));
            result.AddRange(BitConverter.GetBytes(this.T1_METER_Decimals));
            Array.Clear(T1_METER_UnitsString_bytes, 0, T1_METER_UnitsString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(T1_METER_UnitsString), T1_METER_UnitsString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(T1_METER_UnitsString), T1_METER_UnitsString_bytes.Length));
            result.AddRange(T1_METER_UnitsString_bytes);
            // TCR_KFACT group, same sequence, filling record bytes 566 to 701.
            Array.Clear(TCR_KFACT_Units_Name_bytes, 0, TCR_KFACT_Units_Name_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(TCR_KFACT_Units_Name), TCR_KFACT_Units_Name_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(TCR_KFACT_Units_Name), TCR_KFACT_Units_Name_bytes.Length));
            result.AddRange(TCR_KFACT_Units_Name_bytes);
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_UnitsData));
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_Category));
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_Numerator));
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_Denominator));
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_IsRate));
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_RateScalar));
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_IsStandardized));
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_IsX1000));
            result.AddRange(BitConverter.GetBytes(this.TCR_KFACT_Decimals));
            Array.Clear(TCR_KFACT_UnitsString_bytes, 0, TCR_KFACT_UnitsString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(TCR_KFACT_UnitsString), TCR_KFACT_UnitsString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(TCR_KFACT_UnitsString), TCR_KFACT_UnitsString_bytes.Length));
            result.AddRange(TCR_KFACT_UnitsString_bytes);
            // TCR_METER group, same sequence, filling record bytes 702 to 837.
            Array.Clear(TCR_METER_Units_Name_bytes, 0, TCR_METER_Units_Name_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(TCR_METER_Units_Name), TCR_METER_Units_Name_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(TCR_METER_Units_Name), TCR_METER_Units_Name_bytes.Length));
            result.AddRange(TCR_METER_Units_Name_bytes);
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_UnitsData));
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_Category));
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_Numerator));
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_Denominator));
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_IsRate));
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_RateScalar));
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_IsStandardized));
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_IsX1000));
            result.AddRange(BitConverter.GetBytes(this.TCR_METER_Decimals));
            Array.Clear(TCR_METER_UnitsString_bytes, 0, TCR_METER_UnitsString_bytes.Length);
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(TCR_METER_UnitsString), TCR_METER_UnitsString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(TCR_METER_UnitsString), TCR_METER_UnitsString_bytes.Length));
            result.AddRange(TCR_METER_UnitsString_bytes);
            // A new array is returned on each call, so callers may keep or change it without
            // affecting the instance's buffers.
            return result.ToArray();
        }
    }
}
