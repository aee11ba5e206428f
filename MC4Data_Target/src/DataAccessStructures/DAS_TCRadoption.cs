/*
 * Sets a register table code and fills a single DASPacket with 39 register definitions, then hands
 * the packet to AddPacket. Each register pairs a display name with DDSMetaData that gives its
 * RegisterIndex and a default value written as a string. The registers come in three groups: main
 * board device info, T1 meter range and geometry values, and three 20-character text fields, each
 * spread across ten char2 registers. RegisterTableCode and AddPacket come from the base class
 * DAS_BaseExtended.
 */
using MC4Data_Host;


namespace MC4Data_Target.DataAccessStructures
{
	/// <summary>
	/// Adds no fields of its own; all of its behavior lives in the InitializePacketList override.
	/// </summary>
	public class DAS_TCRadoption : DAS_BaseExtended
	{
		/// <summary>
		/// Builds a new packet on every call, so each call hands a separate packet to AddPacket.
		/// </summary>
		public override void InitializePacketList()
		{
			// Assigned to the inherited RegisterTableCode as a fixed literal; it is not computed
			// from the registers listed below.
			RegisterTableCode = 101349509;
			// One packet collects all 39 registers; nothing here splits them across more than one
			// packet.
			DASPacket packet = new DASPacket();

			// Device info comes first: product code and register table version are 16-bit unsigned
			// registers, each defaulting to "0".
			packet.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData() { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
			packet.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData() { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
			// The XML hash code is the only 32-bit unsigned register in the packet; the register
			// class chosen here sets the value's width, so switching it to DASRegister_uint16
			// would change how the value is handled.
			packet.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData() { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));
			// Units and time base for the T1 meter range are 16-bit integers, each with a default
			// of "1".
			packet.AddRegister(new DASRegister_uint16("T1 - Meter Range Units", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeUnits, DefaultValue = "1" }));
			packet.AddRegister(new DASRegister_uint16("T1 - Meter Range Time Base", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeTimeBase, DefaultValue = "1" }));
			// Range low and high are float32 registers; their defaults of 5 and 50 keep low below
			// high, so a freshly defaulted range is 45 units wide.
			packet.AddRegister(new DASRegister_float32("T1 - Meter Range Low", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeLow, DefaultValue = "5" }));
			packet.AddRegister(new DASRegister_float32("T1 - Meter Range High", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeHigh, DefaultValue = "50" }));
			// Blade count defaults to 6 and is a 16-bit integer, while body diameter on the next
			// line is a float32 whose default is written as "1.0".
			packet.AddRegister(new DASRegister_uint16("T1 - Number Of Blades", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_NumberOfBlades, DefaultValue = "6" }));
			packet.AddRegister(new DASRegister_float32("T1 - Meter Body Diameter", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterBodyDiameter, DefaultValue = "1.0" }));
			// Each text field spans ten char2 registers, and ten registers of two characters give
			// the 20 characters named in the label; only the first of the ten carries the field
			// name, while the rest are numbered 02 to 10.
			packet.AddRegister(new DASRegister_char2("Meter Part No (20 char)", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo01, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 02", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo02, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 03", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo03, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 04", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo04, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 05", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo05, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 06", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo06, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 07", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo07, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 08", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo08, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 09", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo09, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Part No 10", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo10, DefaultValue = "0x0000" }));
			// The serial number uses the same layout: MeterSerNo01 through MeterSerNo10, giving 20
			// characters, each register defaulting to "0x0000".
			packet.AddRegister(new DASRegister_char2("Meter Serial No (20 char)", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo01, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 02", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo02, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 03", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo03, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 04", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo04, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 05", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo05, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 06", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo06, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 07", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo07, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 08", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo08, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 09", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo09, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Serial No 10", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo10, DefaultValue = "0x0000" }));
			// The model string is the last group and follows the same ten-register layout, from
			// MeterModel01 through MeterModel10.
			packet.AddRegister(new DASRegister_char2("Meter Model (20 char)", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel01, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 02", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel02, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 03", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel03, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 04", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel04, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 05", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel05, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 06", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel06, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 07", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel07, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 08", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel08, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 09", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel09, DefaultValue = "0x0000" }));
			packet.AddRegister(new DASRegister_char2("Meter Model 10", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel10, DefaultValue = "0x0000" }));

			// AddPacket is called once, after every register has been added, so the packet it
			// receives already holds all 39 entries.
			AddPacket(packet);
		}
	}
}
