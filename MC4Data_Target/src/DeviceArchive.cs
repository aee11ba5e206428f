/*
 * Holds one device archive record as typed properties and converts it to and from a fixed-width
 * byte layout. PopulateFrom walks a byte array from a given index, reads each property in
 * declaration order and returns how many bytes it consumed. AsByteArray writes the same properties
 * in the same order and widths, so the two mirror each other only while their field sequences stay
 * identical. Text properties travel as zero-padded UTF-8 fields of 20 or 50 bytes, staged through
 * private scratch buffers that both methods reuse. CopyFrom transfers every property value from
 * another instance and leaves the inherited state and byte buffers untouched.
 */
namespace MC4Data_Target
{
    using System.Collections.Generic;
    using System;
    using System.Linq;

    /// <summary>
    /// Property declaration order matches the byte layout order used by PopulateFrom and
    /// AsByteArray. A new property must be added at the same position in both methods, and also to
    /// CopyFrom, or every later field shifts.
    /// </summary>
    public class DeviceArchive : DataObject
    {
        /// <summary>
        /// Each property carries a UID attribute with a fixed GUID string, so keep each GUID with
        /// its property when renaming or reordering. ContractHour occupies bytes 0–1 of the layout.
        /// </summary>
        [UID("9538c52c-3e45-4605-923d-603e7d558fa5")]
        public System.UInt16 ContractHour { get; set; }

        /// <summary>
        /// Stored in a 20-byte field at offsets 2–21. Longer UTF-8 text is cut to 20 bytes on
        /// write, and trailing zero bytes are stripped on read.
        /// </summary>
        [UID("ae386c35-2921-4a49-9fdc-5f560084f0ac")]
        public string ContractHourString { get; set; }

        /// <summary>
        /// Two bytes at offset 22, directly after the 20-byte ContractHourString field.
        /// </summary>
        [UID("b62c8f29-ae69-47e8-95b2-5f0ea82dad0b")]
        public System.UInt16 IntervalPeriod { get; set; }

        /// <summary>
        /// A 20-byte text field at offsets 24–43, handled the same way as ContractHourString.
        /// </summary>
        [UID("e759794a-8008-4eb6-9920-2ec1c19308c9")]
        public string IntervalPeriodString { get; set; }

        /// <summary>
        /// The five record totals are consecutive four-byte values at offsets 44, 48, 52, 56 and
        /// 60, in the order declared here.
        /// </summary>
        [UID("3d777b51-d4e6-4a7a-944b-b541798ebaba")]
        public System.UInt32 DailyRecordsTotal { get; set; }

        [UID("3c618542-5e3a-4969-bccb-d6ce30c886d5")]
        public System.UInt32 IntervalRecordsTotal { get; set; }

        [UID("9c16392d-4dfe-4fcc-b643-97dfee39d647")]
        public System.UInt32 MonthlyRecordsTotal { get; set; }

        [UID("ca62d082-d914-4d01-bb03-36b4a9ef4a09")]
        public System.UInt32 EventRecordsTotal { get; set; }

        [UID("a9ae88c4-421c-4b71-b24d-6fee335e35e3")]
        public System.UInt32 AlarmRecordsTotal { get; set; }

        /// <summary>
        /// Each of the eight selections is read as a 16-bit value, cast to regaddr and followed by
        /// its 50-byte name. With regaddr.SizeOf equal to 2, each pair spans 52 bytes, so Archive1
        /// starts at offset 64 and Archive8 at 64 + 7 × 52 = 428.
        /// </summary>
        [UID("c1afd13e-f9f4-4230-a002-aeb973699a3c")]
        public regaddr Archive1_RegisterSelection { get; set; }

        /// <summary>
        /// A 50-byte zero-padded UTF-8 name. The selection value and this name are independent
        /// properties, and nothing in this class keeps them consistent with each other.
        /// </summary>
        [UID("1a1f3ecf-9ec2-4c6d-8963-122c6d39cc81")]
        public string Archive1_RegisterSelectionName { get; set; }

        [UID("24d2a095-ef2e-4f32-86ea-d1b920379dd5")]
        public regaddr Archive2_RegisterSelection { get; set; }

        [UID("a86e8c40-8a75-4d32-be7e-04e8f3204399")]
        public string Archive2_RegisterSelectionName { get; set; }

        [UID("14699ba1-1b95-498c-849f-13e2bc554a44")]
        public regaddr Archive3_RegisterSelection { get; set; }

        [UID("50eda956-0158-4a01-bad1-3cde81d040d1")]
        public string Archive3_RegisterSelectionName { get; set; }

        [UID("3a2fd0c0-ef8a-4872-a0aa-635e4e3aee43")]
        public regaddr Archive4_RegisterSelection { get; set; }

        [UID("c6e7b46d-1f73-40bd-9ed0-8fc08d959e55")]
        public string Archive4_RegisterSelectionName { get; set; }

        [UID("9e443bd1-c7e9-4e1e-b644-83cd43b03ee5")]
        public regaddr Archive5_RegisterSelection { get; set; }

        [UID("7e2ce954-548c-4218-aec8-7ec16e9bc91f")]
        public string Archive5_RegisterSelectionName { get; set; }

        [UID("5f58f807-55b1-41d1-ac23-93ccd82bc677")]
        public regaddr Archive6_RegisterSelection { get; set; }

        [UID("75f16989-af8f-401c-a2c3-32187a90eb7b")]
        public string Archive6_RegisterSelectionName { get; set; }

        [UID("350181eb-2d9d-4b9f-8f60-ad8db0bc7c07")]
        public regaddr Archive7_RegisterSelection { get; set; }

        [UID("b2262343-2aa6-4564-9118-a85f779437c2")]
        public string Archive7_RegisterSelectionName { get; set; }

        [UID("4a7955dd-6ab5-4b56-8ad3-d0dbeffedd9d")]
        public regaddr Archive8_RegisterSelection { get; set; }

        [UID("9aeb3b8c-f0fd-4942-ba92-49924785f2d0")]
        public string Archive8_RegisterSelectionName { get; set; }

        /// <summary>
        /// The pointer block begins after the eighth name, at offset 464 + 8 × regaddr.SizeOf,
        /// which is 480 when SizeOf is 2. Each of the interval, daily and monthly groups is five
        /// four-byte values: Head, Tail, Enron, TotalRec and RecStored.
        /// </summary>
        [UID("38b8e5b2-f91c-44ee-ab54-f4d4d292df4b")]
        public System.UInt32 IntervalHead { get; set; }

        [UID("c10a3025-834c-46dc-898b-7a83733dc6a6")]
        public System.UInt32 IntervalTail { get; set; }

        [UID("12ec84b2-4765-464f-a810-08243dbb0b2b")]
        public System.UInt32 IntervalEnron { get; set; }

        [UID("f1f9cbf5-3b6c-46ff-ad5b-a3e2e9ca0dda")]
        public System.UInt32 IntervalTotalRec { get; set; }

        [UID("1c1ca49c-422e-4109-9bd6-4a26c0f11d6a")]
        public System.UInt32 IntervalRecStored { get; set; }

        [UID("6af77a7d-9f9d-446f-a256-09fd06e67b6f")]
        public System.UInt32 DailyHead { get; set; }

        [UID("c684eb67-cc1f-452c-8862-f9c2b89dd507")]
        public System.UInt32 DailyTail { get; set; }

        [UID("8c9e581b-14ab-4b59-89e1-5f2c7064099a")]
        public System.UInt32 DailyEnron { get; set; }

        [UID("b332c036-fb42-485b-b854-5fb56a273ae5")]
        public System.UInt32 DailyTotalRec { get; set; }

        [UID("2e1c1f87-2e75-447a-a1e9-e0c7c1908f60")]
        public System.UInt32 DailyRecStored { get; set; }

        [UID("687a7170-f7a6-42dc-8045-926a1ad7d433")]
        public System.UInt32 MonthlyHead { get; set; }

        [UID("82f118cc-7858-4516-856b-c507ade3de28")]
        public System.UInt32 MonthlyTail { get; set; }

        [UID("7a13add7-9a91-4941-b14d-08d7c3a176a9")]
        public System.UInt32 MonthlyEnron { get; set; }

        [UID("5b695ef5-e78c-47bd-9702-67f24ebf790d")]
        public System.UInt32 MonthlyTotalRec { get; set; }

        [UID("1ea9c1c0-b501-41af-ba99-2951d305816b")]
        public System.UInt32 MonthlyRecStored { get; set; }

        /// <summary>
        /// The event group holds nine four-byte values. That is four more than the interval, daily
        /// and monthly groups, because of the four extra tail properties after EventTail.
        /// </summary>
        [UID("ca36c1fc-5a89-47e0-a467-757e7236ab2d")]
        public System.UInt32 EventHead { get; set; }

        [UID("d3b644d6-d5d8-4977-a148-9238ce2711ae")]
        public System.UInt32 EventTail { get; set; }

        [UID("469b76a1-b615-46f4-a217-ace270605565")]
        public System.UInt32 EventTail_COM1 { get; set; }

        [UID("8db33693-0d9b-4164-9a31-509fb8249bb8")]
        public System.UInt32 EventTail_COM2 { get; set; }

        [UID("024cd2fc-5cac-4572-aac4-cf28acae67af")]
        public System.UInt32 EventTail_TCP1 { get; set; }

        [UID("99a59b59-8e4f-4747-9920-c8c200c60829")]
        public System.UInt32 EventTail_TCP2 { get; set; }

        [UID("ffcfa3dc-a362-428a-93ad-8bd4c0609f91")]
        public System.UInt32 EventID { get; set; }

        [UID("b1fcedd6-0230-4a97-bd4b-e78cd3796e3f")]
        public System.UInt32 EventTotalRec { get; set; }

        [UID("c5dd56ad-2a5d-47a5-90f1-8c92290d7045")]
        public System.UInt32 EventRecStored { get; set; }

        /// <summary>
        /// The alarm group mirrors the event group field for field: nine four-byte values in the
        /// same order.
        /// </summary>
        [UID("ac191ab7-5849-4121-944a-cbdbfce26240")]
        public System.UInt32 AlarmHead { get; set; }

        [UID("ad65b698-2e29-4f20-b895-bcf98ddb1ad0")]
        public System.UInt32 AlarmTail { get; set; }

        [UID("2943fb3c-cc2d-470e-b689-a480272929ef")]
        public System.UInt32 AlarmTail_COM1 { get; set; }

        [UID("1abfd08f-6a65-4881-b55b-b8004636ef84")]
        public System.UInt32 AlarmTail_COM2 { get; set; }

        [UID("42fba1a6-6fcb-4ab9-99dd-d8e89ce902b8")]
        public System.UInt32 AlarmTail_TCP1 { get; set; }

        [UID("3ba03895-7edf-4ff0-89a3-61a3ded44bbc")]
        public System.UInt32 AlarmTail_TCP2 { get; set; }

        [UID("84eaf17f-4e9d-47bb-a07e-7aa08fa4a9e2")]
        public System.UInt32 AlarmID { get; set; }

        [UID("e02b2d98-8fe4-4d0d-a8c3-dea5c3d90567")]
        public System.UInt32 AlarmTotalRec { get; set; }

        [UID("3553728b-dd0a-4f6a-9963-f79d8038820f")]
        public System.UInt32 AlarmRecStored { get; set; }

        /// <summary>
        /// The last eight four-byte values close the layout. Events_Previous_Polling ends at byte
        /// 628 + 8 × regaddr.SizeOf, so a full record is 644 bytes when SizeOf is 2.
        /// </summary>
        [UID("034a89b2-0e26-4fd6-9e17-44724c2039b0")]
        public System.UInt32 Events_Daily { get; set; }

        [UID("87ff343e-c7f2-4bda-b1f4-1453081924d7")]
        public System.UInt32 Events_Hourly { get; set; }

        [UID("26abb45b-8886-4d2e-8940-162136cb7588")]
        public System.UInt32 Events_Monthly { get; set; }

        [UID("e19805eb-2da5-4649-9eb8-eafd64a7b7ae")]
        public System.UInt32 Events_Polling { get; set; }

        [UID("3ba28eab-c579-403d-8c07-cc6da90f33c1")]
        public System.UInt32 Events_Previous_Day { get; set; }

        [UID("7b9c01a2-7dd3-4bcb-a36e-81c7486edf57")]
        public System.UInt32 Events_Previous_Hour { get; set; }

        [UID("a0dd46f9-8a69-4d57-a45e-198150d9121d")]
        public System.UInt32 Events_Previous_Month { get; set; }

        [UID("e5b614b9-eeb8-4530-b023-11f473581ae6")]
        public System.UInt32 Events_Previous_Polling { get; set; }

        /// <summary>
        /// AOwner is passed unchanged to the DataObject base constructor. No property gets a value
        /// here, so the string properties stay null until PopulateFrom or CopyFrom sets them.
        /// Calling AsByteArray on a fresh instance therefore throws ArgumentNullException from
        /// UTF8.GetBytes.
        /// </summary>
        public DeviceArchive(MC4DataStore AOwner) : base(AOwner)
        {
            // Every instance is given the same Name value; the interpolated string has no
            // placeholders.
            Name = $"Device Archive";

            // Four group labels are appended, in this order, to the inherited FieldMapNames list
            // after any entries the base constructor added. The constructor appends them once for
            // each instance built.
            FieldMapNames.Add("Configuration");
            FieldMapNames.Add("Archive Sizes");
            FieldMapNames.Add("Archive Item Selections");
            FieldMapNames.Add("Archive Pointers");
        }

        /// <summary>
        /// Scratch buffers for the fixed-width text fields: 20 bytes for the two configuration
        /// strings and 50 for each selection name. Their lengths define the field widths in the
        /// layout, so changing one changes both PopulateFrom and AsByteArray. Both methods
        /// overwrite these buffers, so calls on the same instance must not overlap.
        /// </summary>
        private byte[] ContractHourString_bytes = new byte[20];
        private byte[] IntervalPeriodString_bytes = new byte[20];
        /// <summary>
        /// Eight separate 50-byte buffers, one per register selection name. Each is overwritten on
        /// every read and every write of its field.
        /// </summary>
        private byte[] Archive1_RegisterSelectionName_bytes = new byte[50];
        private byte[] Archive2_RegisterSelectionName_bytes = new byte[50];
        private byte[] Archive3_RegisterSelectionName_bytes = new byte[50];
        private byte[] Archive4_RegisterSelectionName_bytes = new byte[50];
        private byte[] Archive5_RegisterSelectionName_bytes = new byte[50];
        private byte[] Archive6_RegisterSelectionName_bytes = new byte[50];
        private byte[] Archive7_RegisterSelectionName_bytes = new byte[50];
        private byte[] Archive8_RegisterSelectionName_bytes = new byte[50];

        /// <summary>
        /// Reads one record starting at data[dataindex] and returns the byte count consumed: 628 +
        /// 8 × regaddr.SizeOf, or 644 when SizeOf is 2. A caller can add the return value to
        /// dataindex to reach the next record. If data holds too few bytes, BitConverter or
        /// Array.Copy throws partway through. Properties already assigned keep their new values and
        /// the rest keep their old ones.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // offset is relative to dataindex. Each step reads at dataindex + offset and then
            // advances by exactly the width just read, so one wrong increment misaligns every
            // later field.
            int offset = 0;

            // BitConverter decodes in the machine's byte order, which is the same order
            // AsByteArray uses when it writes.
            ContractHour = System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += sizeof(System.UInt16);

            // The whole 20-byte field is copied even when the text is shorter, and TrimEnd('\0')
            // then drops the trailing zero padding. For example, 'ab' followed by 18 zeros decodes
            // to 'ab'. Zeros in the middle are kept, and a field with no zero bytes yields all 20
            // bytes as text.
            System.Array.Copy(data, dataindex + offset, ContractHourString_bytes, 0, ContractHourString_bytes.Length);
            ContractHourString = System.Text.Encoding.UTF8.GetString(ContractHourString_bytes).TrimEnd('\0');
            offset += ContractHourString_bytes.Length;

            // IntervalPeriod is read at offset 22, which is 2 bytes of ContractHour plus the
            // 20-byte string field.
            IntervalPeriod = System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += sizeof(System.UInt16);

            System.Array.Copy(data, dataindex + offset, IntervalPeriodString_bytes, 0, IntervalPeriodString_bytes.Length);
            IntervalPeriodString = System.Text.Encoding.UTF8.GetString(IntervalPeriodString_bytes).TrimEnd('\0');
            offset += IntervalPeriodString_bytes.Length;

            // The five totals start at offset 44 and are read in declaration order, 4 bytes each.
            DailyRecordsTotal = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            IntervalRecordsTotal = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            MonthlyRecordsTotal = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventRecordsTotal = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmRecordsTotal = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            // The selection is read as two bytes with ToUInt16, but the offset advances by
            // regaddr.SizeOf. AsByteArray always writes two bytes here, so the two methods agree
            // only while regaddr.SizeOf is 2.
            Archive1_RegisterSelection = (regaddr)System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += regaddr.SizeOf;

            // The name directly follows its selection. A name that filled all 50 bytes on write
            // has no zero terminator and comes back as the full 50 bytes.
            System.Array.Copy(data, dataindex + offset, Archive1_RegisterSelectionName_bytes, 0, Archive1_RegisterSelectionName_bytes.Length);
            Archive1_RegisterSelectionName = System.Text.Encoding.UTF8.GetString(Archive1_RegisterSelectionName_bytes).TrimEnd('\0');
            offset += Archive1_RegisterSelectionName_bytes.Length;

            // Archive2 through Archive8 repeat the same selection-then-name pattern. Each pair
            // starts 50 + regaddr.SizeOf bytes after the previous one.
            Archive2_RegisterSelection = (regaddr)System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += regaddr.SizeOf;

            System.Array.Copy(data, dataindex + offset, Archive2_RegisterSelectionName_bytes, 0, Archive2_RegisterSelectionName_bytes.Length);
            Archive2_RegisterSelectionName = System.Text.Encoding.UTF8.GetString(Archive2_RegisterSelectionName_bytes).TrimEnd('\0');
            offset += Archive2_RegisterSelectionName_bytes.Length;

            Archive3_RegisterSelection = (regaddr)System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += regaddr.SizeOf;

            System.Array.Copy(data, dataindex + offset, Archive3_RegisterSelectionName_bytes, 0, Archive3_RegisterSelectionName_bytes.Length);
            Archive3_RegisterSelectionName = System.Text.Encoding.UTF8.GetString(Archive3_RegisterSelectionName_bytes).TrimEnd('\0');
            offset += Archive3_RegisterSelectionName_bytes.Length;

            Archive4_RegisterSelection = (regaddr)System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += regaddr.SizeOf;

            System.Array.Copy(data, dataindex + offset, Archive4_RegisterSelectionName_bytes, 0, Archive4_RegisterSelectionName_bytes.Length);
            Archive4_RegisterSelectionName = System.Text.Encoding.UTF8.GetString(Archive4_RegisterSelectionName_bytes).TrimEnd('\0');
            offset += Archive4_RegisterSelectionName_bytes.Length;

            Archive5_RegisterSelection = (regaddr)System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += regaddr.SizeOf;

            System.Array.Copy(data, dataindex + offset, Archive5_RegisterSelectionName_bytes, 0, Archive5_RegisterSelectionName_bytes.Length);
            Archive5_RegisterSelectionName = System.Text.Encoding.UTF8.GetString(Archive5_RegisterSelectionName_bytes).TrimEnd('\0');
            offset += Archive5_RegisterSelectionName_bytes.Length;

            Archive6_RegisterSelection = (regaddr)System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += regaddr.SizeOf;

            System.Array.Copy(data, dataindex + offset, Archive6_RegisterSelectionName_bytes, 0, Archive6_RegisterSelectionName_bytes.Length);
            Archive6_RegisterSelectionName = System.Text.Encoding.UTF8.GetString(Archive6_RegisterSelectionName_bytes).TrimEnd('\0');
            offset += Archive6_RegisterSelectionName_bytes.Length;

            Archive7_RegisterSelection = (regaddr)System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += regaddr.SizeOf;

            System.Array.Copy(data, dataindex + offset, Archive7_RegisterSelectionName_bytes, 0, Archive7_RegisterSelectionName_bytes.Length);
            Archive7_RegisterSelectionName = System.Text.Encoding.UTF8.GetString(Archive7_RegisterSelectionName_bytes).TrimEnd('\0');
            offset += Archive7_RegisterSelectionName_bytes.Length;

            Archive8_RegisterSelection = (regaddr)System.BitConverter.ToUInt16(data, dataindex + offset);
            offset += regaddr.SizeOf;

            // Archive8's name ends at offset 64 + 8 × (50 + regaddr.SizeOf), which is where the
            // pointer block begins.
            System.Array.Copy(data, dataindex + offset, Archive8_RegisterSelectionName_bytes, 0, Archive8_RegisterSelectionName_bytes.Length);
            Archive8_RegisterSelectionName = System.Text.Encoding.UTF8.GetString(Archive8_RegisterSelectionName_bytes).TrimEnd('\0');
            offset += Archive8_RegisterSelectionName_bytes.Length;

            // The pointer block is read as five groups back to back with no padding between them.
            // IntervalHead is its first value.
            IntervalHead = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            IntervalTail = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            IntervalEnron = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            IntervalTotalRec = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            IntervalRecStored = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            // DailyHead sits 20 bytes after IntervalHead, because the interval group holds five
            // four-byte values.
            DailyHead = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            DailyTail = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            DailyEnron = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            DailyTotalRec = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            DailyRecStored = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            // MonthlyHead sits 40 bytes after IntervalHead, after two five-value groups.
            MonthlyHead = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            MonthlyTail = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            MonthlyEnron = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            MonthlyTotalRec = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            MonthlyRecStored = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            // EventHead sits 60 bytes after IntervalHead. The event group runs nine values, so
            // AlarmHead follows 36 bytes later.
            EventHead = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventTail = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventTail_COM1 = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventTail_COM2 = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventTail_TCP1 = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventTail_TCP2 = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventID = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventTotalRec = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            EventRecStored = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            // AlarmHead is 96 bytes after IntervalHead, and its nine values end 132 bytes after
            // IntervalHead.
            AlarmHead = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmTail = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmTail_COM1 = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmTail_COM2 = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmTail_TCP1 = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmTail_TCP2 = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmID = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmTotalRec = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            AlarmRecStored = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            // The eight Events_ counters finish the record. After the last one, offset equals 628
            // + 8 × regaddr.SizeOf.
            Events_Daily = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            Events_Hourly = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            Events_Monthly = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            Events_Polling = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            Events_Previous_Day = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            Events_Previous_Hour = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            Events_Previous_Month = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            Events_Previous_Polling = System.BitConverter.ToUInt32(data, dataindex + offset);
            offset += sizeof(System.UInt32);

            // The returned count covers only the bytes read and does not include dataindex itself.
            return offset;
        }

        /// <summary>
        /// Copies every public property of source onto this instance in layout order. Name,
        /// FieldMapNames and the private byte buffers are left as they are. Strings are assigned by
        /// reference, and because string is immutable, later changes to source cannot alter them. A
        /// null source throws NullReferenceException on the first assignment, before any property
        /// changes.
        /// </summary>
        public void CopyFrom(DeviceArchive source)
        {
            ContractHour = source.ContractHour;
            ContractHourString = source.ContractHourString;
            IntervalPeriod = source.IntervalPeriod;
            IntervalPeriodString = source.IntervalPeriodString;
            DailyRecordsTotal = source.DailyRecordsTotal;
            IntervalRecordsTotal = source.IntervalRecordsTotal;
            MonthlyRecordsTotal = source.MonthlyRecordsTotal;
            EventRecordsTotal = source.EventRecordsTotal;
            AlarmRecordsTotal = source.AlarmRecordsTotal;
            // A property missing from this list would silently keep its old value after CopyFrom,
            // so the list must grow with the class.
            Archive1_RegisterSelection = source.Archive1_RegisterSelection;
            Archive1_RegisterSelectionName = source.Archive1_RegisterSelectionName;
            Archive2_RegisterSelection = source.Archive2_RegisterSelection;
            Archive2_RegisterSelectionName = source.Archive2_RegisterSelectionName;
            Archive3_RegisterSelection = source.Archive3_RegisterSelection;
            Archive3_RegisterSelectionName = source.Archive3_RegisterSelectionName;
            Archive4_RegisterSelection = source.Archive4_RegisterSelection;
            Archive4_RegisterSelectionName = source.Archive4_RegisterSelectionName;
            Archive5_RegisterSelection = source.Archive5_RegisterSelection;
            Archive5_RegisterSelectionName = source.Archive5_RegisterSelectionName;
            Archive6_RegisterSelection = source.Archive6_RegisterSelection;
            Archive6_RegisterSelectionName = source.Archive6_RegisterSelectionName;
            Archive7_RegisterSelection = source.Archive7_RegisterSelection;
            Archive7_RegisterSelectionName = source.Archive7_RegisterSelectionName;
            Archive8_RegisterSelection = source.Archive8_RegisterSelection;
            Archive8_RegisterSelectionName = source.Archive8_RegisterSelectionName;
            IntervalHead = source.IntervalHead;
            IntervalTail = source.IntervalTail;
            IntervalEnron = source.IntervalEnron;
            IntervalTotalRec = source.IntervalTotalRec;
            IntervalRecStored = source.IntervalRecStored;
            DailyHead = source.DailyHead;
            DailyTail = source.DailyTail;
            DailyEnron = source.DailyEnron;
            DailyTotalRec = source.DailyTotalRec;
            DailyRecStored = source.DailyRecStored;
            MonthlyHead = source.MonthlyHead;
            MonthlyTail = source.MonthlyTail;
            MonthlyEnron = source.MonthlyEnron;
            MonthlyTotalRec = source.MonthlyTotalRec;
            MonthlyRecStored = source.MonthlyRecStored;
            EventHead = source.EventHead;
            EventTail = source.EventTail;
            EventTail_COM1 = source.EventTail_COM1;
            EventTail_COM2 = source.EventTail_COM2;
            EventTail_TCP1 = source.EventTail_TCP1;
            EventTail_TCP2 = source.EventTail_TCP2;
            EventID = source.EventID;
            EventTotalRec = source.EventTotalRec;
            EventRecStored = source.EventRecStored;
            AlarmHead = source.AlarmHead;
            AlarmTail = source.AlarmTail;
            AlarmTail_COM1 = source.AlarmTail_COM1;
            AlarmTail_COM2 = source.AlarmTail_COM2;
            AlarmTail_TCP1 = source.AlarmTail_TCP1;
            AlarmTail_TCP2 = source.AlarmTail_TCP2;
            AlarmID = source.AlarmID;
            AlarmTotalRec = source.AlarmTotalRec;
            AlarmRecStored = source.AlarmRecStored;
            Events_Daily = source.Events_Daily;
            Events_Hourly = source.Events_Hourly;
            Events_Monthly = source.Events_Monthly;
            Events_Polling = source.Events_Polling;
            Events_Previous_Day = source.Events_Previous_Day;
            Events_Previous_Hour = source.Events_Previous_Hour;
            Events_Previous_Month = source.Events_Previous_Month;
            Events_Previous_Polling = source.Events_Previous_Polling;
        }

        /// <summary>
        /// Serialises the properties in the same order and widths PopulateFrom reads them.
        /// PopulateFrom(AsByteArray(), 0) therefore reproduces every number, and any text that fits
        /// its field and has no trailing zero characters. The result is 628 + 8 × 2 = 644 bytes,
        /// because each selection is written as a two-byte ushort regardless of regaddr.SizeOf. A
        /// null string property makes UTF8.GetBytes throw ArgumentNullException before anything is
        /// returned.
        /// </summary>
        public System.Byte[] AsByteArray()
        {
            // A List<byte> grows as each field is appended and is converted to an array once at
            // the end.
            List<byte> bytelist = new List<byte>();

            // BitConverter.GetBytes emits the machine's byte order, matching the BitConverter
            // reads in PopulateFrom.
            bytelist.AddRange(System.BitConverter.GetBytes(ContractHour));
            // The buffer is zeroed first so bytes from a longer earlier value do not linger after
            // a shorter one. For example, writing 'abc' after 'abcdef' must leave bytes 3–5 as
            // zero so that PopulateFrom trims them away.
            Array.Clear(ContractHourString_bytes, 0, ContractHourString_bytes.Length);
            // Copies min(encoded length, 20) bytes, so a value whose UTF-8 form exceeds 20 bytes
            // is truncated. A multi-byte character split at the cut decodes to a replacement
            // character when read back.
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(ContractHourString), ContractHourString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(ContractHourString), ContractHourString_bytes.Length));
            bytelist.AddRange(ContractHourString_bytes);
            // IntervalPeriod goes in at offset 22, right after the 20-byte ContractHourString
            // field.
            bytelist.AddRange(System.BitConverter.GetBytes(IntervalPeriod));
            Array.Clear(IntervalPeriodString_bytes, 0, IntervalPeriodString_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(IntervalPeriodString), IntervalPeriodString_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(IntervalPeriodString), IntervalPeriodString_bytes.Length));
            bytelist.AddRange(IntervalPeriodString_bytes);
            // The totals follow as five four-byte values in declaration order, ending at offset
            // 64.
            bytelist.AddRange(System.BitConverter.GetBytes(DailyRecordsTotal));
            bytelist.AddRange(System.BitConverter.GetBytes(IntervalRecordsTotal));
            bytelist.AddRange(System.BitConverter.GetBytes(MonthlyRecordsTotal));
            bytelist.AddRange(System.BitConverter.GetBytes(EventRecordsTotal));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmRecordsTotal));
            // The selection is cast to ushort and written as exactly two bytes. Its 50-byte name
            // follows, using the same clear-then-copy steps as the configuration strings.
            bytelist.AddRange(System.BitConverter.GetBytes((ushort)Archive1_RegisterSelection));
            Array.Clear(Archive1_RegisterSelectionName_bytes, 0, Archive1_RegisterSelectionName_bytes.Length);
            // Names longer than 50 UTF-8 bytes are cut at 50. A name of exactly 50 bytes leaves no
            // trailing zero in the record.
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(Archive1_RegisterSelectionName), Archive1_RegisterSelectionName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(Archive1_RegisterSelectionName), Archive1_RegisterSelectionName_bytes.Length));
            bytelist.AddRange(Archive1_RegisterSelectionName_bytes);
            // Selections 2 through 8 repeat the same two-byte value plus 50-byte name pattern, 52
            // bytes per pair.
            bytelist.AddRange(System.BitConverter.GetBytes((ushort)Archive2_RegisterSelection));
            Array.Clear(Archive2_RegisterSelectionName_bytes, 0, Archive2_RegisterSelectionName_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(Archive2_RegisterSelectionName), Archive2_RegisterSelectionName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(Archive2_RegisterSelectionName), Archive2_RegisterSelectionName_bytes.Length));
            bytelist.AddRange(Archive2_RegisterSelectionName_bytes);
            bytelist.AddRange(System.BitConverter.GetBytes((ushort)Archive3_RegisterSelection));
            Array.Clear(Archive3_RegisterSelectionName_bytes, 0, Archive3_RegisterSelectionName_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(Archive3_RegisterSelectionName), Archive3_RegisterSelectionName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(Archive3_RegisterSelectionName), Archive3_RegisterSelectionName_bytes.Length));
            bytelist.AddRange(Archive3_RegisterSelectionName_bytes);
            bytelist.AddRange(System.BitConverter.GetBytes((ushort)Archive4_RegisterSelection));
            Array.Clear(Archive4_RegisterSelectionName_bytes, 0, Archive4_RegisterSelectionName_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(Archive4_RegisterSelectionName), Archive4_RegisterSelectionName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(Archive4_RegisterSelectionName), Archive4_RegisterSelectionName_bytes.Length));
            bytelist.AddRange(Archive4_RegisterSelectionName_bytes);
            bytelist.AddRange(System.BitConverter.GetBytes((ushort)Archive5_RegisterSelection));
            Array.Clear(Archive5_RegisterSelectionName_bytes, 0, Archive5_RegisterSelectionName_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(Archive5_RegisterSelectionName), Archive5_RegisterSelectionName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(Archive5_RegisterSelectionName), Archive5_RegisterSelectionName_bytes.Length));
            bytelist.AddRange(Archive5_RegisterSelectionName_bytes);
            bytelist.AddRange(System.BitConverter.GetBytes((ushort)Archive6_RegisterSelection));
            Array.Clear(Archive6_RegisterSelectionName_bytes, 0, Archive6_RegisterSelectionName_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(Archive6_RegisterSelectionName), Archive6_RegisterSelectionName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(Archive6_RegisterSelectionName), Archive6_RegisterSelectionName_bytes.Length));
            bytelist.AddRange(Archive6_RegisterSelectionName_bytes);
            bytelist.AddRange(System.BitConverter.GetBytes((ushort)Archive7_RegisterSelection));
            Array.Clear(Archive7_RegisterSelectionName_bytes, 0, Archive7_RegisterSelectionName_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(Archive7_RegisterSelectionName), Archive7_RegisterSelectionName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(Archive7_RegisterSelectionName), Archive7_RegisterSelectionName_bytes.Length));
            bytelist.AddRange(Archive7_RegisterSelectionName_bytes);
            bytelist.AddRange(System.BitConverter.GetBytes((ushort)Archive8_RegisterSelection));
            Array.Clear(Archive8_RegisterSelectionName_bytes, 0, Archive8_RegisterSelectionName_bytes.Length);
            System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(Archive8_RegisterSelectionName), Archive8_RegisterSelectionName_bytes, Math.Min(System.Text.Encoding.UTF8.GetByteCount(Archive8_RegisterSelectionName), Archive8_RegisterSelectionName_bytes.Length));
            bytelist.AddRange(Archive8_RegisterSelectionName_bytes);
            // The pointer block starts at byte 480 of the output: 64 bytes of configuration and
            // totals plus 8 × 52 for the selections.
            bytelist.AddRange(System.BitConverter.GetBytes(IntervalHead));
            bytelist.AddRange(System.BitConverter.GetBytes(IntervalTail));
            bytelist.AddRange(System.BitConverter.GetBytes(IntervalEnron));
            bytelist.AddRange(System.BitConverter.GetBytes(IntervalTotalRec));
            bytelist.AddRange(System.BitConverter.GetBytes(IntervalRecStored));
            bytelist.AddRange(System.BitConverter.GetBytes(DailyHead));
            bytelist.AddRange(System.BitConverter.GetBytes(DailyTail));
            bytelist.AddRange(System.BitConverter.GetBytes(DailyEnron));
            bytelist.AddRange(System.BitConverter.GetBytes(DailyTotalRec));
            bytelist.AddRange(System.BitConverter.GetBytes(DailyRecStored));
            bytelist.AddRange(System.BitConverter.GetBytes(MonthlyHead));
            bytelist.AddRange(System.BitConverter.GetBytes(MonthlyTail));
            bytelist.AddRange(System.BitConverter.GetBytes(MonthlyEnron));
            bytelist.AddRange(System.BitConverter.GetBytes(MonthlyTotalRec));
            bytelist.AddRange(System.BitConverter.GetBytes(MonthlyRecStored));
            // The event and alarm groups each contribute nine four-byte values, in the order
            // PopulateFrom reads them.
            bytelist.AddRange(System.BitConverter.GetBytes(EventHead));
            bytelist.AddRange(System.BitConverter.GetBytes(EventTail));
            bytelist.AddRange(System.BitConverter.GetBytes(EventTail_COM1));
            bytelist.AddRange(System.BitConverter.GetBytes(EventTail_COM2));
            bytelist.AddRange(System.BitConverter.GetBytes(EventTail_TCP1));
            bytelist.AddRange(System.BitConverter.GetBytes(EventTail_TCP2));
            bytelist.AddRange(System.BitConverter.GetBytes(EventID));
            bytelist.AddRange(System.BitConverter.GetBytes(EventTotalRec));
            bytelist.AddRange(System.BitConverter.GetBytes(EventRecStored));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmHead));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmTail));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmTail_COM1));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmTail_COM2));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmTail_TCP1));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmTail_TCP2));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmID));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmTotalRec));
            bytelist.AddRange(System.BitConverter.GetBytes(AlarmRecStored));
            // The eight Events_ counters are the final 32 bytes, ending the record at byte 644.
            bytelist.AddRange(System.BitConverter.GetBytes(Events_Daily));
            bytelist.AddRange(System.BitConverter.GetBytes(Events_Hourly));
            bytelist.AddRange(System.BitConverter.GetBytes(Events_Monthly));
            bytelist.AddRange(System.BitConverter.GetBytes(Events_Polling));
            bytelist.AddRange(System.BitConverter.GetBytes(Events_Previous_Day));
            bytelist.AddRange(System.BitConverter.GetBytes(Events_Previous_Hour));
            bytelist.AddRange(System.BitConverter.GetBytes(Events_Previous_Month));
            bytelist.AddRange(System.BitConverter.GetBytes(Events_Previous_Polling));

            // ToArray returns a new array, so the caller owns the result and later calls do not
            // change it.
            return bytelist.ToArray();
        }
    }
}
