/*
 * Builds the register layout for a data access structure that combines main-board identity values
 * with HART configuration strings. When the base class calls InitializePacketList, it first sets a
 * register table code, then fills a single packet with 53 registers and passes that packet to
 * AddPacket. The registers fall into groups: three numeric identity values, then a block of user
 * configuration words, then the HART message, descriptor, tag and long tag strings, and finally
 * two numeric HART values. The AddRegister calls run in sequence, so reordering them changes the
 * order of registers in the packet.
 */
using System;
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Extends DAS_BaseExtended and adds only the packet layout. Everything else about this
    /// structure's behaviour comes from the base class.
    /// </summary>
    public class DAS_HartSystemInfo : DAS_BaseExtended
    {
        /// <summary>
        /// Overrides the base hook that builds this structure's packets. It sets the table code,
        /// adds every register to one local packet, and makes one AddPacket call at the end.
        /// </summary>
        public override void InitializePacketList()
        {
            // Assigned before any packet is built, so the code is already set when AddPacket runs.
            // The literal is used as it stands.
            this.RegisterTableCode = 101349509;

            // One packet holds every register. Because AddPacket is called only once, this
            // structure contributes exactly one packet.
            DASPacket tempPkt = new DASPacket();

            // The three identity registers are 16-bit, 16-bit and 32-bit unsigned values. Their
            // defaults are the decimal text "0", while every two-character register below uses the
            // hex text "0x0000".
            tempPkt.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
            tempPkt.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
            tempPkt.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));
            // Data 11 through Data 20 are ten two-character registers, and together they hold the
            // 20-character site/well name. Only the first register's label names the whole field
            // and its length; the nine that follow are numbered parts of it.
            tempPkt.AddRegister(new DASRegister_char2("Data 11 - Site/Well Name (20 char)", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data11, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 12", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data12, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 13", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data13, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 14", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data14, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 15", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data15, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 16", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data16, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 17", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data17, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 18", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data18, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 19", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data19, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Data 20", new DDSMetaData { RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig1_Data20, DefaultValue = "0x0000" }));
            // Message 01 through Message 16 are sixteen two-character registers: 16 × 2 = 32
            // characters, which matches the length in this first label. Changing the count of
            // these registers changes the message length.
            tempPkt.AddRegister(new DASRegister_char2("Message 01 - Message (32 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message01, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message02, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message03, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message04, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message05, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message06, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message07, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message08, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message09, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message10, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message11, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message12, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 13", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message13, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 14", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message14, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 15", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message15, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Message 16", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message16, DefaultValue = "0x0000" }));
            // Descriptor 01 through Descriptor 08 give 8 × 2 = 16 characters, which matches the
            // length in the first label.
            tempPkt.AddRegister(new DASRegister_char2("Descriptor 01 - Descriptor (16 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor01, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Descriptor 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor02, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Descriptor 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor03, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Descriptor 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor04, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Descriptor 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor05, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Descriptor 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor06, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Descriptor 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor07, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Descriptor 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor08, DefaultValue = "0x0000" }));
            // Tag 01 through Tag 04 give 4 × 2 = 8 characters. This is the shortest of the HART
            // string fields.
            tempPkt.AddRegister(new DASRegister_char2("Tag 01 - Tag (8 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Tag01, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Tag 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Tag02, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Tag 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Tag03, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Tag 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Tag04, DefaultValue = "0x0000" }));
            // Long Tag 01 through Long Tag 10 give 10 × 2 = 20 characters. This is the same length
            // as the Data 11–20 block, but it maps to HART string registers rather than user
            // configuration registers.
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 01 - Long Tag (20 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag01, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag02, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag03, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag04, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag05, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag06, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag07, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag08, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag09, DefaultValue = "0x0000" }));
            tempPkt.AddRegister(new DASRegister_char2("Long Tag 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag10, DefaultValue = "0x0000" }));
            // After the string blocks, the layout returns to numeric registers. The serial number
            // is held in a 32-bit unsigned register, and the label gives its width as 3 bytes,
            // which fits inside 32 bits.
            tempPkt.AddRegister(new DASRegister_uint32("Meter Serial Number - (3 byte)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_MeterSN, DefaultValue = "0" }));
            // Tag Date is a 32-bit unsigned register with default "0". It is the last of the 53
            // registers added to the packet.
            tempPkt.AddRegister(new DASRegister_uint32("Tag Date", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_TagDate, DefaultValue = "0" }));

            // The packet is handed to the base class only after all 53 registers have been added,
            // so the packet it receives already holds the complete layout.
            AddPacket(tempPkt);
        }
    }
}
