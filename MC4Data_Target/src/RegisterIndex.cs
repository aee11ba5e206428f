/*
 * Maps each register name of the device data store to an integer position and to a display name
 * held in a DescriptionAttribute from System.ComponentModel. A member's width in values is the
 * next member's value minus its own, so DailyHead at 5 with DailyTail at 7 spans two. Text fields
 * are cut into runs of one-value parts, and only the first part's description states the whole
 * length. Descriptions repeat across groups, so the text alone cannot pick out one member. A value
 * inside a wider register, such as 6, matches no member.
 */
using System.ComponentModel;

namespace MC4Data_Target
{
    /// <summary>
    /// Index of a register of the device data store; the description is the register's name. The
    /// values count register words in data access structure order, so that a 32-bit register takes
    /// two values and the register after it follows at its value + its size (ComposeULong reads +1,
    /// DateTimeFormat1 reads +2). The values never go on the wire; NoneSpecified marks a field with
    /// no register. RDate and RTime are other names for the real-time clock registers; the members
    /// after them have no register.
    /// </summary>
    public enum RegisterIndex
    {
        /// <summary>
        /// Zero is the default of any RegisterIndex field or property, so an unset one reads as
        /// NoneSpecified; it has no Description, so it has no display name either.
        /// </summary>
        NoneSpecified = 0,
        /// <summary>
        /// Product Code takes a single value, because Register Table Version follows directly at 2.
        /// </summary>
        [Description("Product Code")]
        RTdata_DeviceInfo_MainBoardInfo_ProductCode = 1,
        /// <summary>
        /// Register Table Version is also one value wide; XML Hash Code comes next at 3.
        /// </summary>
        [Description("Register Table Version")]
        RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion = 2,
        /// <summary>
        /// XML Hash Code spans 3 and 4, because the flow archive pointers start at 5; casting 4 to
        /// RegisterIndex gives a value with no member, and Enum.IsDefined returns false for it.
        /// </summary>
        [Description("XML Hash Code")]
        RTdata_DeviceInfo_MainBoardInfo_XmlHashCode = 3,
        /// <summary>
        /// The flow archive block runs from 5 to 28 as twelve two-value registers: daily, interval
        /// and monthly each have head, tail, total records and records stored, in that order, so
        /// the daily tail is 5 + 2 = 7.
        /// </summary>
        [Description("Daily Head Pointer")]
        RUNdata_Arch_FlowArchive_DailyHead = 5,
        [Description("Daily Tail Pointer")]
        RUNdata_Arch_FlowArchive_DailyTail = 7,
        /// <summary>
        /// Daily total records covers 9 and 10; 9 = 5 + 2 × 2 makes it the third register of the
        /// daily group.
        /// </summary>
        [Description("Daily Total Records")]
        RUNdata_Arch_FlowArchive_DailyTotalRec = 9,
        [Description("Daily Records Stored")]
        RUNdata_Arch_FlowArchive_DailyRecStored = 11,
        /// <summary>
        /// The interval group starts at 13 = 5 + 4 × 2, right after the four daily registers, and
        /// its records-stored register ends at 20.
        /// </summary>
        [Description("Interval Head Pointer")]
        RUNdata_Arch_FlowArchive_IntervalHead = 13,
        /// <summary>
        /// Interval tail is 13 + 2 = 15, the same offset from its head as the daily tail has from
        /// the daily head.
        /// </summary>
        [Description("Interval Tail Pointer")]
        RUNdata_Arch_FlowArchive_IntervalTail = 15,
        [Description("Interval Total Records")]
        RUNdata_Arch_FlowArchive_IntervalTotalRec = 17,
        [Description("Interval Records Stored")]
        RUNdata_Arch_FlowArchive_IntervalRecStored = 19,
        /// <summary>
        /// The monthly group begins at 21, and its last register, records stored at 27, covers 27
        /// and 28, which is why the event archive begins at 29.
        /// </summary>
        [Description("Monthly Head Pointer")]
        RUNdata_Arch_FlowArchive_MonthlyHead = 21,
        [Description("Monthly Tail Pointer")]
        RUNdata_Arch_FlowArchive_MonthlyTail = 23,
        /// <summary>
        /// Monthly total records at 25 keeps the head + 4 offset seen in the daily group (9) and
        /// the interval group (17).
        /// </summary>
        [Description("Monthly Total Records")]
        RUNdata_Arch_FlowArchive_MonthlyTotalRec = 25,
        [Description("Monthly Records Stored")]
        RUNdata_Arch_FlowArchive_MonthlyRecStored = 27,
        /// <summary>
        /// The event archive block repeats the flow archive pattern for an event group and an alarm
        /// group, each register two values wide, from 29 up to 44.
        /// </summary>
        [Description("Event Head")]
        RUNdata_Arch_EventArchive_EventHead = 29,
        [Description("Event Tail")]
        RUNdata_Arch_EventArchive_EventTail = 31,
        /// <summary>
        /// Event total records at 33 = 29 + 4, matching the total-records offset of the flow
        /// groups.
        /// </summary>
        [Description("Event Total Records")]
        RUNdata_Arch_EventArchive_EventTotalRec = 33,
        [Description("Event Records Stored")]
        RUNdata_Arch_EventArchive_EventRecStored = 35,
        /// <summary>
        /// Alarm head is 37 = 29 + 4 × 2, following the four event registers.
        /// </summary>
        [Description("Alarm Head")]
        RUNdata_Arch_EventArchive_AlarmHead = 37,
        [Description("Alarm Tail")]
        RUNdata_Arch_EventArchive_AlarmTail = 39,
        [Description("Alarm Total Records")]
        RUNdata_Arch_EventArchive_AlarmTotalRec = 41,
        /// <summary>
        /// Alarm Records Stored spans 43 and 44; the configuration registers then begin at 45.
        /// </summary>
        [Description("Alarm Records Stored")]
        RUNdata_Arch_EventArchive_AlarmRecStored = 43,
        /// <summary>
        /// Contract Hour is one value wide, because the sample period follows at 46. Its
        /// description is shared with the archive-config Contract Hour at 739, so the text alone
        /// does not tell the two apart.
        /// </summary>
        [Description("Contract Hour")]
        Configuration_DeviceConfig_SysConfig_ContractHour = 45,
        /// <summary>
        /// The three T1 turbine settings at 46, 47 and 48 take one value each.
        /// </summary>
        [Description("T1 - Sample Period")]
        Configuration_DeviceConfig_TurbineConfig_T1_SamplePeriod = 46,
        [Description("T1 - Pulse Input Type")]
        Configuration_DeviceConfig_TurbineConfig_T1_PulseInputType = 47,
        [Description("T1 - Input Threshold")]
        Configuration_DeviceConfig_TurbineConfig_T1_InputThreshold = 48,
        /// <summary>
        /// Digital Out 1 settings differ in width: mode at 49 and duration at 50 take one value
        /// each, while the scale factor at 51 takes two.
        /// </summary>
        [Description("Digital Out 1 - Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_Mode = 49,
        [Description("Digital Out 1 - Duration")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_Duration = 50,
        /// <summary>
        /// Scale Factor spans 51 and 52, which is why Scale Factor Units sits at 53 and not at 52.
        /// </summary>
        [Description("Digital Out 1 - Scale Factor")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_ScaleFactor = 51,
        [Description("Digital Out 1 - Scale Factor Units")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_ScaleFactorUnits = 53,
        /// <summary>
        /// Output State at 54 is one value, leaving 55 for the interval period.
        /// </summary>
        [Description("Digital Out 1 - Output State")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_OutputState = 54,
        /// <summary>
        /// Interval Period is a single value; the user data block starts straight after it at 56.
        /// </summary>
        [Description("Interval Period")]
        Configuration_DeviceConfig_ArchiveConfig_IntervalPeriod = 55,
        /// <summary>
        /// This name field is split over Data11 to Data15 at 56 to 60, five one-value parts; 10
        /// characters over 5 parts gives 2 characters per value.
        /// </summary>
        [Description("Data 11 - Device/Meter Name (10 char)")]
        Configuration_InterfaceConfig_UserConfig2_Data11 = 56,
        /// <summary>
        /// A continuation part of the name begun at Data11; the same description text is also used
        /// by the UserConfig1 Data12 at 532.
        /// </summary>
        [Description("Data 12")]
        Configuration_InterfaceConfig_UserConfig2_Data12 = 57,
        [Description("Data 13")]
        Configuration_InterfaceConfig_UserConfig2_Data13 = 58,
        [Description("Data 14")]
        Configuration_InterfaceConfig_UserConfig2_Data14 = 59,
        /// <summary>
        /// Data15 at 60 is the fifth and last part of the 10-character name; the turbine 1 volume
        /// follows at 61.
        /// </summary>
        [Description("Data 15")]
        Configuration_InterfaceConfig_UserConfig2_Data15 = 60,
        /// <summary>
        /// Turbine 1 volume and volumetric rate take two values each, 61–62 and 63–64, before the
        /// serial port settings at 65.
        /// </summary>
        [Description("Turbine 1 Volume")]
        DYNAcat_ACQcat_PulseInCat_T1_VOLUME = 61,
        [Description("Turbine 1 Volumetric Rate")]
        DYNAcat_ACQcat_PulseInCat_T1_RATE = 63,
        /// <summary>
        /// Both serial ports keep the same order, slave address then baud rate, one value each, so
        /// each Port1 setting is the Port0 one plus 2 (65 → 67, 66 → 68).
        /// </summary>
        [Description("Port0 - Slave Address")]
        Comms_WiredConfig_PortsConfig_Port0_SlaveAddress = 65,
        /// <summary>
        /// Port0 baud rate at 66 is one value wide, so Port1's slave address can follow at 67.
        /// </summary>
        [Description("Port0 - Baud Rate")]
        Comms_WiredConfig_PortsConfig_Port0_BaudRate = 66,
        [Description("Port1 - Slave Address")]
        Comms_WiredConfig_PortsConfig_Port1_SlaveAddress = 67,
        [Description("Port1 - Baud Rate")]
        Comms_WiredConfig_PortsConfig_Port1_BaudRate = 68,
        /// <summary>
        /// The HART mode and poll address at 69 and 70 take one value each; the description "Mode"
        /// carries no HART prefix, so the text alone does not show which group it belongs to.
        /// </summary>
        [Description("Mode")]
        FieldCal_HartConfig_HartSettings_Mode = 69,
        [Description("Poll Address")]
        FieldCal_HartConfig_HartSettings_PollAddress = 70,
        /// <summary>
        /// K-factor and meter rate for turbine 1 and then for TCR 1 follow in the same order, two
        /// values each, so the TCR K-factor at 75 is the turbine K-factor at 71 plus 4.
        /// </summary>
        [Description("Turbine 1 K-Factor")]
        DYNAcat_ACQcat_PulseInCat_T1_KFACT = 71,
        /// <summary>
        /// Turbine 1 meter rate spans 73 and 74, leaving 75 for the TCR 1 K-factor.
        /// </summary>
        [Description("Turbine 1 Meter Rate")]
        DYNAcat_ACQcat_PulseInCat_T1_METER = 73,
        [Description("TCR 1 K-Factor")]
        DYNAcat_TCRcat_TCR1Cat_TCR_KFACT = 75,
        [Description("TCR 1 Meter Rate")]
        DYNAcat_TCRcat_TCR1Cat_TCR_METER = 77,
        /// <summary>
        /// T1 meter information keeps units and time base at one value each (79, 80) before the
        /// two-value range limits at 81 and 83.
        /// </summary>
        [Description("T1 - Meter Range Units")]
        FieldCal_MeterCal_MeterInfo_T1_MeterRangeUnits = 79,
        [Description("T1 - Meter Range Time Base")]
        FieldCal_MeterCal_MeterInfo_T1_MeterRangeTimeBase = 80,
        /// <summary>
        /// Range Low comes before Range High in this T1 block (81, then 83), the reverse of the
        /// port register ranges further on.
        /// </summary>
        [Description("T1 - Meter Range Low")]
        FieldCal_MeterCal_MeterInfo_T1_MeterRangeLow = 81,
        /// <summary>
        /// Meter Range High covers 83 and 84, putting the blade count at 85.
        /// </summary>
        [Description("T1 - Meter Range High")]
        FieldCal_MeterCal_MeterInfo_T1_MeterRangeHigh = 83,
        /// <summary>
        /// Number Of Blades takes one value, and the body diameter after it starts at 86 and spans
        /// two, ending at 87.
        /// </summary>
        [Description("T1 - Number Of Blades")]
        FieldCal_MeterCal_MeterInfo_T1_NumberOfBlades = 85,
        [Description("T1 - Meter Body Diameter")]
        FieldCal_MeterCal_MeterInfo_T1_MeterBodyDiameter = 86,
        /// <summary>
        /// The meter part number is split over ten one-value parts, 88 to 97; 20 characters over 10
        /// parts gives 2 per value.
        /// </summary>
        [Description("Meter Part No (20 char)")]
        FieldCal_MeterCal_MeterStr_MeterPartNo01 = 88,
        /// <summary>
        /// Second part of the part number; part k sits at 88 + (k − 1).
        /// </summary>
        [Description("Meter Part No 02")]
        FieldCal_MeterCal_MeterStr_MeterPartNo02 = 89,
        [Description("Meter Part No 03")]
        FieldCal_MeterCal_MeterStr_MeterPartNo03 = 90,
        [Description("Meter Part No 04")]
        FieldCal_MeterCal_MeterStr_MeterPartNo04 = 91,
        [Description("Meter Part No 05")]
        FieldCal_MeterCal_MeterStr_MeterPartNo05 = 92,
        [Description("Meter Part No 06")]
        FieldCal_MeterCal_MeterStr_MeterPartNo06 = 93,
        [Description("Meter Part No 07")]
        FieldCal_MeterCal_MeterStr_MeterPartNo07 = 94,
        [Description("Meter Part No 08")]
        FieldCal_MeterCal_MeterStr_MeterPartNo08 = 95,
        [Description("Meter Part No 09")]
        FieldCal_MeterCal_MeterStr_MeterPartNo09 = 96,
        /// <summary>
        /// Last part of the part number; the serial number parts start right after it at 98.
        /// </summary>
        [Description("Meter Part No 10")]
        FieldCal_MeterCal_MeterStr_MeterPartNo10 = 97,
        /// <summary>
        /// The meter serial number uses ten one-value parts at 98 to 107, the same
        /// 2-characters-per-value split as the part number.
        /// </summary>
        [Description("Meter Serial No (20 char)")]
        FieldCal_MeterCal_MeterStr_MeterSerNo01 = 98,
        /// <summary>
        /// Serial number part k sits at 98 + (k − 1).
        /// </summary>
        [Description("Meter Serial No 02")]
        FieldCal_MeterCal_MeterStr_MeterSerNo02 = 99,
        [Description("Meter Serial No 03")]
        FieldCal_MeterCal_MeterStr_MeterSerNo03 = 100,
        [Description("Meter Serial No 04")]
        FieldCal_MeterCal_MeterStr_MeterSerNo04 = 101,
        [Description("Meter Serial No 05")]
        FieldCal_MeterCal_MeterStr_MeterSerNo05 = 102,
        [Description("Meter Serial No 06")]
        FieldCal_MeterCal_MeterStr_MeterSerNo06 = 103,
        [Description("Meter Serial No 07")]
        FieldCal_MeterCal_MeterStr_MeterSerNo07 = 104,
        [Description("Meter Serial No 08")]
        FieldCal_MeterCal_MeterStr_MeterSerNo08 = 105,
        [Description("Meter Serial No 09")]
        FieldCal_MeterCal_MeterStr_MeterSerNo09 = 106,
        [Description("Meter Serial No 10")]
        FieldCal_MeterCal_MeterStr_MeterSerNo10 = 107,
        /// <summary>
        /// The meter model uses ten one-value parts at 108 to 117, the same split as the two text
        /// fields before it.
        /// </summary>
        [Description("Meter Model (20 char)")]
        FieldCal_MeterCal_MeterStr_MeterModel01 = 108,
        [Description("Meter Model 02")]
        FieldCal_MeterCal_MeterStr_MeterModel02 = 109,
        [Description("Meter Model 03")]
        FieldCal_MeterCal_MeterStr_MeterModel03 = 110,
        [Description("Meter Model 04")]
        FieldCal_MeterCal_MeterStr_MeterModel04 = 111,
        [Description("Meter Model 05")]
        FieldCal_MeterCal_MeterStr_MeterModel05 = 112,
        [Description("Meter Model 06")]
        FieldCal_MeterCal_MeterStr_MeterModel06 = 113,
        [Description("Meter Model 07")]
        FieldCal_MeterCal_MeterStr_MeterModel07 = 114,
        [Description("Meter Model 08")]
        FieldCal_MeterCal_MeterStr_MeterModel08 = 115,
        [Description("Meter Model 09")]
        FieldCal_MeterCal_MeterStr_MeterModel09 = 116,
        [Description("Meter Model 10")]
        FieldCal_MeterCal_MeterStr_MeterModel10 = 117,
        /// <summary>
        /// K-factor type, decimal and point count at 118, 119 and 120 take one value each; the
        /// linear K-factor at 121 spans two.
        /// </summary>
        [Description("T1 - K Factor Type")]
        FieldCal_MeterCal_MeterFact_T1_KFactorType = 118,
        [Description("T1 - K Factor Decimal")]
        FieldCal_MeterCal_MeterFact_T1_KFactorDecimal = 119,
        /// <summary>
        /// The point count sits just before the curve tables, which hold twelve frequency entries
        /// and twelve factor entries.
        /// </summary>
        [Description("T1 - Number of K Factor Points")]
        FieldCal_MeterCal_MeterFact_T1_NumberOfKFPoints = 120,
        [Description("T1 - Linear K Factor")]
        FieldCal_MeterCal_MeterFact_T1_LinearKFactor = 121,
        /// <summary>
        /// The twelve K-factor frequencies run at a step of 2 from 123: frequency n sits at 123 + 2
        /// × (n − 1), so frequency 12 is at 145.
        /// </summary>
        [Description("T1 - K Factor Frequency 1")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency1 = 123,
        /// <summary>
        /// Frequency 2 is at 123 + 2, since each frequency is two values wide.
        /// </summary>
        [Description("T1 - K Factor Frequency 2")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency2 = 125,
        [Description("T1 - K Factor Frequency 3")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency3 = 127,
        [Description("T1 - K Factor Frequency 4")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency4 = 129,
        /// <summary>
        /// Frequency 5 = 123 + 4 × 2 = 131.
        /// </summary>
        [Description("T1 - K Factor Frequency 5")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency5 = 131,
        [Description("T1 - K Factor Frequency 6")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency6 = 133,
        [Description("T1 - K Factor Frequency 7")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency7 = 135,
        [Description("T1 - K Factor Frequency 8")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency8 = 137,
        [Description("T1 - K Factor Frequency 9")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency9 = 139,
        /// <summary>
        /// Frequency 10 is at 123 + 9 × 2 = 141.
        /// </summary>
        [Description("T1 - K Factor Frequency 10")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency10 = 141,
        [Description("T1 - K Factor Frequency 11")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency11 = 143,
        [Description("T1 - K Factor Frequency 12")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency12 = 145,
        /// <summary>
        /// The twelve K-factors follow the frequencies at the same step: factor n sits at 147 + 2 ×
        /// (n − 1), so each factor is its frequency plus 24 (123 → 147).
        /// </summary>
        [Description("T1 - K Factor 1")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor1 = 147,
        /// <summary>
        /// K Factor 2 at 149 pairs with K Factor Frequency 2 at 125, 24 below it.
        /// </summary>
        [Description("T1 - K Factor 2")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor2 = 149,
        [Description("T1 - K Factor 3")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor3 = 151,
        [Description("T1 - K Factor 4")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor4 = 153,
        [Description("T1 - K Factor 5")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor5 = 155,
        [Description("T1 - K Factor 6")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor6 = 157,
        [Description("T1 - K Factor 7")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor7 = 159,
        [Description("T1 - K Factor 8")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor8 = 161,
        [Description("T1 - K Factor 9")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor9 = 163,
        [Description("T1 - K Factor 10")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor10 = 165,
        [Description("T1 - K Factor 11")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor11 = 167,
        /// <summary>
        /// K Factor 12 covers 169 and 170, ending the turbine K-factor table; the extended holding
        /// registers start at 171.
        /// </summary>
        [Description("T1 - K Factor 12")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor12 = 169,
        /// <summary>
        /// This Real Date at 171 is a different member from RTdata_DeviceData_RealTime_RealDate at
        /// 409, although both carry the description "Real Date"; RDate equals the one at 409, not
        /// this one.
        /// </summary>
        [Description("Real Date")]
        RTdata_DeviceData_HoldingRegsExt_RealDate = 171,
        /// <summary>
        /// Real Time sits two above Real Date, at 173, and spans 173 and 174.
        /// </summary>
        [Description("Real Time")]
        RTdata_DeviceData_HoldingRegsExt_RealTime = 173,
        /// <summary>
        /// The extended holding block from 175 to 220 holds 23 two-value registers, so each one is
        /// the previous plus 2.
        /// </summary>
        [Description("T1 Grand Total")]
        RTdata_DeviceData_HoldingRegsExt_T1GrandTotal = 175,
        /// <summary>
        /// Instantaneous flow rate at 177 directly follows the two-value grand total at 175.
        /// </summary>
        [Description("T1 Instantaneous Flow Rate")]
        RTdata_DeviceData_HoldingRegsExt_T1InstantaneousFlowRate = 177,
        /// <summary>
        /// Daily total at 179 and daily run time at 181 come before the previous-day pair at 183
        /// and 185.
        /// </summary>
        [Description("T1 Daily Total")]
        RTdata_DeviceData_HoldingRegsExt_T1DailyTotal = 179,
        [Description("T1 Daily Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1DailyRunTime = 181,
        [Description("T1 Previous Day Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousDay = 183,
        [Description("T1 Previous Day Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime = 185,
        /// <summary>
        /// T1 Frequency is at 187 = 175 + 6 × 2, the seventh register of the run that the grand
        /// total begins.
        /// </summary>
        [Description("T1 Frequency (Hz)")]
        RTdata_DeviceData_HoldingRegsExt_T1Frequency = 187,
        /// <summary>
        /// Active K-factor and active meter factor occupy 189–190 and 191–192.
        /// </summary>
        [Description("T1 Active K-Factor")]
        RTdata_DeviceData_HoldingRegsExt_T1ActiveKFactor = 189,
        [Description("T1 Active Meter-Factor")]
        RTdata_DeviceData_HoldingRegsExt_T1ActiveMeterFactor = 191,
        /// <summary>
        /// The internal temperature at 193 and the power readings after it continue the two-value
        /// step up to 216.
        /// </summary>
        [Description("Internal Temperature (degC)")]
        RTdata_DeviceData_HoldingRegsExt_InternalTemperature_degC = 193,
        /// <summary>
        /// Supply voltage at 195 starts eleven power readings, which end with the coin voltage at
        /// 215–216.
        /// </summary>
        [Description("Power - Supply Voltage")]
        RTdata_DeviceData_HoldingRegsExt_Power_SupplyVoltage = 195,
        [Description("Power - Battery Voltage 1")]
        RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage1 = 197,
        [Description("Power - Battery Percent 1")]
        RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent1 = 199,
        [Description("Power - Battery Runtime 1")]
        RTdata_DeviceData_HoldingRegsExt_Power_BatteryRuntime1 = 201,
        [Description("Power - Battery Voltage 2")]
        RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage2 = 203,
        /// <summary>
        /// The second battery's voltage, percent and runtime at 203, 205 and 207 sit 6 above the
        /// first battery's at 197, 199 and 201.
        /// </summary>
        [Description("Power - Battery Percent 2")]
        RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent2 = 205,
        [Description("Power - Battery Runtime 2")]
        RTdata_DeviceData_HoldingRegsExt_Power_BatteryRuntime2 = 207,
        [Description("Power - Expansion Voltage")]
        RTdata_DeviceData_HoldingRegsExt_Power_ExpansionVoltage = 209,
        [Description("Power - Active Power Source")]
        RTdata_DeviceData_HoldingRegsExt_Power_ActivePowerSource = 211,
        [Description("Power - Digital Voltage")]
        RTdata_DeviceData_HoldingRegsExt_Power_DigitalVoltage = 213,
        [Description("Power - Coin Voltage")]
        RTdata_DeviceData_HoldingRegsExt_Power_CoinVoltage = 215,
        /// <summary>
        /// The HART loop voltage and loop current at 217 and 219 close the block.
        /// </summary>
        [Description("HART Loop Voltage")]
        RTdata_DeviceData_HoldingRegsExt_HART_LoopVoltage = 217,
        /// <summary>
        /// HART loop current spans 219 and 220, so 221 is the next value.
        /// </summary>
        [Description("HART Loop Current")]
        RTdata_DeviceData_HoldingRegsExt_HART_LoopCurrent = 219,
        /// <summary>
        /// The computed volume correction factor covers 221 and 222, far from the other correction
        /// configuration registers, which start at 1122.
        /// </summary>
        [Description("Computed Volume Correction Factor")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedVolumeCorrectionFactor = 221,
        /// <summary>
        /// Network options, VLAN ID and MTU take one value each (223, 224, 225), while the five
        /// IPv4 address registers after them take two each.
        /// </summary>
        [Description("Network Options")]
        Comms_NetConfig_NetSettings_NetworkOptions = 223,
        [Description("Ethernet VLAN ID")]
        Comms_NetConfig_NetSettings_Ethernet_VLANid = 224,
        [Description("IPv4 MTU")]
        Comms_NetConfig_NetSettings_IPv4_MTU = 225,
        /// <summary>
        /// The IPv4 address, subnet mask, default gateway and both DNS servers step by 2 from 226
        /// up to 234, so the secondary DNS covers 234 and 235.
        /// </summary>
        [Description("IPv4 Address")]
        Comms_NetConfig_NetSettings_IPv4_Address = 226,
        /// <summary>
        /// Subnet mask at 228 = 226 + 2.
        /// </summary>
        [Description("IPv4 Subnet Mask")]
        Comms_NetConfig_NetSettings_IPv4_SubnetMask = 228,
        [Description("IPv4 Default Gateway")]
        Comms_NetConfig_NetSettings_IPv4_DefaultGateway = 230,
        [Description("IPv4 Primary DNS")]
        Comms_NetConfig_NetSettings_IPv4_PrimaryDNS = 232,
        [Description("IPv4 Secondary DNS")]
        Comms_NetConfig_NetSettings_IPv4_Secondary_DNS = 234,
        /// <summary>
        /// Port0 settings 236 to 240 are single values in the order mode, bus delay, bus timeout,
        /// range high, range low; Port1 repeats that order from 241, five higher.
        /// </summary>
        [Description("Port0 - Mode")]
        Comms_WiredConfig_PortsConfig_Port0_Mode = 236,
        /// <summary>
        /// Bus delay and bus timeout at 237 and 238 take one value each.
        /// </summary>
        [Description("Port0 - Bus Delay")]
        Comms_WiredConfig_PortsConfig_Port0_BusDelay = 237,
        [Description("Port0 - Bus Timeout")]
        Comms_WiredConfig_PortsConfig_Port0_BusTimeout = 238,
        /// <summary>
        /// Range High precedes Range Low here (239, then 240), so pairing adjacent values gives the
        /// high bound first.
        /// </summary>
        [Description("Port0 - Register Range High")]
        Comms_WiredConfig_PortsConfig_Port0_RegisterRangeHigh = 239,
        /// <summary>
        /// Port0's range low at 240 is the last of its five settings; Port1's mode follows at 241.
        /// </summary>
        [Description("Port0 - Register Range Low")]
        Comms_WiredConfig_PortsConfig_Port0_RegisterRangeLow = 240,
        [Description("Port1 - Mode")]
        Comms_WiredConfig_PortsConfig_Port1_Mode = 241,
        [Description("Port1 - Bus Delay")]
        Comms_WiredConfig_PortsConfig_Port1_BusDelay = 242,
        [Description("Port1 - Bus Timeout")]
        Comms_WiredConfig_PortsConfig_Port1_BusTimeout = 243,
        [Description("Port1 - Register Range High")]
        Comms_WiredConfig_PortsConfig_Port1_RegisterRangeHigh = 244,
        [Description("Port1 - Register Range Low")]
        Comms_WiredConfig_PortsConfig_Port1_RegisterRangeLow = 245,
        /// <summary>
        /// TCP port 1 has four one-value settings from 246 to 249; TCP port 2 repeats the layout
        /// from 250, but its second setting is named Slave Address where port 1 has Unit ID.
        /// </summary>
        [Description("TCPPort1 - Mode")]
        Comms_WiredConfig_PortsConfig_TCPPort1_Mode = 246,
        [Description("TCPPort1 - Unit ID")]
        Comms_WiredConfig_PortsConfig_TCPPort1_UnitID = 247,
        [Description("TCPPort1 - Register Range High")]
        Comms_WiredConfig_PortsConfig_TCPPort1_RegisterRangeHigh = 248,
        [Description("TCPPort1 - Register Range Low")]
        Comms_WiredConfig_PortsConfig_TCPPort1_RegisterRangeLow = 249,
        /// <summary>
        /// TCP port 2 mode at 250 = 246 + 4.
        /// </summary>
        [Description("TCPPort2 - Mode")]
        Comms_WiredConfig_PortsConfig_TCPPort2_Mode = 250,
        [Description("TCPPort2 - Slave Address")]
        Comms_WiredConfig_PortsConfig_TCPPort2_SlaveAddress = 251,
        [Description("TCPPort2 - Register Range High")]
        Comms_WiredConfig_PortsConfig_TCPPort2_RegisterRangeHigh = 252,
        [Description("TCPPort2 - Register Range Low")]
        Comms_WiredConfig_PortsConfig_TCPPort2_RegisterRangeLow = 253,
        /// <summary>
        /// BLE mode and session period take one value each; the pair code at 256 spans two, so the
        /// wireless HART settings begin at 258.
        /// </summary>
        [Description("BLE Mode")]
        Comms_WirelessConfig_BleConfig_BleMode = 254,
        [Description("Session Period")]
        Comms_WirelessConfig_BleConfig_SessionPeriod = 255,
        [Description("Pair Code")]
        Comms_WirelessConfig_BleConfig_PairCode = 256,
        /// <summary>
        /// Wireless HART mode and network ID are single values at 258 and 259; the join key
        /// follows.
        /// </summary>
        [Description("Wireless HART Mode")]
        Comms_WirelessConfig_WHARTConfig_WirelessHARTMode = 258,
        [Description("Network ID")]
        Comms_WirelessConfig_WHARTConfig_NetworkID = 259,
        /// <summary>
        /// The join key is four two-value parts from 260 to 267, part n at 260 + 2 × (n − 1); the
        /// shed time after it is a single value at 268.
        /// </summary>
        [Description("Join Key Part 1")]
        Comms_WirelessConfig_WHARTConfig_JoinKeyPart1 = 260,
        /// <summary>
        /// Join key part 2 is at 260 + 2.
        /// </summary>
        [Description("Join Key Part 2")]
        Comms_WirelessConfig_WHARTConfig_JoinKeyPart2 = 262,
        [Description("Join Key Part 3")]
        Comms_WirelessConfig_WHARTConfig_JoinKeyPart3 = 264,
        /// <summary>
        /// Join key part 4 covers 266 and 267.
        /// </summary>
        [Description("Join Key Part 4")]
        Comms_WirelessConfig_WHARTConfig_JoinKeyPart4 = 266,
        [Description("Join Shed Time")]
        Comms_WirelessConfig_WHARTConfig_JoinShedTime = 268,
        /// <summary>
        /// These decimal locations and the DO2 scale factor units sit at 269 to 271, one value
        /// each, apart from the other digital output settings at 49 to 54 and 591 to 592.
        /// </summary>
        [Description("Digital Out 1 - Decimal Location")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_DecimalLocation = 269,
        [Description("Digital Out 2 - Decimal Location")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_DecimalLocation = 270,
        [Description("Digital Out 2 - Scale Factor Units")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ScaleFactorUnits = 271,
        /// <summary>
        /// The eight user alarms take two values each from 272: alarm n is at 272 + 2 × (n − 1), so
        /// alarm 8 is at 286.
        /// </summary>
        [Description("User Alarm 1")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM1 = 272,
        /// <summary>
        /// User alarm 2 is at 272 + 2.
        /// </summary>
        [Description("User Alarm 2")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM2 = 274,
        [Description("User Alarm 3")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM3 = 276,
        [Description("User Alarm 4")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM4 = 278,
        [Description("User Alarm 5")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM5 = 280,
        [Description("User Alarm 6")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM6 = 282,
        [Description("User Alarm 7")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM7 = 284,
        [Description("User Alarm 8")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM8 = 286,
        /// <summary>
        /// Both digital outputs follow at 288 and 290, then the eight display items from 292 at the
        /// same two-value step.
        /// </summary>
        [Description("Digital Output 1")]
        DYNAcat_ACQcat_OutputsCat_DIG_OUT1 = 288,
        [Description("Digital Output 2")]
        DYNAcat_ACQcat_OutputsCat_DIG_OUT2 = 290,
        /// <summary>
        /// Display item n is at 292 + 2 × (n − 1), up to 306 for item 8.
        /// </summary>
        [Description("Display Item 1")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM1 = 292,
        [Description("Display Item 2")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM2 = 294,
        [Description("Display Item 3")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM3 = 296,
        [Description("Display Item 4")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM4 = 298,
        [Description("Display Item 5")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM5 = 300,
        [Description("Display Item 6")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM6 = 302,
        [Description("Display Item 7")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM7 = 304,
        [Description("Display Item 8")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM8 = 306,
        /// <summary>
        /// The six external configuration values from 308 to 319 keep the two-value step:
        /// atmospheric pressure, working pressure, working temperature, base pressure, base
        /// temperature and base heating value.
        /// </summary>
        [Description("Atmospheric Press")]
        DYNAcat_ACQcat_ExtConfigCat_ATM_PRESS = 308,
        /// <summary>
        /// The member name says FLOW_PRESS while the description says Working Press; the same holds
        /// for FLOW_TEMP at 312.
        /// </summary>
        [Description("Working Press")]
        DYNAcat_ACQcat_ExtConfigCat_FLOW_PRESS = 310,
        [Description("Working Temp")]
        DYNAcat_ACQcat_ExtConfigCat_FLOW_TEMP = 312,
        [Description("Base Press")]
        DYNAcat_ACQcat_ExtConfigCat_BASE_PRESS = 314,
        [Description("Base Temp")]
        DYNAcat_ACQcat_ExtConfigCat_BASE_TEMP = 316,
        [Description("Base Heating Value")]
        DYNAcat_ACQcat_ExtConfigCat_BASE_VHV = 318,
        /// <summary>
        /// The four HART variables PV, SV, TV and QV sit at 320, 322, 324 and 326, two values each.
        /// </summary>
        [Description("HART Primary Value")]
        DYNAcat_PROTcat_HartCat_HART_PV = 320,
        [Description("HART Secondary Value")]
        DYNAcat_PROTcat_HartCat_HART_SV = 322,
        [Description("HART Tertiary Value")]
        DYNAcat_PROTcat_HartCat_HART_TV = 324,
        [Description("HART Quaternary Value")]
        DYNAcat_PROTcat_HartCat_HART_QV = 326,
        /// <summary>
        /// Archive register n is at 328 + 2 × (n − 1); register 8 at 342 covers 342 and 343.
        /// </summary>
        [Description("Archive Register 1")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG1 = 328,
        /// <summary>
        /// Archive register 2 is at 328 + 2.
        /// </summary>
        [Description("Archive Register 2")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG2 = 330,
        [Description("Archive Register 3")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG3 = 332,
        [Description("Archive Register 4")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG4 = 334,
        [Description("Archive Register 5")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG5 = 336,
        [Description("Archive Register 6")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG6 = 338,
        [Description("Archive Register 7")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG7 = 340,
        [Description("Archive Register 8")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG8 = 342,
        /// <summary>
        /// Meter Kit Life is a single value at 344, placed between the archive registers and the
        /// measurement type text.
        /// </summary>
        [Description("T1 - Meter Kit Life")]
        FieldCal_MeterCal_MeterInfo_T1_MeterKitLife = 344,
        /// <summary>
        /// Measurement type text is split over twelve one-value parts, 345 to 356, while the other
        /// 20-character text fields here use ten parts.
        /// </summary>
        [Description("Measurement Type (20 char)")]
        FieldCal_MeterCal_MeterStr_MeasType01 = 345,
        [Description("Measurement Type 02")]
        FieldCal_MeterCal_MeterStr_MeasType02 = 346,
        [Description("Measurement Type 03")]
        FieldCal_MeterCal_MeterStr_MeasType03 = 347,
        [Description("Measurement Type 04")]
        FieldCal_MeterCal_MeterStr_MeasType04 = 348,
        [Description("Measurement Type 05")]
        FieldCal_MeterCal_MeterStr_MeasType05 = 349,
        [Description("Measurement Type 06")]
        FieldCal_MeterCal_MeterStr_MeasType06 = 350,
        [Description("Measurement Type 07")]
        FieldCal_MeterCal_MeterStr_MeasType07 = 351,
        [Description("Measurement Type 08")]
        FieldCal_MeterCal_MeterStr_MeasType08 = 352,
        [Description("Measurement Type 09")]
        FieldCal_MeterCal_MeterStr_MeasType09 = 353,
        [Description("Measurement Type 10")]
        FieldCal_MeterCal_MeterStr_MeasType10 = 354,
        [Description("Measurement Type 11")]
        FieldCal_MeterCal_MeterStr_MeasType11 = 355,
        [Description("Measurement Type 12")]
        FieldCal_MeterCal_MeterStr_MeasType12 = 356,
        /// <summary>
        /// Meter factor type and point count at 357 and 358 take one value each; the linear meter
        /// factor spans 359 and 360.
        /// </summary>
        [Description("T1 - Meter Factor Type")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorType = 357,
        [Description("T1 - Number of Meter Factor Points")]
        FieldCal_MeterCal_MeterFact_T1_NumberOfMFPoints = 358,
        [Description("T1 - Linear Meter Factor")]
        FieldCal_MeterCal_MeterFact_T1_LinearMeterFactor = 359,
        /// <summary>
        /// Meter factor frequency n sits at 361 + 2 × (n − 1), up to 383 for frequency 12, the same
        /// layout the K-factor table uses from 123.
        /// </summary>
        [Description("T1 - Meter Factor Frequency 1")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency1 = 361,
        /// <summary>
        /// Meter factor frequency 2 is at 361 + 2.
        /// </summary>
        [Description("T1 - Meter Factor Frequency 2")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency2 = 363,
        [Description("T1 - Meter Factor Frequency 3")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency3 = 365,
        [Description("T1 - Meter Factor Frequency 4")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency4 = 367,
        [Description("T1 - Meter Factor Frequency 5")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency5 = 369,
        [Description("T1 - Meter Factor Frequency 6")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency6 = 371,
        [Description("T1 - Meter Factor Frequency 7")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency7 = 373,
        [Description("T1 - Meter Factor Frequency 8")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency8 = 375,
        [Description("T1 - Meter Factor Frequency 9")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency9 = 377,
        [Description("T1 - Meter Factor Frequency 10")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency10 = 379,
        [Description("T1 - Meter Factor Frequency 11")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency11 = 381,
        [Description("T1 - Meter Factor Frequency 12")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency12 = 383,
        /// <summary>
        /// Meter factor n is at 385 + 2 × (n − 1), always 24 above its frequency (361 → 385).
        /// </summary>
        [Description("T1 - Meter Factor 1")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor1 = 385,
        /// <summary>
        /// Meter factor 2 at 387 = 363 + 24, its frequency's value plus 24.
        /// </summary>
        [Description("T1 - Meter Factor 2")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor2 = 387,
        [Description("T1 - Meter Factor 3")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor3 = 389,
        [Description("T1 - Meter Factor 4")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor4 = 391,
        [Description("T1 - Meter Factor 5")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor5 = 393,
        [Description("T1 - Meter Factor 6")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor6 = 395,
        [Description("T1 - Meter Factor 7")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor7 = 397,
        [Description("T1 - Meter Factor 8")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor8 = 399,
        [Description("T1 - Meter Factor 9")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor9 = 401,
        [Description("T1 - Meter Factor 10")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor10 = 403,
        [Description("T1 - Meter Factor 11")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor11 = 405,
        /// <summary>
        /// Meter factor 12 covers 407 and 408, so the real-time date begins at 409.
        /// </summary>
        [Description("T1 - Meter Factor 12")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor12 = 407,
        /// <summary>
        /// This real-time date at 409 is the value RDate equals; because both names share 409, a
        /// switch cannot list both as case labels, and ToString on 409 may return either name.
        /// </summary>
        [Description("Real Date")]
        RTdata_DeviceData_RealTime_RealDate = 409,
        /// <summary>
        /// Real Time at 411 is the value RTime equals, and it spans 411 and 412.
        /// </summary>
        [Description("Real Time")]
        RTdata_DeviceData_RealTime_RealTime = 411,
        /// <summary>
        /// The gallon-based holding registers from 413 to 448 are eighteen two-value registers:
        /// grand total, rate, the daily, hourly, monthly and polling totals and run times, then
        /// their previous-period forms.
        /// </summary>
        [Description("T1 Grand Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1GrandTotal_GAL = 413,
        /// <summary>
        /// Instantaneous flow rate in gallons per second at 415 follows the two-value grand total
        /// at 413.
        /// </summary>
        [Description("T1 Inst. Flow Rate (GAL/sec)")]
        RTdata_DeviceData_HoldingRegsExt_T1InstFlowRate_GALsec = 415,
        [Description("T1 Daily Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1DailyTotal_GAL = 417,
        [Description("T1 Hourly Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyTotal_GAL = 419,
        [Description("T1 Monthly Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyTotal_GAL = 421,
        [Description("T1 Polling Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingTotal_GAL = 423,
        [Description("T1 Daily Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1DailyRunTime_GAL = 425,
        /// <summary>
        /// Hourly run time at 427 = 413 + 7 × 2.
        /// </summary>
        [Description("T1 Hourly Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime_GAL = 427,
        [Description("T1 Monthly Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime_GAL = 429,
        [Description("T1 Polling Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime_GAL = 431,
        /// <summary>
        /// Previous-period totals start at 433 = 413 + 10 × 2, the eleventh register of this run.
        /// </summary>
        [Description("T1 Previous Day Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousDayTotal_GAL = 433,
        [Description("T1 Previous Hour Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousHourTotal_GAL = 435,
        [Description("T1 Previous Month Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthTotal_GAL = 437,
        [Description("T1 Previous Polling Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PrevPollingTotal_GAL = 439,
        [Description("T1 Previous Day Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime_GAL = 441,
        [Description("T1 Previous Hour Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousHourRunTime_GAL = 443,
        [Description("T1 Previous Month Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthRunTime_GAL = 445,
        /// <summary>
        /// Previous polling run time spans 447 and 448; the one-value alarm flags begin at 449.
        /// </summary>
        [Description("T1 Previous Polling Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PrevPollingRunTime_GAL = 447,
        /// <summary>
        /// The has-alarmed flags for system, turbine and user alarms take one value each and come
        /// in groups of eleven: system 449–459, turbine 460–470, user 471–481.
        /// </summary>
        [Description("System Alarms - Has Alarmed Instantaneous")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Inst = 449,
        [Description("System Alarms - Has Alarmed Acknowledged")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack = 450,
        /// <summary>
        /// The day flag is its group start plus 2 (449 + 2).
        /// </summary>
        [Description("System Alarms - Has Alarmed Day")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day = 451,
        [Description("System Alarms - Has Alarmed Interval")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval = 452,
        [Description("System Alarms - Has Alarmed Month")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month = 453,
        [Description("System Alarms - Has Alarmed Polling")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling = 454,
        /// <summary>
        /// Each group keeps the order instantaneous, acknowledged, day, interval, month, polling,
        /// then the five previous-period flags, so a flag's offset in its group is the same in all
        /// three groups.
        /// </summary>
        [Description("System Alarms - Has Alarmed Previous Acknowledged")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack_Prev = 455,
        [Description("System Alarms - Has Alarmed Previous Day")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day_Prev = 456,
        [Description("System Alarms - Has Alarmed Previous Interval")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval_Prev = 457,
        [Description("System Alarms - Has Alarmed Previous Month")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month_Prev = 458,
        [Description("System Alarms - Has Alarmed Previous Polling")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling_Prev = 459,
        /// <summary>
        /// The turbine group starts at 460 = 449 + 11.
        /// </summary>
        [Description("Turbine Alarms - Has Alarmed Instantaneous")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Inst = 460,
        [Description("Turbine Alarms - Has Alarmed Acknowledged")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Ack = 461,
        [Description("Turbine Alarms - Has Alarmed Day")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day = 462,
        [Description("Turbine Alarms - Has Alarmed Interval")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Interval = 463,
        [Description("Turbine Alarms - Has Alarmed Month")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Month = 464,
        /// <summary>
        /// The turbine polling flag at 465 = 460 + 5 has the same offset as the system polling flag
        /// at 454 = 449 + 5.
        /// </summary>
        [Description("Turbine Alarms - Has Alarmed Polling")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Polling = 465,
        [Description("Turbine Alarms - Has Alarmed Previous Acknowledged")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Ack_Prev = 466,
        [Description("Turbine Alarms - Has Alarmed Previous Day")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day_Prev = 467,
        [Description("Turbine Alarms - Has Alarmed Previous Interval")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Interval_Prev = 468,
        [Description("Turbine Alarms - Has Alarmed Previous Month")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Month_Prev = 469,
        [Description("Turbine Alarms - Has Alarmed Previous Polling")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Polling_Prev = 470,
        /// <summary>
        /// The user group starts at 471 = 460 + 11.
        /// </summary>
        [Description("User Alarms - Has Alarmed Instantaneous")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Inst = 471,
        /// <summary>
        /// User acknowledged flag at 472 = 471 + 1, the same offset as Ack in the other two groups.
        /// </summary>
        [Description("User Alarms - Has Alarmed Acknowledged")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Ack = 472,
        [Description("User Alarms - Has Alarmed Day")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day = 473,
        [Description("User Alarms - Has Alarmed Interval")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Interval = 474,
        [Description("User Alarms - Has Alarmed Month")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Month = 475,
        [Description("User Alarms - Has Alarmed Polling")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling = 476,
        [Description("User Alarms - Has Alarmed Previous Acknowledged")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Ack_Prev = 477,
        [Description("User Alarms - Has Alarmed Previous Day")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day_Prev = 478,
        [Description("User Alarms - Has Alarmed Previous Interval")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Interval_Prev = 479,
        [Description("User Alarms - Has Alarmed Previous Month")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Month_Prev = 480,
        /// <summary>
        /// The eleventh user flag at 481 is the last of the 33 single-value flags that begin at
        /// 449.
        /// </summary>
        [Description("User Alarms - Has Alarmed Previous Polling")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling_Prev = 481,
        /// <summary>
        /// PV simulated value spans 482 and 483; the PV simulated enable flag sits far from it at
        /// 1514.
        /// </summary>
        [Description("PV - Simulated Value")]
        FieldCal_HartConfig_HartSettings_PV_SimulatedValue = 482,
        /// <summary>
        /// Firmware version takes one value at 484; the serial number's high and low registers
        /// follow at 485 and 487, two values each.
        /// </summary>
        [Description("Firmware Version")]
        RTdata_DeviceInfo_MainBoardInfo_FirmwareVersion = 484,
        [Description("Serial Number High")]
        RTdata_DeviceInfo_MainBoardInfo_SerialNumberHigh = 485,
        [Description("Serial Number Low")]
        RTdata_DeviceInfo_MainBoardInfo_SerialNumberLow = 487,
        /// <summary>
        /// K-factor units, meter factor units and the configuration change count are single values
        /// at 489, 490 and 491.
        /// </summary>
        [Description("T1 - K Factor Units")]
        FieldCal_MeterCal_MeterFact_T1_KFactorUnits = 489,
        [Description("T1 - Meter Factor Units")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorUnits = 490,
        [Description("Configuration Change Count")]
        RUNdata_Protocol_Hart_ConfigChangeCount = 491,
        /// <summary>
        /// The nine flow rate trim registers step by 2 from 492 to 508: lower trim with its min and
        /// max, upper trim with its min and max, then difference, offset and scale.
        /// </summary>
        [Description("T1 Flow Rate LTrim")]
        RUNdata_Protocol_Hart_T1FlowRateLTrim = 492,
        /// <summary>
        /// Lower trim minimum at 494 = 492 + 2.
        /// </summary>
        [Description("T1 Flow Rate LTrim Min")]
        RUNdata_Protocol_Hart_T1FlowRateLTrimMin = 494,
        [Description("T1 Flow Rate LTrim Max")]
        RUNdata_Protocol_Hart_T1FlowRateLTrimMax = 496,
        /// <summary>
        /// Upper trim begins at 498 = 492 + 3 × 2, after the lower trim triple.
        /// </summary>
        [Description("T1 FlowRate UTrim")]
        RUNdata_Protocol_Hart_T1FlowRateUTrim = 498,
        [Description("T1 Flow Rate UTrim Min")]
        RUNdata_Protocol_Hart_T1FlowRateUTrimMin = 500,
        [Description("T1 Flow Rate UTrim Max")]
        RUNdata_Protocol_Hart_T1FlowRateUTrimMax = 502,
        [Description("T1 Flow Rate Trim Diff")]
        RUNdata_Protocol_Hart_T1FlowRateTrimDiff = 504,
        [Description("T1 Flow Rate Trim Offset")]
        RUNdata_Protocol_Hart_T1FlowRateTrimOffset = 506,
        /// <summary>
        /// Trim scale covers 508 and 509, the end of the trim run.
        /// </summary>
        [Description("T1 Flow Rate Trim Scale")]
        RUNdata_Protocol_Hart_T1FlowRateTrimScale = 508,
        /// <summary>
        /// The HART settings from 510 to 520 are all single values.
        /// </summary>
        [Description("Request Preamble Count")]
        FieldCal_HartConfig_HartSettings_RequestPreambleCount = 510,
        [Description("Response Preamble Count")]
        FieldCal_HartConfig_HartSettings_ResponsePreambleCount = 511,
        [Description("Password Code")]
        FieldCal_HartConfig_HartSettings_PasswordCode = 512,
        [Description("Rate Units Selection")]
        FieldCal_HartConfig_HartSettings_RateUnitsSelection = 513,
        [Description("Volume Units Selection")]
        FieldCal_HartConfig_HartSettings_VolumeUnitsSelection = 514,
        [Description("Temperature Units Selection")]
        FieldCal_HartConfig_HartSettings_TemperatureUnitsSelection = 515,
        [Description("Override Display Units")]
        FieldCal_HartConfig_HartSettings_OverrideDispUnits = 516,
        /// <summary>
        /// The four variable selections PV, SV, TV and QV are at 517 to 520, one value each.
        /// </summary>
        [Description("PV - Device Variable")]
        FieldCal_HartConfig_HartSettings_PV_Selection = 517,
        [Description("SV - Device Variable")]
        FieldCal_HartConfig_HartSettings_SV_Selection = 518,
        [Description("TV - Device Variable")]
        FieldCal_HartConfig_HartSettings_TV_Selection = 519,
        [Description("QV - Device Variable")]
        FieldCal_HartConfig_HartSettings_QV_Selection = 520,
        /// <summary>
        /// From 521 the PV settings take two values each: rate dampen, low value, high value, zero
        /// adjust and full scale adjust, ending at 530.
        /// </summary>
        [Description("PV - Rate Dampen")]
        FieldCal_HartConfig_HartSettings_PV_RateDampen = 521,
        [Description("PV - Low Value")]
        FieldCal_HartConfig_HartSettings_PV_LowValue = 523,
        [Description("PV - High Value")]
        FieldCal_HartConfig_HartSettings_PV_HighValue = 525,
        [Description("PV - Zero Adjustment")]
        FieldCal_HartConfig_HartSettings_PV_ZeroAdjust = 527,
        /// <summary>
        /// Full scale adjust spans 529 and 530; the site name parts start at 531.
        /// </summary>
        [Description("PV - Full Scale Adjustment")]
        FieldCal_HartConfig_HartSettings_PV_FullScaleAdjust = 529,
        /// <summary>
        /// The site/well name is split over UserConfig1 Data11 to Data20 at 531 to 540, 20
        /// characters over ten one-value parts; Data12 to Data15 here share their descriptions with
        /// the UserConfig2 parts at 57 to 60.
        /// </summary>
        [Description("Data 11 - Site/Well Name (20 char)")]
        Configuration_InterfaceConfig_UserConfig1_Data11 = 531,
        [Description("Data 12")]
        Configuration_InterfaceConfig_UserConfig1_Data12 = 532,
        [Description("Data 13")]
        Configuration_InterfaceConfig_UserConfig1_Data13 = 533,
        [Description("Data 14")]
        Configuration_InterfaceConfig_UserConfig1_Data14 = 534,
        [Description("Data 15")]
        Configuration_InterfaceConfig_UserConfig1_Data15 = 535,
        [Description("Data 16")]
        Configuration_InterfaceConfig_UserConfig1_Data16 = 536,
        /// <summary>
        /// Data15 at 535 is the fifth of ten parts here, while the UserConfig2 Data15 at 60 is the
        /// last of five.
        /// </summary>
        [Description("Data 17")]
        Configuration_InterfaceConfig_UserConfig1_Data17 = 537,
        [Description("Data 18")]
        Configuration_InterfaceConfig_UserConfig1_Data18 = 538,
        [Description("Data 19")]
        Configuration_InterfaceConfig_UserConfig1_Data19 = 539,
        [Description("Data 20")]
        Configuration_InterfaceConfig_UserConfig1_Data20 = 540,
        /// <summary>
        /// The 32-character message is split over sixteen one-value parts, 541 to 556, 2 characters
        /// per value.
        /// </summary>
        [Description("Message 01 - Message (32 char)")]
        FieldCal_HartConfig_HartStrings_Message01 = 541,
        [Description("Message 02")]
        FieldCal_HartConfig_HartStrings_Message02 = 542,
        [Description("Message 03")]
        FieldCal_HartConfig_HartStrings_Message03 = 543,
        [Description("Message 04")]
        FieldCal_HartConfig_HartStrings_Message04 = 544,
        [Description("Message 05")]
        FieldCal_HartConfig_HartStrings_Message05 = 545,
        [Description("Message 06")]
        FieldCal_HartConfig_HartStrings_Message06 = 546,
        [Description("Message 07")]
        FieldCal_HartConfig_HartStrings_Message07 = 547,
        [Description("Message 08")]
        FieldCal_HartConfig_HartStrings_Message08 = 548,
        [Description("Message 09")]
        FieldCal_HartConfig_HartStrings_Message09 = 549,
        /// <summary>
        /// Message part 10 is at 541 + 9.
        /// </summary>
        [Description("Message 10")]
        FieldCal_HartConfig_HartStrings_Message10 = 550,
        [Description("Message 11")]
        FieldCal_HartConfig_HartStrings_Message11 = 551,
        [Description("Message 12")]
        FieldCal_HartConfig_HartStrings_Message12 = 552,
        [Description("Message 13")]
        FieldCal_HartConfig_HartStrings_Message13 = 553,
        [Description("Message 14")]
        FieldCal_HartConfig_HartStrings_Message14 = 554,
        [Description("Message 15")]
        FieldCal_HartConfig_HartStrings_Message15 = 555,
        [Description("Message 16")]
        FieldCal_HartConfig_HartStrings_Message16 = 556,
        /// <summary>
        /// The 16-character descriptor is split over eight parts, 557 to 564.
        /// </summary>
        [Description("Descriptor 01 - Descriptor (16 char)")]
        FieldCal_HartConfig_HartStrings_Descriptor01 = 557,
        [Description("Descriptor 02")]
        FieldCal_HartConfig_HartStrings_Descriptor02 = 558,
        [Description("Descriptor 03")]
        FieldCal_HartConfig_HartStrings_Descriptor03 = 559,
        [Description("Descriptor 04")]
        FieldCal_HartConfig_HartStrings_Descriptor04 = 560,
        /// <summary>
        /// Descriptor part 5 is at 557 + 4.
        /// </summary>
        [Description("Descriptor 05")]
        FieldCal_HartConfig_HartStrings_Descriptor05 = 561,
        [Description("Descriptor 06")]
        FieldCal_HartConfig_HartStrings_Descriptor06 = 562,
        [Description("Descriptor 07")]
        FieldCal_HartConfig_HartStrings_Descriptor07 = 563,
        [Description("Descriptor 08")]
        FieldCal_HartConfig_HartStrings_Descriptor08 = 564,
        /// <summary>
        /// The 8-character tag is split over four parts, 565 to 568.
        /// </summary>
        [Description("Tag 01 - Tag (8 char)")]
        FieldCal_HartConfig_HartStrings_Tag01 = 565,
        [Description("Tag 02")]
        FieldCal_HartConfig_HartStrings_Tag02 = 566,
        [Description("Tag 03")]
        FieldCal_HartConfig_HartStrings_Tag03 = 567,
        [Description("Tag 04")]
        FieldCal_HartConfig_HartStrings_Tag04 = 568,
        /// <summary>
        /// The 20-character long tag is split over ten parts, 569 to 578.
        /// </summary>
        [Description("Long Tag 01 - Long Tag (20 char)")]
        FieldCal_HartConfig_HartStrings_LongTag01 = 569,
        [Description("Long Tag 02")]
        FieldCal_HartConfig_HartStrings_LongTag02 = 570,
        [Description("Long Tag 03")]
        FieldCal_HartConfig_HartStrings_LongTag03 = 571,
        [Description("Long Tag 04")]
        FieldCal_HartConfig_HartStrings_LongTag04 = 572,
        /// <summary>
        /// Long tag part 7 is at 569 + 6.
        /// </summary>
        [Description("Long Tag 05")]
        FieldCal_HartConfig_HartStrings_LongTag05 = 573,
        [Description("Long Tag 06")]
        FieldCal_HartConfig_HartStrings_LongTag06 = 574,
        [Description("Long Tag 07")]
        FieldCal_HartConfig_HartStrings_LongTag07 = 575,
        [Description("Long Tag 08")]
        FieldCal_HartConfig_HartStrings_LongTag08 = 576,
        /// <summary>
        /// Long Tag 10 at 578 is the last text part before the meter serial number at 579.
        /// </summary>
        [Description("Long Tag 09")]
        FieldCal_HartConfig_HartStrings_LongTag09 = 577,
        [Description("Long Tag 10")]
        FieldCal_HartConfig_HartStrings_LongTag10 = 578,
        /// <summary>
        /// The 3-byte meter serial number spans two values, 579 and 580, so the tag date starts at
        /// 581.
        /// </summary>
        [Description("Meter Serial Number - (3 byte)")]
        FieldCal_HartConfig_HartStrings_MeterSN = 579,
        /// <summary>
        /// Tag Date spans 581 and 582.
        /// </summary>
        [Description("Tag Date")]
        FieldCal_HartConfig_HartStrings_TagDate = 581,
        /// <summary>
        /// Keypad lock code, enable and LCD contrast at 583 to 585 take one value each; the same
        /// three settings appear again under PrivateConfig at 594 to 598 with the same
        /// descriptions.
        /// </summary>
        [Description("Keypad Lock Code")]
        Configuration_DeviceConfig_SysConfig_KeypadLockCode = 583,
        /// <summary>
        /// Keypad Lock Enable at 584 shares its description with the PrivateConfig member at 597.
        /// </summary>
        [Description("Keypad Lock Enable")]
        Configuration_DeviceConfig_SysConfig_KeypadLockEnable = 584,
        [Description("LCD Contrast Setting")]
        Configuration_DeviceConfig_SysConfig_LCDContrastSetting = 585,
        /// <summary>
        /// T1 volume and rate display settings at 586 to 590 are single values.
        /// </summary>
        [Description("T1 - Volume Units")]
        Configuration_DeviceConfig_TurbineConfig_T1_VolumeUnits = 586,
        /// <summary>
        /// Volume decimal at 587 follows the volume units at 586.
        /// </summary>
        [Description("T1 - Volume Decimal")]
        Configuration_DeviceConfig_TurbineConfig_T1_VolumeDecimal = 587,
        [Description("T1 - Rate Volume Units")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateVolumeUnits = 588,
        [Description("T1 - Rate Time Base")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateTimeBase = 589,
        [Description("T1 - Rate Decimal")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateDecimal = 590,
        /// <summary>
        /// DO2 mode is one value at 591 and the DO2 scale factor spans 592 and 593, matching DO1's
        /// layout at 49 and 51, where the scale factor is also the two-value one.
        /// </summary>
        [Description("Digital Out 2 - Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_Mode = 591,
        [Description("Digital Out 2 - Scale Factor")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ScaleFactor = 592,
        /// <summary>
        /// The PrivateConfig LCD contrast at 594 shares its description with the DeviceConfig one
        /// at 585.
        /// </summary>
        [Description("LCD Contrast Setting")]
        Configuration_PrivateConfig_DisplayConfig_LCDContrastSetting = 594,
        [Description("Display Items Enabled")]
        Configuration_PrivateConfig_DisplayConfig_DisplayItemsEnabled = 595,
        [Description("Front Panel Mode")]
        Configuration_PrivateConfig_PanelConfig_FrontPanelMode = 596,
        [Description("Keypad Lock Enable")]
        Configuration_PrivateConfig_PanelConfig_KeypadLockEnable = 597,
        [Description("Keypad Lock Code")]
        Configuration_PrivateConfig_PanelConfig_KeypadLockCode = 598,
        /// <summary>
        /// PV decimal location, meter factor decimal and config counter are single values at 599 to
        /// 601.
        /// </summary>
        [Description("PV - Decimal Location")]
        FieldCal_HartConfig_HartSettings_PV_DecimalLocation = 599,
        [Description("T1 - Meter Factor Decimal")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorDecimal = 600,
        /// <summary>
        /// Config counter at 601 is one value, so the record pointers start at 602.
        /// </summary>
        [Description("Config Counter")]
        RTdata_DeviceInfo_ExBoardInfo_ConfigCounter = 601,
        /// <summary>
        /// From 602 to 659 every register takes two values: record pointers, the user event
        /// counter, T1 totals and run times, digital output pulses and states, HART output values
        /// and event counts.
        /// </summary>
        [Description("Hourly Record Pointer")]
        RTdata_DeviceData_HoldingRegsExt_HourlyRecordPointer = 602,
        [Description("Daily Record Pointer")]
        RTdata_DeviceData_HoldingRegsExt_DailyRecordPointer = 604,
        /// <summary>
        /// User event counter spans 606 and 607.
        /// </summary>
        [Description("User Event Counter")]
        RTdata_DeviceData_HoldingRegsExt_UserEventCounter = 606,
        /// <summary>
        /// The T1 totals here start at 608 = 602 + 3 × 2, after the two record pointers and the
        /// user event counter.
        /// </summary>
        [Description("T1 Hourly Total")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyTotal = 608,
        [Description("T1 Monthly Total")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyTotal = 610,
        [Description("T1 Polling Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingTotal = 612,
        /// <summary>
        /// Hourly run time at 614 = 608 + 3 × 2.
        /// </summary>
        [Description("T1 Hourly Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime = 614,
        [Description("T1 Monthly Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime = 616,
        [Description("T1 Polling Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime = 618,
        /// <summary>
        /// Previous-period totals and run times continue from 620 to 631.
        /// </summary>
        [Description("T1 Previous Hour Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousHour = 620,
        [Description("T1 Previous Month Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthTotal = 622,
        [Description("T1 Previous Polling Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingTotal = 624,
        [Description("T1 Previous Hour Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousHourRunTime = 626,
        [Description("T1 Previous Month Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthRunTime = 628,
        /// <summary>
        /// Previous polling run time covers 630 and 631.
        /// </summary>
        [Description("T1 Previous Polling Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingRunTime = 630,
        /// <summary>
        /// Pulses and state alternate: DO1 pulses 632, DO1 state 634, DO2 pulses 636, DO2 state
        /// 638.
        /// </summary>
        [Description("Digital Output 1 - Pulses")]
        RTdata_DeviceData_HoldingRegsExt_DO1_Pulses = 632,
        [Description("Digital Output 1 - Output State")]
        RTdata_DeviceData_HoldingRegsExt_DO1_State = 634,
        [Description("Digital Output 2 - Pulses")]
        RTdata_DeviceData_HoldingRegsExt_DO2_Pulses = 636,
        /// <summary>
        /// DO2 state spans 638 and 639; the HART output values start at 640.
        /// </summary>
        [Description("Digital Output 2 - Output State")]
        RTdata_DeviceData_HoldingRegsExt_DO2_State = 638,
        /// <summary>
        /// HART output value n is at 640 + 2 × (n − 1).
        /// </summary>
        [Description("HART Item 1 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value1 = 640,
        [Description("HART Item 2 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value2 = 642,
        [Description("HART Item 3 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value3 = 644,
        [Description("HART Item 4 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value4 = 646,
        /// <summary>
        /// Event counts run from 648 to 659, and the last one, previous month, covers 658 and 659.
        /// </summary>
        [Description("Events Daily")]
        RTdata_DeviceData_HoldingRegsExt_EventsDailyTotal = 648,
        /// <summary>
        /// Hourly events at 650 = 648 + 2.
        /// </summary>
        [Description("Events Hourly")]
        RTdata_DeviceData_HoldingRegsExt_EventsHourlyTotal = 650,
        [Description("Events Monthly")]
        RTdata_DeviceData_HoldingRegsExt_EventsMonthlyTotal = 652,
        [Description("Events Previous Day")]
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousDay = 654,
        [Description("Events Previous Hour")]
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousHour = 656,
        [Description("Events Previous Month")]
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousMonthTotal = 658,
        /// <summary>
        /// Each system alarm is a one-value status followed by a two-value current value, so every
        /// alarm takes three values: Time Not Entered status at 660, its value at 661–662, and the
        /// next status at 663 = 660 + 3.
        /// </summary>
        [Description("System Alarm Time Not Entered - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_TimeNotEntered_Status = 660,
        [Description("System Alarm Time Not Entered - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_TimeNotEntered_CurrentValue = 661,
        /// <summary>
        /// Supply voltage status at 663 is the second alarm of the group.
        /// </summary>
        [Description("System Alarm Supply Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_SupplyVoltage_Status = 663,
        [Description("System Alarm Supply Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_SupplyVoltage_CurrentValue = 664,
        [Description("System Alarm Expansion Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_ExpanVoltage_Status = 666,
        [Description("System Alarm Expansion Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_ExpanVoltage_CurrentValue = 667,
        /// <summary>
        /// BAT1 Voltage status is at 669 = 660 + 3 × 3, the fourth alarm of the group.
        /// </summary>
        [Description("System Alarm BAT1 Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Voltage_Status = 669,
        [Description("System Alarm BAT1 Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Voltage_CurrentValue = 670,
        [Description("System Alarm BAT1 Percent - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Percent_Status = 672,
        /// <summary>
        /// A current value sits one above its status: BAT1 Percent status at 672, value at 673–674.
        /// </summary>
        [Description("System Alarm BAT1 Percent - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Percent_CurrentValue = 673,
        [Description("System Alarm BAT2 Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Voltage_Status = 675,
        [Description("System Alarm BAT2 Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Voltage_CurrentValue = 676,
        [Description("System Alarm BAT2 Percent - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Percent_Status = 678,
        /// <summary>
        /// The seventh and last system alarm has its current value at 679–680.
        /// </summary>
        [Description("System Alarm BAT2 Percent - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Percent_CurrentValue = 679,
        /// <summary>
        /// Turbine alarms use the same three-value status/value layout from 681: alarm k's status
        /// is at 681 + 3 × (k − 1), so Replace Kit, the eleventh, has status 711 and value 712–713.
        /// </summary>
        [Description("Turbine Alarm T1 LowLow Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowLowFlow_Status = 681,
        [Description("Turbine Alarm T1 LowLow Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowLowFlow_CurrentValue = 682,
        [Description("Turbine Alarm T1 Low Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowFlow_Status = 684,
        /// <summary>
        /// Low flow current value at 685 = its status at 684 plus 1.
        /// </summary>
        [Description("Turbine Alarm T1 Low Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowFlow_CurrentValue = 685,
        [Description("Turbine Alarm T1 High Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighFlow_Status = 687,
        [Description("Turbine Alarm T1 High Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighFlow_CurrentValue = 688,
        /// <summary>
        /// High-high flow status at 690 = 681 + 3 × 3.
        /// </summary>
        [Description("Turbine Alarm T1 HighHigh Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighHighFlow_Status = 690,
        [Description("Turbine Alarm T1 HighHigh Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighHighFlow_CurrentValue = 691,
        [Description("Turbine Alarm T1 Flow Stability Warning- Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_FlowStabilityWarning_Status = 693,
        [Description("Turbine Alarm T1 Flow Stability Warning - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_FlowStabilityWarning_CurrentValue = 694,
        [Description("Turbine Alarm T1 Kfactor Error - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_KfactorError_Status = 696,
        [Description("Turbine Alarm T1 Kfactor Error - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_KfactorError_CurrentValue = 697,
        [Description("Turbine Alarm T1 Mfactor Error - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_MfactorError_Status = 699,
        [Description("Turbine Alarm T1 Mfactor Error - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_MfactorError_CurrentValue = 700,
        /// <summary>
        /// Bent Blade is the eighth turbine alarm: 681 + 7 × 3 = 702.
        /// </summary>
        [Description("Turbine Alarm T1 Bent Blade - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_BentBlade_Status = 702,
        [Description("Turbine Alarm T1 Bent Blade - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_BentBlade_CurrentValue = 703,
        [Description("Turbine Alarm T1 Missing Blade - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_MissingBlade_Status = 705,
        [Description("Turbine Alarm T1 Missing Blade - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_MissingBlade_CurrentValue = 706,
        [Description("Turbine Alarm T1 Erratic Signal - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ErraticSignal_Status = 708,
        [Description("Turbine Alarm T1 Erratic Signal - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ErraticSignal_CurrentValue = 709,
        [Description("Turbine Alarm T1 Replace Kit - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ReplaceKit_Status = 711,
        /// <summary>
        /// Replace Kit's current value spans 712 and 713, ending the turbine alarms.
        /// </summary>
        [Description("Turbine Alarm T1 Replace Kit - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ReplaceKit_CurrentValue = 712,
        /// <summary>
        /// Tag errors is a single value at 714, placed before the user alarms and outside the
        /// three-value pattern.
        /// </summary>
        [Description("User Alarms - Tag Error")]
        RTdata_DeviceData_HoldingUserAlarms_TagErrors = 714,
        /// <summary>
        /// User alarm n's status is at 715 + 3 × (n − 1) and its current value is the status plus
        /// 1, two values wide; alarm 8's status is at 736.
        /// </summary>
        [Description("User Alarm 1 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm1_Status = 715,
        [Description("User Alarm 1 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm1_CurrentValue = 716,
        [Description("User Alarm 2 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm2_Status = 718,
        /// <summary>
        /// Alarm 2's current value at 719 = its status at 718 plus 1.
        /// </summary>
        [Description("User Alarm 2 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm2_CurrentValue = 719,
        [Description("User Alarm 3 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm3_Status = 721,
        [Description("User Alarm 3 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm3_CurrentValue = 722,
        [Description("User Alarm 4 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm4_Status = 724,
        [Description("User Alarm 4 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm4_CurrentValue = 725,
        [Description("User Alarm 5 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm5_Status = 727,
        [Description("User Alarm 5 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm5_CurrentValue = 728,
        [Description("User Alarm 6 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm6_Status = 730,
        [Description("User Alarm 6 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm6_CurrentValue = 731,
        [Description("User Alarm 7 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm7_Status = 733,
        [Description("User Alarm 7 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm7_CurrentValue = 734,
        [Description("User Alarm 8 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm8_Status = 736,
        /// <summary>
        /// Alarm 8's current value covers 737 and 738, so 739 follows.
        /// </summary>
        [Description("User Alarm 8 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm8_CurrentValue = 737,
        /// <summary>
        /// The archive-config contract hour at 739 takes one value; its description matches the
        /// SysConfig one at 45.
        /// </summary>
        [Description("Contract Hour")]
        Configuration_DeviceConfig_ArchiveConfig_ContractHour = 739,
        /// <summary>
        /// The installed TCR date spans 740 and 741; its description marks it as a real date.
        /// </summary>
        [Description("Date (Real Date)")]
        TCR_InstalledTCR_TCRMeterInfo_Date = 740,
        /// <summary>
        /// The TCR part number is 20 characters over ten one-value parts, 742 to 751.
        /// </summary>
        [Description("Part Number (20 char)")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber1 = 742,
        [Description("Part Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber2 = 743,
        [Description("Part Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber3 = 744,
        /// <summary>
        /// Part number part 4 is at 742 + 3.
        /// </summary>
        [Description("Part Number 4")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber4 = 745,
        [Description("Part Number 5")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber5 = 746,
        [Description("Part Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber6 = 747,
        [Description("Part Number 7")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber7 = 748,
        [Description("Part Number 8")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber8 = 749,
        [Description("Part Number 9")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber9 = 750,
        [Description("Part Number 10")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber10 = 751,
        /// <summary>
        /// The TCR serial number is 12 characters over six parts, 752 to 757.
        /// </summary>
        [Description("Serial Number  (12 char)")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber1 = 752,
        [Description("Serial Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber2 = 753,
        [Description("Serial Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber3 = 754,
        [Description("Serial Number 4")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber4 = 755,
        [Description("Serial Number 5")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber5 = 756,
        [Description("Serial Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber6 = 757,
        /// <summary>
        /// The TCR order number is 12 characters over six parts, 758 to 763.
        /// </summary>
        [Description("Order Number  (12 char)")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber1 = 758,
        /// <summary>
        /// Order number part 2 is at 758 + 1.
        /// </summary>
        [Description("Order Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber2 = 759,
        [Description("Order Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber3 = 760,
        [Description("Order Number 4")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber4 = 761,
        [Description("Order Number 5")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber5 = 762,
        [Description("Order Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber6 = 763,
        /// <summary>
        /// The TCR model is 16 characters over eight parts, 764 to 771.
        /// </summary>
        [Description("Model (16 char)")]
        TCR_InstalledTCR_TCRMeterInfo_Model1 = 764,
        /// <summary>
        /// Model part 2 is at 764 + 1.
        /// </summary>
        [Description("Model 2")]
        TCR_InstalledTCR_TCRMeterInfo_Model2 = 765,
        [Description("Model 3")]
        TCR_InstalledTCR_TCRMeterInfo_Model3 = 766,
        [Description("Model 4")]
        TCR_InstalledTCR_TCRMeterInfo_Model4 = 767,
        [Description("Model 5")]
        TCR_InstalledTCR_TCRMeterInfo_Model5 = 768,
        [Description("Model 6")]
        TCR_InstalledTCR_TCRMeterInfo_Model6 = 769,
        [Description("Model 7")]
        TCR_InstalledTCR_TCRMeterInfo_Model7 = 770,
        /// <summary>
        /// Model part 8 at 771 is the last, and the kit part number starts at 772.
        /// </summary>
        [Description("Model 8")]
        TCR_InstalledTCR_TCRMeterInfo_Model8 = 771,
        /// <summary>
        /// The TCR kit part number is 20 characters over ten parts, 772 to 781.
        /// </summary>
        [Description("Kit Part Number (20 char)")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber1 = 772,
        [Description("Kit Part Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber2 = 773,
        [Description("Kit Part Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber3 = 774,
        [Description("Kit Part Number 4")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber4 = 775,
        [Description("Kit Part Number 5")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber5 = 776,
        /// <summary>
        /// Kit part number part 6 is at 772 + 5.
        /// </summary>
        [Description("Kit Part Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber6 = 777,
        [Description("Kit Part Number 7")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber7 = 778,
        [Description("Kit Part Number 8")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber8 = 779,
        [Description("Kit Part Number 9")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber9 = 780,
        /// <summary>
        /// Kit part number part 10 at 781 is the last text part of the TCR meter information.
        /// </summary>
        [Description("Kit Part Number 10")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber10 = 781,
        /// <summary>
        /// TCR meter data follows the T1 meter information layout: units and time base one value
        /// each, range limits two each, blade count one, body diameter two; the TCR block adds
        /// linearity at 791.
        /// </summary>
        [Description("Meter Range Units")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeUnits = 782,
        [Description("Meter Range Time Base")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeTimeBase = 783,
        [Description("Meter Range Low")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeLow = 784,
        /// <summary>
        /// As in the T1 block, the TCR range low at 784 comes before the range high at 786.
        /// </summary>
        [Description("Meter Range High")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeHigh = 786,
        /// <summary>
        /// Number Of Blades at 788 takes one value, so the body diameter starts at 789.
        /// </summary>
        [Description("Number Of Blades")]
        TCR_InstalledTCR_TCRMeterData_NumberOfBlades = 788,
        /// <summary>
        /// The display name is Bore Size (Inches) while the member is named MeterBodyDiameter; it
        /// spans 789 and 790.
        /// </summary>
        [Description("Bore Size (Inches)")]
        TCR_InstalledTCR_TCRMeterData_MeterBodyDiameter = 789,
        [Description("Linearity")]
        TCR_InstalledTCR_TCRMeterData_Linearity = 791,
        /// <summary>
        /// The TCR calibration header at 793 to 796 is four single values, then the linear K-factor
        /// spans 797 and 798.
        /// </summary>
        [Description("K Factor Type")]
        TCR_InstalledTCR_TCRCalibration_KFactorType = 793,
        [Description("K Factor Units")]
        TCR_InstalledTCR_TCRCalibration_KFactorUnits = 794,
        [Description("K Factor Decimal")]
        TCR_InstalledTCR_TCRCalibration_KFactorDecimal = 795,
        /// <summary>
        /// Number of K factor points at 796 is the last one-value member of the header.
        /// </summary>
        [Description("Number of K Factor Points")]
        TCR_InstalledTCR_TCRCalibration_NumberOfKFPoints = 796,
        [Description("Linear K Factor")]
        TCR_InstalledTCR_TCRCalibration_LinearKFactor = 797,
        /// <summary>
        /// TCR K-factor frequency n is at 799 + 2 × (n − 1), ending with frequency 12 at 821.
        /// </summary>
        [Description("K Factor Frequency 1")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency1 = 799,
        [Description("K Factor Frequency 2")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency2 = 801,
        [Description("K Factor Frequency 3")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency3 = 803,
        [Description("K Factor Frequency 4")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency4 = 805,
        [Description("K Factor Frequency 5")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency5 = 807,
        [Description("K Factor Frequency 6")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency6 = 809,
        [Description("K Factor Frequency 7")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency7 = 811,
        [Description("K Factor Frequency 8")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency8 = 813,
        [Description("K Factor Frequency 9")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency9 = 815,
        [Description("K Factor Frequency 10")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency10 = 817,
        [Description("K Factor Frequency 11")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency11 = 819,
        /// <summary>
        /// Frequency 12 covers 821 and 822.
        /// </summary>
        [Description("K Factor Frequency 12")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency12 = 821,
        /// <summary>
        /// TCR K-factor n is at 823 + 2 × (n − 1), 24 above its frequency, as in the turbine
        /// tables.
        /// </summary>
        [Description("K Factor 1")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor1 = 823,
        [Description("K Factor 2")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor2 = 825,
        [Description("K Factor 3")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor3 = 827,
        [Description("K Factor 4")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor4 = 829,
        [Description("K Factor 5")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor5 = 831,
        [Description("K Factor 6")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor6 = 833,
        [Description("K Factor 7")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor7 = 835,
        [Description("K Factor 8")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor8 = 837,
        [Description("K Factor 9")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor9 = 839,
        [Description("K Factor 10")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor10 = 841,
        [Description("K Factor 11")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor11 = 843,
        /// <summary>
        /// K Factor 12 covers 845 and 846, so the input configuration starts at 847.
        /// </summary>
        [Description("K Factor 12")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor12 = 845,
        /// <summary>
        /// Input configuration: factor type is one value at 847, factor 1 takes two values at
        /// 848–849, and the amplifier setting is one value at 850.
        /// </summary>
        [Description("T1 - Factor Type")]
        Configuration_DeviceConfig_InputConfig_T1_FactorType = 847,
        [Description("T1 - Factor 1")]
        Configuration_DeviceConfig_InputConfig_T1_Factor1 = 848,
        [Description("T1 - Amplifier Setting")]
        Configuration_DeviceConfig_InputConfig_T1_AmplifierSetting = 850,
        /// <summary>
        /// Polling event counts, incremental accumulation and CPU percentage take two values each
        /// from 851 to 858.
        /// </summary>
        [Description("Events Polling")]
        RTdata_DeviceData_HoldingRegsExt_EventsPollingTotal = 851,
        [Description("Events Previous Polling")]
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousPollingTotal = 853,
        [Description("T1 Incremental Accumulation (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1IncAccum_GAL = 855,
        /// <summary>
        /// CPU percentage covers 857 and 858.
        /// </summary>
        [Description("CPU Percentage")]
        RTdata_DeviceData_RealTime_CpuPercentage = 857,
        /// <summary>
        /// The product name is 50 characters over twenty-five one-value parts, 859 to 883, 2
        /// characters per value.
        /// </summary>
        [Description("Product Name (50 char)")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName01 = 859,
        [Description("Product Name 2")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName02 = 860,
        [Description("Product Name 3")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName03 = 861,
        [Description("Product Name 4")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName04 = 862,
        [Description("Product Name 5")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName05 = 863,
        [Description("Product Name 6")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName06 = 864,
        [Description("Product Name 7")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName07 = 865,
        [Description("Product Name 8")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName08 = 866,
        [Description("Product Name 9")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName09 = 867,
        /// <summary>
        /// Product name part 10 is at 859 + 9.
        /// </summary>
        [Description("Product Name 10")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName10 = 868,
        [Description("Product Name 11")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName11 = 869,
        [Description("Product Name 12")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName12 = 870,
        [Description("Product Name 13")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName13 = 871,
        [Description("Product Name 14")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName14 = 872,
        [Description("Product Name 15")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName15 = 873,
        [Description("Product Name 16")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName16 = 874,
        [Description("Product Name 17")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName17 = 875,
        [Description("Product Name 18")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName18 = 876,
        [Description("Product Name 19")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName19 = 877,
        [Description("Product Name 20")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName20 = 878,
        [Description("Product Name 21")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName21 = 879,
        [Description("Product Name 22")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName22 = 880,
        [Description("Product Name 23")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName23 = 881,
        [Description("Product Name 24")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName24 = 882,
        /// <summary>
        /// Product name part 25 at 883 is the last; the manufacture date follows at 884.
        /// </summary>
        [Description("Product Name 25")]
        RTdata_DeviceInfo_MainBoardInfo_ProductName25 = 883,
        /// <summary>
        /// Manufacture date, sales date and product revision take two values each (884, 886, 888);
        /// HART data queries and analog output support are single values at 890 and 891.
        /// </summary>
        [Description("Manufacture Date")]
        RTdata_DeviceInfo_MainBoardInfo_ManufactureDate = 884,
        [Description("Sales Date")]
        RTdata_DeviceInfo_MainBoardInfo_SalesDate = 886,
        /// <summary>
        /// Product revision covers 888 and 889.
        /// </summary>
        [Description("Product Revision")]
        RTdata_DeviceInfo_MainBoardInfo_ProductRevision = 888,
        [Description("HART Data Queries")]
        RTdata_DeviceInfo_MainBoardInfo_HARTDataQueries = 890,
        [Description("Analog Output Support")]
        RTdata_DeviceInfo_MainBoardInfo_AnalogOutputSupport = 891,
        /// <summary>
        /// Expansion board info: board type is one value at 892, then firmware version, hash,
        /// serial number and both dates take two values each up to 902; Firmware Version,
        /// Manufacture Date and Sales Date repeat main board descriptions.
        /// </summary>
        [Description("Board Type")]
        RTdata_DeviceInfo_ExBoardInfo_BoardType = 892,
        [Description("Firmware Version")]
        RTdata_DeviceInfo_ExBoardInfo_FirmwareVersion = 893,
        /// <summary>
        /// Firmware hash at 895 = 893 + 2.
        /// </summary>
        [Description("Firmware Hash")]
        RTdata_DeviceInfo_ExBoardInfo_FirmwareHash = 895,
        [Description("Serial Number")]
        RTdata_DeviceInfo_ExBoardInfo_SerialNumber = 897,
        [Description("Manufacture Date")]
        RTdata_DeviceInfo_ExBoardInfo_ManufactureDate = 899,
        [Description("Sales Date")]
        RTdata_DeviceInfo_ExBoardInfo_SalesDate = 901,
        /// <summary>
        /// The wireless HART status registers from 903 to 926 are all single values, one per
        /// counter or state flag.
        /// </summary>
        [Description("Wireless Mode")]
        RTdata_DeviceData_WHARTInfo_WirelessMode = 903,
        [Description("Join Status")]
        RTdata_DeviceData_WHARTInfo_JoinStatus = 904,
        [Description("Available Neighbors")]
        RTdata_DeviceData_WHARTInfo_AvailableNeighbors = 905,
        [Description("Advertising Packets Received")]
        RTdata_DeviceData_WHARTInfo_AdvertisingPacketsReceived = 906,
        [Description("Join Attempts")]
        RTdata_DeviceData_WHARTInfo_JoinAttempts = 907,
        [Description("Join Retry Timer")]
        RTdata_DeviceData_WHARTInfo_JoinRetryTimer = 908,
        [Description("Network Search Timer")]
        RTdata_DeviceData_WHARTInfo_NetworkSearchTimer = 909,
        [Description("Network Packets Heard")]
        RTdata_DeviceData_WHARTInfo_NetworkPacketsHeard = 910,
        [Description("ASN Acquired")]
        RTdata_DeviceData_WHARTInfo_ASNAcquired = 911,
        /// <summary>
        /// The join-progress flags from 911 to 920 take one value each, from ASN acquired through
        /// normal operation commenced.
        /// </summary>
        [Description("Synchronizedto Time Slot")]
        RTdata_DeviceData_WHARTInfo_SynchronizedtoTimeSlot = 912,
        [Description("Advertisement Heard")]
        RTdata_DeviceData_WHARTInfo_AdvertisementHeard = 913,
        [Description("Join Requested")]
        RTdata_DeviceData_WHARTInfo_JoinRequested = 914,
        [Description("Join Retrying")]
        RTdata_DeviceData_WHARTInfo_JoinRetrying = 915,
        [Description("Join Failed")]
        RTdata_DeviceData_WHARTInfo_JoinFailed = 916,
        [Description("Authenticated")]
        RTdata_DeviceData_WHARTInfo_Authenticated = 917,
        /// <summary>
        /// Network joined is at 918, one value.
        /// </summary>
        [Description("Network Joined")]
        RTdata_DeviceData_WHARTInfo_NetworkJoined = 918,
        [Description("Negotiated Network Properties")]
        RTdata_DeviceData_WHARTInfo_NegotiatedNetworkProperties = 919,
        [Description("Normal Operation Commenced")]
        RTdata_DeviceData_WHARTInfo_NormalOperationCommenced = 920,
        [Description("Packets Generated")]
        RTdata_DeviceData_WHARTInfo_PacketsGenerated = 921,
        [Description("Packets Terminated")]
        RTdata_DeviceData_WHARTInfo_PacketsTerminated = 922,
        [Description("MACMIC Failures")]
        RTdata_DeviceData_WHARTInfo_MACMICFailures = 923,
        [Description("Network MIC Failures")]
        RTdata_DeviceData_WHARTInfo_NetworkMICFailures = 924,
        [Description("Power Status")]
        RTdata_DeviceData_WHARTInfo_PowerStatus = 925,
        /// <summary>
        /// Battery life remaining at 926 is the last of the wireless status values.
        /// </summary>
        [Description("Battery Life Remaining")]
        RTdata_DeviceData_WHARTInfo_BatteryLifeRemaining = 926,
        /// <summary>
        /// Turbine tuning settings from 927 to 938 are single values except the low flow rate
        /// cutoff, which spans 930 and 931.
        /// </summary>
        [Description("Default Units System")]
        Configuration_DeviceConfig_SysConfig_DefaultUnitsSystem = 927,
        [Description("T1 - Rate Damping Factor")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateDampingFactor = 928,
        [Description("T1 - Low Input Frequency Cutoff")]
        Configuration_DeviceConfig_TurbineConfig_T1_LowInputFrequencyCutoff = 929,
        /// <summary>
        /// The low flow rate cutoff is the only two-value member of this run, spanning 930 and 931.
        /// </summary>
        [Description("T1 - Low Flow Rate Cutoff")]
        Configuration_DeviceConfig_TurbineConfig_T1_LowFlowRateCutoff = 930,
        /// <summary>
        /// Health Test Period at 932 follows the two-value cutoff; the blade and signal settings
        /// after it alternate count then time, one value each.
        /// </summary>
        [Description("T1 - Health Test Period")]
        Configuration_DeviceConfig_TurbineConfig_T1_HealthTestPeriod = 932,
        [Description("T1 - Bent Blade Count")]
        Configuration_DeviceConfig_TurbineConfig_T1_BentBladeCount = 933,
        /// <summary>
        /// Bent blade time at 934 follows the bent blade count at 933.
        /// </summary>
        [Description("T1 - Bent Blade Time")]
        Configuration_DeviceConfig_TurbineConfig_T1_BentBladeTime = 934,
        [Description("T1 - Missing Blade Count")]
        Configuration_DeviceConfig_TurbineConfig_T1_MissingBladeCount = 935,
        [Description("T1 - Missing Blade Time")]
        Configuration_DeviceConfig_TurbineConfig_T1_MissingBladeTime = 936,
        [Description("T1 - Erratic Signal Count")]
        Configuration_DeviceConfig_TurbineConfig_T1_ErraticSignalCount = 937,
        [Description("T1 - Erratic Signal Time")]
        Configuration_DeviceConfig_TurbineConfig_T1_ErraticSignalTime = 938,
        /// <summary>
        /// DO1 alarm routing settings at 939 to 970: register selection, latching and events
        /// enable, eight user alarm conditions, three trigger modes, then one flag per system and
        /// turbine alarm.
        /// </summary>
        [Description("DO1 - Register Selection")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_RegisterSelection = 939,
        [Description("DO1 - Output Latching")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_OutputLatching = 940,
        [Description("DO1 - Enable Events")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_EnableEvents = 941,
        /// <summary>
        /// User alarm condition n for DO1 is at 942 + (n − 1).
        /// </summary>
        [Description("DO1 - User Alarm Condition 1")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmCondition1 = 942,
        [Description("DO1 - User Alarm Condition 2")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmCondition2 = 943,
        [Description("DO1 - User Alarm Condition 3")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmCondition3 = 944,
        [Description("DO1 - User Alarm Condition 4")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmCondition4 = 945,
        [Description("DO1 - User Alarm Condition 5")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmCondition5 = 946,
        [Description("DO1 - User Alarm Condition 6")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmCondition6 = 947,
        [Description("DO1 - User Alarm Condition 7")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmCondition7 = 948,
        [Description("DO1 - User Alarm Condition 8")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmCondition8 = 949,
        /// <summary>
        /// The trigger modes for user, system and turbine alarms are at 950, 951 and 952.
        /// </summary>
        [Description("DO1 - User Alarm Trigger Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_UserAlarmTriggerMode = 950,
        [Description("DO1 - System Alarm Trigger Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_SystemAlarmTriggerMode = 951,
        [Description("DO1 - Turbine Alarm Trigger Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_TurbineAlarmTriggerMode = 952,
        /// <summary>
        /// The DO1 system alarm flags from 953 to 959 follow the same order as the system alarm
        /// status registers from 660.
        /// </summary>
        [Description("DO1 - Time Not Entered")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_TimeNotEntered = 953,
        [Description("DO1 - Supply Voltage")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_SupplyVoltage = 954,
        [Description("DO1 - Expan Voltage")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_ExpanVoltage = 955,
        [Description("DO1 - BAT1 Voltage")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_BAT1Voltage = 956,
        /// <summary>
        /// BAT1 Percent at 957 is the fifth system alarm flag, 953 + 4.
        /// </summary>
        [Description("DO1 - BAT1 Percent")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_BAT1Percent = 957,
        [Description("DO1 - BAT2 Voltage")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_BAT2Voltage = 958,
        [Description("DO1 - BAT2 Percent")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_BAT2Percent = 959,
        /// <summary>
        /// The DO1 turbine alarm flags from 960 to 970 follow the order of the turbine alarms from
        /// 681.
        /// </summary>
        [Description("DO1 - Low Low Flow")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_LowLowFlow = 960,
        [Description("DO1 - Low Flow")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_LowFlow = 961,
        [Description("DO1 - High Flow")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_HighFlow = 962,
        [Description("DO1 - High High Flow")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_HighHighFlow = 963,
        [Description("DO1 - Flow Stability Warning")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_FlowStabilityWarning = 964,
        /// <summary>
        /// Kfactor Error at 965 = 960 + 5, the sixth turbine flag.
        /// </summary>
        [Description("DO1 - Kfactor Error")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_KfactorError = 965,
        [Description("DO1 - Mfactor Error")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_MfactorError = 966,
        [Description("DO1 - Bent Blade")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_BentBlade = 967,
        [Description("DO1 - Missing Blade")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_MissingBlade = 968,
        /// <summary>
        /// Erratic Signal at 969 is the tenth turbine flag.
        /// </summary>
        [Description("DO1 - Erratic Signal")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_ErraticSignal = 969,
        [Description("DO1 - Replace Kit")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_ReplaceKit = 970,
        /// <summary>
        /// DO2 routing at 971 to 1004 is DO1's list with pulse duration and output state added
        /// after the register selection, so DO2's user alarm condition n is at 976 + (n − 1).
        /// </summary>
        [Description("DO2 - Register Selection")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_RegisterSelection = 971,
        [Description("DO2 - Pulse Duration")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_PulseDuration = 972,
        [Description("DO2 - Output State")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_OutputState = 973,
        [Description("DO2 - Output Latching")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_OutputLatching = 974,
        [Description("DO2 - Enable Events")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_EnableEvents = 975,
        [Description("DO2 - User Alarm Condition 1")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmCondition1 = 976,
        [Description("DO2 - User Alarm Condition 2")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmCondition2 = 977,
        [Description("DO2 - User Alarm Condition 3")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmCondition3 = 978,
        [Description("DO2 - User Alarm Condition 4")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmCondition4 = 979,
        /// <summary>
        /// DO2 user alarm condition 5 is at 976 + 4.
        /// </summary>
        [Description("DO2 - User Alarm Condition 5")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmCondition5 = 980,
        [Description("DO2 - User Alarm Condition 6")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmCondition6 = 981,
        [Description("DO2 - User Alarm Condition 7")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmCondition7 = 982,
        [Description("DO2 - User Alarm Condition 8")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmCondition8 = 983,
        /// <summary>
        /// DO2 trigger modes at 984 to 986 are DO1's at 950 to 952 plus 34.
        /// </summary>
        [Description("DO2 - User Alarm Trigger Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_UserAlarmTriggerMode = 984,
        [Description("DO2 - System Alarm Trigger Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_SystemAlarmTriggerMode = 985,
        [Description("DO2 - Turbine Alarm Trigger Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_TurbineAlarmTriggerMode = 986,
        /// <summary>
        /// DO2 system alarm flags are DO1's plus 34 (953 → 987).
        /// </summary>
        [Description("DO2 - Time Not Entered")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_TimeNotEntered = 987,
        [Description("DO2 - Supply Voltage")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_SupplyVoltage = 988,
        [Description("DO2 - Expan Voltage")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ExpanVoltage = 989,
        [Description("DO2 - BAT1 Voltage")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_BAT1Voltage = 990,
        [Description("DO2 - BAT1 Percent")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_BAT1Percent = 991,
        [Description("DO2 - BAT2 Voltage")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_BAT2Voltage = 992,
        [Description("DO2 - BAT2 Percent")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_BAT2Percent = 993,
        /// <summary>
        /// DO2 turbine alarm flags run from 994 to 1004.
        /// </summary>
        [Description("DO2 - Low Low Flow")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_LowLowFlow = 994,
        [Description("DO2 - Low Flow")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_LowFlow = 995,
        [Description("DO2 - High Flow")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_HighFlow = 996,
        [Description("DO2 - High High Flow")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_HighHighFlow = 997,
        [Description("DO2 - Flow Stability Warning")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_FlowStabilityWarning = 998,
        /// <summary>
        /// DO2 Kfactor Error at 999 = 965 + 34.
        /// </summary>
        [Description("DO2 - Kfactor Error")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_KfactorError = 999,
        [Description("DO2 - Mfactor Error")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_MfactorError = 1000,
        [Description("DO2 - Bent Blade")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_BentBlade = 1001,
        [Description("DO2 - Missing Blade")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_MissingBlade = 1002,
        [Description("DO2 - Erratic Signal")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ErraticSignal = 1003,
        /// <summary>
        /// DO2 Replace Kit at 1004 ends the digital output settings.
        /// </summary>
        [Description("DO2 - Replace Kit")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ReplaceKit = 1004,
        /// <summary>
        /// Number of alarm items is a single value at 1005; the eight alarm definitions follow at
        /// ten values each.
        /// </summary>
        [Description("Number Of Alarm Items")]
        Configuration_DeviceConfig_AlarmConfig_NumberOfAlarmItems = 1005,
        /// <summary>
        /// Alarm n starts at 1006 + 10 × (n − 1): enabled, register selection and threshold type
        /// take one value each, high threshold, low threshold and deadband two each, and hold-off
        /// period one, so 1 + 1 + 1 + 2 + 2 + 2 + 1 = 10.
        /// </summary>
        [Description("Alarm 1 - Enabled")]
        Configuration_DeviceConfig_AlarmConfig_Alarm1_Enabled = 1006,
        [Description("Alarm 1 - Register Selection")]
        Configuration_DeviceConfig_AlarmConfig_Alarm1_RegisterSelection = 1007,
        [Description("Alarm 1 - Threshold Type")]
        Configuration_DeviceConfig_AlarmConfig_Alarm1_ThresholdType = 1008,
        /// <summary>
        /// As with the port register ranges, the high threshold comes before the low one (1009,
        /// then 1011).
        /// </summary>
        [Description("Alarm 1 - High Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm1_HighThreshold = 1009,
        [Description("Alarm 1 - Low Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm1_LowThreshold = 1011,
        [Description("Alarm 1 - Deadband")]
        Configuration_DeviceConfig_AlarmConfig_Alarm1_Deadband = 1013,
        [Description("Alarm 1 - Hold Off Period")]
        Configuration_DeviceConfig_AlarmConfig_Alarm1_HoldOffPeriod = 1015,
        /// <summary>
        /// Alarm 2 starts at 1016 = 1006 + 10.
        /// </summary>
        [Description("Alarm 2 - Enabled")]
        Configuration_DeviceConfig_AlarmConfig_Alarm2_Enabled = 1016,
        [Description("Alarm 2 - Register Selection")]
        Configuration_DeviceConfig_AlarmConfig_Alarm2_RegisterSelection = 1017,
        [Description("Alarm 2 - Threshold Type")]
        Configuration_DeviceConfig_AlarmConfig_Alarm2_ThresholdType = 1018,
        /// <summary>
        /// Alarm 2's high threshold at 1019 = 1009 + 10.
        /// </summary>
        [Description("Alarm 2 - High Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm2_HighThreshold = 1019,
        [Description("Alarm 2 - Low Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm2_LowThreshold = 1021,
        [Description("Alarm 2 - Deadband")]
        Configuration_DeviceConfig_AlarmConfig_Alarm2_Deadband = 1023,
        /// <summary>
        /// Alarm 2's hold-off period at 1025 is its last value.
        /// </summary>
        [Description("Alarm 2 - Hold Off Period")]
        Configuration_DeviceConfig_AlarmConfig_Alarm2_HoldOffPeriod = 1025,
        [Description("Alarm 3 - Enabled")]
        Configuration_DeviceConfig_AlarmConfig_Alarm3_Enabled = 1026,
        [Description("Alarm 3 - Register Selection")]
        Configuration_DeviceConfig_AlarmConfig_Alarm3_RegisterSelection = 1027,
        [Description("Alarm 3 - Threshold Type")]
        Configuration_DeviceConfig_AlarmConfig_Alarm3_ThresholdType = 1028,
        [Description("Alarm 3 - High Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm3_HighThreshold = 1029,
        [Description("Alarm 3 - Low Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm3_LowThreshold = 1031,
        [Description("Alarm 3 - Deadband")]
        Configuration_DeviceConfig_AlarmConfig_Alarm3_Deadband = 1033,
        [Description("Alarm 3 - Hold Off Period")]
        Configuration_DeviceConfig_AlarmConfig_Alarm3_HoldOffPeriod = 1035,
        [Description("Alarm 4 - Enabled")]
        Configuration_DeviceConfig_AlarmConfig_Alarm4_Enabled = 1036,
        [Description("Alarm 4 - Register Selection")]
        Configuration_DeviceConfig_AlarmConfig_Alarm4_RegisterSelection = 1037,
        [Description("Alarm 4 - Threshold Type")]
        Configuration_DeviceConfig_AlarmConfig_Alarm4_ThresholdType = 1038,
        [Description("Alarm 4 - High Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm4_HighThreshold = 1039,
        [Description("Alarm 4 - Low Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm4_LowThreshold = 1041,
        [Description("Alarm 4 - Deadband")]
        Configuration_DeviceConfig_AlarmConfig_Alarm4_Deadband = 1043,
        /// <summary>
        /// Alarm 4's hold-off period at 1045 = 1006 + 3 × 10 + 9.
        /// </summary>
        [Description("Alarm 4 - Hold Off Period")]
        Configuration_DeviceConfig_AlarmConfig_Alarm4_HoldOffPeriod = 1045,
        [Description("Alarm 5 - Enabled")]
        Configuration_DeviceConfig_AlarmConfig_Alarm5_Enabled = 1046,
        [Description("Alarm 5 - Register Selection")]
        Configuration_DeviceConfig_AlarmConfig_Alarm5_RegisterSelection = 1047,
        [Description("Alarm 5 - Threshold Type")]
        Configuration_DeviceConfig_AlarmConfig_Alarm5_ThresholdType = 1048,
        [Description("Alarm 5 - High Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm5_HighThreshold = 1049,
        [Description("Alarm 5 - Low Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm5_LowThreshold = 1051,
        [Description("Alarm 5 - Deadband")]
        Configuration_DeviceConfig_AlarmConfig_Alarm5_Deadband = 1053,
        [Description("Alarm 5 - Hold Off Period")]
        Configuration_DeviceConfig_AlarmConfig_Alarm5_HoldOffPeriod = 1055,
        [Description("Alarm 6 - Enabled")]
        Configuration_DeviceConfig_AlarmConfig_Alarm6_Enabled = 1056,
        [Description("Alarm 6 - Register Selection")]
        Configuration_DeviceConfig_AlarmConfig_Alarm6_RegisterSelection = 1057,
        [Description("Alarm 6 - Threshold Type")]
        Configuration_DeviceConfig_AlarmConfig_Alarm6_ThresholdType = 1058,
        [Description("Alarm 6 - High Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm6_HighThreshold = 1059,
        [Description("Alarm 6 - Low Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm6_LowThreshold = 1061,
        [Description("Alarm 6 - Deadband")]
        Configuration_DeviceConfig_AlarmConfig_Alarm6_Deadband = 1063,
        [Description("Alarm 6 - Hold Off Period")]
        Configuration_DeviceConfig_AlarmConfig_Alarm6_HoldOffPeriod = 1065,
        [Description("Alarm 7 - Enabled")]
        Configuration_DeviceConfig_AlarmConfig_Alarm7_Enabled = 1066,
        [Description("Alarm 7 - Register Selection")]
        Configuration_DeviceConfig_AlarmConfig_Alarm7_RegisterSelection = 1067,
        [Description("Alarm 7 - Threshold Type")]
        Configuration_DeviceConfig_AlarmConfig_Alarm7_ThresholdType = 1068,
        [Description("Alarm 7 - High Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm7_HighThreshold = 1069,
        [Description("Alarm 7 - Low Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm7_LowThreshold = 1071,
        [Description("Alarm 7 - Deadband")]
        Configuration_DeviceConfig_AlarmConfig_Alarm7_Deadband = 1073,
        [Description("Alarm 7 - Hold Off Period")]
        Configuration_DeviceConfig_AlarmConfig_Alarm7_HoldOffPeriod = 1075,
        /// <summary>
        /// Alarm 8 starts at 1076 = 1006 + 7 × 10.
        /// </summary>
        [Description("Alarm 8 - Enabled")]
        Configuration_DeviceConfig_AlarmConfig_Alarm8_Enabled = 1076,
        [Description("Alarm 8 - Register Selection")]
        Configuration_DeviceConfig_AlarmConfig_Alarm8_RegisterSelection = 1077,
        [Description("Alarm 8 - Threshold Type")]
        Configuration_DeviceConfig_AlarmConfig_Alarm8_ThresholdType = 1078,
        [Description("Alarm 8 - High Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm8_HighThreshold = 1079,
        [Description("Alarm 8 - Low Threshold")]
        Configuration_DeviceConfig_AlarmConfig_Alarm8_LowThreshold = 1081,
        [Description("Alarm 8 - Deadband")]
        Configuration_DeviceConfig_AlarmConfig_Alarm8_Deadband = 1083,
        /// <summary>
        /// Alarm 8's hold-off period at 1085 ends the alarm block.
        /// </summary>
        [Description("Alarm 8 - Hold Off Period")]
        Configuration_DeviceConfig_AlarmConfig_Alarm8_HoldOffPeriod = 1085,
        /// <summary>
        /// Archive n's register selection is the single value at 1086 + (n − 1).
        /// </summary>
        [Description("Archive 1 - Register Selection")]
        Configuration_DeviceConfig_ArchiveConfig_Archive1_RegisterSelection = 1086,
        [Description("Archive 2 - Register Selection")]
        Configuration_DeviceConfig_ArchiveConfig_Archive2_RegisterSelection = 1087,
        [Description("Archive 3 - Register Selection")]
        Configuration_DeviceConfig_ArchiveConfig_Archive3_RegisterSelection = 1088,
        [Description("Archive 4 - Register Selection")]
        Configuration_DeviceConfig_ArchiveConfig_Archive4_RegisterSelection = 1089,
        [Description("Archive 5 - Register Selection")]
        Configuration_DeviceConfig_ArchiveConfig_Archive5_RegisterSelection = 1090,
        [Description("Archive 6 - Register Selection")]
        Configuration_DeviceConfig_ArchiveConfig_Archive6_RegisterSelection = 1091,
        [Description("Archive 7 - Register Selection")]
        Configuration_DeviceConfig_ArchiveConfig_Archive7_RegisterSelection = 1092,
        /// <summary>
        /// Archive 8's register selection at 1093 is the last; the display settings start at 1094.
        /// </summary>
        [Description("Archive 8 - Register Selection")]
        Configuration_DeviceConfig_ArchiveConfig_Archive8_RegisterSelection = 1093,
        /// <summary>
        /// Display cycle period, number of display items and LCD display mode are single values at
        /// 1094 to 1096.
        /// </summary>
        [Description("Display Cycle Period")]
        Configuration_PrivateConfig_DisplayConfig_DisplayCyclePeriod = 1094,
        [Description("Number Of Display Items")]
        Configuration_PrivateConfig_DisplayConfig_NumberOfDisplayItems = 1095,
        [Description("LCD Display Mode")]
        Configuration_PrivateConfig_DisplayConfig_LCDDisplayMode = 1096,
        /// <summary>
        /// Display n's register selection is at 1097 + 2 × (n − 1) and its decimal position is one
        /// above it, so the one-value pairs interleave up to Display 8 at 1111 and 1112.
        /// </summary>
        [Description("Display 1 - Register Selection")]
        Configuration_PrivateConfig_DisplayConfig_Display1_RegisterSelection = 1097,
        [Description("Display 1 - Decimal Position")]
        Configuration_PrivateConfig_DisplayConfig_Display1_DecimalPosition = 1098,
        [Description("Display 2 - Register Selection")]
        Configuration_PrivateConfig_DisplayConfig_Display2_RegisterSelection = 1099,
        [Description("Display 2 - Decimal Position")]
        Configuration_PrivateConfig_DisplayConfig_Display2_DecimalPosition = 1100,
        /// <summary>
        /// Display 3's register selection is at 1097 + 4.
        /// </summary>
        [Description("Display 3 - Register Selection")]
        Configuration_PrivateConfig_DisplayConfig_Display3_RegisterSelection = 1101,
        [Description("Display 3 - Decimal Position")]
        Configuration_PrivateConfig_DisplayConfig_Display3_DecimalPosition = 1102,
        [Description("Display 4 - Register Selection")]
        Configuration_PrivateConfig_DisplayConfig_Display4_RegisterSelection = 1103,
        [Description("Display 4 - Decimal Position")]
        Configuration_PrivateConfig_DisplayConfig_Display4_DecimalPosition = 1104,
        [Description("Display 5 - Register Selection")]
        Configuration_PrivateConfig_DisplayConfig_Display5_RegisterSelection = 1105,
        [Description("Display 5 - Decimal Position")]
        Configuration_PrivateConfig_DisplayConfig_Display5_DecimalPosition = 1106,
        [Description("Display 6 - Register Selection")]
        Configuration_PrivateConfig_DisplayConfig_Display6_RegisterSelection = 1107,
        [Description("Display 6 - Decimal Position")]
        Configuration_PrivateConfig_DisplayConfig_Display6_DecimalPosition = 1108,
        [Description("Display 7 - Register Selection")]
        Configuration_PrivateConfig_DisplayConfig_Display7_RegisterSelection = 1109,
        [Description("Display 7 - Decimal Position")]
        Configuration_PrivateConfig_DisplayConfig_Display7_DecimalPosition = 1110,
        [Description("Display 8 - Register Selection")]
        Configuration_PrivateConfig_DisplayConfig_Display8_RegisterSelection = 1111,
        /// <summary>
        /// Display 8's decimal position at 1112 ends the display settings.
        /// </summary>
        [Description("Display 8 - Decimal Position")]
        Configuration_PrivateConfig_DisplayConfig_Display8_DecimalPosition = 1112,
        /// <summary>
        /// The panel flags from 1113 to 1121 take one value each.
        /// </summary>
        [Description("Suppress System Alarms")]
        Configuration_PrivateConfig_PanelConfig_SuppressSystemAlarms = 1113,
        [Description("Suppress Turbine Alarms")]
        Configuration_PrivateConfig_PanelConfig_SuppressTurbineAlarms = 1114,
        [Description("Suppress User Alarms")]
        Configuration_PrivateConfig_PanelConfig_SuppressUserAlarms = 1115,
        [Description("Enable Card Reader TCR")]
        Configuration_PrivateConfig_PanelConfig_EnableCardReaderTCR = 1116,
        [Description("Disable Auto Rate Decimal")]
        Configuration_PrivateConfig_PanelConfig_DisableAutoRateDecimal = 1117,
        [Description("Enable Clear Totals")]
        Configuration_PrivateConfig_PanelConfig_EnableClearTotals = 1118,
        /// <summary>
        /// Enable Ack Alarms is at 1119.
        /// </summary>
        [Description("Enable Ack Alarms")]
        Configuration_PrivateConfig_PanelConfig_EnableAckAlarms = 1119,
        [Description("Enable Create Archive Partials")]
        Configuration_PrivateConfig_PanelConfig_EnableCreateArchivePartials = 1120,
        [Description("Enable Publish Polling")]
        Configuration_PrivateConfig_PanelConfig_EnablePublishPolling = 1121,
        /// <summary>
        /// Correction configuration from 1122 to 1181 mixes widths: mode, type and selection
        /// settings take one value, while pressures, temperatures, densities, gravities and factors
        /// take two.
        /// </summary>
        [Description("Flow Correction Mode")]
        Configuration_PrivateConfig_CorrectionConfig_FlowCorrectionMode = 1122,
        [Description("AGA8 Calculation Type")]
        Configuration_PrivateConfig_CorrectionConfig_AGA8CalculationType = 1123,
        /// <summary>
        /// Atmospheric pressure, base pressure and base temperature step by 2 from 1124, so the
        /// base density specification type is at 1130.
        /// </summary>
        [Description("Atmospheric Pressure")]
        Configuration_PrivateConfig_CorrectionConfig_AtmosphericPressure = 1124,
        [Description("Base Pressure")]
        Configuration_PrivateConfig_CorrectionConfig_BasePressure = 1126,
        [Description("Base Temperature")]
        Configuration_PrivateConfig_CorrectionConfig_BaseTemperature = 1128,
        /// <summary>
        /// The base density specification type is one value, followed by three two-value density
        /// forms (absolute, specific gravity, API) and the base compressibility factor, from 1131
        /// to 1138.
        /// </summary>
        [Description("Base Density Specification Type")]
        Configuration_PrivateConfig_CorrectionConfig_BaseDensitySpecificationType = 1130,
        [Description("Base Absolute Density")]
        Configuration_PrivateConfig_CorrectionConfig_BaseAbsoluteDensity = 1131,
        /// <summary>
        /// Base specific gravity is at 1131 + 2.
        /// </summary>
        [Description("Base Specific Gravity")]
        Configuration_PrivateConfig_CorrectionConfig_BaseSpecificGravity = 1133,
        [Description("Base API Gravity")]
        Configuration_PrivateConfig_CorrectionConfig_BaseAPIGravity = 1135,
        [Description("Base Compressibility Factor")]
        Configuration_PrivateConfig_CorrectionConfig_BaseCompressibilityFactor = 1137,
        /// <summary>
        /// Flowing pressure spans 1139–1140 and its basis is a single value at 1141; flowing
        /// temperature then spans 1142–1143.
        /// </summary>
        [Description("Flowing Pressure")]
        Configuration_PrivateConfig_CorrectionConfig_FlowingPressure = 1139,
        [Description("Flowing Pressure Basis")]
        Configuration_PrivateConfig_CorrectionConfig_FlowingPressureBasis = 1141,
        [Description("Flowing Temperature")]
        Configuration_PrivateConfig_CorrectionConfig_FlowingTemperature = 1142,
        /// <summary>
        /// The flowing density group repeats the base one: a one-value specification type at 1144,
        /// then absolute density, specific gravity, API gravity and compressibility factor at two
        /// values each.
        /// </summary>
        [Description("Flowing Density Specification Type")]
        Configuration_PrivateConfig_CorrectionConfig_FlowingDensitySpecificationType = 1144,
        [Description("Flowing Absolute Density")]
        Configuration_PrivateConfig_CorrectionConfig_FlowingAbsoluteDensity = 1145,
        [Description("Flowing Specific Gravity")]
        Configuration_PrivateConfig_CorrectionConfig_FlowingSpecificGravity = 1147,
        [Description("Flowing API Gravity")]
        Configuration_PrivateConfig_CorrectionConfig_FlowingAPIGravity = 1149,
        /// <summary>
        /// Flowing compressibility factor spans 1151 and 1152.
        /// </summary>
        [Description("Flowing Compressibility Factor")]
        Configuration_PrivateConfig_CorrectionConfig_FlowingCompressibilityFactor = 1151,
        /// <summary>
        /// Hydrocarbon liquid type is one value at 1153; the thermal expansion coefficient spans
        /// 1154 and 1155.
        /// </summary>
        [Description("Hydrocarbon Liquid Type")]
        Configuration_PrivateConfig_CorrectionConfig_HydrocarbonLiquidType = 1153,
        [Description("Coefficient Of Thermal Expansion")]
        Configuration_PrivateConfig_CorrectionConfig_CoefficientOfThermalExpansion = 1154,
        /// <summary>
        /// Reference density selection and its specification type are single values at 1156 and
        /// 1157, followed by three two-value reference density forms and the water density at 1164.
        /// </summary>
        [Description("Reference Density Selection")]
        Configuration_PrivateConfig_CorrectionConfig_ReferenceDensitySelection = 1156,
        [Description("Reference Density Specification Type")]
        Configuration_PrivateConfig_CorrectionConfig_ReferenceDensitySpecificationType = 1157,
        [Description("Reference Absolute Density")]
        Configuration_PrivateConfig_CorrectionConfig_ReferenceAbsoluteDensity = 1158,
        [Description("Reference Specific Gravity")]
        Configuration_PrivateConfig_CorrectionConfig_ReferenceSpecificGravity = 1160,
        /// <summary>
        /// Reference API gravity is at 1158 + 4.
        /// </summary>
        [Description("Reference API Gravity")]
        Configuration_PrivateConfig_CorrectionConfig_ReferenceAPIGravity = 1162,
        [Description("Water Density At Reference Conditions")]
        Configuration_PrivateConfig_CorrectionConfig_WaterDensityAtReferenceConditions = 1164,
        /// <summary>
        /// The computed results from 1166 to 1181 are eight two-value registers; the computed
        /// volume correction factor of the same config group sits at 221 instead.
        /// </summary>
        [Description("Computed Molar Fraction Total")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedMolarFractionTotal = 1166,
        [Description("Computed Base Compressibility Factor")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedBaseCompressibilityFactor = 1168,
        [Description("Computed Flowing Compressibility Factor")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedFlowingCompressibilityFactor = 1170,
        [Description("Computed Composite Correction On Liquid")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedCompositeCorrectionOnLiquid = 1172,
        [Description("Computed Correction For Temperature On Liquid")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedCorrectionForTemperatureOnLiquid = 1174,
        [Description("Computed Correction For Pressure On Liquid")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedCorrectionForPressureOnLiquid = 1176,
        [Description("Computed Base Density")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedBaseDensity = 1178,
        /// <summary>
        /// Computed flowing density covers 1180 and 1181.
        /// </summary>
        [Description("Computed Flowing Density")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedFlowingDensity = 1180,
        /// <summary>
        /// The company name is 20 characters over ten one-value parts, 1182 to 1191.
        /// </summary>
        [Description("Company Name (20 char)")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName01 = 1182,
        [Description("Company Name 2")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName02 = 1183,
        [Description("Company Name 3")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName03 = 1184,
        [Description("Company Name 4")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName04 = 1185,
        [Description("Company Name 5")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName05 = 1186,
        [Description("Company Name 6")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName06 = 1187,
        [Description("Company Name 7")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName07 = 1188,
        [Description("Company Name 8")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName08 = 1189,
        [Description("Company Name 9")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName09 = 1190,
        [Description("Company Name 10")]
        Configuration_InterfaceConfig_UserConfig1_CompanyName10 = 1191,
        /// <summary>
        /// The field lease name is 20 characters over ten parts, 1192 to 1201.
        /// </summary>
        [Description("Field Lease Name (20 char)")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName01 = 1192,
        [Description("Field Lease Name 2")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName02 = 1193,
        [Description("Field Lease Name 3")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName03 = 1194,
        [Description("Field Lease Name 4")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName04 = 1195,
        [Description("Field Lease Name 5")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName05 = 1196,
        [Description("Field Lease Name 6")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName06 = 1197,
        [Description("Field Lease Name 7")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName07 = 1198,
        [Description("Field Lease Name 8")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName08 = 1199,
        [Description("Field Lease Name 9")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName09 = 1200,
        /// <summary>
        /// Field lease name part 10 is at 1201.
        /// </summary>
        [Description("Field Lease Name 10")]
        Configuration_InterfaceConfig_UserConfig1_FieldLeaseName10 = 1201,
        /// <summary>
        /// The location name is 20 characters over ten parts, 1202 to 1211.
        /// </summary>
        [Description("Location Name (20 char)")]
        Configuration_InterfaceConfig_UserConfig2_LocationName01 = 1202,
        [Description("Location Name 2")]
        Configuration_InterfaceConfig_UserConfig2_LocationName02 = 1203,
        [Description("Location Name 3")]
        Configuration_InterfaceConfig_UserConfig2_LocationName03 = 1204,
        [Description("Location Name 4")]
        Configuration_InterfaceConfig_UserConfig2_LocationName04 = 1205,
        [Description("Location Name 5")]
        Configuration_InterfaceConfig_UserConfig2_LocationName05 = 1206,
        [Description("Location Name 6")]
        Configuration_InterfaceConfig_UserConfig2_LocationName06 = 1207,
        [Description("Location Name 7")]
        Configuration_InterfaceConfig_UserConfig2_LocationName07 = 1208,
        [Description("Location Name 8")]
        Configuration_InterfaceConfig_UserConfig2_LocationName08 = 1209,
        [Description("Location Name 9")]
        Configuration_InterfaceConfig_UserConfig2_LocationName09 = 1210,
        [Description("Location Name 10")]
        Configuration_InterfaceConfig_UserConfig2_LocationName10 = 1211,
        /// <summary>
        /// The legal description is 34 characters over seventeen parts, 1212 to 1228, 2 characters
        /// per value.
        /// </summary>
        [Description("Legal Description (34 char)")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription01 = 1212,
        [Description("Legal Description 2")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription02 = 1213,
        [Description("Legal Description 3")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription03 = 1214,
        [Description("Legal Description 4")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription04 = 1215,
        [Description("Legal Description 5")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription05 = 1216,
        [Description("Legal Description 6")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription06 = 1217,
        [Description("Legal Description 7")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription07 = 1218,
        [Description("Legal Description 8")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription08 = 1219,
        [Description("Legal Description 9")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription09 = 1220,
        /// <summary>
        /// Legal description part 10 is at 1212 + 9.
        /// </summary>
        [Description("Legal Description 10")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription10 = 1221,
        [Description("Legal Description 11")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription11 = 1222,
        [Description("Legal Description 12")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription12 = 1223,
        [Description("Legal Description 13")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription13 = 1224,
        [Description("Legal Description 14")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription14 = 1225,
        [Description("Legal Description 15")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription15 = 1226,
        [Description("Legal Description 16")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription16 = 1227,
        [Description("Legal Description 17")]
        Configuration_InterfaceConfig_UserConfig2_LegalDescription17 = 1228,
        /// <summary>
        /// The user note is 64 characters over thirty-two parts, 1229 to 1260.
        /// </summary>
        [Description("User Note (64 char)")]
        Configuration_InterfaceConfig_UserConfig2_UserNote01 = 1229,
        [Description("User Note 2")]
        Configuration_InterfaceConfig_UserConfig2_UserNote02 = 1230,
        [Description("User Note 3")]
        Configuration_InterfaceConfig_UserConfig2_UserNote03 = 1231,
        [Description("User Note 4")]
        Configuration_InterfaceConfig_UserConfig2_UserNote04 = 1232,
        [Description("User Note 5")]
        Configuration_InterfaceConfig_UserConfig2_UserNote05 = 1233,
        [Description("User Note 6")]
        Configuration_InterfaceConfig_UserConfig2_UserNote06 = 1234,
        [Description("User Note 7")]
        Configuration_InterfaceConfig_UserConfig2_UserNote07 = 1235,
        [Description("User Note 8")]
        Configuration_InterfaceConfig_UserConfig2_UserNote08 = 1236,
        [Description("User Note 9")]
        Configuration_InterfaceConfig_UserConfig2_UserNote09 = 1237,
        [Description("User Note 10")]
        Configuration_InterfaceConfig_UserConfig2_UserNote10 = 1238,
        [Description("User Note 11")]
        Configuration_InterfaceConfig_UserConfig2_UserNote11 = 1239,
        [Description("User Note 12")]
        Configuration_InterfaceConfig_UserConfig2_UserNote12 = 1240,
        [Description("User Note 13")]
        Configuration_InterfaceConfig_UserConfig2_UserNote13 = 1241,
        [Description("User Note 14")]
        Configuration_InterfaceConfig_UserConfig2_UserNote14 = 1242,
        [Description("User Note 15")]
        Configuration_InterfaceConfig_UserConfig2_UserNote15 = 1243,
        [Description("User Note 16")]
        Configuration_InterfaceConfig_UserConfig2_UserNote16 = 1244,
        [Description("User Note 17")]
        Configuration_InterfaceConfig_UserConfig2_UserNote17 = 1245,
        [Description("User Note 18")]
        Configuration_InterfaceConfig_UserConfig2_UserNote18 = 1246,
        [Description("User Note 19")]
        Configuration_InterfaceConfig_UserConfig2_UserNote19 = 1247,
        [Description("User Note 20")]
        Configuration_InterfaceConfig_UserConfig2_UserNote20 = 1248,
        [Description("User Note 21")]
        Configuration_InterfaceConfig_UserConfig2_UserNote21 = 1249,
        [Description("User Note 22")]
        Configuration_InterfaceConfig_UserConfig2_UserNote22 = 1250,
        [Description("User Note 23")]
        Configuration_InterfaceConfig_UserConfig2_UserNote23 = 1251,
        [Description("User Note 24")]
        Configuration_InterfaceConfig_UserConfig2_UserNote24 = 1252,
        [Description("User Note 25")]
        Configuration_InterfaceConfig_UserConfig2_UserNote25 = 1253,
        [Description("User Note 26")]
        Configuration_InterfaceConfig_UserConfig2_UserNote26 = 1254,
        [Description("User Note 27")]
        Configuration_InterfaceConfig_UserConfig2_UserNote27 = 1255,
        [Description("User Note 28")]
        Configuration_InterfaceConfig_UserConfig2_UserNote28 = 1256,
        [Description("User Note 29")]
        Configuration_InterfaceConfig_UserConfig2_UserNote29 = 1257,
        [Description("User Note 30")]
        Configuration_InterfaceConfig_UserConfig2_UserNote30 = 1258,
        [Description("User Note 31")]
        Configuration_InterfaceConfig_UserConfig2_UserNote31 = 1259,
        /// <summary>
        /// User note part 32 at 1260 is the last; the display labels start at 1261.
        /// </summary>
        [Description("User Note 32")]
        Configuration_InterfaceConfig_UserConfig2_UserNote32 = 1260,
        /// <summary>
        /// Each display label is 16 characters over eight one-value parts; display n's label starts
        /// at 1261 + 8 × (n − 1), so Display 8's starts at 1317.
        /// </summary>
        [Description("Display 1 - Label (16 char)")]
        Configuration_InterfaceConfig_UserConfig4_Display1_Label01 = 1261,
        [Description("Display 1 - Label 2")]
        Configuration_InterfaceConfig_UserConfig4_Display1_Label02 = 1262,
        [Description("Display 1 - Label 3")]
        Configuration_InterfaceConfig_UserConfig4_Display1_Label03 = 1263,
        [Description("Display 1 - Label 4")]
        Configuration_InterfaceConfig_UserConfig4_Display1_Label04 = 1264,
        [Description("Display 1 - Label 5")]
        Configuration_InterfaceConfig_UserConfig4_Display1_Label05 = 1265,
        [Description("Display 1 - Label 6")]
        Configuration_InterfaceConfig_UserConfig4_Display1_Label06 = 1266,
        [Description("Display 1 - Label 7")]
        Configuration_InterfaceConfig_UserConfig4_Display1_Label07 = 1267,
        [Description("Display 1 - Label 8")]
        Configuration_InterfaceConfig_UserConfig4_Display1_Label08 = 1268,
        [Description("Display 2 - Label (16 char)")]
        Configuration_InterfaceConfig_UserConfig4_Display2_Label01 = 1269,
        [Description("Display 2 - Label 2")]
        Configuration_InterfaceConfig_UserConfig4_Display2_Label02 = 1270,
        [Description("Display 2 - Label 3")]
        Configuration_InterfaceConfig_UserConfig4_Display2_Label03 = 1271,
        [Description("Display 2 - Label 4")]
        Configuration_InterfaceConfig_UserConfig4_Display2_Label04 = 1272,
        [Description("Display 2 - Label 5")]
        Configuration_InterfaceConfig_UserConfig4_Display2_Label05 = 1273,
        [Description("Display 2 - Label 6")]
        Configuration_InterfaceConfig_UserConfig4_Display2_Label06 = 1274,
        [Description("Display 2 - Label 7")]
        Configuration_InterfaceConfig_UserConfig4_Display2_Label07 = 1275,
        [Description("Display 2 - Label 8")]
        Configuration_InterfaceConfig_UserConfig4_Display2_Label08 = 1276,
        [Description("Display 3 - Label (16 char)")]
        Configuration_InterfaceConfig_UserConfig4_Display3_Label01 = 1277,
        [Description("Display 3 - Label 2")]
        Configuration_InterfaceConfig_UserConfig4_Display3_Label02 = 1278,
        [Description("Display 3 - Label 3")]
        Configuration_InterfaceConfig_UserConfig4_Display3_Label03 = 1279,
        [Description("Display 3 - Label 4")]
        Configuration_InterfaceConfig_UserConfig4_Display3_Label04 = 1280,
        [Description("Display 3 - Label 5")]
        Configuration_InterfaceConfig_UserConfig4_Display3_Label05 = 1281,
        [Description("Display 3 - Label 6")]
        Configuration_InterfaceConfig_UserConfig4_Display3_Label06 = 1282,
        [Description("Display 3 - Label 7")]
        Configuration_InterfaceConfig_UserConfig4_Display3_Label07 = 1283,
        [Description("Display 3 - Label 8")]
        Configuration_InterfaceConfig_UserConfig4_Display3_Label08 = 1284,
        [Description("Display 4 - Label (16 char)")]
        Configuration_InterfaceConfig_UserConfig4_Display4_Label01 = 1285,
        [Description("Display 4 - Label 2")]
        Configuration_InterfaceConfig_UserConfig4_Display4_Label02 = 1286,
        [Description("Display 4 - Label 3")]
        Configuration_InterfaceConfig_UserConfig4_Display4_Label03 = 1287,
        [Description("Display 4 - Label 4")]
        Configuration_InterfaceConfig_UserConfig4_Display4_Label04 = 1288,
        [Description("Display 4 - Label 5")]
        Configuration_InterfaceConfig_UserConfig4_Display4_Label05 = 1289,
        [Description("Display 4 - Label 6")]
        Configuration_InterfaceConfig_UserConfig4_Display4_Label06 = 1290,
        [Description("Display 4 - Label 7")]
        Configuration_InterfaceConfig_UserConfig4_Display4_Label07 = 1291,
        /// <summary>
        /// Display 4's last label part is at 1285 + 7.
        /// </summary>
        [Description("Display 4 - Label 8")]
        Configuration_InterfaceConfig_UserConfig4_Display4_Label08 = 1292,
        [Description("Display 5 - Label (16 char)")]
        Configuration_InterfaceConfig_UserConfig4_Display5_Label01 = 1293,
        [Description("Display 5 - Label 2")]
        Configuration_InterfaceConfig_UserConfig4_Display5_Label02 = 1294,
        [Description("Display 5 - Label 3")]
        Configuration_InterfaceConfig_UserConfig4_Display5_Label03 = 1295,
        [Description("Display 5 - Label 4")]
        Configuration_InterfaceConfig_UserConfig4_Display5_Label04 = 1296,
        [Description("Display 5 - Label 5")]
        Configuration_InterfaceConfig_UserConfig4_Display5_Label05 = 1297,
        [Description("Display 5 - Label 6")]
        Configuration_InterfaceConfig_UserConfig4_Display5_Label06 = 1298,
        [Description("Display 5 - Label 7")]
        Configuration_InterfaceConfig_UserConfig4_Display5_Label07 = 1299,
        [Description("Display 5 - Label 8")]
        Configuration_InterfaceConfig_UserConfig4_Display5_Label08 = 1300,
        [Description("Display 6 - Label (16 char)")]
        Configuration_InterfaceConfig_UserConfig4_Display6_Label01 = 1301,
        [Description("Display 6 - Label 2")]
        Configuration_InterfaceConfig_UserConfig4_Display6_Label02 = 1302,
        [Description("Display 6 - Label 3")]
        Configuration_InterfaceConfig_UserConfig4_Display6_Label03 = 1303,
        [Description("Display 6 - Label 4")]
        Configuration_InterfaceConfig_UserConfig4_Display6_Label04 = 1304,
        [Description("Display 6 - Label 5")]
        Configuration_InterfaceConfig_UserConfig4_Display6_Label05 = 1305,
        [Description("Display 6 - Label 6")]
        Configuration_InterfaceConfig_UserConfig4_Display6_Label06 = 1306,
        [Description("Display 6 - Label 7")]
        Configuration_InterfaceConfig_UserConfig4_Display6_Label07 = 1307,
        [Description("Display 6 - Label 8")]
        Configuration_InterfaceConfig_UserConfig4_Display6_Label08 = 1308,
        [Description("Display 7 - Label (16 char)")]
        Configuration_InterfaceConfig_UserConfig4_Display7_Label01 = 1309,
        [Description("Display 7 - Label 2")]
        Configuration_InterfaceConfig_UserConfig4_Display7_Label02 = 1310,
        [Description("Display 7 - Label 3")]
        Configuration_InterfaceConfig_UserConfig4_Display7_Label03 = 1311,
        [Description("Display 7 - Label 4")]
        Configuration_InterfaceConfig_UserConfig4_Display7_Label04 = 1312,
        [Description("Display 7 - Label 5")]
        Configuration_InterfaceConfig_UserConfig4_Display7_Label05 = 1313,
        [Description("Display 7 - Label 6")]
        Configuration_InterfaceConfig_UserConfig4_Display7_Label06 = 1314,
        [Description("Display 7 - Label 7")]
        Configuration_InterfaceConfig_UserConfig4_Display7_Label07 = 1315,
        [Description("Display 7 - Label 8")]
        Configuration_InterfaceConfig_UserConfig4_Display7_Label08 = 1316,
        [Description("Display 8 - Label (16 char)")]
        Configuration_InterfaceConfig_UserConfig4_Display8_Label01 = 1317,
        [Description("Display 8 - Label 2")]
        Configuration_InterfaceConfig_UserConfig4_Display8_Label02 = 1318,
        [Description("Display 8 - Label 3")]
        Configuration_InterfaceConfig_UserConfig4_Display8_Label03 = 1319,
        [Description("Display 8 - Label 4")]
        Configuration_InterfaceConfig_UserConfig4_Display8_Label04 = 1320,
        [Description("Display 8 - Label 5")]
        Configuration_InterfaceConfig_UserConfig4_Display8_Label05 = 1321,
        [Description("Display 8 - Label 6")]
        Configuration_InterfaceConfig_UserConfig4_Display8_Label06 = 1322,
        [Description("Display 8 - Label 7")]
        Configuration_InterfaceConfig_UserConfig4_Display8_Label07 = 1323,
        /// <summary>
        /// Display 8's last label part at 1324 ends the display labels.
        /// </summary>
        [Description("Display 8 - Label 8")]
        Configuration_InterfaceConfig_UserConfig4_Display8_Label08 = 1324,
        /// <summary>
        /// Alarm labels use the display label layout: alarm n's label starts at 1325 + 8 × (n − 1).
        /// </summary>
        [Description("Alarm 1 - Label (16 char)")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm1_Label01 = 1325,
        [Description("Alarm 1 - Label 2")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm1_Label02 = 1326,
        [Description("Alarm 1 - Label 3")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm1_Label03 = 1327,
        [Description("Alarm 1 - Label 4")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm1_Label04 = 1328,
        [Description("Alarm 1 - Label 5")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm1_Label05 = 1329,
        [Description("Alarm 1 - Label 6")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm1_Label06 = 1330,
        [Description("Alarm 1 - Label 7")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm1_Label07 = 1331,
        [Description("Alarm 1 - Label 8")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm1_Label08 = 1332,
        [Description("Alarm 2 - Label (16 char)")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm2_Label01 = 1333,
        [Description("Alarm 2 - Label 2")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm2_Label02 = 1334,
        [Description("Alarm 2 - Label 3")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm2_Label03 = 1335,
        [Description("Alarm 2 - Label 4")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm2_Label04 = 1336,
        [Description("Alarm 2 - Label 5")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm2_Label05 = 1337,
        [Description("Alarm 2 - Label 6")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm2_Label06 = 1338,
        [Description("Alarm 2 - Label 7")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm2_Label07 = 1339,
        [Description("Alarm 2 - Label 8")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm2_Label08 = 1340,
        [Description("Alarm 3 - Label (16 char)")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm3_Label01 = 1341,
        [Description("Alarm 3 - Label 2")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm3_Label02 = 1342,
        [Description("Alarm 3 - Label 3")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm3_Label03 = 1343,
        [Description("Alarm 3 - Label 4")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm3_Label04 = 1344,
        [Description("Alarm 3 - Label 5")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm3_Label05 = 1345,
        [Description("Alarm 3 - Label 6")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm3_Label06 = 1346,
        [Description("Alarm 3 - Label 7")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm3_Label07 = 1347,
        [Description("Alarm 3 - Label 8")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm3_Label08 = 1348,
        [Description("Alarm 4 - Label (16 char)")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm4_Label01 = 1349,
        [Description("Alarm 4 - Label 2")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm4_Label02 = 1350,
        [Description("Alarm 4 - Label 3")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm4_Label03 = 1351,
        [Description("Alarm 4 - Label 4")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm4_Label04 = 1352,
        [Description("Alarm 4 - Label 5")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm4_Label05 = 1353,
        [Description("Alarm 4 - Label 6")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm4_Label06 = 1354,
        [Description("Alarm 4 - Label 7")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm4_Label07 = 1355,
        /// <summary>
        /// Alarm 4's last label part is at 1349 + 7.
        /// </summary>
        [Description("Alarm 4 - Label 8")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm4_Label08 = 1356,
        [Description("Alarm 5 - Label (16 char)")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm5_Label01 = 1357,
        [Description("Alarm 5 - Label 2")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm5_Label02 = 1358,
        [Description("Alarm 5 - Label 3")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm5_Label03 = 1359,
        [Description("Alarm 5 - Label 4")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm5_Label04 = 1360,
        [Description("Alarm 5 - Label 5")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm5_Label05 = 1361,
        [Description("Alarm 5 - Label 6")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm5_Label06 = 1362,
        [Description("Alarm 5 - Label 7")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm5_Label07 = 1363,
        [Description("Alarm 5 - Label 8")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm5_Label08 = 1364,
        [Description("Alarm 6 - Label (16 char)")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm6_Label01 = 1365,
        [Description("Alarm 6 - Label 2")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm6_Label02 = 1366,
        [Description("Alarm 6 - Label 3")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm6_Label03 = 1367,
        [Description("Alarm 6 - Label 4")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm6_Label04 = 1368,
        [Description("Alarm 6 - Label 5")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm6_Label05 = 1369,
        [Description("Alarm 6 - Label 6")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm6_Label06 = 1370,
        [Description("Alarm 6 - Label 7")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm6_Label07 = 1371,
        [Description("Alarm 6 - Label 8")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm6_Label08 = 1372,
        [Description("Alarm 7 - Label (16 char)")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm7_Label01 = 1373,
        [Description("Alarm 7 - Label 2")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm7_Label02 = 1374,
        [Description("Alarm 7 - Label 3")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm7_Label03 = 1375,
        [Description("Alarm 7 - Label 4")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm7_Label04 = 1376,
        [Description("Alarm 7 - Label 5")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm7_Label05 = 1377,
        [Description("Alarm 7 - Label 6")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm7_Label06 = 1378,
        [Description("Alarm 7 - Label 7")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm7_Label07 = 1379,
        [Description("Alarm 7 - Label 8")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm7_Label08 = 1380,
        [Description("Alarm 8 - Label (16 char)")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm8_Label01 = 1381,
        [Description("Alarm 8 - Label 2")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm8_Label02 = 1382,
        [Description("Alarm 8 - Label 3")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm8_Label03 = 1383,
        [Description("Alarm 8 - Label 4")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm8_Label04 = 1384,
        [Description("Alarm 8 - Label 5")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm8_Label05 = 1385,
        [Description("Alarm 8 - Label 6")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm8_Label06 = 1386,
        [Description("Alarm 8 - Label 7")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm8_Label07 = 1387,
        /// <summary>
        /// Alarm 8's last label part at 1388 ends the label block.
        /// </summary>
        [Description("Alarm 8 - Label 8")]
        Configuration_InterfaceConfig_UserAlarmLabels_Alarm8_Label08 = 1388,
        /// <summary>
        /// The gas composition has twenty-one components at two values each, from methane at 1389
        /// to n-decane at 1429; component k is at 1389 + 2 × (k − 1).
        /// </summary>
        [Description("Methane")]
        Configuration_InterfaceConfig_GasCompConfig_Methane = 1389,
        [Description("Nitrogen")]
        Configuration_InterfaceConfig_GasCompConfig_Nitrogen = 1391,
        [Description("Carbon Dioxide")]
        Configuration_InterfaceConfig_GasCompConfig_CarbonDioxide = 1393,
        [Description("Ethane")]
        Configuration_InterfaceConfig_GasCompConfig_Ethane = 1395,
        [Description("Propane")]
        Configuration_InterfaceConfig_GasCompConfig_Propane = 1397,
        [Description("Argon")]
        Configuration_InterfaceConfig_GasCompConfig_Argon = 1399,
        [Description("Water")]
        Configuration_InterfaceConfig_GasCompConfig_Water = 1401,
        [Description("Hydrogen Sulfide")]
        Configuration_InterfaceConfig_GasCompConfig_HydrogenSulfide = 1403,
        [Description("Hydrogen")]
        Configuration_InterfaceConfig_GasCompConfig_Hydrogen = 1405,
        /// <summary>
        /// Carbon monoxide is the tenth component, at 1389 + 9 × 2 = 1407.
        /// </summary>
        [Description("Carbon Monoxide")]
        Configuration_InterfaceConfig_GasCompConfig_CarbonMonoxide = 1407,
        [Description("Helium")]
        Configuration_InterfaceConfig_GasCompConfig_Helium = 1409,
        [Description("Oxygen")]
        Configuration_InterfaceConfig_GasCompConfig_Oxygen = 1411,
        /// <summary>
        /// i Butane is the thirteenth component, at 1389 + 12 × 2 = 1413.
        /// </summary>
        [Description("i Butane")]
        Configuration_InterfaceConfig_GasCompConfig_iButane = 1413,
        [Description("n Butane")]
        Configuration_InterfaceConfig_GasCompConfig_nButane = 1415,
        [Description("i Pentane")]
        Configuration_InterfaceConfig_GasCompConfig_iPentane = 1417,
        [Description("n Pentane")]
        Configuration_InterfaceConfig_GasCompConfig_nPentane = 1419,
        [Description("n Hexane")]
        Configuration_InterfaceConfig_GasCompConfig_nHexane = 1421,
        [Description("n Heptane")]
        Configuration_InterfaceConfig_GasCompConfig_nHeptane = 1423,
        [Description("n Octane")]
        Configuration_InterfaceConfig_GasCompConfig_nOctane = 1425,
        [Description("n Nonane")]
        Configuration_InterfaceConfig_GasCompConfig_nNonane = 1427,
        /// <summary>
        /// n Decane covers 1429 and 1430, so the archive pointers start at 1431.
        /// </summary>
        [Description("n Decane")]
        Configuration_InterfaceConfig_GasCompConfig_nDecane = 1429,
        /// <summary>
        /// Interval, daily and monthly Enron pointers take two values each at 1431, 1433 and 1435.
        /// </summary>
        [Description("Interval Enron")]
        RUNdata_Arch_FlowArchive_IntervalEnron = 1431,
        [Description("Daily Enron")]
        RUNdata_Arch_FlowArchive_DailyEnron = 1433,
        [Description("Monthly Enron")]
        RUNdata_Arch_FlowArchive_MonthlyEnron = 1435,
        /// <summary>
        /// Event tails per port (COM1, COM2, TCP1, TCP2) and then the event ID step by 2 from 1437
        /// to 1445; the alarm tails and alarm ID repeat that from 1447 to 1455.
        /// </summary>
        [Description("Event Tail - COM1")]
        RUNdata_Arch_EventArchive_EventTail_COM1 = 1437,
        [Description("Event Tail - COM2")]
        RUNdata_Arch_EventArchive_EventTail_COM2 = 1439,
        [Description("Event Tail - TCP1")]
        RUNdata_Arch_EventArchive_EventTail_TCP1 = 1441,
        [Description("Event Tail - TCP2")]
        RUNdata_Arch_EventArchive_EventTail_TCP2 = 1443,
        /// <summary>
        /// Event ID at 1445 = 1437 + 4 × 2, after the four port tails.
        /// </summary>
        [Description("Event ID")]
        RUNdata_Arch_EventArchive_EventID = 1445,
        [Description("Alarm Tail - COM1")]
        RUNdata_Arch_EventArchive_AlarmTail_COM1 = 1447,
        [Description("Alarm Tail - COM2")]
        RUNdata_Arch_EventArchive_AlarmTail_COM2 = 1449,
        [Description("Alarm Tail - TCP1")]
        RUNdata_Arch_EventArchive_AlarmTail_TCP1 = 1451,
        [Description("Alarm Tail - TCP2")]
        RUNdata_Arch_EventArchive_AlarmTail_TCP2 = 1453,
        /// <summary>
        /// Alarm ID at 1455 = 1445 + 10, the same position in its group as the event ID.
        /// </summary>
        [Description("Alarm ID")]
        RUNdata_Arch_EventArchive_AlarmID = 1455,
        /// <summary>
        /// Event counts for day, hour, month and polling and their previous-period forms run from
        /// 1457 to 1472, two values each.
        /// </summary>
        [Description("Events - Daily")]
        RUNdata_Arch_EventArchive_Events_Daily = 1457,
        [Description("Events - Hourly")]
        RUNdata_Arch_EventArchive_Events_Hourly = 1459,
        [Description("Events - Monthly")]
        RUNdata_Arch_EventArchive_Events_Monthly = 1461,
        [Description("Events - Polling")]
        RUNdata_Arch_EventArchive_Events_Polling = 1463,
        [Description("Events - Previous - Day")]
        RUNdata_Arch_EventArchive_Events_Previous_Day = 1465,
        [Description("Events - Previous - Hour")]
        RUNdata_Arch_EventArchive_Events_Previous_Hour = 1467,
        [Description("Events - Previous - Month")]
        RUNdata_Arch_EventArchive_Events_Previous_Month = 1469,
        /// <summary>
        /// Previous polling events span 1471 and 1472.
        /// </summary>
        [Description("Events - Previous - Polling")]
        RUNdata_Arch_EventArchive_Events_Previous_Polling = 1471,
        /// <summary>
        /// The three network enables are single values at 1473 to 1475.
        /// </summary>
        [Description("Enable Static IP Config")]
        Comms_NetConfig_NetSettings_EnableStaticIPConfig = 1473,
        [Description("Enable MTU Fragmentation")]
        Comms_NetConfig_NetSettings_EnableMTUFragmentation = 1474,
        [Description("Enable VLAN")]
        Comms_NetConfig_NetSettings_EnableVLAN = 1475,
        /// <summary>
        /// Each serial port has seven one-value settings: Port 0 at 1476 to 1482, and Port 1 seven
        /// higher at 1483 to 1489.
        /// </summary>
        [Description("Port 0 - Port Disabled")]
        Comms_WiredConfig_PortsConfig_Port0_PortDisabled = 1476,
        [Description("Port 0 - Parity")]
        Comms_WiredConfig_PortsConfig_Port0_Parity = 1477,
        [Description("Port 0 - Stop Bits")]
        Comms_WiredConfig_PortsConfig_Port0_StopBits = 1478,
        [Description("Port 0 - Termination Enable")]
        Comms_WiredConfig_PortsConfig_Port0_TerminationEnable = 1479,
        [Description("Port 0 - Enable Access Restrictions")]
        Comms_WiredConfig_PortsConfig_Port0_EnableAccessRestrictions = 1480,
        [Description("Port 0 - Read Access Mode")]
        Comms_WiredConfig_PortsConfig_Port0_ReadAccessMode = 1481,
        /// <summary>
        /// Port 0's restrict Enron retrieval at 1482 is its seventh setting.
        /// </summary>
        [Description("Port 0 - Restrict Enron Retrieval")]
        Comms_WiredConfig_PortsConfig_Port0_RestrictEnronRetrieval = 1482,
        [Description("Port 1 - Port Disabled")]
        Comms_WiredConfig_PortsConfig_Port1_PortDisabled = 1483,
        [Description("Port 1 - Parity")]
        Comms_WiredConfig_PortsConfig_Port1_Parity = 1484,
        [Description("Port 1 - Stop Bits")]
        Comms_WiredConfig_PortsConfig_Port1_StopBits = 1485,
        [Description("Port 1 - Termination Enable")]
        Comms_WiredConfig_PortsConfig_Port1_TerminationEnable = 1486,
        [Description("Port 1 - Enable Access Restrictions")]
        Comms_WiredConfig_PortsConfig_Port1_EnableAccessRestrictions = 1487,
        [Description("Port 1 - Read Access Mode")]
        Comms_WiredConfig_PortsConfig_Port1_ReadAccessMode = 1488,
        /// <summary>
        /// Port 1's restrict Enron retrieval is at 1482 + 7.
        /// </summary>
        [Description("Port 1 - Restrict Enron Retrieval")]
        Comms_WiredConfig_PortsConfig_Port1_RestrictEnronRetrieval = 1489,
        /// <summary>
        /// Each TCP port has five one-value settings: TCP Port 1 at 1490 to 1494, and TCP Port 2
        /// five higher at 1495 to 1499.
        /// </summary>
        [Description("TCP Port 1 - Disable TCP Port")]
        Comms_WiredConfig_PortsConfig_TCPPort1_DisableTCPPort = 1490,
        [Description("TCP Port 1 - TCP Port Number")]
        Comms_WiredConfig_PortsConfig_TCPPort1_TCPPortNumber = 1491,
        [Description("TCP Port 1 - Enable Access Restrictions")]
        Comms_WiredConfig_PortsConfig_TCPPort1_EnableAccessRestrictions = 1492,
        [Description("TCP Port 1 - Read Access Mode")]
        Comms_WiredConfig_PortsConfig_TCPPort1_ReadAccessMode = 1493,
        [Description("TCP Port 1 - Restrict Enron Retrieval")]
        Comms_WiredConfig_PortsConfig_TCPPort1_RestrictEnronRetrieval = 1494,
        [Description("TCP Port 2 - Disable TCP Port")]
        Comms_WiredConfig_PortsConfig_TCPPort2_DisableTCPPort = 1495,
        [Description("TCP Port 2 - TCP Port Number")]
        Comms_WiredConfig_PortsConfig_TCPPort2_TCPPortNumber = 1496,
        [Description("TCP Port 2 - Enable Access Restrictions")]
        Comms_WiredConfig_PortsConfig_TCPPort2_EnableAccessRestrictions = 1497,
        [Description("TCP Port 2 - Read Access Mode")]
        Comms_WiredConfig_PortsConfig_TCPPort2_ReadAccessMode = 1498,
        /// <summary>
        /// TCP Port 2's restrict Enron retrieval at 1499 = 1494 + 5.
        /// </summary>
        [Description("TCP Port 2 - Restrict Enron Retrieval")]
        Comms_WiredConfig_PortsConfig_TCPPort2_RestrictEnronRetrieval = 1499,
        /// <summary>
        /// Join Mode at 1500 is a single value, apart from the other wireless HART settings at 258
        /// to 268.
        /// </summary>
        [Description("Join Mode")]
        Comms_WirelessConfig_WHARTConfig_JoinMode = 1500,
        /// <summary>
        /// The meter size is 20 characters over ten parts, 1501 to 1510.
        /// </summary>
        [Description("Meter Size (20 char)")]
        FieldCal_MeterCal_MeterStr_MeterSize01 = 1501,
        [Description("Meter Size 2")]
        FieldCal_MeterCal_MeterStr_MeterSize02 = 1502,
        [Description("Meter Size 3")]
        FieldCal_MeterCal_MeterStr_MeterSize03 = 1503,
        [Description("Meter Size 4")]
        FieldCal_MeterCal_MeterStr_MeterSize04 = 1504,
        [Description("Meter Size 5")]
        FieldCal_MeterCal_MeterStr_MeterSize05 = 1505,
        [Description("Meter Size 6")]
        FieldCal_MeterCal_MeterStr_MeterSize06 = 1506,
        [Description("Meter Size 7")]
        FieldCal_MeterCal_MeterStr_MeterSize07 = 1507,
        [Description("Meter Size 8")]
        FieldCal_MeterCal_MeterStr_MeterSize08 = 1508,
        [Description("Meter Size 9")]
        FieldCal_MeterCal_MeterStr_MeterSize09 = 1509,
        /// <summary>
        /// Meter size part 10 is at 1510.
        /// </summary>
        [Description("Meter Size 10")]
        FieldCal_MeterCal_MeterStr_MeterSize10 = 1510,
        /// <summary>
        /// The four HART flags at 1511 to 1514 are single values.
        /// </summary>
        [Description("Interface Enable")]
        FieldCal_HartConfig_HartSettings_InterfaceEnable = 1511,
        [Description("Device Armed")]
        FieldCal_HartConfig_HartSettings_DeviceArmed = 1512,
        [Description("Write Protected")]
        FieldCal_HartConfig_HartSettings_WriteProtected = 1513,
        /// <summary>
        /// PV simulated enable at 1514 leaves 1515 as the next free value.
        /// </summary>
        [Description("PV - Simulated Enable")]
        FieldCal_HartConfig_HartSettings_PV_SimulatedEnable = 1514,
        /// <summary>
        /// RDate equals 409, so RDate == RTdata_DeviceData_RealTime_RealDate is true and
        /// Enum.GetValues yields 409 twice; it has no Description, so reading one from this field
        /// finds none.
        /// </summary>
        RDate = RTdata_DeviceData_RealTime_RealDate,
        /// <summary>
        /// RTime equals 411, and likewise carries no Description.
        /// </summary>
        RTime = RTdata_DeviceData_RealTime_RealTime,
        /// <summary>
        /// From 1515 the values rise by one per member with no gaps, up to 1520.
        /// </summary>
        ARCH_ArchiveXMLRegisterTableCode = 1515,
        /// <summary>
        /// ARCH_FirmwareBuild is at 1516 = 1515 + 1.
        /// </summary>
        ARCH_FirmwareBuild = 1516,
        Descriptor = 1517,
        DeviceID1 = 1518,
        /// <summary>
        /// TagName is at 1519.
        /// </summary>
        TagName = 1519,
        /// <summary>
        /// RegisterForm_18 at 1520 is the highest value in the enum.
        /// </summary>
        RegisterForm_18 = 1520,
    }
}
