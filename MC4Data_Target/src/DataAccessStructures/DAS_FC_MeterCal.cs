/*
 * Lays out field meter calibration data as registers. InitializePacketList sets a register table
 * code, then fills two packets with typed entries, each pairing a display label with a
 * RegisterIndex value and a default written as text. The first packet carries a three-register
 * identity header, meter info, four runs of char2 text registers, the full K factor setup and
 * table, and the meter factor setup up to its third frequency. The second packet carries the
 * remaining meter factor frequencies and all twelve meter factors. Entry order follows the
 * AddRegister calls, and each packet goes to AddPacket only once it is filled.
 */
namespace MC4Data_Target.DataAccessStructures
{
    using System;

    // ReSharper disable once InconsistentNaming
    public class DAS_FC_MeterCal : DAS_BaseExtended
    {
        /// <summary>
        /// Builds 104 register entries in total, 83 in the first packet and 21 in the second, and
        /// assigns RegisterTableCode before any packet exists. The method takes no input and reads
        /// no state, and every value it sets comes from literals in its body, so changing a default
        /// or a type means editing the matching line here.
        /// </summary>
        public override void InitializePacketList()
        {
            // Always required by all files
            RegisterTableCode = 0x060A7885;  //IDC Register Table code for main board.
            // This local holds the packet being filled. It starts empty and receives 83 entries
            // before its first AddPacket call, with the header entries ahead of any calibration
            // value.
            MC4Data_Host.DASPacket packet1 = new MC4Data_Host.DASPacket();

            // Packet with Product Code, Register Table Version, XML Hash
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint16("Product Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
            // Product Code and Register Table Version are both uint16 entries. With the hash below
            // they make up the header group, and each of the three defaults to "0".
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint16("Register Table Version", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
            // The hash is the only uint32 entry in this class; every other numeric entry is uint16
            // or float32.
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint32("XML Hash Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));

            // Add the register data.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Range Low", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeLow, DefaultValue = "5" }));
            // The range defaults span 5 to 50, with low below high. Both are float32, so
            // fractional range ends can be held, unlike the integer counts next to them.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Range High", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeHigh, DefaultValue = "50" }));
            // Blade count is a uint16 with default 6, so it holds whole numbers from 0 to 65535
            // only.
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint16("T1 - Number Of Blades", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_NumberOfBlades, DefaultValue = "6" }));
            // Body diameter is float32 with default "1.0". Float32 defaults here appear both with
            // and without a decimal point ("5", "50", "1.0"), so the point does not mark a float
            // entry; the register type does.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Body Diameter", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterBodyDiameter, DefaultValue = "1.0" }));
            // Kit life is uint16 with default 3650, well inside the 0 to 65535 range of that type,
            // and any edited default must also fit that range.
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint16("T1 - Meter Kit Life", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterKitLife, DefaultValue = "3650" }));
            // Four runs of char2 entries follow: ten for part number, ten for serial number,
            // twelve for measurement type and ten for model. Only the first entry of each run
            // carries the "(20 char)" label, and later ones are labelled with a two-digit sequence
            // number from 02. Every char2 default is written "0x0000", in hex text, unlike the
            // decimal numeric defaults.
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No (20 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo01, DefaultValue = "0x0000" }));
            // Each RegisterIndex name ends in the same two-digit number as its label, starting at
            // 01 on the first entry of the run, so label and index stay in step when entries are
            // added or removed.
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo02, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo03, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo04, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo05, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo06, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo07, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo08, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo09, DefaultValue = "0x0000" }));
            // The part number run ends here at its tenth entry, and the serial number run starts
            // on the next line with the same pattern.
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Part No 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo10, DefaultValue = "0x0000" }));
            // Serial number run: ten char2 entries, SerNo01 to SerNo10, all defaulting to
            // "0x0000".
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No (20 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo01, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo02, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo03, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo04, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo05, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo06, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo07, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo08, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo09, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Serial No 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo10, DefaultValue = "0x0000" }));
            // Measurement type run: twelve char2 entries, MeasType01 to MeasType12, all defaulting
            // to "0x0000".
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type (20 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType01, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType02, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType03, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType04, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType05, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType06, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType07, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType08, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType09, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType10, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType11, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Measurement Type 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeasType12, DefaultValue = "0x0000" }));
            // Model run: ten char2 entries, MeterModel01 to MeterModel10. It is the last text run,
            // and the numeric K factor setup follows it.
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model (20 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel01, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel02, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel03, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel04, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel05, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel06, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel07, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel08, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel09, DefaultValue = "0x0000" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_char2("Meter Model 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel10, DefaultValue = "0x0000" }));
            // K factor setup begins with two uint16 entries, type (default 0) and point count
            // (default 2), followed by a float32 linear K factor.
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint16("T1 - K Factor Type", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KFactorType, DefaultValue = "0" }));
            // The default count of 2 matches the default table below, where only frequencies 1 and
            // 2 are nonzero (10 and 5000) and frequencies 3 to 12 default to 0. There are twelve
            // frequency entries and twelve factor entries, so the table has room for at most
            // twelve points.
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint16("T1 - Number of K Factor Points", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_NumberOfKFPoints, DefaultValue = "2" }));
            // Linear K factor defaults to 900, the same value as every K factor table entry. With
            // the defaults both give 900: at 10 and at 5000 the table reads 900.0, and the linear
            // value reads 900.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Linear K Factor", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_LinearKFactor, DefaultValue = "900" }));
            // All twelve frequencies are added as one run before any K factor. Labels pair
            // Frequency n with K Factor n, so changing the length of one run leaves entries in the
            // other without a partner of the same number.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency1, DefaultValue = "10" }));
            // Frequency 2 defaults to 5000 against 10 for frequency 1, so the two default points
            // rise with their number.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency2, DefaultValue = "5000" }));
            // Frequencies 3 to 12 all default to 0.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency3, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency4, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency5, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency6, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency7, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency8, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency9, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency10, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency11, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor Frequency 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency12, DefaultValue = "0" }));
            // K factors 1 to 12 all default to "900.0", written with a decimal point where the
            // linear K factor above uses "900".
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor1, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor2, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor3, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor4, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor5, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor6, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor7, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor8, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor9, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor10, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor11, DefaultValue = "900.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - K Factor 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor12, DefaultValue = "900.0" }));
            // Meter factor setup has the same shape as the K factor one: a uint16 type, a uint16
            // point count, a float32 linear value, then twelve frequencies and twelve factors. Its
            // type defaults to 2, whereas the K factor type defaults to 0.
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint16("T1 - Meter Factor Type", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MeterFactorType, DefaultValue = "2" }));
            // Point count defaults to 2, as for K factors, but every meter factor frequency
            // defaults to 0 rather than to a pair like 10 and 5000.
            packet1.AddRegister(new MC4Data_Host.DASRegister_uint16("T1 - Number of Meter Factor Points", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_NumberOfMFPoints, DefaultValue = "2" }));
            // Linear meter factor defaults to 1.0, and so does each of the twelve meter factor
            // entries.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Linear Meter Factor", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_LinearMeterFactor, DefaultValue = "1.0" }));
            // Only meter factor frequencies 1 to 3 go into the first packet. Frequencies 4 to 12
            // go into the second, so this frequency run is split across both packets.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency1, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency2, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency3, DefaultValue = "0" }));
            // Passes the first packet, now holding 83 entries, to AddPacket. Every entry meant for
            // the first packet has to be added above this call, because the next line points the
            // local at a new packet.
            AddPacket(packet1);
            // Reassigning the local to a new DASPacket leaves the object already passed to
            // AddPacket as the first packet. Every AddRegister call below goes to the new one,
            // which starts empty.
            packet1 = new MC4Data_Host.DASPacket();
            // The second packet picks up the meter factor frequencies at 4, continuing the run the
            // first packet left off at 3. Moving an entry across the split changes which packet
            // carries it but not its RegisterIndex.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency4, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency5, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency6, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency7, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency8, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency9, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency10, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency11, DefaultValue = "0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor Frequency 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency12, DefaultValue = "0" }));
            // Meter factors 1 to 12 all default to "1.0", and all of them live in the second
            // packet.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor1, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor2, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor3, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor4, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor5, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor6, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor7, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor8, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor9, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor10, DefaultValue = "1.0" }));
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor11, DefaultValue = "1.0" }));
            // This is the last entry of the second packet, which holds 21 entries: nine
            // frequencies and twelve factors.
            packet1.AddRegister(new MC4Data_Host.DASRegister_float32("T1 - Meter Factor 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor12, DefaultValue = "1.0" }));
            // Passes the second packet to AddPacket after the first, so this method adds exactly
            // two packets. Any new entry has to be added above this line to be in either packet.
            AddPacket(packet1);
        }
    }
}
