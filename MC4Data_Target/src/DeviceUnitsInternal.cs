/*
 * Holds the units settings of 36 slots and converts them to and from one fixed-layout binary
 * record. PopulateFrom moves a cursor through a caller's buffer. For each slot it decodes a
 * 50-byte UTF-8 name, the slot's UInt32 values and a 50-byte UTF-8 units string into public
 * properties, and it returns the 4128 bytes it consumed. AsByteArray writes the same properties
 * back in the same order and widths, producing a 4128-byte image that PopulateFrom can read again.
 * CopyFrom duplicates every property from another instance. Both conversion methods reuse the same
 * private 50-byte arrays as scratch space.
 */
namespace MC4Data_Target
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Data;
    using MC4Core;
    using MC4File;


    /// <summary>
    /// Twelve slots, ATM_PRESS through DIG_OUT2, each carry eleven properties: a name, nine UInt32
    /// values and a units string. The other twenty-four slots (USER_ALARM1–8, ARCH_REG1–8,
    /// DISP_ITEM1–8) carry only a name, UnitsData and a units string. A full slot takes 50 + 9×4 +
    /// 50 = 136 bytes and a short slot takes 50 + 4 + 50 = 104 bytes, so a record is 12×136 +
    /// 24×104 = 4128 bytes. PopulateFrom and AsByteArray visit the fields in the same order, so
    /// changing the order or a width in one method without the other shifts every later offset.
    /// </summary>
    public class DeviceUnitsInternal : DataObject
    {
        /// <summary>
        /// Every property carries a UID attribute with its own GUID string. String properties are
        /// null until PopulateFrom, CopyFrom or a caller assigns them. ATM_PRESS is the first slot
        /// and occupies record bytes 0–135: this name at 0–49, the nine UInt32 values at 50, 54, …
        /// 82, and the units string at 86–135.
        /// </summary>
        [UID("dddf250f-432c-4398-8272-5054ca314a74")]
        public string ATM_PRESS_Units_Name { get; set; }
        /// <summary>
        /// Record bytes 50–53 of ATM_PRESS. It is read and written with BitConverter in the
        /// machine's byte order, as are the other UInt32 fields.
        /// </summary>
        [UID("686d5963-6a29-4b3f-aab0-a38ec17ff9ad")]
        public UInt32 ATM_PRESS_UnitsData { get; set; }
        /// <summary>
        /// Record bytes 54–57. Any 32-bit value is kept exactly as read; this class never validates
        /// or interprets it.
        /// </summary>
        [UID("63548840-620a-4c81-a08f-d305f14c8db5")]
        public UInt32 ATM_PRESS_Category { get; set; }
        /// <summary>
        /// Record bytes 58–61, stored unchanged.
        /// </summary>
        [UID("4e385915-8e97-4c4b-832e-9dfa75282580")]
        public UInt32 ATM_PRESS_Numerator { get; set; }
        /// <summary>
        /// Record bytes 62–65. No code in this class divides by it, so a zero is decoded, copied
        /// and written back like any other value.
        /// </summary>
        [UID("ee0797c1-84ce-499a-8a0b-9f529e082e2d")]
        public UInt32 ATM_PRESS_Denominator { get; set; }
        /// <summary>
        /// Record bytes 66–69. This is a full UInt32 rather than a bool, so values other than 0 and
        /// 1 also round-trip unchanged.
        /// </summary>
        [UID("92fc3116-b58e-47c3-a5d0-9ad68491ed2d")]
        public UInt32 ATM_PRESS_IsRate { get; set; }
        /// <summary>
        /// Record bytes 70–73, stored without any scaling applied here.
        /// </summary>
        [UID("5649a8a6-3462-46cc-8332-74baa07e7bfe")]
        public UInt32 ATM_PRESS_RateScalar { get; set; }
        /// <summary>
        /// Record bytes 74–77. Like the other UInt32 fields, it round-trips unchanged.
        /// </summary>
        [UID("081714e7-2abe-4afb-bdf3-5ef3a542f1f8")]
        public UInt32 ATM_PRESS_IsStandardized { get; set; }
        /// <summary>
        /// Record bytes 78–81. No multiplication or division by 1000 happens in this class; the
        /// value is only stored.
        /// </summary>
        [UID("165f77dd-e69a-431e-95e9-4d81bdf0e00e")]
        public UInt32 ATM_PRESS_IsX1000 { get; set; }
        /// <summary>
        /// Record bytes 82–85, the last integer of the slot. It is not applied to any number in
        /// this class.
        /// </summary>
        [UID("8aba4fde-80ac-4dd1-8e9a-7c0bc74dd9f6")]
        public UInt32 ATM_PRESS_Decimals { get; set; }
        /// <summary>
        /// Record bytes 86–135, which end the slot. On write it is cut to 50 UTF-8 bytes; on read,
        /// trailing NUL bytes are trimmed.
        /// </summary>
        [UID("e1e297da-a74a-4e15-9658-9dcf690de410")]
        public string ATM_PRESS_UnitsString { get; set; }
        /// <summary>
        /// FLOW_PRESS is the second full slot, at record bytes 136–271: name 136–185, UnitsData at
        /// 186, Decimals at 218 and units string 222–271. Its eleven properties follow ATM_PRESS in
        /// type and order.
        /// </summary>
        [UID("f199f7b4-82b9-4fbc-a2b3-9a9327ab63eb")]
        public string FLOW_PRESS_Units_Name { get; set; }
        [UID("e0f0d2ae-466b-4033-b84d-db23f9c470bd")]
        public UInt32 FLOW_PRESS_UnitsData { get; set; }
        [UID("b527f22e-3f54-4103-9bb5-c12897bafd81")]
        public UInt32 FLOW_PRESS_Category { get; set; }
        [UID("cbc99cf3-e664-4794-8715-14603c7f1e72")]
        public UInt32 FLOW_PRESS_Numerator { get; set; }
        [UID("1782955f-df06-4ca2-a763-bb60e14d7d83")]
        public UInt32 FLOW_PRESS_Denominator { get; set; }
        [UID("1e63cb92-6d9a-4671-a435-6a7359f6634f")]
        public UInt32 FLOW_PRESS_IsRate { get; set; }
        [UID("c2498f07-66b2-468f-a8d5-e06183d572a4")]
        public UInt32 FLOW_PRESS_RateScalar { get; set; }
        [UID("cb708e90-1ba7-4292-93e2-310cc92bdc89")]
        public UInt32 FLOW_PRESS_IsStandardized { get; set; }
        [UID("5ff06eb0-a89a-4473-b86e-05292b1c4106")]
        public UInt32 FLOW_PRESS_IsX1000 { get; set; }
        [UID("ab5499c0-d830-4021-a4ec-4db11348bb86")]
        public UInt32 FLOW_PRESS_Decimals { get; set; }
        [UID("a5e267b2-4d80-432b-a045-7e9a0e940b11")]
        public string FLOW_PRESS_UnitsString { get; set; }
        /// <summary>
        /// FLOW_TEMP is the third full slot, at 272–407: name 272–321, UnitsData at 322, Decimals
        /// at 354 and units string 358–407.
        /// </summary>
        [UID("a1df4ead-7b06-4c7c-b735-534f9a36bd00")]
        public string FLOW_TEMP_Units_Name { get; set; }
        [UID("379392c0-29f1-44b6-900c-9b39aaa5cdbf")]
        public UInt32 FLOW_TEMP_UnitsData { get; set; }
        [UID("240b13be-2881-4551-94d7-1b04b7a9ecfb")]
        public UInt32 FLOW_TEMP_Category { get; set; }
        [UID("e02e4257-e6cc-4fe6-9edb-63c216515c42")]
        public UInt32 FLOW_TEMP_Numerator { get; set; }
        [UID("8d77e931-01c4-4628-8135-d502ccbada25")]
        public UInt32 FLOW_TEMP_Denominator { get; set; }
        [UID("99e3d04f-4b25-483d-a902-1c39cb7134d1")]
        public UInt32 FLOW_TEMP_IsRate { get; set; }
        [UID("a080bb17-c469-4200-a850-466ff3113d76")]
        public UInt32 FLOW_TEMP_RateScalar { get; set; }
        [UID("34791269-b8cd-4a52-ad92-c53a01ca392f")]
        public UInt32 FLOW_TEMP_IsStandardized { get; set; }
        [UID("4539eecb-bf56-46f4-8ec7-9d5de12403f4")]
        public UInt32 FLOW_TEMP_IsX1000 { get; set; }
        [UID("198ed0d4-8d1c-4162-8404-cd48f7e773dc")]
        public UInt32 FLOW_TEMP_Decimals { get; set; }
        [UID("e0a1e78f-aa2c-4d30-9d6f-4be82e9131dd")]
        public string FLOW_TEMP_UnitsString { get; set; }
        /// <summary>
        /// BASE_PRESS is the fourth full slot, at 408–543: name 408–457, UnitsData at 458, Decimals
        /// at 490 and units string 494–543.
        /// </summary>
        [UID("ad71bcbf-34b8-4bf0-b32f-969a493098a1")]
        public string BASE_PRESS_Units_Name { get; set; }
        [UID("ab90abb5-6f0b-46e5-9008-fb0ab137bf7d")]
        public UInt32 BASE_PRESS_UnitsData { get; set; }
        [UID("d2d136fb-88e9-4d2e-94f6-245e317336cf")]
        public UInt32 BASE_PRESS_Category { get; set; }
        [UID("f6d7f1d3-ea34-4481-8cce-c391dcfb54ac")]
        public UInt32 BASE_PRESS_Numerator { get; set; }
        [UID("6c5ad798-beed-4fe5-b2ae-6a76e3b75f99")]
        public UInt32 BASE_PRESS_Denominator { get; set; }
        [UID("19671575-7412-4f0a-9faf-754430b1fd41")]
        public UInt32 BASE_PRESS_IsRate { get; set; }
        [UID("c5a82375-cb8e-456d-a4c6-5ba5c57027b6")]
        public UInt32 BASE_PRESS_RateScalar { get; set; }
        [UID("61528386-99e3-4c54-92c1-3f81d37a4136")]
        public UInt32 BASE_PRESS_IsStandardized { get; set; }
        [UID("374e37e7-3042-44c5-a925-1e36c4955099")]
        public UInt32 BASE_PRESS_IsX1000 { get; set; }
        [UID("63797537-1596-4a74-8fab-05cf91625d3b")]
        public UInt32 BASE_PRESS_Decimals { get; set; }
        [UID("8de074e9-b32e-4639-afa4-94115092c2cf")]
        public string BASE_PRESS_UnitsString { get; set; }
        /// <summary>
        /// BASE_TEMP is the fifth full slot, at 544–679: name 544–593, UnitsData at 594, Decimals
        /// at 626 and units string 630–679.
        /// </summary>
        [UID("f62cd962-bd89-4cbc-a107-0d641a22e92f")]
        public string BASE_TEMP_Units_Name { get; set; }
        [UID("b5625cc5-a560-433f-8b37-3dae497be6f2")]
        public UInt32 BASE_TEMP_UnitsData { get; set; }
        [UID("4e9f1ce1-b5ce-4057-ba82-b5356748d27b")]
        public UInt32 BASE_TEMP_Category { get; set; }
        [UID("716c2331-c00b-4a1d-b655-18e0221a0a5d")]
        public UInt32 BASE_TEMP_Numerator { get; set; }
        [UID("650a057a-b8ac-45b0-bfe9-c91e93a6c9de")]
        public UInt32 BASE_TEMP_Denominator { get; set; }
        [UID("260d91e7-eb1a-46b7-9591-d24f41993ce0")]
        public UInt32 BASE_TEMP_IsRate { get; set; }
        [UID("d4315949-1768-4783-b10c-dee361dc4ac6")]
        public UInt32 BASE_TEMP_RateScalar { get; set; }
        [UID("00afa635-c871-440f-bdf5-07279af437a1")]
        public UInt32 BASE_TEMP_IsStandardized { get; set; }
        [UID("8938d744-7cea-45f1-8c58-59d890c0b0fc")]
        public UInt32 BASE_TEMP_IsX1000 { get; set; }
        [UID("cd96cd32-5088-4636-99d9-81a61f6f81e1")]
        public UInt32 BASE_TEMP_Decimals { get; set; }
        [UID("080e0718-bf48-46f6-b887-08c79268938a")]
        public string BASE_TEMP_UnitsString { get; set; }
        /// <summary>
        /// BASE_VHV is the sixth full slot, at 680–815: name 680–729, UnitsData at 730, Decimals at
        /// 762 and units string 766–815.
        /// </summary>
        [UID("098dc167-dcc2-48ea-afcb-6407d24dbb4a")]
        public string BASE_VHV_Units_Name { get; set; }
        [UID("a7675d8a-c017-410d-a57b-2ad273d7644a")]
        public UInt32 BASE_VHV_UnitsData { get; set; }
        [UID("3557d6d5-4f77-4c8f-80ae-3b843c531dc5")]
        public UInt32 BASE_VHV_Category { get; set; }
        [UID("4bc646a5-af6e-49a2-a3af-87b36992def9")]
        public UInt32 BASE_VHV_Numerator { get; set; }
        [UID("c1dc545d-f7a5-42df-9517-0dd13cbeffad")]
        public UInt32 BASE_VHV_Denominator { get; set; }
        [UID("5cab5d2f-0c53-41c1-944d-99c2c11942dc")]
        public UInt32 BASE_VHV_IsRate { get; set; }
        [UID("3f5accf2-c97a-465f-9534-37962d77a872")]
        public UInt32 BASE_VHV_RateScalar { get; set; }
        [UID("4215f413-bd99-424c-8a80-a378552743ef")]
        public UInt32 BASE_VHV_IsStandardized { get; set; }
        [UID("4fd42cdf-cdd4-4cec-a47b-485ad87f1e6c")]
        public UInt32 BASE_VHV_IsX1000 { get; set; }
        [UID("172666c7-b504-401b-9e0d-cb78a18d6867")]
        public UInt32 BASE_VHV_Decimals { get; set; }
        [UID("6b48c103-13c7-46bb-8292-b8de01a51b2f")]
        public string BASE_VHV_UnitsString { get; set; }
        /// <summary>
        /// HART_PV is the seventh full slot, at 816–951: name 816–865, UnitsData at 866, Decimals
        /// at 898 and units string 902–951.
        /// </summary>
        [UID("94dcf17a-15fc-4593-b1ca-5d712ddd1263")]
        public string HART_PV_Units_Name { get; set; }
        [UID("9f58e8a0-dddf-407d-ab80-f465022543b0")]
        public UInt32 HART_PV_UnitsData { get; set; }
        [UID("b906c558-22b0-48eb-8c0e-1ac23acf9f7d")]
        public UInt32 HART_PV_Category { get; set; }
        [UID("e368b7b5-cd74-4d42-88e8-2a3a2cf55dd7")]
        public UInt32 HART_PV_Numerator { get; set; }
        [UID("a6dc67a1-046c-466b-bce5-2c531d11b6a0")]
        public UInt32 HART_PV_Denominator { get; set; }
        [UID("1912e907-724b-4768-b30e-d5ed78edac2b")]
        public UInt32 HART_PV_IsRate { get; set; }
        [UID("08702957-fdab-465d-8add-32d1e5ee449a")]
        public UInt32 HART_PV_RateScalar { get; set; }
        [UID("53d9b9cf-b83d-40fa-a3d0-c583f3ce13f8")]
        public UInt32 HART_PV_IsStandardized { get; set; }
        [UID("2e26ebbb-5a87-428f-864c-ca38a332347f")]
        public UInt32 HART_PV_IsX1000 { get; set; }
        [UID("19c015b0-089e-4baa-9af1-ce26a88c6135")]
        public UInt32 HART_PV_Decimals { get; set; }
        [UID("6d19cd8b-6013-4910-bfcc-254a41c53a2c")]
        public string HART_PV_UnitsString { get; set; }
        /// <summary>
        /// HART_SV is the eighth full slot, at 952–1087: name 952–1001, UnitsData at 1002, Decimals
        /// at 1034 and units string 1038–1087.
        /// </summary>
        [UID("543e939c-3bf3-4dbd-91a9-8a115dd65267")]
        public string HART_SV_Units_Name { get; set; }
        [UID("797a2d6b-1ccb-4c42-b6fb-d6e33dce8dde")]
        public UInt32 HART_SV_UnitsData { get; set; }
        [UID("de252e82-28a8-40c1-b0be-e6ef91bf4472")]
        public UInt32 HART_SV_Category { get; set; }
        [UID("41d6b14a-99d1-4c03-91c7-4e4776591cd8")]
        public UInt32 HART_SV_Numerator { get; set; }
        [UID("013fa509-1e36-474f-96de-44c333eed598")]
        public UInt32 HART_SV_Denominator { get; set; }
        [UID("52aea258-9ee7-4b89-b99c-8c63d5a66f04")]
        public UInt32 HART_SV_IsRate { get; set; }
        [UID("e4a2356f-de86-4d41-8d81-23864c619c4a")]
        public UInt32 HART_SV_RateScalar { get; set; }
        [UID("cfb84698-1a7b-4756-8ff8-deb25f443470")]
        public UInt32 HART_SV_IsStandardized { get; set; }
        [UID("b67cd11d-21c4-453c-9f6b-3bea837cfc1d")]
        public UInt32 HART_SV_IsX1000 { get; set; }
        [UID("d9ba5a7b-f0d3-4dd4-b16c-ba7472759b8d")]
        public UInt32 HART_SV_Decimals { get; set; }
        [UID("3df0d4a8-e0e1-4e93-b29b-492dd98f4d5c")]
        public string HART_SV_UnitsString { get; set; }
        /// <summary>
        /// HART_TV is the ninth full slot, at 1088–1223: name 1088–1137, UnitsData at 1138,
        /// Decimals at 1170 and units string 1174–1223.
        /// </summary>
        [UID("cd8ac322-cd71-423d-87ef-ad9ecfa59bd8")]
        public string HART_TV_Units_Name { get; set; }
        [UID("8f55fb45-51b9-49a6-a721-5e3e6e989f10")]
        public UInt32 HART_TV_UnitsData { get; set; }
        [UID("abf2941d-1116-4c76-9618-597db1cc2758")]
        public UInt32 HART_TV_Category { get; set; }
        [UID("af79383b-511b-4cf6-9fd2-b3f98bcf7212")]
        public UInt32 HART_TV_Numerator { get; set; }
        [UID("126f1568-272e-4485-a9b1-5e02a1f62a53")]
        public UInt32 HART_TV_Denominator { get; set; }
        [UID("e1bf608c-cffc-4ca1-b167-109673a7d096")]
        public UInt32 HART_TV_IsRate { get; set; }
        [UID("279b63af-1df2-426a-87f4-16e8daad57ff")]
        public UInt32 HART_TV_RateScalar { get; set; }
        [UID("fd59d1d4-c142-4ce4-8058-a1b2915e35d9")]
        public UInt32 HART_TV_IsStandardized { get; set; }
        [UID("65c312c2-9c0f-48aa-90e2-f180543a739e")]
        public UInt32 HART_TV_IsX1000 { get; set; }
        [UID("72b508a0-b17b-4791-acb5-96f2bb3ddab0")]
        public UInt32 HART_TV_Decimals { get; set; }
        [UID("0556ee56-e3a2-4efc-9afe-a1eaf44a4ab2")]
        public string HART_TV_UnitsString { get; set; }
        /// <summary>
        /// HART_QV is the tenth full slot, at 1224–1359: name 1224–1273, UnitsData at 1274,
        /// Decimals at 1306 and units string 1310–1359.
        /// </summary>
        [UID("039d4ae3-cb9a-4662-ad69-8fea632a4523")]
        public string HART_QV_Units_Name { get; set; }
        [UID("8e5a7ab0-90f3-4d34-8c1a-57b0490dad9c")]
        public UInt32 HART_QV_UnitsData { get; set; }
        [UID("64bff1dd-1022-4798-a1f1-1a1697e36df9")]
        public UInt32 HART_QV_Category { get; set; }
        [UID("507e08fa-5154-4a43-8d4d-f624c5bbeb54")]
        public UInt32 HART_QV_Numerator { get; set; }
        [UID("a2c8927a-5f74-429e-b0f8-17a76a6833ae")]
        public UInt32 HART_QV_Denominator { get; set; }
        [UID("5d16a04d-1ca0-4419-9b42-a2bafd00b59b")]
        public UInt32 HART_QV_IsRate { get; set; }
        [UID("b6736f7d-8e22-4bcb-822d-ae547e439bd9")]
        public UInt32 HART_QV_RateScalar { get; set; }
        [UID("752afa26-4171-42e9-bcc8-0241f1834c44")]
        public UInt32 HART_QV_IsStandardized { get; set; }
        [UID("838940a5-8b31-469b-92b5-817dcbc1efea")]
        public UInt32 HART_QV_IsX1000 { get; set; }
        [UID("c3c10a8d-6297-47c2-b219-75442a7ef1c5")]
        public UInt32 HART_QV_Decimals { get; set; }
        [UID("da72ed77-1261-42e7-9674-46d8b582ae7a")]
        public string HART_QV_UnitsString { get; set; }
        /// <summary>
        /// DIG_OUT1 is the eleventh full slot, at 1360–1495: name 1360–1409, UnitsData at 1410,
        /// Decimals at 1442 and units string 1446–1495.
        /// </summary>
        [UID("c8487558-fdd0-4e18-9826-3aef15f19e98")]
        public string DIG_OUT1_Units_Name { get; set; }
        [UID("45ac1141-c200-4874-9cba-203e00813def")]
        public UInt32 DIG_OUT1_UnitsData { get; set; }
        [UID("52051c72-a8e1-4ef6-8f80-cbbe21856aa2")]
        public UInt32 DIG_OUT1_Category { get; set; }
        [UID("bd55a16c-4e43-41f5-ad58-7a37e73bd742")]
        public UInt32 DIG_OUT1_Numerator { get; set; }
        [UID("2d4bf9f1-69b1-479d-a084-01dde86435d9")]
        public UInt32 DIG_OUT1_Denominator { get; set; }
        [UID("7824661a-5462-4f86-b9af-269cde4fc91b")]
        public UInt32 DIG_OUT1_IsRate { get; set; }
        [UID("b1872d30-ac31-439d-a304-41d1766e9ee9")]
        public UInt32 DIG_OUT1_RateScalar { get; set; }
        [UID("a76c8551-9cb6-45d7-b32f-421ebc872d86")]
        public UInt32 DIG_OUT1_IsStandardized { get; set; }
        [UID("c415ae6a-989e-46d2-b918-52424ca9bd7d")]
        public UInt32 DIG_OUT1_IsX1000 { get; set; }
        [UID("f24d6a0e-a7b8-4de1-a9de-870ffab1a6da")]
        public UInt32 DIG_OUT1_Decimals { get; set; }
        [UID("fd0c2c01-b3e9-4308-9279-1dc19d42145f")]
        public string DIG_OUT1_UnitsString { get; set; }
        /// <summary>
        /// DIG_OUT2 is the twelfth and last full slot, at 1496–1631: name 1496–1545, UnitsData at
        /// 1546, Decimals at 1578 and units string 1582–1631.
        /// </summary>
        [UID("0cb4b65d-019a-4b5f-b8a6-a48e5a44a93c")]
        public string DIG_OUT2_Units_Name { get; set; }
        [UID("3384bf36-53e5-4fcd-b62f-ab40f290f1dd")]
        public UInt32 DIG_OUT2_UnitsData { get; set; }
        [UID("4c0aecb0-5de3-4c2b-86b4-203ed0661354")]
        public UInt32 DIG_OUT2_Category { get; set; }
        [UID("b379e7fd-95ac-48b2-af8f-372a99251da3")]
        public UInt32 DIG_OUT2_Numerator { get; set; }
        [UID("964602aa-bb63-4aa7-85dd-5517d408e932")]
        public UInt32 DIG_OUT2_Denominator { get; set; }
        [UID("97b8af1a-cb10-4dac-8387-67d3877b34dc")]
        public UInt32 DIG_OUT2_IsRate { get; set; }
        [UID("215cbd8a-3c0e-4f77-9836-7ec29f1db055")]
        public UInt32 DIG_OUT2_RateScalar { get; set; }
        [UID("3d4e7c59-9952-46d1-9bf2-c062edb6cc76")]
        public UInt32 DIG_OUT2_IsStandardized { get; set; }
        [UID("5eb7e0d6-4d27-43d2-96d5-83792d56ffc2")]
        public UInt32 DIG_OUT2_IsX1000 { get; set; }
        [UID("fe328bbc-8990-44e3-9787-787eacf1091f")]
        public UInt32 DIG_OUT2_Decimals { get; set; }
        [UID("f9b575d1-c4e9-4b7c-9019-6fe55b0ea0a4")]
        public string DIG_OUT2_UnitsString { get; set; }
        /// <summary>
        /// From here on the slots are short: a name, UnitsData and a units string, 104 bytes each,
        /// with no Category through Decimals fields. USER_ALARM1 starts at 12×136 = 1632: name
        /// 1632–1681, UnitsData at 1682, units string 1686–1735.
        /// </summary>
        [UID("21dbc5da-a5f3-4ea0-99cc-b98652c33497")]
        public string USER_ALARM1_Units_Name { get; set; }
        /// <summary>
        /// This is the only integer in a short slot, so the units string follows it 4 bytes later,
        /// at slot offset 54.
        /// </summary>
        [UID("88253bab-76c4-4603-af99-328e6f3ff11e")]
        public UInt32 USER_ALARM1_UnitsData { get; set; }
        [UID("59f74ca5-0eed-42a1-b033-c3443a00439c")]
        public string USER_ALARM1_UnitsString { get; set; }
        /// <summary>
        /// USER_ALARM2 occupies 1736–1839: name 1736–1785, UnitsData at 1786, units string
        /// 1790–1839.
        /// </summary>
        [UID("b1f0dd3a-7978-4c36-a0a9-838e5b8f9894")]
        public string USER_ALARM2_Units_Name { get; set; }
        [UID("b114fe2d-4b39-48c8-8b8c-4d368dfc6cae")]
        public UInt32 USER_ALARM2_UnitsData { get; set; }
        [UID("eb017d80-5e55-41f5-a429-b02a2bfc4df9")]
        public string USER_ALARM2_UnitsString { get; set; }
        /// <summary>
        /// USER_ALARM3 occupies 1840–1943: name 1840–1889, UnitsData at 1890, units string
        /// 1894–1943.
        /// </summary>
        [UID("32590de7-e070-44a2-a7f0-8be003c256ec")]
        public string USER_ALARM3_Units_Name { get; set; }
        [UID("2391c1e1-bba1-4d50-9100-80d47e37f80b")]
        public UInt32 USER_ALARM3_UnitsData { get; set; }
        [UID("79cf75f8-442d-4627-ae59-fc047ae1d88a")]
        public string USER_ALARM3_UnitsString { get; set; }
        /// <summary>
        /// USER_ALARM4 occupies 1944–2047: name 1944–1993, UnitsData at 1994, units string
        /// 1998–2047.
        /// </summary>
        [UID("96399780-7630-41a0-bcf5-269587cd2adb")]
        public string USER_ALARM4_Units_Name { get; set; }
        [UID("3b668336-5e57-4aec-97ff-07b4c657c258")]
        public UInt32 USER_ALARM4_UnitsData { get; set; }
        [UID("5617300e-af92-43bb-a2c6-13edef6048c3")]
        public string USER_ALARM4_UnitsString { get; set; }
        /// <summary>
        /// USER_ALARM5 occupies 2048–2151: name 2048–2097, UnitsData at 2098, units string
        /// 2102–2151.
        /// </summary>
        [UID("38bf649f-9bc0-4ae9-89d3-6e49532a1674")]
        public string USER_ALARM5_Units_Name { get; set; }
        [UID("806328be-8b5c-44bb-b236-b4c7fb644a7b")]
        public UInt32 USER_ALARM5_UnitsData { get; set; }
        [UID("19fb1e47-8ca2-4a4f-b17b-7316e06901a9")]
        public string USER_ALARM5_UnitsString { get; set; }
        /// <summary>
        /// USER_ALARM6 occupies 2152–2255: name 2152–2201, UnitsData at 2202, units string
        /// 2206–2255.
        /// </summary>
        [UID("33951f8f-07f6-47f4-8b86-513c9cfcb2d2")]
        public string USER_ALARM6_Units_Name { get; set; }
        [UID("22547b90-448e-4a5b-812f-d6db7c0c77ce")]
        public UInt32 USER_ALARM6_UnitsData { get; set; }
        [UID("c185b9fd-da2f-49ee-863f-5dabdb88c20e")]
        public string USER_ALARM6_UnitsString { get; set; }
        /// <summary>
        /// USER_ALARM7 occupies 2256–2359: name 2256–2305, UnitsData at 2306, units string
        /// 2310–2359.
        /// </summary>
        [UID("85574da9-6454-4707-86eb-22cfffdfeae3")]
        public string USER_ALARM7_Units_Name { get; set; }
        [UID("9171463e-11ba-4cd6-9c23-b7063140d11f")]
        public UInt32 USER_ALARM7_UnitsData { get; set; }
        [UID("bddf1ac3-fa70-416a-9d53-999202ecb70a")]
        public string USER_ALARM7_UnitsString { get; set; }
        /// <summary>
        /// USER_ALARM8 occupies 2360–2463: name 2360–2409, UnitsData at 2410, units string
        /// 2414–2463.
        /// </summary>
        [UID("42658318-8e0b-406f-a687-f33394e59c4a")]
        public string USER_ALARM8_Units_Name { get; set; }
        [UID("a193218b-4f24-47a8-9f19-7f3f7e1ea2bc")]
        public UInt32 USER_ALARM8_UnitsData { get; set; }
        [UID("b771fd90-4d63-4b73-b5ad-43a3f6142444")]
        public string USER_ALARM8_UnitsString { get; set; }
        /// <summary>
        /// ARCH_REG1 opens the next run of eight short slots and occupies 2464–2567: name
        /// 2464–2513, UnitsData at 2514, units string 2518–2567.
        /// </summary>
        [UID("e426b40f-efca-4510-944e-0e0336b42e20")]
        public string ARCH_REG1_Units_Name { get; set; }
        [UID("2d5a777b-fc38-4f86-b0d0-55dd71bbe326")]
        public UInt32 ARCH_REG1_UnitsData { get; set; }
        [UID("4ae789d7-01e2-4979-87ac-48c8478c59a0")]
        public string ARCH_REG1_UnitsString { get; set; }
        /// <summary>
        /// ARCH_REG2 occupies 2568–2671: name 2568–2617, UnitsData at 2618, units string 2622–2671.
        /// </summary>
        [UID("1c548ae6-da66-4ea6-bb9e-486ebcd29354")]
        public string ARCH_REG2_Units_Name { get; set; }
        [UID("cd0e9279-126d-431e-9194-5b6dc85bafd7")]
        public UInt32 ARCH_REG2_UnitsData { get; set; }
        [UID("697c59df-dd4e-4256-990a-5e745f403bf8")]
        public string ARCH_REG2_UnitsString { get; set; }
        /// <summary>
        /// ARCH_REG3 occupies 2672–2775: name 2672–2721, UnitsData at 2722, units string 2726–2775.
        /// </summary>
        [UID("e9caacfe-31d4-4b4b-8bcf-fb9bc82bd34b")]
        public string ARCH_REG3_Units_Name { get; set; }
        [UID("d26bb221-234e-4a86-b866-6314affb6e0c")]
        public UInt32 ARCH_REG3_UnitsData { get; set; }
        [UID("a1149ea9-9351-4993-95e1-ae9398f1f346")]
        public string ARCH_REG3_UnitsString { get; set; }
        /// <summary>
        /// ARCH_REG4 occupies 2776–2879: name 2776–2825, UnitsData at 2826, units string 2830–2879.
        /// </summary>
        [UID("c2a473c8-ed0c-4bbe-834a-5f6da5726020")]
        public string ARCH_REG4_Units_Name { get; set; }
        [UID("a94c00de-4cbf-45da-94e0-aeb0ce93ef1d")]
        public UInt32 ARCH_REG4_UnitsData { get; set; }
        [UID("a2dec4ee-6ffc-4de3-82fd-6bc93a4156f9")]
        public string ARCH_REG4_UnitsString { get; set; }
        /// <summary>
        /// ARCH_REG5 occupies 2880–2983: name 2880–2929, UnitsData at 2930, units string 2934–2983.
        /// </summary>
        [UID("a96c52ac-45b6-407a-857f-1143c68b4ff5")]
        public string ARCH_REG5_Units_Name { get; set; }
        [UID("52cd4cd9-3195-40cf-99ca-2208b558937d")]
        public UInt32 ARCH_REG5_UnitsData { get; set; }
        [UID("8b260b08-8721-4e40-a8c6-fc3d4790fce3")]
        public string ARCH_REG5_UnitsString { get; set; }
        /// <summary>
        /// ARCH_REG6 occupies 2984–3087: name 2984–3033, UnitsData at 3034, units string 3038–3087.
        /// </summary>
        [UID("ee1f80de-ae1a-4257-8944-966cc341cdd8")]
        public string ARCH_REG6_Units_Name { get; set; }
        [UID("1aa9c7d2-e64c-464d-ab93-5fea2a37d094")]
        public UInt32 ARCH_REG6_UnitsData { get; set; }
        [UID("b7d4fd5d-16d8-4e4a-be62-86134d354326")]
        public string ARCH_REG6_UnitsString { get; set; }
        /// <summary>
        /// ARCH_REG7 occupies 3088–3191: name 3088–3137, UnitsData at 3138, units string 3142–3191.
        /// </summary>
        [UID("54c8e97a-6884-4ab5-b624-240581c6e1aa")]
        public string ARCH_REG7_Units_Name { get; set; }
        [UID("327e2b41-9e44-46e5-9f6c-3751311f80e8")]
        public UInt32 ARCH_REG7_UnitsData { get; set; }
        [UID("0b4203a8-9969-4fab-b8c2-9b3fcf018768")]
        public string ARCH_REG7_UnitsString { get; set; }
        /// <summary>
        /// ARCH_REG8 occupies 3192–3295: name 3192–3241, UnitsData at 3242, units string 3246–3295.
        /// </summary>
        [UID("030169c4-346e-4bf3-b152-08aa78a215a6")]
        public string ARCH_REG8_Units_Name { get; set; }
        [UID("3fcfb058-3f4b-4622-8f5e-bccb1e54c56f")]
        public UInt32 ARCH_REG8_UnitsData { get; set; }
        [UID("9a3c54ef-efbe-4784-aadf-7d1cb818480e")]
        public string ARCH_REG8_UnitsString { get; set; }
        /// <summary>
        /// DISP_ITEM1 opens the last run of eight short slots and occupies 3296–3399: name
        /// 3296–3345, UnitsData at 3346, units string 3350–3399.
        /// </summary>
        [UID("80bf57d3-ed8d-4469-8425-142d8636cec3")]
        public string DISP_ITEM1_Units_Name { get; set; }
        [UID("ce6d76dd-d983-4e09-b895-8f1e195dcf8e")]
        public UInt32 DISP_ITEM1_UnitsData { get; set; }
        [UID("a2815ffa-de2e-4fde-bd4b-753dc9741bd7")]
        public string DISP_ITEM1_UnitsString { get; set; }
        /// <summary>
        /// DISP_ITEM2 occupies 3400–3503: name 3400–3449, UnitsData at 3450, units string
        /// 3454–3503.
        /// </summary>
        [UID("ce3dbdf5-13e7-4dc6-933b-92fdc49f1674")]
        public string DISP_ITEM2_Units_Name { get; set; }
        [UID("4e2f84aa-f626-4851-8aa7-ae878e4be27a")]
        public UInt32 DISP_ITEM2_UnitsData { get; set; }
        [UID("3cef4d3a-2d86-49d6-a0f2-3b2c553c61fe")]
        public string DISP_ITEM2_UnitsString { get; set; }
        /// <summary>
        /// DISP_ITEM3 occupies 3504–3607: name 3504–3553, UnitsData at 3554, units string
        /// 3558–3607.
        /// </summary>
        [UID("f8f71314-ee3b-4ea4-97c4-bf5ec00fbc03")]
        public string DISP_ITEM3_Units_Name { get; set; }
        [UID("5c41497e-990c-4b54-bd95-a43159e7ca99")]
        public UInt32 DISP_ITEM3_UnitsData { get; set; }
        [UID("c6fbf256-748f-4033-877c-ef9ed04a9b4a")]
        public string DISP_ITEM3_UnitsString { get; set; }
        /// <summary>
        /// DISP_ITEM4 occupies 3608–3711: name 3608–3657, UnitsData at 3658, units string
        /// 3662–3711.
        /// </summary>
        [UID("b413de65-2c32-4dea-87fc-7a9fb63e0348")]
        public string DISP_ITEM4_Units_Name { get; set; }
        [UID("57a70f7b-64c5-4979-905c-7469e8c83d00")]
        public UInt32 DISP_ITEM4_UnitsData { get; set; }
        [UID("2b5d6137-26d2-4cb1-88a4-57123ec489ba")]
        public string DISP_ITEM4_UnitsString { get; set; }
        /// <summary>
        /// DISP_ITEM5 occupies 3712–3815: name 3712–3761, UnitsData at 3762, units string
        /// 3766–3815.
        /// </summary>
        [UID("7a05c546-b3ad-4f80-9d14-2f0edf6ec1b3")]
        public string DISP_ITEM5_Units_Name { get; set; }
        [UID("5ffddb22-5b6b-48b4-b46f-7a4c470e868a")]
        public UInt32 DISP_ITEM5_UnitsData { get; set; }
        [UID("e308aeb1-9b0e-4f2f-a4e6-14ef3b088e35")]
        public string DISP_ITEM5_UnitsString { get; set; }
        /// <summary>
        /// DISP_ITEM6 occupies 3816–3919: name 3816–3865, UnitsData at 3866, units string
        /// 3870–3919.
        /// </summary>
        [UID("3fe7866e-b3f7-4046-8ca3-2fccf52d0fd6")]
        public string DISP_ITEM6_Units_Name { get; set; }
        [UID("4bb66f31-99f5-4ce5-bd5e-63c7dc159a3e")]
        public UInt32 DISP_ITEM6_UnitsData { get; set; }
        [UID("3522451c-71fe-4360-826b-105b9693f211")]
        public string DISP_ITEM6_UnitsString { get; set; }
        /// <summary>
        /// DISP_ITEM7 occupies 3920–4023: name 3920–3969, UnitsData at 3970, units string
        /// 3974–4023.
        /// </summary>
        [UID("a325830a-fbf6-4c31-8eca-148657f845c4")]
        public string DISP_ITEM7_Units_Name { get; set; }
        [UID("1d91263c-5dae-44b8-a5ea-10f4674b5a00")]
        public UInt32 DISP_ITEM7_UnitsData { get; set; }
        [UID("4dd80ddc-7c46-416f-8741-9df16c7c4b16")]
        public string DISP_ITEM7_UnitsString { get; set; }
        /// <summary>
        /// DISP_ITEM8 is the final slot, at 4024–4127: name 4024–4073, UnitsData at 4074, units
        /// string 4078–4127. The record therefore ends exactly at 4128.
        /// </summary>
        [UID("f19565c4-25d5-470a-83fe-b8c54c82d7dd")]
        public string DISP_ITEM8_Units_Name { get; set; }
        [UID("c6f301de-b1d3-4f04-b288-48e0126caaf0")]
        public UInt32 DISP_ITEM8_UnitsData { get; set; }
        [UID("8723c3d9-3c07-4f4c-bee1-ce29e97e9c65")]
        public string DISP_ITEM8_UnitsString { get; set; }

        /// <summary>
        /// Seventy-two 50-byte scratch arrays, one per string property, set each string's fixed
        /// width in the record. PopulateFrom copies raw bytes into them before decoding, and
        /// AsByteArray zeroes and refills them before appending. They therefore hold whichever
        /// encoding was last read or written. Both methods step by Length, so changing one size
        /// here changes the record size and every later offset in both directions.
        /// </summary>
        byte[] ATM_PRESS_Units_Name_bytes = new byte[50];
        /// <summary>
        /// Units strings get the same 50-byte width as names, so a slot's two strings together take
        /// 100 of its bytes.
        /// </summary>
        byte[] ATM_PRESS_UnitsString_bytes = new byte[50];
        byte[] FLOW_PRESS_Units_Name_bytes = new byte[50];
        byte[] FLOW_PRESS_UnitsString_bytes = new byte[50];
        byte[] FLOW_TEMP_Units_Name_bytes = new byte[50];
        byte[] FLOW_TEMP_UnitsString_bytes = new byte[50];
        byte[] BASE_PRESS_Units_Name_bytes = new byte[50];
        byte[] BASE_PRESS_UnitsString_bytes = new byte[50];
        byte[] BASE_TEMP_Units_Name_bytes = new byte[50];
        byte[] BASE_TEMP_UnitsString_bytes = new byte[50];
        byte[] BASE_VHV_Units_Name_bytes = new byte[50];
        byte[] BASE_VHV_UnitsString_bytes = new byte[50];
        byte[] HART_PV_Units_Name_bytes = new byte[50];
        byte[] HART_PV_UnitsString_bytes = new byte[50];
        byte[] HART_SV_Units_Name_bytes = new byte[50];
        byte[] HART_SV_UnitsString_bytes = new byte[50];
        byte[] HART_TV_Units_Name_bytes = new byte[50];
        byte[] HART_TV_UnitsString_bytes = new byte[50];
        byte[] HART_QV_Units_Name_bytes = new byte[50];
        byte[] HART_QV_UnitsString_bytes = new byte[50];
        byte[] DIG_OUT1_Units_Name_bytes = new byte[50];
        byte[] DIG_OUT1_UnitsString_bytes = new byte[50];
        byte[] DIG_OUT2_Units_Name_bytes = new byte[50];
        byte[] DIG_OUT2_UnitsString_bytes = new byte[50];
        /// <summary>
        /// Short slots use the same 50-byte width for both strings; only their integer block is
        /// smaller.
        /// </summary>
        byte[] USER_ALARM1_Units_Name_bytes = new byte[50];
        byte[] USER_ALARM1_UnitsString_bytes = new byte[50];
        byte[] USER_ALARM2_Units_Name_bytes = new byte[50];
        byte[] USER_ALARM2_UnitsString_bytes = new byte[50];
        byte[] USER_ALARM3_Units_Name_bytes = new byte[50];
        byte[] USER_ALARM3_UnitsString_bytes = new byte[50];
        byte[] USER_ALARM4_Units_Name_bytes = new byte[50];
        byte[] USER_ALARM4_UnitsString_bytes = new byte[50];
        byte[] USER_ALARM5_Units_Name_bytes = new byte[50];
        byte[] USER_ALARM5_UnitsString_bytes = new byte[50];
        byte[] USER_ALARM6_Units_Name_bytes = new byte[50];
        byte[] USER_ALARM6_UnitsString_bytes = new byte[50];
        byte[] USER_ALARM7_Units_Name_bytes = new byte[50];
        byte[] USER_ALARM7_UnitsString_bytes = new byte[50];
        byte[] USER_ALARM8_Units_Name_bytes = new byte[50];
        byte[] USER_ALARM8_UnitsString_bytes = new byte[50];
        byte[] ARCH_REG1_Units_Name_bytes = new byte[50];
        byte[] ARCH_REG1_UnitsString_bytes = new byte[50];
        byte[] ARCH_REG2_Units_Name_bytes = new byte[50];
        byte[] ARCH_REG2_UnitsString_bytes = new byte[50];
        byte[] ARCH_REG3_Units_Name_bytes = new byte[50];
        byte[] ARCH_REG3_UnitsString_bytes = new byte[50];
        byte[] ARCH_REG4_Units_Name_bytes = new byte[50];
        byte[] ARCH_REG4_UnitsString_bytes = new byte[50];
        byte[] ARCH_REG5_Units_Name_bytes = new byte[50];
        byte[] ARCH_REG5_UnitsString_bytes = new byte[50];
        byte[] ARCH_REG6_Units_Name_bytes = new byte[50];
        byte[] ARCH_REG6_UnitsString_bytes = new byte[50];
        byte[] ARCH_REG7_Units_Name_bytes = new byte[50];
        byte[] ARCH_REG7_UnitsString_bytes = new byte[50];
        byte[] ARCH_REG8_Units_Name_bytes = new byte[50];
        byte[] ARCH_REG8_UnitsString_bytes = new byte[50];
        byte[] DISP_ITEM1_Units_Name_bytes = new byte[50];
        byte[] DISP_ITEM1_UnitsString_bytes = new byte[50];
        byte[] DISP_ITEM2_Units_Name_bytes = new byte[50];
        byte[] DISP_ITEM2_UnitsString_bytes = new byte[50];
        byte[] DISP_ITEM3_Units_Name_bytes = new byte[50];
        byte[] DISP_ITEM3_UnitsString_bytes = new byte[50];
        byte[] DISP_ITEM4_Units_Name_bytes = new byte[50];
        byte[] DISP_ITEM4_UnitsString_bytes = new byte[50];
        byte[] DISP_ITEM5_Units_Name_bytes = new byte[50];
        byte[] DISP_ITEM5_UnitsString_bytes = new byte[50];
        byte[] DISP_ITEM6_Units_Name_bytes = new byte[50];
        byte[] DISP_ITEM6_UnitsString_bytes = new byte[50];
        byte[] DISP_ITEM7_Units_Name_bytes = new byte[50];
        byte[] DISP_ITEM7_UnitsString_bytes = new byte[50];
        byte[] DISP_ITEM8_Units_Name_bytes = new byte[50];
        byte[] DISP_ITEM8_UnitsString_bytes = new byte[50];

        /// <summary>
        /// Passes the owner to the DataObject base, then sets the base-class Name and adds two
        /// entries to FieldMapNames in this order. No property is assigned here, so every string
        /// property starts null, and the scratch buffers start as fifty zero bytes each.
        /// </summary>
        public DeviceUnitsInternal(MC4DataStore AOwner) : base(AOwner)
        {
            this.Name = "Device Units Internal";
            FieldMapNames.Add("Dynamic Categories - Editable");
            FieldMapNames.Add("Dynamic Categories - Selection Items");
        }

        /// <summary>
        /// Decodes one 4128-byte record starting at data[dataindex] into every property. A
        /// successful call always returns 4128, because all widths are fixed, so a caller can step
        /// to the next record. data must hold at least dataindex + 4128 bytes; otherwise Array.Copy
        /// or BitConverter throws partway through, and the properties decoded before that point
        /// keep their new values. Integers are read in the machine's byte order, the same order
        /// AsByteArray writes them in.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // bytesUsed is the cursor relative to dataindex. Every read uses dataindex +
            // bytesUsed, and each step adds that field's fixed width: 50 for a string, 4 for a
            // UInt32.
            int bytesUsed = 0;
            // Copies exactly 50 raw bytes, whatever the string's real length, so any bytes after
            // the text must be NUL padding to decode cleanly.
            Array.Copy(data, dataindex + bytesUsed, ATM_PRESS_Units_Name_bytes, 0, ATM_PRESS_Units_Name_bytes.Length);
            // TrimEnd strips only trailing NULs. For example, 'psi' followed by 47 NUL bytes
            // decodes to a 3-character string, but a NUL in the middle followed by other bytes
            // stays in the result. Invalid UTF-8 becomes U+FFFD instead of throwing, and a full
            // 50-byte string with no padding is kept whole.
            ATM_PRESS_Units_Name = Encoding.UTF8.GetString(ATM_PRESS_Units_Name_bytes).TrimEnd('\0');
            // The cursor advances by the buffer length, not the decoded length, so even an empty
            // name leaves bytesUsed at 50, where UnitsData starts.
            bytesUsed += ATM_PRESS_Units_Name_bytes.Length;
            // Reads record bytes 50–53. BitConverter throws if fewer than 4 bytes remain from this
            // index in data.
            ATM_PRESS_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            // Each following integer sits 4 bytes after the previous one, so Category is read at
            // 54, Numerator at 58, and so on up to Decimals at 82.
            ATM_PRESS_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            ATM_PRESS_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            ATM_PRESS_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            ATM_PRESS_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            ATM_PRESS_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            ATM_PRESS_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            ATM_PRESS_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            // This is the ninth and last integer of the slot, read at 82. Afterwards bytesUsed is
            // 86, where the units string begins.
            ATM_PRESS_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            // The units string at 86–135 is copied and trimmed the same way as the name.
            Array.Copy(data, dataindex + bytesUsed, ATM_PRESS_UnitsString_bytes, 0, ATM_PRESS_UnitsString_bytes.Length);
            ATM_PRESS_UnitsString = Encoding.UTF8.GetString(ATM_PRESS_UnitsString_bytes).TrimEnd('\0');
            // bytesUsed reaches 136, one full slot, which is where FLOW_PRESS begins.
            bytesUsed += ATM_PRESS_UnitsString_bytes.Length;
            // bytesUsed is 136, so FLOW_PRESS is decoded from data[dataindex + 136] onward, with
            // the same eleven steps as ATM_PRESS shifted by 136.
            Array.Copy(data, dataindex + bytesUsed, FLOW_PRESS_Units_Name_bytes, 0, FLOW_PRESS_Units_Name_bytes.Length);
            FLOW_PRESS_Units_Name = Encoding.UTF8.GetString(FLOW_PRESS_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += FLOW_PRESS_Units_Name_bytes.Length;
            FLOW_PRESS_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_PRESS_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_PRESS_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_PRESS_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_PRESS_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_PRESS_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_PRESS_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_PRESS_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_PRESS_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, FLOW_PRESS_UnitsString_bytes, 0, FLOW_PRESS_UnitsString_bytes.Length);
            FLOW_PRESS_UnitsString = Encoding.UTF8.GetString(FLOW_PRESS_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += FLOW_PRESS_UnitsString_bytes.Length;
            // bytesUsed is 272 here (two full slots), so FLOW_TEMP's name comes from
            // data[dataindex + 272].
            Array.Copy(data, dataindex + bytesUsed, FLOW_TEMP_Units_Name_bytes, 0, FLOW_TEMP_Units_Name_bytes.Length);
            FLOW_TEMP_Units_Name = Encoding.UTF8.GetString(FLOW_TEMP_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += FLOW_TEMP_Units_Name_bytes.Length;
            FLOW_TEMP_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_TEMP_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_TEMP_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_TEMP_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_TEMP_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_TEMP_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_TEMP_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_TEMP_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            FLOW_TEMP_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, FLOW_TEMP_UnitsString_bytes, 0, FLOW_TEMP_UnitsString_bytes.Length);
            FLOW_TEMP_UnitsString = Encoding.UTF8.GetString(FLOW_TEMP_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += FLOW_TEMP_UnitsString_bytes.Length;
            // bytesUsed is 408 at the start of BASE_PRESS, and its units string ends at 543.
            Array.Copy(data, dataindex + bytesUsed, BASE_PRESS_Units_Name_bytes, 0, BASE_PRESS_Units_Name_bytes.Length);
            BASE_PRESS_Units_Name = Encoding.UTF8.GetString(BASE_PRESS_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += BASE_PRESS_Units_Name_bytes.Length;
            BASE_PRESS_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_PRESS_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_PRESS_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_PRESS_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_PRESS_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_PRESS_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_PRESS_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_PRESS_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_PRESS_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, BASE_PRESS_UnitsString_bytes, 0, BASE_PRESS_UnitsString_bytes.Length);
            BASE_PRESS_UnitsString = Encoding.UTF8.GetString(BASE_PRESS_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += BASE_PRESS_UnitsString_bytes.Length;
            // bytesUsed is 544 for BASE_TEMP. Its nine integers are read at 594 through 626.
            Array.Copy(data, dataindex + bytesUsed, BASE_TEMP_Units_Name_bytes, 0, BASE_TEMP_Units_Name_bytes.Length);
            BASE_TEMP_Units_Name = Encoding.UTF8.GetString(BASE_TEMP_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += BASE_TEMP_Units_Name_bytes.Length;
            BASE_TEMP_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_TEMP_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_TEMP_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_TEMP_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_TEMP_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_TEMP_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_TEMP_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_TEMP_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_TEMP_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, BASE_TEMP_UnitsString_bytes, 0, BASE_TEMP_UnitsString_bytes.Length);
            BASE_TEMP_UnitsString = Encoding.UTF8.GetString(BASE_TEMP_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += BASE_TEMP_UnitsString_bytes.Length;
            // bytesUsed is 680 for BASE_VHV. Its units string is read from 766 to 815.
            Array.Copy(data, dataindex + bytesUsed, BASE_VHV_Units_Name_bytes, 0, BASE_VHV_Units_Name_bytes.Length);
            BASE_VHV_Units_Name = Encoding.UTF8.GetString(BASE_VHV_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += BASE_VHV_Units_Name_bytes.Length;
            BASE_VHV_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_VHV_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_VHV_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_VHV_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_VHV_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_VHV_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_VHV_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_VHV_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            BASE_VHV_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, BASE_VHV_UnitsString_bytes, 0, BASE_VHV_UnitsString_bytes.Length);
            BASE_VHV_UnitsString = Encoding.UTF8.GetString(BASE_VHV_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += BASE_VHV_UnitsString_bytes.Length;
            // bytesUsed is 816 as HART_PV starts, the seventh full slot (6×136).
            Array.Copy(data, dataindex + bytesUsed, HART_PV_Units_Name_bytes, 0, HART_PV_Units_Name_bytes.Length);
            HART_PV_Units_Name = Encoding.UTF8.GetString(HART_PV_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += HART_PV_Units_Name_bytes.Length;
            HART_PV_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_PV_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_PV_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_PV_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_PV_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_PV_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_PV_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_PV_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_PV_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, HART_PV_UnitsString_bytes, 0, HART_PV_UnitsString_bytes.Length);
            HART_PV_UnitsString = Encoding.UTF8.GetString(HART_PV_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += HART_PV_UnitsString_bytes.Length;
            // bytesUsed is 952 for HART_SV. Its UnitsData is read at 1002.
            Array.Copy(data, dataindex + bytesUsed, HART_SV_Units_Name_bytes, 0, HART_SV_Units_Name_bytes.Length);
            HART_SV_Units_Name = Encoding.UTF8.GetString(HART_SV_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += HART_SV_Units_Name_bytes.Length;
            HART_SV_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_SV_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_SV_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_SV_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_SV_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_SV_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_SV_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_SV_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_SV_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, HART_SV_UnitsString_bytes, 0, HART_SV_UnitsString_bytes.Length);
            HART_SV_UnitsString = Encoding.UTF8.GetString(HART_SV_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += HART_SV_UnitsString_bytes.Length;
            // bytesUsed is 1088 for HART_TV. Its Decimals is read at 1170.
            Array.Copy(data, dataindex + bytesUsed, HART_TV_Units_Name_bytes, 0, HART_TV_Units_Name_bytes.Length);
            HART_TV_Units_Name = Encoding.UTF8.GetString(HART_TV_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += HART_TV_Units_Name_bytes.Length;
            HART_TV_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_TV_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_TV_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_TV_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_TV_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_TV_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_TV_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_TV_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_TV_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, HART_TV_UnitsString_bytes, 0, HART_TV_UnitsString_bytes.Length);
            HART_TV_UnitsString = Encoding.UTF8.GetString(HART_TV_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += HART_TV_UnitsString_bytes.Length;
            // bytesUsed is 1224 for HART_QV. Its units string spans 1310–1359.
            Array.Copy(data, dataindex + bytesUsed, HART_QV_Units_Name_bytes, 0, HART_QV_Units_Name_bytes.Length);
            HART_QV_Units_Name = Encoding.UTF8.GetString(HART_QV_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += HART_QV_Units_Name_bytes.Length;
            HART_QV_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_QV_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_QV_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_QV_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_QV_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_QV_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_QV_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_QV_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            HART_QV_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, HART_QV_UnitsString_bytes, 0, HART_QV_UnitsString_bytes.Length);
            HART_QV_UnitsString = Encoding.UTF8.GetString(HART_QV_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += HART_QV_UnitsString_bytes.Length;
            // bytesUsed is 1360 for DIG_OUT1, the eleventh full slot.
            Array.Copy(data, dataindex + bytesUsed, DIG_OUT1_Units_Name_bytes, 0, DIG_OUT1_Units_Name_bytes.Length);
            DIG_OUT1_Units_Name = Encoding.UTF8.GetString(DIG_OUT1_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DIG_OUT1_Units_Name_bytes.Length;
            DIG_OUT1_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT1_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT1_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT1_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT1_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT1_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT1_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT1_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT1_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DIG_OUT1_UnitsString_bytes, 0, DIG_OUT1_UnitsString_bytes.Length);
            DIG_OUT1_UnitsString = Encoding.UTF8.GetString(DIG_OUT1_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DIG_OUT1_UnitsString_bytes.Length;
            // bytesUsed is 1496 for DIG_OUT2, the last full slot. After it the cursor stands at
            // 1632.
            Array.Copy(data, dataindex + bytesUsed, DIG_OUT2_Units_Name_bytes, 0, DIG_OUT2_Units_Name_bytes.Length);
            DIG_OUT2_Units_Name = Encoding.UTF8.GetString(DIG_OUT2_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DIG_OUT2_Units_Name_bytes.Length;
            DIG_OUT2_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT2_Category = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT2_Numerator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT2_Denominator = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT2_IsRate = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT2_RateScalar = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT2_IsStandardized = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT2_IsX1000 = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            DIG_OUT2_Decimals = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DIG_OUT2_UnitsString_bytes, 0, DIG_OUT2_UnitsString_bytes.Length);
            DIG_OUT2_UnitsString = Encoding.UTF8.GetString(DIG_OUT2_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DIG_OUT2_UnitsString_bytes.Length;
            // bytesUsed is 1632 here. Short slots have no Category through Decimals block, so
            // after the 50-byte name only one UInt32 is read before the units string. Each short
            // slot moves the cursor by 104 instead of 136.
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM1_Units_Name_bytes, 0, USER_ALARM1_Units_Name_bytes.Length);
            USER_ALARM1_Units_Name = Encoding.UTF8.GetString(USER_ALARM1_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM1_Units_Name_bytes.Length;
            // UnitsData is read at 1682. The units string follows directly at 1686 rather than 36
            // bytes later as in a full slot.
            USER_ALARM1_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM1_UnitsString_bytes, 0, USER_ALARM1_UnitsString_bytes.Length);
            USER_ALARM1_UnitsString = Encoding.UTF8.GetString(USER_ALARM1_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM1_UnitsString_bytes.Length;
            // bytesUsed is 1736 for USER_ALARM2 (1632 + 104).
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM2_Units_Name_bytes, 0, USER_ALARM2_Units_Name_bytes.Length);
            USER_ALARM2_Units_Name = Encoding.UTF8.GetString(USER_ALARM2_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM2_Units_Name_bytes.Length;
            USER_ALARM2_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM2_UnitsString_bytes, 0, USER_ALARM2_UnitsString_bytes.Length);
            USER_ALARM2_UnitsString = Encoding.UTF8.GetString(USER_ALARM2_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM2_UnitsString_bytes.Length;
            // bytesUsed is 1840 for USER_ALARM3.
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM3_Units_Name_bytes, 0, USER_ALARM3_Units_Name_bytes.Length);
            USER_ALARM3_Units_Name = Encoding.UTF8.GetString(USER_ALARM3_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM3_Units_Name_bytes.Length;
            USER_ALARM3_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM3_UnitsString_bytes, 0, USER_ALARM3_UnitsString_bytes.Length);
            USER_ALARM3_UnitsString = Encoding.UTF8.GetString(USER_ALARM3_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM3_UnitsString_bytes.Length;
            // bytesUsed is 1944 for USER_ALARM4.
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM4_Units_Name_bytes, 0, USER_ALARM4_Units_Name_bytes.Length);
            USER_ALARM4_Units_Name = Encoding.UTF8.GetString(USER_ALARM4_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM4_Units_Name_bytes.Length;
            USER_ALARM4_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM4_UnitsString_bytes, 0, USER_ALARM4_UnitsString_bytes.Length);
            USER_ALARM4_UnitsString = Encoding.UTF8.GetString(USER_ALARM4_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM4_UnitsString_bytes.Length;
            // bytesUsed is 2048 for USER_ALARM5.
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM5_Units_Name_bytes, 0, USER_ALARM5_Units_Name_bytes.Length);
            USER_ALARM5_Units_Name = Encoding.UTF8.GetString(USER_ALARM5_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM5_Units_Name_bytes.Length;
            USER_ALARM5_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM5_UnitsString_bytes, 0, USER_ALARM5_UnitsString_bytes.Length);
            USER_ALARM5_UnitsString = Encoding.UTF8.GetString(USER_ALARM5_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM5_UnitsString_bytes.Length;
            // bytesUsed is 2152 for USER_ALARM6.
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM6_Units_Name_bytes, 0, USER_ALARM6_Units_Name_bytes.Length);
            USER_ALARM6_Units_Name = Encoding.UTF8.GetString(USER_ALARM6_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM6_Units_Name_bytes.Length;
            USER_ALARM6_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM6_UnitsString_bytes, 0, USER_ALARM6_UnitsString_bytes.Length);
            USER_ALARM6_UnitsString = Encoding.UTF8.GetString(USER_ALARM6_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM6_UnitsString_bytes.Length;
            // bytesUsed is 2256 for USER_ALARM7.
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM7_Units_Name_bytes, 0, USER_ALARM7_Units_Name_bytes.Length);
            USER_ALARM7_Units_Name = Encoding.UTF8.GetString(USER_ALARM7_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM7_Units_Name_bytes.Length;
            USER_ALARM7_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM7_UnitsString_bytes, 0, USER_ALARM7_UnitsString_bytes.Length);
            USER_ALARM7_UnitsString = Encoding.UTF8.GetString(USER_ALARM7_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM7_UnitsString_bytes.Length;
            // bytesUsed is 2360 for USER_ALARM8. After it the cursor reaches 2464.
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM8_Units_Name_bytes, 0, USER_ALARM8_Units_Name_bytes.Length);
            USER_ALARM8_Units_Name = Encoding.UTF8.GetString(USER_ALARM8_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM8_Units_Name_bytes.Length;
            USER_ALARM8_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, USER_ALARM8_UnitsString_bytes, 0, USER_ALARM8_UnitsString_bytes.Length);
            USER_ALARM8_UnitsString = Encoding.UTF8.GetString(USER_ALARM8_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += USER_ALARM8_UnitsString_bytes.Length;
            // bytesUsed is 2464 as ARCH_REG1 starts, which is 1632 + 8×104.
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG1_Units_Name_bytes, 0, ARCH_REG1_Units_Name_bytes.Length);
            ARCH_REG1_Units_Name = Encoding.UTF8.GetString(ARCH_REG1_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG1_Units_Name_bytes.Length;
            ARCH_REG1_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG1_UnitsString_bytes, 0, ARCH_REG1_UnitsString_bytes.Length);
            ARCH_REG1_UnitsString = Encoding.UTF8.GetString(ARCH_REG1_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG1_UnitsString_bytes.Length;
            // bytesUsed is 2568 for ARCH_REG2.
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG2_Units_Name_bytes, 0, ARCH_REG2_Units_Name_bytes.Length);
            ARCH_REG2_Units_Name = Encoding.UTF8.GetString(ARCH_REG2_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG2_Units_Name_bytes.Length;
            ARCH_REG2_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG2_UnitsString_bytes, 0, ARCH_REG2_UnitsString_bytes.Length);
            ARCH_REG2_UnitsString = Encoding.UTF8.GetString(ARCH_REG2_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG2_UnitsString_bytes.Length;
            // bytesUsed is 2672 for ARCH_REG3.
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG3_Units_Name_bytes, 0, ARCH_REG3_Units_Name_bytes.Length);
            ARCH_REG3_Units_Name = Encoding.UTF8.GetString(ARCH_REG3_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG3_Units_Name_bytes.Length;
            ARCH_REG3_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG3_UnitsString_bytes, 0, ARCH_REG3_UnitsString_bytes.Length);
            ARCH_REG3_UnitsString = Encoding.UTF8.GetString(ARCH_REG3_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG3_UnitsString_bytes.Length;
            // bytesUsed is 2776 for ARCH_REG4.
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG4_Units_Name_bytes, 0, ARCH_REG4_Units_Name_bytes.Length);
            ARCH_REG4_Units_Name = Encoding.UTF8.GetString(ARCH_REG4_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG4_Units_Name_bytes.Length;
            ARCH_REG4_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG4_UnitsString_bytes, 0, ARCH_REG4_UnitsString_bytes.Length);
            ARCH_REG4_UnitsString = Encoding.UTF8.GetString(ARCH_REG4_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG4_UnitsString_bytes.Length;
            // bytesUsed is 2880 for ARCH_REG5.
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG5_Units_Name_bytes, 0, ARCH_REG5_Units_Name_bytes.Length);
            ARCH_REG5_Units_Name = Encoding.UTF8.GetString(ARCH_REG5_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG5_Units_Name_bytes.Length;
            ARCH_REG5_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG5_UnitsString_bytes, 0, ARCH_REG5_UnitsString_bytes.Length);
            ARCH_REG5_UnitsString = Encoding.UTF8.GetString(ARCH_REG5_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG5_UnitsString_bytes.Length;
            // bytesUsed is 2984 for ARCH_REG6.
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG6_Units_Name_bytes, 0, ARCH_REG6_Units_Name_bytes.Length);
            ARCH_REG6_Units_Name = Encoding.UTF8.GetString(ARCH_REG6_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG6_Units_Name_bytes.Length;
            ARCH_REG6_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG6_UnitsString_bytes, 0, ARCH_REG6_UnitsString_bytes.Length);
            ARCH_REG6_UnitsString = Encoding.UTF8.GetString(ARCH_REG6_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG6_UnitsString_bytes.Length;
            // bytesUsed is 3088 for ARCH_REG7.
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG7_Units_Name_bytes, 0, ARCH_REG7_Units_Name_bytes.Length);
            ARCH_REG7_Units_Name = Encoding.UTF8.GetString(ARCH_REG7_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG7_Units_Name_bytes.Length;
            ARCH_REG7_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG7_UnitsString_bytes, 0, ARCH_REG7_UnitsString_bytes.Length);
            ARCH_REG7_UnitsString = Encoding.UTF8.GetString(ARCH_REG7_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG7_UnitsString_bytes.Length;
            // bytesUsed is 3192 for ARCH_REG8. After it the cursor reaches 3296.
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG8_Units_Name_bytes, 0, ARCH_REG8_Units_Name_bytes.Length);
            ARCH_REG8_Units_Name = Encoding.UTF8.GetString(ARCH_REG8_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG8_Units_Name_bytes.Length;
            ARCH_REG8_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, ARCH_REG8_UnitsString_bytes, 0, ARCH_REG8_UnitsString_bytes.Length);
            ARCH_REG8_UnitsString = Encoding.UTF8.GetString(ARCH_REG8_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += ARCH_REG8_UnitsString_bytes.Length;
            // bytesUsed is 3296 as DISP_ITEM1 starts, which is 1632 + 16×104.
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM1_Units_Name_bytes, 0, DISP_ITEM1_Units_Name_bytes.Length);
            DISP_ITEM1_Units_Name = Encoding.UTF8.GetString(DISP_ITEM1_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM1_Units_Name_bytes.Length;
            DISP_ITEM1_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM1_UnitsString_bytes, 0, DISP_ITEM1_UnitsString_bytes.Length);
            DISP_ITEM1_UnitsString = Encoding.UTF8.GetString(DISP_ITEM1_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM1_UnitsString_bytes.Length;
            // bytesUsed is 3400 for DISP_ITEM2.
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM2_Units_Name_bytes, 0, DISP_ITEM2_Units_Name_bytes.Length);
            DISP_ITEM2_Units_Name = Encoding.UTF8.GetString(DISP_ITEM2_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM2_Units_Name_bytes.Length;
            DISP_ITEM2_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM2_UnitsString_bytes, 0, DISP_ITEM2_UnitsString_bytes.Length);
            DISP_ITEM2_UnitsString = Encoding.UTF8.GetString(DISP_ITEM2_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM2_UnitsString_bytes.Length;
            // bytesUsed is 3504 for DISP_ITEM3.
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM3_Units_Name_bytes, 0, DISP_ITEM3_Units_Name_bytes.Length);
            DISP_ITEM3_Units_Name = Encoding.UTF8.GetString(DISP_ITEM3_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM3_Units_Name_bytes.Length;
            DISP_ITEM3_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM3_UnitsString_bytes, 0, DISP_ITEM3_UnitsString_bytes.Length);
            DISP_ITEM3_UnitsString = Encoding.UTF8.GetString(DISP_ITEM3_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM3_UnitsString_bytes.Length;
            // bytesUsed is 3608 for DISP_ITEM4.
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM4_Units_Name_bytes, 0, DISP_ITEM4_Units_Name_bytes.Length);
            DISP_ITEM4_Units_Name = Encoding.UTF8.GetString(DISP_ITEM4_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM4_Units_Name_bytes.Length;
            DISP_ITEM4_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM4_UnitsString_bytes, 0, DISP_ITEM4_UnitsString_bytes.Length);
            DISP_ITEM4_UnitsString = Encoding.UTF8.GetString(DISP_ITEM4_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM4_UnitsString_bytes.Length;
            // bytesUsed is 3712 for DISP_ITEM5.
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM5_Units_Name_bytes, 0, DISP_ITEM5_Units_Name_bytes.Length);
            DISP_ITEM5_Units_Name = Encoding.UTF8.GetString(DISP_ITEM5_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM5_Units_Name_bytes.Length;
            DISP_ITEM5_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM5_UnitsString_bytes, 0, DISP_ITEM5_UnitsString_bytes.Length);
            DISP_ITEM5_UnitsString = Encoding.UTF8.GetString(DISP_ITEM5_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM5_UnitsString_bytes.Length;
            // bytesUsed is 3816 for DISP_ITEM6.
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM6_Units_Name_bytes, 0, DISP_ITEM6_Units_Name_bytes.Length);
            DISP_ITEM6_Units_Name = Encoding.UTF8.GetString(DISP_ITEM6_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM6_Units_Name_bytes.Length;
            DISP_ITEM6_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM6_UnitsString_bytes, 0, DISP_ITEM6_UnitsString_bytes.Length);
            DISP_ITEM6_UnitsString = Encoding.UTF8.GetString(DISP_ITEM6_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM6_UnitsString_bytes.Length;
            // bytesUsed is 3920 for DISP_ITEM7.
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM7_Units_Name_bytes, 0, DISP_ITEM7_Units_Name_bytes.Length);
            DISP_ITEM7_Units_Name = Encoding.UTF8.GetString(DISP_ITEM7_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM7_Units_Name_bytes.Length;
            DISP_ITEM7_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM7_UnitsString_bytes, 0, DISP_ITEM7_UnitsString_bytes.Length);
            DISP_ITEM7_UnitsString = Encoding.UTF8.GetString(DISP_ITEM7_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM7_UnitsString_bytes.Length;
            // bytesUsed is 4024 for DISP_ITEM8. Its units string at 4078–4127 is the last read, so
            // data must extend to dataindex + 4127.
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM8_Units_Name_bytes, 0, DISP_ITEM8_Units_Name_bytes.Length);
            DISP_ITEM8_Units_Name = Encoding.UTF8.GetString(DISP_ITEM8_Units_Name_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM8_Units_Name_bytes.Length;
            DISP_ITEM8_UnitsData = BitConverter.ToUInt32(data, dataindex + bytesUsed);
            bytesUsed += 4;
            Array.Copy(data, dataindex + bytesUsed, DISP_ITEM8_UnitsString_bytes, 0, DISP_ITEM8_UnitsString_bytes.Length);
            DISP_ITEM8_UnitsString = Encoding.UTF8.GetString(DISP_ITEM8_UnitsString_bytes).TrimEnd('\0');
            bytesUsed += DISP_ITEM8_UnitsString_bytes.Length;
            // Returns 4128, made up of 1632 bytes for the twelve full slots and 2496 for the
            // twenty-four short ones. The value is relative to dataindex, so the next record in
            // data begins at dataindex + 4128.
            return bytesUsed;
        }

          /// <summary>
          /// Assigns all 204 public properties from source, slot by slot, in record order. Strings
          /// are copied as references, which is sufficient because .NET strings are immutable. The
          /// scratch buffers, Name and FieldMapNames are left as they are. A null source throws
          /// NullReferenceException on the first read, before any property here has changed.
          /// </summary>
          public void CopyFrom(DeviceUnitsInternal source)
          {
          // A null string in source stays null here, so a later AsByteArray on this instance would
          // throw just as it would on source.
          ATM_PRESS_Units_Name = source.ATM_PRESS_Units_Name;
          ATM_PRESS_UnitsData = source.ATM_PRESS_UnitsData;
          ATM_PRESS_Category = source.ATM_PRESS_Category;
          ATM_PRESS_Numerator = source.ATM_PRESS_Numerator;
          ATM_PRESS_Denominator = source.ATM_PRESS_Denominator;
          ATM_PRESS_IsRate = source.ATM_PRESS_IsRate;
          ATM_PRESS_RateScalar = source.ATM_PRESS_RateScalar;
          ATM_PRESS_IsStandardized = source.ATM_PRESS_IsStandardized;
          ATM_PRESS_IsX1000 = source.ATM_PRESS_IsX1000;
          ATM_PRESS_Decimals = source.ATM_PRESS_Decimals;
          ATM_PRESS_UnitsString = source.ATM_PRESS_UnitsString;
          // The FLOW_PRESS slot copies the same eleven properties as ATM_PRESS.
          FLOW_PRESS_Units_Name = source.FLOW_PRESS_Units_Name;
          FLOW_PRESS_UnitsData = source.FLOW_PRESS_UnitsData;
          FLOW_PRESS_Category = source.FLOW_PRESS_Category;
          FLOW_PRESS_Numerator = source.FLOW_PRESS_Numerator;
          FLOW_PRESS_Denominator = source.FLOW_PRESS_Denominator;
          FLOW_PRESS_IsRate = source.FLOW_PRESS_IsRate;
          FLOW_PRESS_RateScalar = source.FLOW_PRESS_RateScalar;
          FLOW_PRESS_IsStandardized = source.FLOW_PRESS_IsStandardized;
          FLOW_PRESS_IsX1000 = source.FLOW_PRESS_IsX1000;
          FLOW_PRESS_Decimals = source.FLOW_PRESS_Decimals;
          FLOW_PRESS_UnitsString = source.FLOW_PRESS_UnitsString;
          FLOW_TEMP_Units_Name = source.FLOW_TEMP_Units_Name;
          FLOW_TEMP_UnitsData = source.FLOW_TEMP_UnitsData;
          FLOW_TEMP_Category = source.FLOW_TEMP_Category;
          FLOW_TEMP_Numerator = source.FLOW_TEMP_Numerator;
          FLOW_TEMP_Denominator = source.FLOW_TEMP_Denominator;
          FLOW_TEMP_IsRate = source.FLOW_TEMP_IsRate;
          FLOW_TEMP_RateScalar = source.FLOW_TEMP_RateScalar;
          FLOW_TEMP_IsStandardized = source.FLOW_TEMP_IsStandardized;
          FLOW_TEMP_IsX1000 = source.FLOW_TEMP_IsX1000;
          FLOW_TEMP_Decimals = source.FLOW_TEMP_Decimals;
          FLOW_TEMP_UnitsString = source.FLOW_TEMP_UnitsString;
          BASE_PRESS_Units_Name = source.BASE_PRESS_Units_Name;
          BASE_PRESS_UnitsData = source.BASE_PRESS_UnitsData;
          BASE_PRESS_Category = source.BASE_PRESS_Category;
          BASE_PRESS_Numerator = source.BASE_PRESS_Numerator;
          BASE_PRESS_Denominator = source.BASE_PRESS_Denominator;
          BASE_PRESS_IsRate = source.BASE_PRESS_IsRate;
          BASE_PRESS_RateScalar = source.BASE_PRESS_RateScalar;
          BASE_PRESS_IsStandardized = source.BASE_PRESS_IsStandardized;
          BASE_PRESS_IsX1000 = source.BASE_PRESS_IsX1000;
          BASE_PRESS_Decimals = source.BASE_PRESS_Decimals;
          BASE_PRESS_UnitsString = source.BASE_PRESS_UnitsString;
          BASE_TEMP_Units_Name = source.BASE_TEMP_Units_Name;
          BASE_TEMP_UnitsData = source.BASE_TEMP_UnitsData;
          BASE_TEMP_Category = source.BASE_TEMP_Category;
          BASE_TEMP_Numerator = source.BASE_TEMP_Numerator;
          BASE_TEMP_Denominator = source.BASE_TEMP_Denominator;
          BASE_TEMP_IsRate = source.BASE_TEMP_IsRate;
          BASE_TEMP_RateScalar = source.BASE_TEMP_RateScalar;
          BASE_TEMP_IsStandardized = source.BASE_TEMP_IsStandardized;
          BASE_TEMP_IsX1000 = source.BASE_TEMP_IsX1000;
          BASE_TEMP_Decimals = source.BASE_TEMP_Decimals;
          BASE_TEMP_UnitsString = source.BASE_TEMP_UnitsString;
          BASE_VHV_Units_Name = source.BASE_VHV_Units_Name;
          BASE_VHV_UnitsData = source.BASE_VHV_UnitsData;
          BASE_VHV_Category = source.BASE_VHV_Category;
          BASE_VHV_Numerator = source.BASE_VHV_Numerator;
          BASE_VHV_Denominator = source.BASE_VHV_Denominator;
          BASE_VHV_IsRate = source.BASE_VHV_IsRate;
          BASE_VHV_RateScalar = source.BASE_VHV_RateScalar;
          BASE_VHV_IsStandardized = source.BASE_VHV_IsStandardized;
          BASE_VHV_IsX1000 = source.BASE_VHV_IsX1000;
          BASE_VHV_Decimals = source.BASE_VHV_Decimals;
          BASE_VHV_UnitsString = source.BASE_VHV_UnitsString;
          // The four HART slots follow, each with the full eleven properties.
          HART_PV_Units_Name = source.HART_PV_Units_Name;
          HART_PV_UnitsData = source.HART_PV_UnitsData;
          HART_PV_Category = source.HART_PV_Category;
          HART_PV_Numerator = source.HART_PV_Numerator;
          HART_PV_Denominator = source.HART_PV_Denominator;
          HART_PV_IsRate = source.HART_PV_IsRate;
          HART_PV_RateScalar = source.HART_PV_RateScalar;
          HART_PV_IsStandardized = source.HART_PV_IsStandardized;
          HART_PV_IsX1000 = source.HART_PV_IsX1000;
          HART_PV_Decimals = source.HART_PV_Decimals;
          HART_PV_UnitsString = source.HART_PV_UnitsString;
          HART_SV_Units_Name = source.HART_SV_Units_Name;
          HART_SV_UnitsData = source.HART_SV_UnitsData;
          HART_SV_Category = source.HART_SV_Category;
          HART_SV_Numerator = source.HART_SV_Numerator;
          HART_SV_Denominator = source.HART_SV_Denominator;
          HART_SV_IsRate = source.HART_SV_IsRate;
          HART_SV_RateScalar = source.HART_SV_RateScalar;
          HART_SV_IsStandardized = source.HART_SV_IsStandardized;
          HART_SV_IsX1000 = source.HART_SV_IsX1000;
          HART_SV_Decimals = source.HART_SV_Decimals;
          HART_SV_UnitsString = source.HART_SV_UnitsString;
          HART_TV_Units_Name = source.HART_TV_Units_Name;
          HART_TV_UnitsData = source.HART_TV_UnitsData;
          HART_TV_Category = source.HART_TV_Category;
          HART_TV_Numerator = source.HART_TV_Numerator;
          HART_TV_Denominator = source.HART_TV_Denominator;
          HART_TV_IsRate = source.HART_TV_IsRate;
          HART_TV_RateScalar = source.HART_TV_RateScalar;
          HART_TV_IsStandardized = source.HART_TV_IsStandardized;
          HART_TV_IsX1000 = source.HART_TV_IsX1000;
          HART_TV_Decimals = source.HART_TV_Decimals;
          HART_TV_UnitsString = source.HART_TV_UnitsString;
          HART_QV_Units_Name = source.HART_QV_Units_Name;
          HART_QV_UnitsData = source.HART_QV_UnitsData;
          HART_QV_Category = source.HART_QV_Category;
          HART_QV_Numerator = source.HART_QV_Numerator;
          HART_QV_Denominator = source.HART_QV_Denominator;
          HART_QV_IsRate = source.HART_QV_IsRate;
          HART_QV_RateScalar = source.HART_QV_RateScalar;
          HART_QV_IsStandardized = source.HART_QV_IsStandardized;
          HART_QV_IsX1000 = source.HART_QV_IsX1000;
          HART_QV_Decimals = source.HART_QV_Decimals;
          HART_QV_UnitsString = source.HART_QV_UnitsString;
          // DIG_OUT1 and DIG_OUT2 are the last full slots and the last with Category through
          // Decimals.
          DIG_OUT1_Units_Name = source.DIG_OUT1_Units_Name;
          DIG_OUT1_UnitsData = source.DIG_OUT1_UnitsData;
          DIG_OUT1_Category = source.DIG_OUT1_Category;
          DIG_OUT1_Numerator = source.DIG_OUT1_Numerator;
          DIG_OUT1_Denominator = source.DIG_OUT1_Denominator;
          DIG_OUT1_IsRate = source.DIG_OUT1_IsRate;
          DIG_OUT1_RateScalar = source.DIG_OUT1_RateScalar;
          DIG_OUT1_IsStandardized = source.DIG_OUT1_IsStandardized;
          DIG_OUT1_IsX1000 = source.DIG_OUT1_IsX1000;
          DIG_OUT1_Decimals = source.DIG_OUT1_Decimals;
          DIG_OUT1_UnitsString = source.DIG_OUT1_UnitsString;
          DIG_OUT2_Units_Name = source.DIG_OUT2_Units_Name;
          DIG_OUT2_UnitsData = source.DIG_OUT2_UnitsData;
          DIG_OUT2_Category = source.DIG_OUT2_Category;
          DIG_OUT2_Numerator = source.DIG_OUT2_Numerator;
          DIG_OUT2_Denominator = source.DIG_OUT2_Denominator;
          DIG_OUT2_IsRate = source.DIG_OUT2_IsRate;
          DIG_OUT2_RateScalar = source.DIG_OUT2_RateScalar;
          DIG_OUT2_IsStandardized = source.DIG_OUT2_IsStandardized;
          DIG_OUT2_IsX1000 = source.DIG_OUT2_IsX1000;
          DIG_OUT2_Decimals = source.DIG_OUT2_Decimals;
          DIG_OUT2_UnitsString = source.DIG_OUT2_UnitsString;
          // Short slots start here. Each copies only its name, UnitsData and units string, because
          // it has no other properties.
          USER_ALARM1_Units_Name = source.USER_ALARM1_Units_Name;
          USER_ALARM1_UnitsData = source.USER_ALARM1_UnitsData;
          USER_ALARM1_UnitsString = source.USER_ALARM1_UnitsString;
          USER_ALARM2_Units_Name = source.USER_ALARM2_Units_Name;
          USER_ALARM2_UnitsData = source.USER_ALARM2_UnitsData;
          USER_ALARM2_UnitsString = source.USER_ALARM2_UnitsString;
          USER_ALARM3_Units_Name = source.USER_ALARM3_Units_Name;
          USER_ALARM3_UnitsData = source.USER_ALARM3_UnitsData;
          USER_ALARM3_UnitsString = source.USER_ALARM3_UnitsString;
          USER_ALARM4_Units_Name = source.USER_ALARM4_Units_Name;
          USER_ALARM4_UnitsData = source.USER_ALARM4_UnitsData;
          USER_ALARM4_UnitsString = source.USER_ALARM4_UnitsString;
          USER_ALARM5_Units_Name = source.USER_ALARM5_Units_Name;
          USER_ALARM5_UnitsData = source.USER_ALARM5_UnitsData;
          USER_ALARM5_UnitsString = source.USER_ALARM5_UnitsString;
          USER_ALARM6_Units_Name = source.USER_ALARM6_Units_Name;
          USER_ALARM6_UnitsData = source.USER_ALARM6_UnitsData;
          USER_ALARM6_UnitsString = source.USER_ALARM6_UnitsString;
          USER_ALARM7_Units_Name = source.USER_ALARM7_Units_Name;
          USER_ALARM7_UnitsData = source.USER_ALARM7_UnitsData;
          USER_ALARM7_UnitsString = source.USER_ALARM7_UnitsString;
          USER_ALARM8_Units_Name = source.USER_ALARM8_Units_Name;
          USER_ALARM8_UnitsData = source.USER_ALARM8_UnitsData;
          USER_ALARM8_UnitsString = source.USER_ALARM8_UnitsString;
          // The eight ARCH_REG slots copy three properties each.
          ARCH_REG1_Units_Name = source.ARCH_REG1_Units_Name;
          ARCH_REG1_UnitsData = source.ARCH_REG1_UnitsData;
          ARCH_REG1_UnitsString = source.ARCH_REG1_UnitsString;
          ARCH_REG2_Units_Name = source.ARCH_REG2_Units_Name;
          ARCH_REG2_UnitsData = source.ARCH_REG2_UnitsData;
          ARCH_REG2_UnitsString = source.ARCH_REG2_UnitsString;
          ARCH_REG3_Units_Name = source.ARCH_REG3_Units_Name;
          ARCH_REG3_UnitsData = source.ARCH_REG3_UnitsData;
          ARCH_REG3_UnitsString = source.ARCH_REG3_UnitsString;
          ARCH_REG4_Units_Name = source.ARCH_REG4_Units_Name;
          ARCH_REG4_UnitsData = source.ARCH_REG4_UnitsData;
          ARCH_REG4_UnitsString = source.ARCH_REG4_UnitsString;
          ARCH_REG5_Units_Name = source.ARCH_REG5_Units_Name;
          ARCH_REG5_UnitsData = source.ARCH_REG5_UnitsData;
          ARCH_REG5_UnitsString = source.ARCH_REG5_UnitsString;
          ARCH_REG6_Units_Name = source.ARCH_REG6_Units_Name;
          ARCH_REG6_UnitsData = source.ARCH_REG6_UnitsData;
          ARCH_REG6_UnitsString = source.ARCH_REG6_UnitsString;
          ARCH_REG7_Units_Name = source.ARCH_REG7_Units_Name;
          ARCH_REG7_UnitsData = source.ARCH_REG7_UnitsData;
          ARCH_REG7_UnitsString = source.ARCH_REG7_UnitsString;
          ARCH_REG8_Units_Name = source.ARCH_REG8_Units_Name;
          ARCH_REG8_UnitsData = source.ARCH_REG8_UnitsData;
          ARCH_REG8_UnitsString = source.ARCH_REG8_UnitsString;
          // The eight DISP_ITEM slots copy three properties each and end the list.
          DISP_ITEM1_Units_Name = source.DISP_ITEM1_Units_Name;
          DISP_ITEM1_UnitsData = source.DISP_ITEM1_UnitsData;
          DISP_ITEM1_UnitsString = source.DISP_ITEM1_UnitsString;
          DISP_ITEM2_Units_Name = source.DISP_ITEM2_Units_Name;
          DISP_ITEM2_UnitsData = source.DISP_ITEM2_UnitsData;
          DISP_ITEM2_UnitsString = source.DISP_ITEM2_UnitsString;
          DISP_ITEM3_Units_Name = source.DISP_ITEM3_Units_Name;
          DISP_ITEM3_UnitsData = source.DISP_ITEM3_UnitsData;
          DISP_ITEM3_UnitsString = source.DISP_ITEM3_UnitsString;
          DISP_ITEM4_Units_Name = source.DISP_ITEM4_Units_Name;
          DISP_ITEM4_UnitsData = source.DISP_ITEM4_UnitsData;
          DISP_ITEM4_UnitsString = source.DISP_ITEM4_UnitsString;
          DISP_ITEM5_Units_Name = source.DISP_ITEM5_Units_Name;
          DISP_ITEM5_UnitsData = source.DISP_ITEM5_UnitsData;
          DISP_ITEM5_UnitsString = source.DISP_ITEM5_UnitsString;
          DISP_ITEM6_Units_Name = source.DISP_ITEM6_Units_Name;
          DISP_ITEM6_UnitsData = source.DISP_ITEM6_UnitsData;
          DISP_ITEM6_UnitsString = source.DISP_ITEM6_UnitsString;
          DISP_ITEM7_Units_Name = source.DISP_ITEM7_Units_Name;
          DISP_ITEM7_UnitsData = source.DISP_ITEM7_UnitsData;
          DISP_ITEM7_UnitsString = source.DISP_ITEM7_UnitsString;
          DISP_ITEM8_Units_Name = source.DISP_ITEM8_Units_Name;
          DISP_ITEM8_UnitsData = source.DISP_ITEM8_UnitsData;
          DISP_ITEM8_UnitsString = source.DISP_ITEM8_UnitsString;
          }

        /// <summary>
        /// Serializes all properties into a new 4128-byte array in the order PopulateFrom reads
        /// them. PopulateFrom(AsByteArray(), 0) therefore restores the same values, except that
        /// strings are cut at 50 UTF-8 bytes and trailing NULs are dropped. Every string property
        /// must be non-null, because GetBytes and GetByteCount throw ArgumentNullException for
        /// null. A new instance has null strings until PopulateFrom, CopyFrom or a caller sets
        /// them.
        /// </summary>
        public byte[] AsByteArray()
        {
          // The list grows slot by slot, and its Count always equals the record offset of the next
          // field, ending at 4128 before ToArray.
          List<byte> theBytes = new List<byte>();
          // theBytes.Count is 0 here. Zeroing first matters because the buffer still holds the
          // last bytes read or written; without it, a shorter new string would keep the tail of an
          // older, longer one, and PopulateFrom would decode that tail as text.
          Array.Clear(ATM_PRESS_Units_Name_bytes, 0, ATM_PRESS_Units_Name_bytes.Length);
          // Copies min(encoded length, 50) bytes. For example, '°C' encodes to 3 bytes (° takes
          // two), so 3 are copied and 47 stay zero. A 60-byte string keeps only its first 50,
          // which can split a multi-byte character so that it reads back as U+FFFD. The string is
          // encoded twice, once to count and once to copy.
          Array.Copy(Encoding.UTF8.GetBytes(ATM_PRESS_Units_Name), ATM_PRESS_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ATM_PRESS_Units_Name), ATM_PRESS_Units_Name_bytes.Length));
          // Appends the whole 50-byte buffer regardless of string length, so Count becomes 50,
          // where UnitsData belongs.
          theBytes.AddRange(ATM_PRESS_Units_Name_bytes);
          // BitConverter.GetBytes on a UInt32 returns 4 bytes in machine byte order, the same
          // order BitConverter.ToUInt32 reads in PopulateFrom.
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_Category));
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_IsX1000));
          // After Decimals, Count is 86, the start of the units string.
          theBytes.AddRange(BitConverter.GetBytes(ATM_PRESS_Decimals));
          // The units string buffer is cleared for the same reason as the name buffer, so stale
          // bytes never follow the new text.
          Array.Clear(ATM_PRESS_UnitsString_bytes, 0, ATM_PRESS_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ATM_PRESS_UnitsString), ATM_PRESS_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ATM_PRESS_UnitsString), ATM_PRESS_UnitsString_bytes.Length));
          // Count reaches 136, one full slot.
          theBytes.AddRange(ATM_PRESS_UnitsString_bytes);
          // theBytes.Count is 136 when FLOW_PRESS starts, the same offset PopulateFrom reads it
          // from.
          Array.Clear(FLOW_PRESS_Units_Name_bytes, 0, FLOW_PRESS_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(FLOW_PRESS_Units_Name), FLOW_PRESS_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(FLOW_PRESS_Units_Name), FLOW_PRESS_Units_Name_bytes.Length));
          theBytes.AddRange(FLOW_PRESS_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_Category));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_PRESS_Decimals));
          Array.Clear(FLOW_PRESS_UnitsString_bytes, 0, FLOW_PRESS_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(FLOW_PRESS_UnitsString), FLOW_PRESS_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(FLOW_PRESS_UnitsString), FLOW_PRESS_UnitsString_bytes.Length));
          theBytes.AddRange(FLOW_PRESS_UnitsString_bytes);
          // Count is 272 for FLOW_TEMP.
          Array.Clear(FLOW_TEMP_Units_Name_bytes, 0, FLOW_TEMP_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(FLOW_TEMP_Units_Name), FLOW_TEMP_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(FLOW_TEMP_Units_Name), FLOW_TEMP_Units_Name_bytes.Length));
          theBytes.AddRange(FLOW_TEMP_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_Category));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(FLOW_TEMP_Decimals));
          Array.Clear(FLOW_TEMP_UnitsString_bytes, 0, FLOW_TEMP_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(FLOW_TEMP_UnitsString), FLOW_TEMP_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(FLOW_TEMP_UnitsString), FLOW_TEMP_UnitsString_bytes.Length));
          theBytes.AddRange(FLOW_TEMP_UnitsString_bytes);
          // Count is 408 for BASE_PRESS.
          Array.Clear(BASE_PRESS_Units_Name_bytes, 0, BASE_PRESS_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(BASE_PRESS_Units_Name), BASE_PRESS_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(BASE_PRESS_Units_Name), BASE_PRESS_Units_Name_bytes.Length));
          theBytes.AddRange(BASE_PRESS_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_Category));
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(BASE_PRESS_Decimals));
          Array.Clear(BASE_PRESS_UnitsString_bytes, 0, BASE_PRESS_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(BASE_PRESS_UnitsString), BASE_PRESS_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(BASE_PRESS_UnitsString), BASE_PRESS_UnitsString_bytes.Length));
          theBytes.AddRange(BASE_PRESS_UnitsString_bytes);
          // Count is 544 for BASE_TEMP.
          Array.Clear(BASE_TEMP_Units_Name_bytes, 0, BASE_TEMP_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(BASE_TEMP_Units_Name), BASE_TEMP_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(BASE_TEMP_Units_Name), BASE_TEMP_Units_Name_bytes.Length));
          theBytes.AddRange(BASE_TEMP_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_Category));
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(BASE_TEMP_Decimals));
          Array.Clear(BASE_TEMP_UnitsString_bytes, 0, BASE_TEMP_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(BASE_TEMP_UnitsString), BASE_TEMP_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(BASE_TEMP_UnitsString), BASE_TEMP_UnitsString_bytes.Length));
          theBytes.AddRange(BASE_TEMP_UnitsString_bytes);
          // Count is 680 for BASE_VHV.
          Array.Clear(BASE_VHV_Units_Name_bytes, 0, BASE_VHV_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(BASE_VHV_Units_Name), BASE_VHV_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(BASE_VHV_Units_Name), BASE_VHV_Units_Name_bytes.Length));
          theBytes.AddRange(BASE_VHV_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_Category));
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(BASE_VHV_Decimals));
          Array.Clear(BASE_VHV_UnitsString_bytes, 0, BASE_VHV_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(BASE_VHV_UnitsString), BASE_VHV_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(BASE_VHV_UnitsString), BASE_VHV_UnitsString_bytes.Length));
          theBytes.AddRange(BASE_VHV_UnitsString_bytes);
          // Count is 816 for HART_PV.
          Array.Clear(HART_PV_Units_Name_bytes, 0, HART_PV_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(HART_PV_Units_Name), HART_PV_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(HART_PV_Units_Name), HART_PV_Units_Name_bytes.Length));
          theBytes.AddRange(HART_PV_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_Category));
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(HART_PV_Decimals));
          Array.Clear(HART_PV_UnitsString_bytes, 0, HART_PV_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(HART_PV_UnitsString), HART_PV_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(HART_PV_UnitsString), HART_PV_UnitsString_bytes.Length));
          theBytes.AddRange(HART_PV_UnitsString_bytes);
          // Count is 952 for HART_SV.
          Array.Clear(HART_SV_Units_Name_bytes, 0, HART_SV_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(HART_SV_Units_Name), HART_SV_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(HART_SV_Units_Name), HART_SV_Units_Name_bytes.Length));
          theBytes.AddRange(HART_SV_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_Category));
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(HART_SV_Decimals));
          Array.Clear(HART_SV_UnitsString_bytes, 0, HART_SV_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(HART_SV_UnitsString), HART_SV_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(HART_SV_UnitsString), HART_SV_UnitsString_bytes.Length));
          theBytes.AddRange(HART_SV_UnitsString_bytes);
          // Count is 1088 for HART_TV.
          Array.Clear(HART_TV_Units_Name_bytes, 0, HART_TV_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(HART_TV_Units_Name), HART_TV_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(HART_TV_Units_Name), HART_TV_Units_Name_bytes.Length));
          theBytes.AddRange(HART_TV_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_Category));
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(HART_TV_Decimals));
          Array.Clear(HART_TV_UnitsString_bytes, 0, HART_TV_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(HART_TV_UnitsString), HART_TV_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(HART_TV_UnitsString), HART_TV_UnitsString_bytes.Length));
          theBytes.AddRange(HART_TV_UnitsString_bytes);
          // Count is 1224 for HART_QV.
          Array.Clear(HART_QV_Units_Name_bytes, 0, HART_QV_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(HART_QV_Units_Name), HART_QV_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(HART_QV_Units_Name), HART_QV_Units_Name_bytes.Length));
          theBytes.AddRange(HART_QV_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_Category));
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(HART_QV_Decimals));
          Array.Clear(HART_QV_UnitsString_bytes, 0, HART_QV_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(HART_QV_UnitsString), HART_QV_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(HART_QV_UnitsString), HART_QV_UnitsString_bytes.Length));
          theBytes.AddRange(HART_QV_UnitsString_bytes);
          // Count is 1360 for DIG_OUT1.
          Array.Clear(DIG_OUT1_Units_Name_bytes, 0, DIG_OUT1_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DIG_OUT1_Units_Name), DIG_OUT1_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DIG_OUT1_Units_Name), DIG_OUT1_Units_Name_bytes.Length));
          theBytes.AddRange(DIG_OUT1_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_Category));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT1_Decimals));
          Array.Clear(DIG_OUT1_UnitsString_bytes, 0, DIG_OUT1_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DIG_OUT1_UnitsString), DIG_OUT1_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DIG_OUT1_UnitsString), DIG_OUT1_UnitsString_bytes.Length));
          theBytes.AddRange(DIG_OUT1_UnitsString_bytes);
          // Count is 1496 for DIG_OUT2, the last slot written with nine integers.
          Array.Clear(DIG_OUT2_Units_Name_bytes, 0, DIG_OUT2_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DIG_OUT2_Units_Name), DIG_OUT2_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DIG_OUT2_Units_Name), DIG_OUT2_Units_Name_bytes.Length));
          theBytes.AddRange(DIG_OUT2_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_UnitsData));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_Category));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_Numerator));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_Denominator));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_IsRate));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_RateScalar));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_IsStandardized));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_IsX1000));
          theBytes.AddRange(BitConverter.GetBytes(DIG_OUT2_Decimals));
          Array.Clear(DIG_OUT2_UnitsString_bytes, 0, DIG_OUT2_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DIG_OUT2_UnitsString), DIG_OUT2_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DIG_OUT2_UnitsString), DIG_OUT2_UnitsString_bytes.Length));
          theBytes.AddRange(DIG_OUT2_UnitsString_bytes);
          // Count is 1632 when the short slots begin. Each writes 50 + 4 + 50 = 104 bytes,
          // matching the shorter read sequence in PopulateFrom.
          Array.Clear(USER_ALARM1_Units_Name_bytes, 0, USER_ALARM1_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM1_Units_Name), USER_ALARM1_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM1_Units_Name), USER_ALARM1_Units_Name_bytes.Length));
          theBytes.AddRange(USER_ALARM1_Units_Name_bytes);
          // The single UnitsData integer goes at 1682, and the units string follows directly at
          // 1686.
          theBytes.AddRange(BitConverter.GetBytes(USER_ALARM1_UnitsData));
          Array.Clear(USER_ALARM1_UnitsString_bytes, 0, USER_ALARM1_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM1_UnitsString), USER_ALARM1_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM1_UnitsString), USER_ALARM1_UnitsString_bytes.Length));
          theBytes.AddRange(USER_ALARM1_UnitsString_bytes);
          // Count is 1736 for USER_ALARM2.
          Array.Clear(USER_ALARM2_Units_Name_bytes, 0, USER_ALARM2_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM2_Units_Name), USER_ALARM2_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM2_Units_Name), USER_ALARM2_Units_Name_bytes.Length));
          theBytes.AddRange(USER_ALARM2_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(USER_ALARM2_UnitsData));
          Array.Clear(USER_ALARM2_UnitsString_bytes, 0, USER_ALARM2_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM2_UnitsString), USER_ALARM2_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM2_UnitsString), USER_ALARM2_UnitsString_bytes.Length));
          theBytes.AddRange(USER_ALARM2_UnitsString_bytes);
          // Count is 1840 for USER_ALARM3.
          Array.Clear(USER_ALARM3_Units_Name_bytes, 0, USER_ALARM3_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM3_Units_Name), USER_ALARM3_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM3_Units_Name), USER_ALARM3_Units_Name_bytes.Length));
          theBytes.AddRange(USER_ALARM3_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(USER_ALARM3_UnitsData));
          Array.Clear(USER_ALARM3_UnitsString_bytes, 0, USER_ALARM3_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM3_UnitsString), USER_ALARM3_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM3_UnitsString), USER_ALARM3_UnitsString_bytes.Length));
          theBytes.AddRange(USER_ALARM3_UnitsString_bytes);
          // Count is 1944 for USER_ALARM4.
          Array.Clear(USER_ALARM4_Units_Name_bytes, 0, USER_ALARM4_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM4_Units_Name), USER_ALARM4_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM4_Units_Name), USER_ALARM4_Units_Name_bytes.Length));
          theBytes.AddRange(USER_ALARM4_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(USER_ALARM4_UnitsData));
          Array.Clear(USER_ALARM4_UnitsString_bytes, 0, USER_ALARM4_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM4_UnitsString), USER_ALARM4_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM4_UnitsString), USER_ALARM4_UnitsString_bytes.Length));
          theBytes.AddRange(USER_ALARM4_UnitsString_bytes);
          // Count is 2048 for USER_ALARM5.
          Array.Clear(USER_ALARM5_Units_Name_bytes, 0, USER_ALARM5_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM5_Units_Name), USER_ALARM5_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM5_Units_Name), USER_ALARM5_Units_Name_bytes.Length));
          theBytes.AddRange(USER_ALARM5_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(USER_ALARM5_UnitsData));
          Array.Clear(USER_ALARM5_UnitsString_bytes, 0, USER_ALARM5_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM5_UnitsString), USER_ALARM5_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM5_UnitsString), USER_ALARM5_UnitsString_bytes.Length));
          theBytes.AddRange(USER_ALARM5_UnitsString_bytes);
          // Count is 2152 for USER_ALARM6.
          Array.Clear(USER_ALARM6_Units_Name_bytes, 0, USER_ALARM6_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM6_Units_Name), USER_ALARM6_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM6_Units_Name), USER_ALARM6_Units_Name_bytes.Length));
          theBytes.AddRange(USER_ALARM6_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(USER_ALARM6_UnitsData));
          Array.Clear(USER_ALARM6_UnitsString_bytes, 0, USER_ALARM6_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM6_UnitsString), USER_ALARM6_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM6_UnitsString), USER_ALARM6_UnitsString_bytes.Length));
          theBytes.AddRange(USER_ALARM6_UnitsString_bytes);
          // Count is 2256 for USER_ALARM7.
          Array.Clear(USER_ALARM7_Units_Name_bytes, 0, USER_ALARM7_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM7_Units_Name), USER_ALARM7_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM7_Units_Name), USER_ALARM7_Units_Name_bytes.Length));
          theBytes.AddRange(USER_ALARM7_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(USER_ALARM7_UnitsData));
          Array.Clear(USER_ALARM7_UnitsString_bytes, 0, USER_ALARM7_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM7_UnitsString), USER_ALARM7_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM7_UnitsString), USER_ALARM7_UnitsString_bytes.Length));
          theBytes.AddRange(USER_ALARM7_UnitsString_bytes);
          // Count is 2360 for USER_ALARM8.
          Array.Clear(USER_ALARM8_Units_Name_bytes, 0, USER_ALARM8_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM8_Units_Name), USER_ALARM8_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM8_Units_Name), USER_ALARM8_Units_Name_bytes.Length));
          theBytes.AddRange(USER_ALARM8_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(USER_ALARM8_UnitsData));
          Array.Clear(USER_ALARM8_UnitsString_bytes, 0, USER_ALARM8_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(USER_ALARM8_UnitsString), USER_ALARM8_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(USER_ALARM8_UnitsString), USER_ALARM8_UnitsString_bytes.Length));
          theBytes.AddRange(USER_ALARM8_UnitsString_bytes);
          // Count is 2464 as ARCH_REG1 starts.
          Array.Clear(ARCH_REG1_Units_Name_bytes, 0, ARCH_REG1_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG1_Units_Name), ARCH_REG1_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG1_Units_Name), ARCH_REG1_Units_Name_bytes.Length));
          theBytes.AddRange(ARCH_REG1_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(ARCH_REG1_UnitsData));
          Array.Clear(ARCH_REG1_UnitsString_bytes, 0, ARCH_REG1_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG1_UnitsString), ARCH_REG1_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG1_UnitsString), ARCH_REG1_UnitsString_bytes.Length));
          theBytes.AddRange(ARCH_REG1_UnitsString_bytes);
          // Count is 2568 for ARCH_REG2.
          Array.Clear(ARCH_REG2_Units_Name_bytes, 0, ARCH_REG2_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG2_Units_Name), ARCH_REG2_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG2_Units_Name), ARCH_REG2_Units_Name_bytes.Length));
          theBytes.AddRange(ARCH_REG2_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(ARCH_REG2_UnitsData));
          Array.Clear(ARCH_REG2_UnitsString_bytes, 0, ARCH_REG2_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG2_UnitsString), ARCH_REG2_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG2_UnitsString), ARCH_REG2_UnitsString_bytes.Length));
          theBytes.AddRange(ARCH_REG2_UnitsString_bytes);
          // Count is 2672 for ARCH_REG3.
          Array.Clear(ARCH_REG3_Units_Name_bytes, 0, ARCH_REG3_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG3_Units_Name), ARCH_REG3_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG3_Units_Name), ARCH_REG3_Units_Name_bytes.Length));
          theBytes.AddRange(ARCH_REG3_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(ARCH_REG3_UnitsData));
          Array.Clear(ARCH_REG3_UnitsString_bytes, 0, ARCH_REG3_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG3_UnitsString), ARCH_REG3_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG3_UnitsString), ARCH_REG3_UnitsString_bytes.Length));
          theBytes.AddRange(ARCH_REG3_UnitsString_bytes);
          // Count is 2776 for ARCH_REG4.
          Array.Clear(ARCH_REG4_Units_Name_bytes, 0, ARCH_REG4_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG4_Units_Name), ARCH_REG4_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG4_Units_Name), ARCH_REG4_Units_Name_bytes.Length));
          theBytes.AddRange(ARCH_REG4_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(ARCH_REG4_UnitsData));
          Array.Clear(ARCH_REG4_UnitsString_bytes, 0, ARCH_REG4_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG4_UnitsString), ARCH_REG4_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG4_UnitsString), ARCH_REG4_UnitsString_bytes.Length));
          theBytes.AddRange(ARCH_REG4_UnitsString_bytes);
          // Count is 2880 for ARCH_REG5.
          Array.Clear(ARCH_REG5_Units_Name_bytes, 0, ARCH_REG5_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG5_Units_Name), ARCH_REG5_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG5_Units_Name), ARCH_REG5_Units_Name_bytes.Length));
          theBytes.AddRange(ARCH_REG5_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(ARCH_REG5_UnitsData));
          Array.Clear(ARCH_REG5_UnitsString_bytes, 0, ARCH_REG5_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG5_UnitsString), ARCH_REG5_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG5_UnitsString), ARCH_REG5_UnitsString_bytes.Length));
          theBytes.AddRange(ARCH_REG5_UnitsString_bytes);
          // Count is 2984 for ARCH_REG6.
          Array.Clear(ARCH_REG6_Units_Name_bytes, 0, ARCH_REG6_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG6_Units_Name), ARCH_REG6_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG6_Units_Name), ARCH_REG6_Units_Name_bytes.Length));
          theBytes.AddRange(ARCH_REG6_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(ARCH_REG6_UnitsData));
          Array.Clear(ARCH_REG6_UnitsString_bytes, 0, ARCH_REG6_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG6_UnitsString), ARCH_REG6_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG6_UnitsString), ARCH_REG6_UnitsString_bytes.Length));
          theBytes.AddRange(ARCH_REG6_UnitsString_bytes);
          // Count is 3088 for ARCH_REG7.
          Array.Clear(ARCH_REG7_Units_Name_bytes, 0, ARCH_REG7_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG7_Units_Name), ARCH_REG7_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG7_Units_Name), ARCH_REG7_Units_Name_bytes.Length));
          theBytes.AddRange(ARCH_REG7_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(ARCH_REG7_UnitsData));
          Array.Clear(ARCH_REG7_UnitsString_bytes, 0, ARCH_REG7_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG7_UnitsString), ARCH_REG7_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG7_UnitsString), ARCH_REG7_UnitsString_bytes.Length));
          theBytes.AddRange(ARCH_REG7_UnitsString_bytes);
          // Count is 3192 for ARCH_REG8.
          Array.Clear(ARCH_REG8_Units_Name_bytes, 0, ARCH_REG8_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG8_Units_Name), ARCH_REG8_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG8_Units_Name), ARCH_REG8_Units_Name_bytes.Length));
          theBytes.AddRange(ARCH_REG8_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(ARCH_REG8_UnitsData));
          Array.Clear(ARCH_REG8_UnitsString_bytes, 0, ARCH_REG8_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(ARCH_REG8_UnitsString), ARCH_REG8_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(ARCH_REG8_UnitsString), ARCH_REG8_UnitsString_bytes.Length));
          theBytes.AddRange(ARCH_REG8_UnitsString_bytes);
          // Count is 3296 as DISP_ITEM1 starts.
          Array.Clear(DISP_ITEM1_Units_Name_bytes, 0, DISP_ITEM1_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM1_Units_Name), DISP_ITEM1_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM1_Units_Name), DISP_ITEM1_Units_Name_bytes.Length));
          theBytes.AddRange(DISP_ITEM1_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DISP_ITEM1_UnitsData));
          Array.Clear(DISP_ITEM1_UnitsString_bytes, 0, DISP_ITEM1_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM1_UnitsString), DISP_ITEM1_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM1_UnitsString), DISP_ITEM1_UnitsString_bytes.Length));
          theBytes.AddRange(DISP_ITEM1_UnitsString_bytes);
          // Count is 3400 for DISP_ITEM2.
          Array.Clear(DISP_ITEM2_Units_Name_bytes, 0, DISP_ITEM2_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM2_Units_Name), DISP_ITEM2_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM2_Units_Name), DISP_ITEM2_Units_Name_bytes.Length));
          theBytes.AddRange(DISP_ITEM2_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DISP_ITEM2_UnitsData));
          Array.Clear(DISP_ITEM2_UnitsString_bytes, 0, DISP_ITEM2_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM2_UnitsString), DISP_ITEM2_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM2_UnitsString), DISP_ITEM2_UnitsString_bytes.Length));
          theBytes.AddRange(DISP_ITEM2_UnitsString_bytes);
          // Count is 3504 for DISP_ITEM3.
          Array.Clear(DISP_ITEM3_Units_Name_bytes, 0, DISP_ITEM3_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM3_Units_Name), DISP_ITEM3_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM3_Units_Name), DISP_ITEM3_Units_Name_bytes.Length));
          theBytes.AddRange(DISP_ITEM3_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DISP_ITEM3_UnitsData));
          Array.Clear(DISP_ITEM3_UnitsString_bytes, 0, DISP_ITEM3_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM3_UnitsString), DISP_ITEM3_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM3_UnitsString), DISP_ITEM3_UnitsString_bytes.Length));
          theBytes.AddRange(DISP_ITEM3_UnitsString_bytes);
          // Count is 3608 for DISP_ITEM4.
          Array.Clear(DISP_ITEM4_Units_Name_bytes, 0, DISP_ITEM4_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM4_Units_Name), DISP_ITEM4_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM4_Units_Name), DISP_ITEM4_Units_Name_bytes.Length));
          theBytes.AddRange(DISP_ITEM4_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DISP_ITEM4_UnitsData));
          Array.Clear(DISP_ITEM4_UnitsString_bytes, 0, DISP_ITEM4_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM4_UnitsString), DISP_ITEM4_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM4_UnitsString), DISP_ITEM4_UnitsString_bytes.Length));
          theBytes.AddRange(DISP_ITEM4_UnitsString_bytes);
          // Count is 3712 for DISP_ITEM5.
          Array.Clear(DISP_ITEM5_Units_Name_bytes, 0, DISP_ITEM5_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM5_Units_Name), DISP_ITEM5_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM5_Units_Name), DISP_ITEM5_Units_Name_bytes.Length));
          theBytes.AddRange(DISP_ITEM5_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DISP_ITEM5_UnitsData));
          Array.Clear(DISP_ITEM5_UnitsString_bytes, 0, DISP_ITEM5_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM5_UnitsString), DISP_ITEM5_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM5_UnitsString), DISP_ITEM5_UnitsString_bytes.Length));
          theBytes.AddRange(DISP_ITEM5_UnitsString_bytes);
          // Count is 3816 for DISP_ITEM6.
          Array.Clear(DISP_ITEM6_Units_Name_bytes, 0, DISP_ITEM6_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM6_Units_Name), DISP_ITEM6_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM6_Units_Name), DISP_ITEM6_Units_Name_bytes.Length));
          theBytes.AddRange(DISP_ITEM6_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DISP_ITEM6_UnitsData));
          Array.Clear(DISP_ITEM6_UnitsString_bytes, 0, DISP_ITEM6_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM6_UnitsString), DISP_ITEM6_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM6_UnitsString), DISP_ITEM6_UnitsString_bytes.Length));
          theBytes.AddRange(DISP_ITEM6_UnitsString_bytes);
          // Count is 3920 for DISP_ITEM7.
          Array.Clear(DISP_ITEM7_Units_Name_bytes, 0, DISP_ITEM7_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM7_Units_Name), DISP_ITEM7_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM7_Units_Name), DISP_ITEM7_Units_Name_bytes.Length));
          theBytes.AddRange(DISP_ITEM7_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DISP_ITEM7_UnitsData));
          Array.Clear(DISP_ITEM7_UnitsString_bytes, 0, DISP_ITEM7_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM7_UnitsString), DISP_ITEM7_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM7_UnitsString), DISP_ITEM7_UnitsString_bytes.Length));
          theBytes.AddRange(DISP_ITEM7_UnitsString_bytes);
          // Count is 4024 for DISP_ITEM8, whose units string ends the record at 4128.
          Array.Clear(DISP_ITEM8_Units_Name_bytes, 0, DISP_ITEM8_Units_Name_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM8_Units_Name), DISP_ITEM8_Units_Name_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM8_Units_Name), DISP_ITEM8_Units_Name_bytes.Length));
          theBytes.AddRange(DISP_ITEM8_Units_Name_bytes);
          theBytes.AddRange(BitConverter.GetBytes(DISP_ITEM8_UnitsData));
          Array.Clear(DISP_ITEM8_UnitsString_bytes, 0, DISP_ITEM8_UnitsString_bytes.Length);
          Array.Copy(Encoding.UTF8.GetBytes(DISP_ITEM8_UnitsString), DISP_ITEM8_UnitsString_bytes, Math.Min(Encoding.UTF8.GetByteCount(DISP_ITEM8_UnitsString), DISP_ITEM8_UnitsString_bytes.Length));
          theBytes.AddRange(DISP_ITEM8_UnitsString_bytes);
          // Returns a new 4128-byte array. The scratch buffers keep the padded encodings just
          // written until the next PopulateFrom or AsByteArray overwrites them.
          return theBytes.ToArray();
        }
    }
}
