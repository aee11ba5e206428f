/*
 * Lists the registers that make up the installed TCR meter record. It sets the register table
 * code, builds a single DASPacket, appends registers to it in a fixed sequence and hands the
 * finished packet to AddPacket from the base class. The sequence has four parts: three main-board
 * identification registers, the meter info date and text fields, the meter range and geometry
 * data, and the calibration block of K factor settings with twelve frequency and factor slots.
 * Each register pairs a display label, a width type and a RegisterIndex with a default value given
 * as a string.
 */
using MC4Data_Host;
namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Holds no state of its own; everything it adds comes through the InitializePacketList
    /// override and the members inherited from DAS_BaseExtended.
    /// </summary>
    public class DAS_TCRfile : DAS_BaseExtended
    {

        /// <summary>
        /// Builds a new packet on each call, so two calls pass two separate DASPacket objects to
        /// AddPacket; how the base handles a second packet is decided in the base class.
        /// </summary>
        public override void InitializePacketList()
        {
            // Set before any register is built, and given the same value as in DAS_TimeSync, so
            // both structures name the same register table; a change of table affects both files
            // and the RegisterIndex values used below.
            this.RegisterTableCode = 101349509;
            // Every register of this structure goes into this one packet; none is split off into a
            // second packet.
            DASPacket dp = new DASPacket();
            // Product code, register table version and XML hash code are the same three registers,
            // with the same indexes and defaults, that open DAS_TimeSync, so both packets start
            // with the same main-board identification block.
            dp.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData(){RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData(){RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData(){RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue="0"}));
            // This uint32 date is read from the installed TCR meter info, not from the RTdata
            // real-time clock registers that DAS_TimeSync uses.
            dp.AddRegister(new DASRegister_uint32("Date (Real Date)", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Date, DefaultValue="0"}));
            // Text fields are spread over runs of char2 registers, and only the first label of
            // each run gives the character count. Here ten registers hold the label's 20
            // characters at two per register. Defaults are written as the hex string 0x0000,
            // unlike the decimal strings of the numeric registers. Adding or dropping a register
            // in a run changes the field length and the place in the sequence of every register
            // added after it.
            dp.AddRegister(new DASRegister_char2("Part Number (20 char)", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber1, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 2", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber2, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 3", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber3, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 4", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber4, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 5", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber5, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 6", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber6, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 7", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber7, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 8", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber8, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 9", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber9, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Part Number 10", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_PartNumber10, DefaultValue="0x0000"}));
            // The serial number run uses six registers, 6 × 2 = 12 characters, as the label
            // states.
            dp.AddRegister(new DASRegister_char2("Serial Number  (12 char)", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_SerialNumber1, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Serial Number 2", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_SerialNumber2, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Serial Number 3", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_SerialNumber3, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Serial Number 4", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_SerialNumber4, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Serial Number 5", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_SerialNumber5, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Serial Number 6", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_SerialNumber6, DefaultValue="0x0000"}));
            // The order number uses the same layout as the serial number: six registers for 12
            // characters.
            dp.AddRegister(new DASRegister_char2("Order Number  (12 char)", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_OrderNumber1, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Order Number 2", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_OrderNumber2, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Order Number 3", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_OrderNumber3, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Order Number 4", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_OrderNumber4, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Order Number 5", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_OrderNumber5, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Order Number 6", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_OrderNumber6, DefaultValue="0x0000"}));
            // The model run uses eight registers, 8 × 2 = 16 characters.
            dp.AddRegister(new DASRegister_char2("Model (16 char)", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Model1, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Model 2", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Model2, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Model 3", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Model3, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Model 4", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Model4, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Model 5", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Model5, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Model 6", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Model6, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Model 7", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Model7, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Model 8", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_Model8, DefaultValue="0x0000"}));
            // The kit part number mirrors the part number run, ten registers for 20 characters,
            // and is the last of the meter info text fields.
            dp.AddRegister(new DASRegister_char2("Kit Part Number (20 char)", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber1, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 2", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber2, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 3", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber3, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 4", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber4, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 5", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber5, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 6", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber6, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 7", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber7, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 8", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber8, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 9", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber9, DefaultValue="0x0000"}));
            dp.AddRegister(new DASRegister_char2("Kit Part Number 10", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterInfo_KitPartNumber10, DefaultValue="0x0000"}));
            // This starts the meter data block. Units and time base are uint16 codes that both
            // default to 1; the meaning of each code value is not set in this structure.
            dp.AddRegister(new DASRegister_uint16("Meter Range Units", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterData_MeterRangeUnits, DefaultValue="1"}));
            dp.AddRegister(new DASRegister_uint16("Meter Range Time Base", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterData_MeterRangeTimeBase, DefaultValue="1"}));
            // Range low and high are float32 with defaults 5 and 50, so a record built only from
            // defaults has its low bound below its high bound.
            dp.AddRegister(new DASRegister_float32("Meter Range Low", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterData_MeterRangeLow, DefaultValue="5"}));
            dp.AddRegister(new DASRegister_float32("Meter Range High", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterData_MeterRangeHigh, DefaultValue="50"}));
            // Blade count is a uint16 that defaults to 6.
            dp.AddRegister(new DASRegister_uint16("Number Of Blades", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterData_NumberOfBlades, DefaultValue="6"}));
            // The Bore Size label maps to the MeterBodyDiameter index, with a default of 1.0, so
            // search by index name when tracing this register elsewhere.
            dp.AddRegister(new DASRegister_float32("Bore Size (Inches)", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterData_MeterBodyDiameter, DefaultValue="1.0"}));
            // Linearity defaults to 0 and is the last entry of the meter data block before
            // calibration begins.
            dp.AddRegister(new DASRegister_float32("Linearity", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRMeterData_Linearity, DefaultValue="0"}));
            // This starts the calibration block. K factor type, units and decimal are uint16
            // settings with defaults 0, 1 and 2.
            dp.AddRegister(new DASRegister_uint16("K Factor Type", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KFactorType, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_uint16("K Factor Units", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KFactorUnits, DefaultValue="1"}));
            dp.AddRegister(new DASRegister_uint16("K Factor Decimal", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KFactorDecimal, DefaultValue="2"}));
            // The point count defaults to 2, while twelve frequency slots and twelve factor slots
            // follow. The count is its own register, and nothing here ties it to how many slots
            // hold nonzero values.
            dp.AddRegister(new DASRegister_uint16("Number of K Factor Points", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_NumberOfKFPoints, DefaultValue="2"}));
            // The linear K factor defaults to 900 and is the only float in the calibration block
            // with a nonzero default; every frequency and factor slot below defaults to 0.
            dp.AddRegister(new DASRegister_float32("Linear K Factor", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_LinearKFactor, DefaultValue="900"}));
            // All twelve frequencies are listed before any factor, so each pair is split. For
            // example, frequency 3 is the third entry of this run and its factor, K Factor 3, sits
            // twelve places later in the sequence.
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 1", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency1, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 2", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency2, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 3", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency3, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 4", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency4, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 5", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency5, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 6", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency6, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 7", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency7, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 8", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency8, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 9", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency9, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 10", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency10, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 11", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency11, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor Frequency 12", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Frequency12, DefaultValue="0"}));
            // Factor n belongs with frequency n above, so adding or removing a calibration point
            // means changing both runs by the same amount to keep the pairs lined up.
            dp.AddRegister(new DASRegister_float32("K Factor 1", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor1, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 2", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor2, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 3", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor3, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 4", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor4, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 5", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor5, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 6", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor6, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 7", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor7, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 8", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor8, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 9", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor9, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 10", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor10, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 11", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor11, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_float32("K Factor 12", new DDSMetaData(){RegIndex = RegisterIndex.TCR_InstalledTCR_TCRCalibration_KF_Factor12, DefaultValue="0"}));
            // Called once, after the last register, so the packet is handed to the base only when
            // its register list is complete.
            AddPacket(dp);
        }
    }
}
