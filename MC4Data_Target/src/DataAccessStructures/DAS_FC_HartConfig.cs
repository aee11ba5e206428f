/*
 * Describes one register table for HART configuration data as a single packet of typed registers,
 * each tied to a RegisterIndex entry, a display label and a default value string.
 * InitializePacketList, an override of the DAS_BaseExtended method, first sets RegisterTableCode,
 * then fills one DASPacket with AddRegister calls and finally hands it to AddPacket. The first
 * three registers read main board device information (product code, register table version, XML
 * hash code). The rest map FieldCal_HartConfig settings and string fields. Adding, removing or
 * reordering any AddRegister call changes the packet's contents and sequence.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Holds no fields of its own; all behaviour is the register list built in
    /// InitializePacketList, with storage and transfer left to DAS_BaseExtended.
    /// </summary>
    public class DAS_FC_HartConfig : DAS_BaseExtended
    {
        /// <summary>
        /// Builds the whole table in one pass: one table code assignment, one packet, fifty-nine
        /// register entries, one AddPacket call.
        /// </summary>
        public override void InitializePacketList()
        {
            // The table code is assigned before any packet is built, so it is already set when
            // AddPacket receives the finished packet; the literal is kept as given and should only
            // change together with the register set it identifies.
            RegisterTableCode = 101349509u;
            // A single packet carries every register of the table, so the device info fields and
            // all HART fields appear in one list.
            DASPacket packet1 = new DASPacket();
            // These three entries index RTdata_DeviceInfo_MainBoardInfo rather than
            // FieldCal_HartConfig, so they come from a different register area than everything
            // after them; each defaults to "0".
            packet1.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData() { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = ("0") }));
            packet1.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData() { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = ("0") }));
            packet1.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData() { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = ("0") }));
            // From here on the registers index FieldCal_HartConfig_HartSettings; defaults are
            // given as strings in decimal form, and Mode is the only setting in this first run
            // that defaults to "1" instead of "0".
            packet1.AddRegister(new DASRegister_uint16("Mode", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_Mode, DefaultValue = ("1") }));
            packet1.AddRegister(new DASRegister_uint16("Poll Address", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PollAddress, DefaultValue = ("0") }));
            // Both preamble counts share the same default of "5", one for requests and one for
            // responses.
            packet1.AddRegister(new DASRegister_uint16("Request Preamble Count", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_RequestPreambleCount, DefaultValue = ("5") }));
            packet1.AddRegister(new DASRegister_uint16("Response Preamble Count", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_ResponsePreambleCount, DefaultValue = ("5") }));
            packet1.AddRegister(new DASRegister_uint16("Password Code", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PasswordCode, DefaultValue = ("0") }));
            // The three unit selections default to numeric codes ("16", "46", "33") that are
            // stored as plain uint16 values; the code gives no meaning for them beyond the labels.
            packet1.AddRegister(new DASRegister_uint16("Rate Units Selection", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_RateUnitsSelection, DefaultValue = ("16") }));
            packet1.AddRegister(new DASRegister_uint16("Volume Units Selection", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_VolumeUnitsSelection, DefaultValue = ("46") }));
            packet1.AddRegister(new DASRegister_uint16("Temperature Units Selection", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_TemperatureUnitsSelection, DefaultValue = ("33") }));
            // Override Display Units is a separate uint16 flag-like setting with default "0",
            // sitting between the unit selections and the variable selections.
            packet1.AddRegister(new DASRegister_uint16("Override Display Units", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_OverrideDispUnits, DefaultValue = ("0") }));
            // The four variable selections default to "0", "1", "2" and "3" in PV, SV, TV, QV
            // order, so out of the box each slot points at a different device variable number.
            packet1.AddRegister(new DASRegister_uint16("PV - Device Variable", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_Selection, DefaultValue = ("0") }));
            packet1.AddRegister(new DASRegister_uint16("SV - Device Variable", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_SV_Selection, DefaultValue = ("1") }));
            packet1.AddRegister(new DASRegister_uint16("TV - Device Variable", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_TV_Selection, DefaultValue = ("2") }));
            packet1.AddRegister(new DASRegister_uint16("QV - Device Variable", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_QV_Selection, DefaultValue = ("3") }));
            // The register type switches to DASRegister_float32 for the PV scaling values, and
            // their defaults are written with a decimal point ("1.0", "0.0", "50.0").
            packet1.AddRegister(new DASRegister_float32("PV - Rate Dampen", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_RateDampen, DefaultValue = ("1.0") }));
            // With the defaults, the PV low and high values give a range of 0.0 to 50.0, so the
            // span is 50.0 until either register is changed.
            packet1.AddRegister(new DASRegister_float32("PV - Low Value", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_LowValue, DefaultValue = ("0.0") }));
            packet1.AddRegister(new DASRegister_float32("PV - High Value", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_HighValue, DefaultValue = ("50.0") }));
            // Zero adjustment defaults to "0.0" and full scale adjustment to "1.0", so the default
            // pair leaves an offset of zero and a factor of one.
            packet1.AddRegister(new DASRegister_float32("PV - Zero Adjustment", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_ZeroAdjust, DefaultValue = ("0.0") }));
            packet1.AddRegister(new DASRegister_float32("PV - Full Scale Adjustment", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_FullScaleAdjust, DefaultValue = ("1.0") }));
            packet1.AddRegister(new DASRegister_float32("PV - Simulated Value", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_SimulatedValue, DefaultValue = ("0.0") }));
            // Decimal Location returns to uint16 after the float block; its default "0" is an
            // integer count, not a float string.
            packet1.AddRegister(new DASRegister_uint16("PV - Decimal Location", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_DecimalLocation, DefaultValue = ("0") }));
            // The string fields use DASRegister_char2, and their defaults are written as the hex
            // string "0x0000" instead of a decimal value. Only the first register of each group
            // carries the total length in its label; here 16 Message registers hold the 32
            // characters named, two per register.
            packet1.AddRegister(new DASRegister_char2("Message 01 - Message (32 char)", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message01, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 02", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message02, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 03", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message03, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 04", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message04, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 05", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message05, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 06", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message06, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 07", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message07, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 08", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message08, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 09", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message09, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 10", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message10, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 11", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message11, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 12", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message12, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 13", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message13, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 14", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message14, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 15", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message15, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Message 16", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Message16, DefaultValue = ("0x0000") }));
            // Eight Descriptor registers at two characters each give the 16 characters stated in
            // this label.
            packet1.AddRegister(new DASRegister_char2("Descriptor 01 - Descriptor (16 char)", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor01, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Descriptor 02", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor02, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Descriptor 03", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor03, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Descriptor 04", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor04, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Descriptor 05", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor05, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Descriptor 06", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor06, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Descriptor 07", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor07, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Descriptor 08", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Descriptor08, DefaultValue = ("0x0000") }));
            // Four Tag registers at two characters each give the 8 characters stated in this
            // label.
            packet1.AddRegister(new DASRegister_char2("Tag 01 - Tag (8 char)", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Tag01, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Tag 02", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Tag02, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Tag 03", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Tag03, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Tag 04", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_Tag04, DefaultValue = ("0x0000") }));
            // Ten Long Tag registers at two characters each give the 20 characters stated in this
            // label; changing the count of registers in any string group changes the length that
            // group can hold.
            packet1.AddRegister(new DASRegister_char2("Long Tag 01 - Long Tag (20 char)", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag01, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 02", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag02, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 03", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag03, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 04", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag04, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 05", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag05, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 06", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag06, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 07", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag07, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 08", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag08, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 09", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag09, DefaultValue = ("0x0000") }));
            packet1.AddRegister(new DASRegister_char2("Long Tag 10", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_LongTag10, DefaultValue = ("0x0000") }));
            // The serial number is declared as uint32 while its label names 3 bytes, so a 3-byte
            // value fits inside the 32-bit register.
            packet1.AddRegister(new DASRegister_uint32("Meter Serial Number - (3 byte)", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_MeterSN, DefaultValue = ("0") }));
            // Tag Date is stored as a single uint32 with default "0"; the code applies no date
            // format to it here.
            packet1.AddRegister(new DASRegister_uint32("Tag Date", new DDSMetaData() { RegIndex = RegisterIndex.FieldCal_HartConfig_HartStrings_TagDate, DefaultValue = ("0") }));
            // The packet is handed to the base class only after all fifty-nine registers have been
            // added, so the list AddPacket receives is complete.
            AddPacket(packet1);
        }
    }
}
