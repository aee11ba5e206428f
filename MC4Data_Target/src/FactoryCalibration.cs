/*
 * Holds one fixed-size block of calibration and serialization values as 121 four-byte properties
 * and converts it to and from bytes. PopulateFrom reads the block from a byte array at a start
 * index and returns its length, 484. AsByteArray writes the properties back in the same order, and
 * CopyFrom transfers them all from another instance. The three methods share one implicit layout:
 * declaration order, four bytes per property, uint or float by property type, in the host's byte
 * order. Any property that is added, removed or reordered has to be changed in all three methods
 * at once, or the layout falls out of step.
 */
using System.Collections.Generic;
using System;
using MC4Data_Host;

namespace MC4Data_Target
{
	/// <summary>
	/// Property types fix the encoding: uint properties are read with ToUInt32 and written through
	/// GetBytes(uint), and float properties with ToSingle and GetBytes(float). PopulateFrom names
	/// each conversion explicitly, so changing a property's type also means changing its reader,
	/// while AsByteArray follows the new type through overload resolution.
	/// </summary>
	public class FactoryCalibration : DataObject
	{
		/// <summary>
		/// Byte offset 0 of the block; each later property sits four bytes after the one before it.
		/// The UID attribute attaches a fixed identifier string that none of the three conversion
		/// methods reads, so the layout depends only on position.
		/// </summary>
		[UID("30cfe5d1-29c6-4298-b310-178132d22b10")] public uint DS_Serial_Number_1 { get; set; }
		/// <summary>
		/// Offset 4; the two DS_Serial_Number values are independent uints and are not combined
		/// into one 64-bit number anywhere in this class.
		/// </summary>
		[UID("b68ced75-071a-451d-9165-baa2940794e0")] public uint DS_Serial_Number_2 { get; set; }
		/// <summary>
		/// Offsets 8 and 12. Kept as raw uint values; no conversion to a date or time happens in
		/// this class.
		/// </summary>
		[UID("cb147c02-f919-421f-9de7-d5f6e547a3e6")] public uint DS_Manufacturing_Date { get; set; }
		[UID("3abc6c02-16d6-478c-949a-5aaaa1aa3b02")] public uint DS_Manufacturing_Time { get; set; }
		/// <summary>
		/// Offsets 16 and 20, closing the six DS_ values at byte 24.
		/// </summary>
		[UID("c6dd59ad-b7ed-4897-b6a0-c68ffb67a1a5")] public uint DS_Sales_Date { get; set; }
		[UID("b98b7f0a-8710-4f93-aa89-0cca9e05b9a4")] public uint DS_Sales_Time { get; set; }
		/// <summary>
		/// The PS_ group spans offsets 24 through 39.
		/// </summary>
		[UID("fd181c73-a586-4fdc-a7b9-47ffb912d94b")] public uint PS_Serial_Number_1 { get; set; }
		[UID("808583c5-907f-4006-9a9f-1025f9fe37d8")] public uint PS_Serial_Number_2 { get; set; }
		/// <summary>
		/// Offsets 32 and 36, raw uints like the DS_ date and time values.
		/// </summary>
		[UID("722aa479-75fc-4ad6-a91b-5203890cfe08")] public uint PS_Production_Date { get; set; }
		[UID("9deb7e24-5612-4d09-825a-a5735c653dc0")] public uint PS_Production_Time { get; set; }
		/// <summary>
		/// High at offset 40 and Low at 44, read and written in that order, each as an independent
		/// uint.
		/// </summary>
		[UID("9278f469-f5f0-481a-a6ba-2fed36e7395e")] public uint NS_MAC_Address_High { get; set; }
		/// <summary>
		/// Offset 44; this ends the 48 bytes of uint serialization values that precede the PI1
		/// section.
		/// </summary>
		[UID("5567de16-5dbd-4f5e-8cff-166cf808195d")] public uint NS_MAC_Address_Low { get; set; }
		/// <summary>
		/// Offset 48, the start of the 176-byte PI1 section. It is a float despite its uint
		/// neighbours, so its four bytes hold a float bit pattern.
		/// </summary>
		[UID("0879cae6-b33b-4f09-beda-444b3a92ceae")] public float PI1_Calibration_Count { get; set; }
		/// <summary>
		/// Offset 52. PopulateFrom reads all three levels below whatever this holds, so the section
		/// length never depends on it.
		/// </summary>
		[UID("53d871fa-be8e-4cf0-bc05-00918b027f8b")] public uint PI1_Sensitivity_Levels { get; set; }
		/// <summary>
		/// Level 1 starts at offset 56. Seven Mode (uint) and Count (float) properties alternate at
		/// 8 bytes per pair, so each level spans 56 bytes and a level's Mode7 sits 48 bytes after
		/// its Mode1, here at 104.
		/// </summary>
		[UID("83e93656-b6a3-4eb3-93a5-fcfa78945554")] public uint PI1_Level_1_Mode1 { get; set; }
		/// <summary>
		/// Offset 60, the first Count; every Count property is a float and every Mode a uint.
		/// </summary>
		[UID("8f3e7807-98f7-4ac8-a895-5ed750743e71")] public float PI1_Level_1_Count1 { get; set; }
		[UID("b5b6992a-819e-4a3a-9d84-ce74434e37d6")] public uint PI1_Level_1_Mode2 { get; set; }
		[UID("cf105dd3-9aed-4e37-b894-6f292f806523")] public float PI1_Level_1_Count2 { get; set; }
		/// <summary>
		/// Offset 72 = 56 + 8 × 2, because Mode k of a level sits 8 × (k − 1) bytes after the level
		/// start.
		/// </summary>
		[UID("2f30ab4d-03dd-4908-8647-17681e92932a")] public uint PI1_Level_1_Mode3 { get; set; }
		[UID("e970ed31-8c9d-4b26-a19a-e0b1f849f0e1")] public float PI1_Level_1_Count3 { get; set; }
		[UID("f80d34e5-a9c4-44d0-aa0e-ffb051c8e603")] public uint PI1_Level_1_Mode4 { get; set; }
		[UID("6a4cb369-2e04-4474-99d2-0ba418ddb4e8")] public float PI1_Level_1_Count4 { get; set; }
		[UID("a59a2199-06d2-4e68-8e93-f65226c98125")] public uint PI1_Level_1_Mode5 { get; set; }
		[UID("0a40cd68-3795-4453-8580-87e2a5bf090e")] public float PI1_Level_1_Count5 { get; set; }
		[UID("e48e7367-0541-4f8d-976a-428e7fd34619")] public uint PI1_Level_1_Mode6 { get; set; }
		[UID("8de012c6-286f-446c-8dff-48ce2e34b66c")] public float PI1_Level_1_Count6 { get; set; }
		[UID("7541de05-f296-4cd7-8d9f-f732f75bc7ef")] public uint PI1_Level_1_Mode7 { get; set; }
		/// <summary>
		/// Offset 108 = 56 + 13 × 4, the last property of PI1 level 1.
		/// </summary>
		[UID("f43099e1-387c-415e-bd37-fd78b93f350b")] public float PI1_Level_1_Count7 { get; set; }
		/// <summary>
		/// Level 2 starts at 56 + 56 = 112.
		/// </summary>
		[UID("9342b31c-714d-4be5-9b7c-6ba0f7403d4b")] public uint PI1_Level_2_Mode1 { get; set; }
		[UID("f1ddd1a8-8789-4786-90a2-f126abaef5f1")] public float PI1_Level_2_Count1 { get; set; }
		[UID("49d82682-d8bc-49f5-be78-fcca23616c7a")] public uint PI1_Level_2_Mode2 { get; set; }
		[UID("778799b7-9f6a-4679-bb3b-588f2a9c1f21")] public float PI1_Level_2_Count2 { get; set; }
		[UID("91e90fbc-0433-4da0-9eaf-7c145d07a138")] public uint PI1_Level_2_Mode3 { get; set; }
		[UID("6b39e157-16fe-4c60-98d1-5af9a80f8418")] public float PI1_Level_2_Count3 { get; set; }
		[UID("a0cfb3a3-a19b-47c1-a484-d3eeab0783c4")] public uint PI1_Level_2_Mode4 { get; set; }
		[UID("1bade780-ab29-4b25-8372-25a5a7759e13")] public float PI1_Level_2_Count4 { get; set; }
		[UID("3aaafd42-5f72-40f6-995f-0cb8796cfaa0")] public uint PI1_Level_2_Mode5 { get; set; }
		[UID("3d08a943-274d-4839-830d-647b1cb9589d")] public float PI1_Level_2_Count5 { get; set; }
		[UID("beb36af7-d886-422e-a335-20facd5579d4")] public uint PI1_Level_2_Mode6 { get; set; }
		[UID("727312e4-b38f-4411-b4ae-bc7b0909183e")] public float PI1_Level_2_Count6 { get; set; }
		[UID("fd359262-06bd-4c7a-baa5-61ccabfd1670")] public uint PI1_Level_2_Mode7 { get; set; }
		/// <summary>
		/// Offset 164, the last property of PI1 level 2.
		/// </summary>
		[UID("11c7920d-e1e1-4ad7-bf5d-7d771e4149e4")] public float PI1_Level_2_Count7 { get; set; }
		/// <summary>
		/// Level 3 starts at 168 and ends at 224.
		/// </summary>
		[UID("238d9b34-6c39-4682-89e1-ac1dc51a18e6")] public uint PI1_Level_3_Mode1 { get; set; }
		[UID("db5399f6-41ee-4e58-a802-0cebc31e6501")] public float PI1_Level_3_Count1 { get; set; }
		[UID("ac888635-d611-4cbc-8fd1-9002007def1c")] public uint PI1_Level_3_Mode2 { get; set; }
		[UID("3b95f1cb-36bb-4be8-9dc0-cb8891de5f70")] public float PI1_Level_3_Count2 { get; set; }
		[UID("6108f9fa-08e1-4bd4-890c-172d5f54440a")] public uint PI1_Level_3_Mode3 { get; set; }
		[UID("0dc9c226-c821-402a-8abd-d87d80d3a1cb")] public float PI1_Level_3_Count3 { get; set; }
		[UID("4a8edb1d-11a7-42cf-97ef-6952ed072ff2")] public uint PI1_Level_3_Mode4 { get; set; }
		[UID("1eb99bb2-311a-48f4-ac53-e8fad786f4af")] public float PI1_Level_3_Count4 { get; set; }
		[UID("a68d9f07-b044-4e29-9f35-12e7af969412")] public uint PI1_Level_3_Mode5 { get; set; }
		[UID("6d2e2e7c-9c29-4536-a6dc-aa5890626437")] public float PI1_Level_3_Count5 { get; set; }
		[UID("1a342b60-e4ce-44d3-8349-7ad8c8ac3296")] public uint PI1_Level_3_Mode6 { get; set; }
		[UID("2523f5c5-a8ba-4257-9c4f-aadb4906cd4b")] public float PI1_Level_3_Count6 { get; set; }
		[UID("9ce60b53-738f-4efc-be3b-3c1dbb64679e")] public uint PI1_Level_3_Mode7 { get; set; }
		/// <summary>
		/// Offset 220, the last PI1 property, occupying bytes 220–223.
		/// </summary>
		[UID("c194aadc-3279-4cd3-98f2-07922598f442")] public float PI1_Level_3_Count7 { get; set; }
		/// <summary>
		/// Offset 224. The PI2 section repeats PI1's exact shape: 2 + 42 properties, 176 bytes,
		/// ending at 400.
		/// </summary>
		[UID("9c7ccfad-6da9-4923-9b46-889423e60513")] public float PI2_Calibration_Count { get; set; }
		/// <summary>
		/// Offset 228, a uint like PI1_Sensitivity_Levels.
		/// </summary>
		[UID("599353c0-9618-4c9f-9959-7cc3a37a8886")] public uint PI2_Sensitivity_Levels { get; set; }
		/// <summary>
		/// PI2 level 1 starts at 232, level 2 at 288 and level 3 at 344.
		/// </summary>
		[UID("3f351a61-1cc8-44eb-8831-c5464d369e9f")] public uint PI2_Level_1_Mode1 { get; set; }
		[UID("9c4c9137-83ee-4bd1-b560-5d434d634f99")] public float PI2_Level_1_Count1 { get; set; }
		[UID("11e87af7-a465-4191-afed-746703e763c1")] public uint PI2_Level_1_Mode2 { get; set; }
		[UID("e40bc6a0-12a1-40da-b1a4-035032b36246")] public float PI2_Level_1_Count2 { get; set; }
		[UID("3f605b0f-5ef6-4bb2-823d-9039bc320f98")] public uint PI2_Level_1_Mode3 { get; set; }
		[UID("ac7528dc-4458-4396-a6ee-540de562b548")] public float PI2_Level_1_Count3 { get; set; }
		[UID("c9eb3eab-cbcf-4c9f-8f0c-b01bbeae58af")] public uint PI2_Level_1_Mode4 { get; set; }
		[UID("0e5d030a-65ff-4d9b-90b6-ecee860b6197")] public float PI2_Level_1_Count4 { get; set; }
		[UID("b8ba0cd8-1a77-4db5-bb81-dc0990f6545e")] public uint PI2_Level_1_Mode5 { get; set; }
		[UID("5663acf4-049d-4af5-ad58-e7c8f2e78b15")] public float PI2_Level_1_Count5 { get; set; }
		[UID("27ab8f1f-33e0-4fc8-856b-728c5b8e860b")] public uint PI2_Level_1_Mode6 { get; set; }
		[UID("5f4bc44b-f7ab-45db-b533-27e3b8d9749c")] public float PI2_Level_1_Count6 { get; set; }
		[UID("c9af1f64-255e-43d9-a110-b2982f38e431")] public uint PI2_Level_1_Mode7 { get; set; }
		/// <summary>
		/// Offset 284, the last property of PI2 level 1.
		/// </summary>
		[UID("b083cfbf-ac33-4ff2-a51c-5e326f4a783e")] public float PI2_Level_1_Count7 { get; set; }
		[UID("5eb49c7f-15f4-43dd-9db0-e64c5d52a314")] public uint PI2_Level_2_Mode1 { get; set; }
		[UID("64c82637-0cd8-495e-9f40-cf802beb256e")] public float PI2_Level_2_Count1 { get; set; }
		[UID("87050f6b-7fd3-4741-a351-91bdf0a76bda")] public uint PI2_Level_2_Mode2 { get; set; }
		[UID("855316b5-2747-492b-846c-eb66641d1713")] public float PI2_Level_2_Count2 { get; set; }
		[UID("c67d4846-1bf6-4324-8d13-bfd348a73bcf")] public uint PI2_Level_2_Mode3 { get; set; }
		[UID("8dc8f590-ca43-4dcc-b9a4-432e0fc9fddd")] public float PI2_Level_2_Count3 { get; set; }
		[UID("b14d88eb-2620-4639-8080-a4cf23412227")] public uint PI2_Level_2_Mode4 { get; set; }
		[UID("86f8be70-e5fd-44a7-89f0-3059dab9697f")] public float PI2_Level_2_Count4 { get; set; }
		[UID("a0b3881b-5fe5-4ac8-988c-bbe944c67195")] public uint PI2_Level_2_Mode5 { get; set; }
		[UID("8d5ef725-706f-4e82-ba2c-7bf8df963009")] public float PI2_Level_2_Count5 { get; set; }
		[UID("3c5efc17-4ba9-4b08-af16-c77d3f1e1880")] public uint PI2_Level_2_Mode6 { get; set; }
		[UID("f68e6a0b-93fd-4f78-be54-c5aa702ecc44")] public float PI2_Level_2_Count6 { get; set; }
		[UID("be97f700-06a1-4c1b-aa07-6813453f1c0c")] public uint PI2_Level_2_Mode7 { get; set; }
		/// <summary>
		/// Offset 340, the last property of PI2 level 2.
		/// </summary>
		[UID("bf1764e2-7c0f-4a94-adc4-51612addd1ae")] public float PI2_Level_2_Count7 { get; set; }
		[UID("de17e5c8-d2c3-413e-a6b9-3085819a5bee")] public uint PI2_Level_3_Mode1 { get; set; }
		[UID("f7bb4de8-1175-48d7-99f7-b10592d692e7")] public float PI2_Level_3_Count1 { get; set; }
		[UID("4ad46b95-96a5-4b00-9f32-09c1e2aebf75")] public uint PI2_Level_3_Mode2 { get; set; }
		[UID("2b17c93c-8ade-4b54-ac32-e2f964cc0434")] public float PI2_Level_3_Count2 { get; set; }
		[UID("c06958b8-efba-434d-9b15-68c1317381de")] public uint PI2_Level_3_Mode3 { get; set; }
		[UID("ecc33642-15b7-47b1-b6d5-ce9607fee309")] public float PI2_Level_3_Count3 { get; set; }
		[UID("dc43a8c0-7b7b-441a-b706-1e9c149a908f")] public uint PI2_Level_3_Mode4 { get; set; }
		[UID("3a5f9e12-e745-411b-b0ea-e2c19449fc1d")] public float PI2_Level_3_Count4 { get; set; }
		[UID("00347767-bfe4-47c8-b6ee-a6f01abda592")] public uint PI2_Level_3_Mode5 { get; set; }
		[UID("959b19c1-ce3a-4a05-8f33-d88801b22f52")] public float PI2_Level_3_Count5 { get; set; }
		[UID("0eaa8b0f-b26c-4d05-b305-7a53a2b617fb")] public uint PI2_Level_3_Mode6 { get; set; }
		[UID("4581df26-bd1e-469c-8ade-069cd55543c8")] public float PI2_Level_3_Count6 { get; set; }
		[UID("e3f3d209-e15b-4f4d-a126-5bbe5dac8333")] public uint PI2_Level_3_Mode7 { get; set; }
		/// <summary>
		/// Offset 396, the last PI2 property.
		/// </summary>
		[UID("29c07506-fb95-4045-ab0c-66c2ef967a2a")] public float PI2_Level_3_Count7 { get; set; }
		/// <summary>
		/// Offset 400, the first of the 21 trailing float properties that fill bytes 400–483.
		/// </summary>
		[UID("82ec7036-43de-4df1-86e3-12b5a5cc2bb4")] public float Device_Temperature_Offset { get; set; }
		/// <summary>
		/// Offsets 404–419. Each of the five analog groups from here on is four floats in the order
		/// Applied_1, Measured_1, Applied_2, Measured_2, 16 bytes per group.
		/// </summary>
		[UID("13147c31-9e0e-4de3-9614-aaae69f80833")] public float External_Voltage_Applied_1 { get; set; }
		[UID("9a7d4fe7-f1ae-4902-820e-61d7af6ad31b")] public float External_Voltage_Measured_1 { get; set; }
		/// <summary>
		/// Offset 412, the second Applied value of the External_Voltage group.
		/// </summary>
		[UID("01ca1788-962b-426e-89f9-299e00218df0")] public float External_Voltage_Applied_2 { get; set; }
		[UID("0dc09d84-678d-4166-a2e0-28abf615ddc4")] public float External_Voltage_Measured_2 { get; set; }
		/// <summary>
		/// Battery_1 group at offsets 420–435.
		/// </summary>
		[UID("e389940f-affc-4391-9ded-a7a8d616ec94")] public float Battery_1_Applied_1 { get; set; }
		[UID("21564c26-7183-4bc3-b323-31aba9a55e80")] public float Battery_1_Measured_1 { get; set; }
		[UID("cf92d821-c9d2-49ae-a726-b1325bbb8cf6")] public float Battery_1_Applied_2 { get; set; }
		[UID("5f5fc27a-2c50-42f9-bb40-585eda37b515")] public float Battery_1_Measured_2 { get; set; }
		/// <summary>
		/// Battery_2 group at offsets 436–451.
		/// </summary>
		[UID("4d665b35-758e-4e9d-905e-bd619345ce04")] public float Battery_2_Applied_1 { get; set; }
		[UID("5624ad56-f9c4-476b-a226-8fe5d7384e06")] public float Battery_2_Measured_1 { get; set; }
		[UID("a1914232-e25f-4ee2-a487-bcacdb16b0c1")] public float Battery_2_Applied_2 { get; set; }
		[UID("c5382108-11da-45c7-aaf9-356a48cd342e")] public float Battery_2_Measured_2 { get; set; }
		/// <summary>
		/// Smart_Battery group at offsets 452–467.
		/// </summary>
		[UID("e3de77b3-edc7-422b-8e5a-e98dcbdaffac")] public float Smart_Battery_Applied_1 { get; set; }
		[UID("8c8f6184-10a1-4f96-9c4c-e7c7ac2477e2")] public float Smart_Battery_Measured_1 { get; set; }
		[UID("b507e99b-4fbd-4e55-a2fc-fadf1da9bf21")] public float Smart_Battery_Applied_2 { get; set; }
		[UID("1667751b-0560-45aa-b607-1ae54ed403e3")] public float Smart_Battery_Measured_2 { get; set; }
		/// <summary>
		/// Expansion_Voltage group at offsets 468–483.
		/// </summary>
		[UID("83b3d9a0-4909-4d3b-acaa-b2517472e626")] public float Expansion_Voltage_Applied_1 { get; set; }
		[UID("bf3d6c86-e6c0-4333-a1b4-1de19b2ea690")] public float Expansion_Voltage_Measured_1 { get; set; }
		[UID("53af658d-9622-4e07-a89b-a77d8a753471")] public float Expansion_Voltage_Applied_2 { get; set; }
		/// <summary>
		/// Offset 480, the last property: 121 properties × 4 bytes = 484, the block length that
		/// PopulateFrom returns and AsByteArray produces.
		/// </summary>
		[UID("0a091b84-2e4d-4b1b-9f4f-8a190d3baba2")] public float Expansion_Voltage_Measured_2 { get; set; }

		/// <summary>
		/// Hands AOwner to the DataObject base, then sets Name and appends seven labels to
		/// FieldMapNames. In count and order the labels match the seven prefix groups of the
		/// layout: DS_, PS_, NS_, PI1_, PI2_, Device_Temperature_Offset, and the Applied/Measured
		/// voltage properties.
		/// </summary>
		public FactoryCalibration(MC4DataStore AOwner) : base(AOwner)
		{
			Name = "Factory Calibration";
			FieldMapNames.Add("Device Serialization");
			FieldMapNames.Add("Production Serialization");
			FieldMapNames.Add("Network Serialization");
			FieldMapNames.Add("Pulse Input 1 Calibration");
			FieldMapNames.Add("Pulse Input 2 Calibration");
			FieldMapNames.Add("Analog Calibration - Device Temperature");
			FieldMapNames.Add("Analog Calibration - Voltage Measurement");
		}
		/// <summary>
		/// Decodes the block field by field, adding 4 to offset after each read, so property n
		/// comes from data[dataindex + 4n] through data[dataindex + 4n + 3]. It returns the bytes
		/// consumed, 484, not an absolute position; a caller reading consecutive blocks adds it to
		/// dataindex, so a block read at 16 ends at 500. Nothing is checked up front: a null array
		/// or a start index past the end throws from BitConverter at the first read.
		/// </summary>
		public int PopulateFrom(byte[] data, int dataindex)
		{
			// Relative cursor that runs 0, 4, 8 … 480 at the reads and ends at 484, whatever
			// dataindex is.
			int offset = 0;

			// BitConverter uses the host's byte order, reported by BitConverter.IsLittleEndian; on
			// a little-endian host the bytes 01 00 00 00 at data[dataindex] give 1.
			DS_Serial_Number_1 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset is 4 here. Each read indexes data through dataindex + offset, so the method
			// reads the array in place without slicing it.
			DS_Serial_Number_2 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset 8 for the date and 12 for the time; both stay raw uints.
			DS_Manufacturing_Date = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			DS_Manufacturing_Time = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			DS_Sales_Date = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			DS_Sales_Time = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset is 24 here, after the six DS_ reads.
			PS_Serial_Number_1 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PS_Serial_Number_2 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offsets 32 and 36.
			PS_Production_Date = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PS_Production_Time = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset 40 for High, then 44 for Low, matching the order in which AsByteArray writes
			// them.
			NS_MAC_Address_High = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			NS_MAC_Address_Low = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// ToSingle reinterprets the four bytes at offset 48 as a float. On a little-endian
			// host, 00 00 80 3F is 1.0f, whereas ToUInt32 on the same bytes would give 1065353216.
			PI1_Calibration_Count = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// Stored only; the level reads below run unconditionally, which keeps the length fixed
			// at 484.
			PI1_Sensitivity_Levels = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// Level reads alternate ToUInt32 for Mode and ToSingle for Count. Swapping one of them
			// would misread that field without moving the offsets of the rest, since both take
			// four bytes.
			PI1_Level_1_Mode1 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset 60, the first Count of PI1 level 1.
			PI1_Level_1_Count1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// offset 64: Mode k of a level sits at the level start + 8 × (k − 1).
			PI1_Level_1_Mode2 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Count2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Mode3 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Count3 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Mode4 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Count4 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Mode5 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Count5 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Mode6 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Count6 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_1_Mode7 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset 108, the last read of level 1; the += 4 after it moves to 112.
			PI1_Level_1_Count7 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// offset is 112 here: 56 + 7 pairs × 8 bytes.
			PI1_Level_2_Mode1 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Count1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Mode2 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Count2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Mode3 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Count3 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Mode4 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Count4 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Mode5 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Count5 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Mode6 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Count6 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_2_Mode7 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset 164, the last read of level 2.
			PI1_Level_2_Count7 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// offset is 168 here; this level's last read, at 220, ends the PI1 section.
			PI1_Level_3_Mode1 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Count1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Mode2 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Count2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Mode3 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Count3 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Mode4 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Count4 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Mode5 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Count5 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Mode6 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Count6 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI1_Level_3_Mode7 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset 220, the last PI1 read; offset becomes 224 on the next line.
			PI1_Level_3_Count7 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// offset is 224 here. The PI2 section is read with the same sequence as PI1, so each
			// of its fields sits exactly 176 bytes after its PI1 counterpart, for example
			// PI2_Level_1_Mode1 at 232 against 56.
			PI2_Calibration_Count = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// offset 228. Like its PI1 counterpart, this value is stored without steering the
			// reads below.
			PI2_Sensitivity_Levels = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Mode1 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Count1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Mode2 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Count2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Mode3 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Count3 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Mode4 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Count4 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Mode5 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Count5 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Mode6 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Count6 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_1_Mode7 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset 284, the last read of PI2 level 1.
			PI2_Level_1_Count7 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// offset is 288 here.
			PI2_Level_2_Mode1 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Count1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Mode2 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Count2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Mode3 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Count3 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Mode4 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Count4 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Mode5 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Count5 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Mode6 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Count6 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_2_Mode7 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// offset 340, the last read of PI2 level 2.
			PI2_Level_2_Count7 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// offset is 344 here, after two 56-byte levels.
			PI2_Level_3_Mode1 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Count1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Mode2 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Count2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Mode3 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Count3 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Mode4 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Count4 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Mode5 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Count5 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Mode6 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Count6 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			PI2_Level_3_Mode7 = BitConverter.ToUInt32(data, dataindex + offset);
			offset += 4;
			// The last PI2 read, at offset 396.
			PI2_Level_3_Count7 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// offset is 400; from here on all 21 reads use ToSingle.
			Device_Temperature_Offset = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// Each analog group is read as Applied_1, Measured_1, Applied_2, Measured_2; the
			// External_Voltage group occupies offsets 404–419.
			External_Voltage_Applied_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			External_Voltage_Measured_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			External_Voltage_Applied_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			External_Voltage_Measured_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// Battery_1 group at offsets 420–435.
			Battery_1_Applied_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Battery_1_Measured_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Battery_1_Applied_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Battery_1_Measured_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// Battery_2 group at offsets 436–451.
			Battery_2_Applied_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Battery_2_Measured_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Battery_2_Applied_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Battery_2_Measured_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// Smart_Battery group at offsets 452–467.
			Smart_Battery_Applied_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Smart_Battery_Measured_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Smart_Battery_Applied_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Smart_Battery_Measured_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// Expansion_Voltage group at offsets 468–483.
			Expansion_Voltage_Applied_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Expansion_Voltage_Measured_1 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			Expansion_Voltage_Applied_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;
			// The final read needs data.Length ≥ dataindex + 484. With dataindex 0 and a 480-byte
			// array, every read through Expansion_Voltage_Applied_2 at 476 succeeds and this one
			// throws. The properties already assigned keep their new values, and this one keeps
			// its old value.
			Expansion_Voltage_Measured_2 = BitConverter.ToSingle(data, dataindex + offset);
			offset += 4;

			// 484 = 121 reads × 4 bytes, the same length that AsByteArray returns.
			return offset;
		}
		/// <summary>
		/// Assigns all 121 layout properties from source; base members such as Name and
		/// FieldMapNames are left as they are. Each property is a uint or float, so the copy is by
		/// value and shares nothing with source afterwards. A null source throws
		/// NullReferenceException at the first access, and passing this instance leaves every value
		/// unchanged.
		/// </summary>
		public void CopyFrom(FactoryCalibration source)
		{
			// DS_ values come first to match the block order, but assignment order does not affect
			// the result, since these auto-properties never read one another.
			DS_Serial_Number_1 = source.DS_Serial_Number_1;
			DS_Serial_Number_2 = source.DS_Serial_Number_2;
			DS_Manufacturing_Date = source.DS_Manufacturing_Date;
			DS_Manufacturing_Time = source.DS_Manufacturing_Time;
			DS_Sales_Date = source.DS_Sales_Date;
			DS_Sales_Time = source.DS_Sales_Time;
			PS_Serial_Number_1 = source.PS_Serial_Number_1;
			PS_Serial_Number_2 = source.PS_Serial_Number_2;
			PS_Production_Date = source.PS_Production_Date;
			PS_Production_Time = source.PS_Production_Time;
			NS_MAC_Address_High = source.NS_MAC_Address_High;
			NS_MAC_Address_Low = source.NS_MAC_Address_Low;
			// Float assignment copies the value as is, so values such as -0.0f or NaN come across
			// unchanged.
			PI1_Calibration_Count = source.PI1_Calibration_Count;
			PI1_Sensitivity_Levels = source.PI1_Sensitivity_Levels;
			// PI1 level 1 pairs; each pair copies one uint Mode and one float Count.
			PI1_Level_1_Mode1 = source.PI1_Level_1_Mode1;
			PI1_Level_1_Count1 = source.PI1_Level_1_Count1;
			PI1_Level_1_Mode2 = source.PI1_Level_1_Mode2;
			PI1_Level_1_Count2 = source.PI1_Level_1_Count2;
			PI1_Level_1_Mode3 = source.PI1_Level_1_Mode3;
			PI1_Level_1_Count3 = source.PI1_Level_1_Count3;
			PI1_Level_1_Mode4 = source.PI1_Level_1_Mode4;
			PI1_Level_1_Count4 = source.PI1_Level_1_Count4;
			PI1_Level_1_Mode5 = source.PI1_Level_1_Mode5;
			PI1_Level_1_Count5 = source.PI1_Level_1_Count5;
			PI1_Level_1_Mode6 = source.PI1_Level_1_Mode6;
			PI1_Level_1_Count6 = source.PI1_Level_1_Count6;
			PI1_Level_1_Mode7 = source.PI1_Level_1_Mode7;
			PI1_Level_1_Count7 = source.PI1_Level_1_Count7;
			PI1_Level_2_Mode1 = source.PI1_Level_2_Mode1;
			PI1_Level_2_Count1 = source.PI1_Level_2_Count1;
			PI1_Level_2_Mode2 = source.PI1_Level_2_Mode2;
			PI1_Level_2_Count2 = source.PI1_Level_2_Count2;
			PI1_Level_2_Mode3 = source.PI1_Level_2_Mode3;
			PI1_Level_2_Count3 = source.PI1_Level_2_Count3;
			PI1_Level_2_Mode4 = source.PI1_Level_2_Mode4;
			PI1_Level_2_Count4 = source.PI1_Level_2_Count4;
			PI1_Level_2_Mode5 = source.PI1_Level_2_Mode5;
			PI1_Level_2_Count5 = source.PI1_Level_2_Count5;
			PI1_Level_2_Mode6 = source.PI1_Level_2_Mode6;
			PI1_Level_2_Count6 = source.PI1_Level_2_Count6;
			PI1_Level_2_Mode7 = source.PI1_Level_2_Mode7;
			PI1_Level_2_Count7 = source.PI1_Level_2_Count7;
			PI1_Level_3_Mode1 = source.PI1_Level_3_Mode1;
			PI1_Level_3_Count1 = source.PI1_Level_3_Count1;
			PI1_Level_3_Mode2 = source.PI1_Level_3_Mode2;
			PI1_Level_3_Count2 = source.PI1_Level_3_Count2;
			PI1_Level_3_Mode3 = source.PI1_Level_3_Mode3;
			PI1_Level_3_Count3 = source.PI1_Level_3_Count3;
			PI1_Level_3_Mode4 = source.PI1_Level_3_Mode4;
			PI1_Level_3_Count4 = source.PI1_Level_3_Count4;
			PI1_Level_3_Mode5 = source.PI1_Level_3_Mode5;
			PI1_Level_3_Count5 = source.PI1_Level_3_Count5;
			PI1_Level_3_Mode6 = source.PI1_Level_3_Mode6;
			PI1_Level_3_Count6 = source.PI1_Level_3_Count6;
			PI1_Level_3_Mode7 = source.PI1_Level_3_Mode7;
			PI1_Level_3_Count7 = source.PI1_Level_3_Count7;
			// The PI2 section, copied with the same 44 properties as PI1.
			PI2_Calibration_Count = source.PI2_Calibration_Count;
			PI2_Sensitivity_Levels = source.PI2_Sensitivity_Levels;
			PI2_Level_1_Mode1 = source.PI2_Level_1_Mode1;
			PI2_Level_1_Count1 = source.PI2_Level_1_Count1;
			PI2_Level_1_Mode2 = source.PI2_Level_1_Mode2;
			PI2_Level_1_Count2 = source.PI2_Level_1_Count2;
			PI2_Level_1_Mode3 = source.PI2_Level_1_Mode3;
			PI2_Level_1_Count3 = source.PI2_Level_1_Count3;
			PI2_Level_1_Mode4 = source.PI2_Level_1_Mode4;
			PI2_Level_1_Count4 = source.PI2_Level_1_Count4;
			PI2_Level_1_Mode5 = source.PI2_Level_1_Mode5;
			PI2_Level_1_Count5 = source.PI2_Level_1_Count5;
			PI2_Level_1_Mode6 = source.PI2_Level_1_Mode6;
			PI2_Level_1_Count6 = source.PI2_Level_1_Count6;
			PI2_Level_1_Mode7 = source.PI2_Level_1_Mode7;
			PI2_Level_1_Count7 = source.PI2_Level_1_Count7;
			PI2_Level_2_Mode1 = source.PI2_Level_2_Mode1;
			PI2_Level_2_Count1 = source.PI2_Level_2_Count1;
			PI2_Level_2_Mode2 = source.PI2_Level_2_Mode2;
			PI2_Level_2_Count2 = source.PI2_Level_2_Count2;
			PI2_Level_2_Mode3 = source.PI2_Level_2_Mode3;
			PI2_Level_2_Count3 = source.PI2_Level_2_Count3;
			PI2_Level_2_Mode4 = source.PI2_Level_2_Mode4;
			PI2_Level_2_Count4 = source.PI2_Level_2_Count4;
			PI2_Level_2_Mode5 = source.PI2_Level_2_Mode5;
			PI2_Level_2_Count5 = source.PI2_Level_2_Count5;
			PI2_Level_2_Mode6 = source.PI2_Level_2_Mode6;
			PI2_Level_2_Count6 = source.PI2_Level_2_Count6;
			PI2_Level_2_Mode7 = source.PI2_Level_2_Mode7;
			PI2_Level_2_Count7 = source.PI2_Level_2_Count7;
			PI2_Level_3_Mode1 = source.PI2_Level_3_Mode1;
			PI2_Level_3_Count1 = source.PI2_Level_3_Count1;
			PI2_Level_3_Mode2 = source.PI2_Level_3_Mode2;
			PI2_Level_3_Count2 = source.PI2_Level_3_Count2;
			PI2_Level_3_Mode3 = source.PI2_Level_3_Mode3;
			PI2_Level_3_Count3 = source.PI2_Level_3_Count3;
			PI2_Level_3_Mode4 = source.PI2_Level_3_Mode4;
			PI2_Level_3_Count4 = source.PI2_Level_3_Count4;
			PI2_Level_3_Mode5 = source.PI2_Level_3_Mode5;
			PI2_Level_3_Count5 = source.PI2_Level_3_Count5;
			PI2_Level_3_Mode6 = source.PI2_Level_3_Mode6;
			PI2_Level_3_Count6 = source.PI2_Level_3_Count6;
			PI2_Level_3_Mode7 = source.PI2_Level_3_Mode7;
			PI2_Level_3_Count7 = source.PI2_Level_3_Count7;
			// The 21 trailing floats.
			Device_Temperature_Offset = source.Device_Temperature_Offset;
			External_Voltage_Applied_1 = source.External_Voltage_Applied_1;
			External_Voltage_Measured_1 = source.External_Voltage_Measured_1;
			External_Voltage_Applied_2 = source.External_Voltage_Applied_2;
			External_Voltage_Measured_2 = source.External_Voltage_Measured_2;
			Battery_1_Applied_1 = source.Battery_1_Applied_1;
			Battery_1_Measured_1 = source.Battery_1_Measured_1;
			Battery_1_Applied_2 = source.Battery_1_Applied_2;
			Battery_1_Measured_2 = source.Battery_1_Measured_2;
			Battery_2_Applied_1 = source.Battery_2_Applied_1;
			Battery_2_Measured_1 = source.Battery_2_Measured_1;
			Battery_2_Applied_2 = source.Battery_2_Applied_2;
			Battery_2_Measured_2 = source.Battery_2_Measured_2;
			Smart_Battery_Applied_1 = source.Smart_Battery_Applied_1;
			Smart_Battery_Measured_1 = source.Smart_Battery_Measured_1;
			Smart_Battery_Applied_2 = source.Smart_Battery_Applied_2;
			Smart_Battery_Measured_2 = source.Smart_Battery_Measured_2;
			Expansion_Voltage_Applied_1 = source.Expansion_Voltage_Applied_1;
			Expansion_Voltage_Measured_1 = source.Expansion_Voltage_Measured_1;
			Expansion_Voltage_Applied_2 = source.Expansion_Voltage_Applied_2;
			// The last of the 121 assignments; any layout property not listed here keeps its
			// previous value after CopyFrom.
			Expansion_Voltage_Measured_2 = source.Expansion_Voltage_Measured_2;

		}
		/// <summary>
		/// Rebuilds the block by appending each property's bytes in the order PopulateFrom reads
		/// them, so PopulateFrom(AsByteArray(), 0) restores every property and returns 484.
		/// Overload resolution on the property's type picks GetBytes(uint) or GetBytes(float). Both
		/// give four bytes, so the array is 484 bytes whatever the values.
		/// </summary>
		public byte[] AsByteArray()
    {
      // Grows as ranges are appended; ToArray at the end copies out exactly the bytes that were
      // added.
      List<byte> data = new List<byte>();
      
      // Bytes 0–3; on a little-endian host, DS_Serial_Number_1 = 1 appends 01 00 00 00.
      data.AddRange(BitConverter.GetBytes(DS_Serial_Number_1));
      // Bytes 4–7. Each AddRange appends four bytes, so property n lands at bytes 4n through 4n +
      // 3.
      data.AddRange(BitConverter.GetBytes(DS_Serial_Number_2));
      data.AddRange(BitConverter.GetBytes(DS_Manufacturing_Date));
      data.AddRange(BitConverter.GetBytes(DS_Manufacturing_Time));
      data.AddRange(BitConverter.GetBytes(DS_Sales_Date));
      data.AddRange(BitConverter.GetBytes(DS_Sales_Time));
      // PS_ values at bytes 24–39.
      data.AddRange(BitConverter.GetBytes(PS_Serial_Number_1));
      data.AddRange(BitConverter.GetBytes(PS_Serial_Number_2));
      data.AddRange(BitConverter.GetBytes(PS_Production_Date));
      data.AddRange(BitConverter.GetBytes(PS_Production_Time));
      // High at 40, Low at 44.
      data.AddRange(BitConverter.GetBytes(NS_MAC_Address_High));
      data.AddRange(BitConverter.GetBytes(NS_MAC_Address_Low));
      // GetBytes(float) writes the float's bit pattern: 1.0f appends 00 00 80 3F on a
      // little-endian host, the same bytes that PopulateFrom turns back into 1.0f.
      data.AddRange(BitConverter.GetBytes(PI1_Calibration_Count));
      // Bytes 52–55; written whatever its value, like all three levels that follow.
      data.AddRange(BitConverter.GetBytes(PI1_Sensitivity_Levels));
      // Mode and Count alternate from byte 56; PI1 level 2 begins at 112 and level 3 at 168.
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Mode1));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Count1));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Mode2));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Count2));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Mode3));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Count3));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Mode4));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Count4));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Mode5));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Count5));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Mode6));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Count6));
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Mode7));
      // Bytes 108–111, the last of PI1 level 1.
      data.AddRange(BitConverter.GetBytes(PI1_Level_1_Count7));
      // PI1 level 2 from byte 112.
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Mode1));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Count1));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Mode2));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Count2));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Mode3));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Count3));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Mode4));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Count4));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Mode5));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Count5));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Mode6));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Count6));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Mode7));
      data.AddRange(BitConverter.GetBytes(PI1_Level_2_Count7));
      // PI1 level 3 from byte 168.
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Mode1));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Count1));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Mode2));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Count2));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Mode3));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Count3));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Mode4));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Count4));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Mode5));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Count5));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Mode6));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Count6));
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Mode7));
      // Bytes 220–223, closing the PI1 section at 224.
      data.AddRange(BitConverter.GetBytes(PI1_Level_3_Count7));
      // PI2 section from byte 224, in the same order as PI1.
      data.AddRange(BitConverter.GetBytes(PI2_Calibration_Count));
      data.AddRange(BitConverter.GetBytes(PI2_Sensitivity_Levels));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Mode1));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Count1));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Mode2));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Count2));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Mode3));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Count3));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Mode4));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Count4));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Mode5));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Count5));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Mode6));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Count6));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Mode7));
      data.AddRange(BitConverter.GetBytes(PI2_Level_1_Count7));
      // PI2 level 2 from byte 288.
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Mode1));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Count1));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Mode2));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Count2));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Mode3));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Count3));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Mode4));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Count4));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Mode5));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Count5));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Mode6));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Count6));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Mode7));
      data.AddRange(BitConverter.GetBytes(PI2_Level_2_Count7));
      // PI2 level 3 from byte 344.
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Mode1));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Count1));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Mode2));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Count2));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Mode3));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Count3));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Mode4));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Count4));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Mode5));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Count5));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Mode6));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Count6));
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Mode7));
      // Bytes 396–399, the last of the PI2 section.
      data.AddRange(BitConverter.GetBytes(PI2_Level_3_Count7));
      // From byte 400: the temperature offset, then five groups of four Applied/Measured floats.
      data.AddRange(BitConverter.GetBytes(Device_Temperature_Offset));
      data.AddRange(BitConverter.GetBytes(External_Voltage_Applied_1));
      data.AddRange(BitConverter.GetBytes(External_Voltage_Measured_1));
      data.AddRange(BitConverter.GetBytes(External_Voltage_Applied_2));
      data.AddRange(BitConverter.GetBytes(External_Voltage_Measured_2));
      // Battery_1 group, bytes 420–435.
      data.AddRange(BitConverter.GetBytes(Battery_1_Applied_1));
      data.AddRange(BitConverter.GetBytes(Battery_1_Measured_1));
      data.AddRange(BitConverter.GetBytes(Battery_1_Applied_2));
      data.AddRange(BitConverter.GetBytes(Battery_1_Measured_2));
      data.AddRange(BitConverter.GetBytes(Battery_2_Applied_1));
      data.AddRange(BitConverter.GetBytes(Battery_2_Measured_1));
      data.AddRange(BitConverter.GetBytes(Battery_2_Applied_2));
      data.AddRange(BitConverter.GetBytes(Battery_2_Measured_2));
      // Smart_Battery group, bytes 452–467.
      data.AddRange(BitConverter.GetBytes(Smart_Battery_Applied_1));
      data.AddRange(BitConverter.GetBytes(Smart_Battery_Measured_1));
      data.AddRange(BitConverter.GetBytes(Smart_Battery_Applied_2));
      data.AddRange(BitConverter.GetBytes(Smart_Battery_Measured_2));
      // Expansion_Voltage group, bytes 468–483.
      data.AddRange(BitConverter.GetBytes(Expansion_Voltage_Applied_1));
      data.AddRange(BitConverter.GetBytes(Expansion_Voltage_Measured_1));
      data.AddRange(BitConverter.GetBytes(Expansion_Voltage_Applied_2));
      // Bytes 480–483; data.Count is 484 after this line.
      data.AddRange(BitConverter.GetBytes(Expansion_Voltage_Measured_2));
      
      // Returns a new array on each call, so later property changes do not alter an array already
      // returned.
      return data.ToArray();
    }
  }
}
