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
        NoneSpecified = 0,
        [Description("Product Code")]
        RTdata_DeviceInfo_MainBoardInfo_ProductCode = 1,
        [Description("Register Table Version")]
        RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion = 2,
        [Description("XML Hash Code")]
        RTdata_DeviceInfo_MainBoardInfo_XmlHashCode = 3,
        [Description("Daily Head Pointer")]
        RUNdata_Arch_FlowArchive_DailyHead = 5,
        [Description("Daily Tail Pointer")]
        RUNdata_Arch_FlowArchive_DailyTail = 7,
        [Description("Daily Total Records")]
        RUNdata_Arch_FlowArchive_DailyTotalRec = 9,
        [Description("Daily Records Stored")]
        RUNdata_Arch_FlowArchive_DailyRecStored = 11,
        [Description("Interval Head Pointer")]
        RUNdata_Arch_FlowArchive_IntervalHead = 13,
        [Description("Interval Tail Pointer")]
        RUNdata_Arch_FlowArchive_IntervalTail = 15,
        [Description("Interval Total Records")]
        RUNdata_Arch_FlowArchive_IntervalTotalRec = 17,
        [Description("Interval Records Stored")]
        RUNdata_Arch_FlowArchive_IntervalRecStored = 19,
        [Description("Monthly Head Pointer")]
        RUNdata_Arch_FlowArchive_MonthlyHead = 21,
        [Description("Monthly Tail Pointer")]
        RUNdata_Arch_FlowArchive_MonthlyTail = 23,
        [Description("Monthly Total Records")]
        RUNdata_Arch_FlowArchive_MonthlyTotalRec = 25,
        [Description("Monthly Records Stored")]
        RUNdata_Arch_FlowArchive_MonthlyRecStored = 27,
        [Description("Event Head")]
        RUNdata_Arch_EventArchive_EventHead = 29,
        [Description("Event Tail")]
        RUNdata_Arch_EventArchive_EventTail = 31,
        [Description("Event Total Records")]
        RUNdata_Arch_EventArchive_EventTotalRec = 33,
        [Description("Event Records Stored")]
        RUNdata_Arch_EventArchive_EventRecStored = 35,
        [Description("Alarm Head")]
        RUNdata_Arch_EventArchive_AlarmHead = 37,
        [Description("Alarm Tail")]
        RUNdata_Arch_EventArchive_AlarmTail = 39,
        [Description("Alarm Total Records")]
        RUNdata_Arch_EventArchive_AlarmTotalRec = 41,
        [Description("Alarm Records Stored")]
        RUNdata_Arch_EventArchive_AlarmRecStored = 43,
        [Description("Contract Hour")]
        Configuration_DeviceConfig_SysConfig_ContractHour = 45,
        [Description("T1 - Sample Period")]
        Configuration_DeviceConfig_TurbineConfig_T1_SamplePeriod = 46,
        [Description("T1 - Pulse Input Type")]
        Configuration_DeviceConfig_TurbineConfig_T1_PulseInputType = 47,
        [Description("T1 - Input Threshold")]
        Configuration_DeviceConfig_TurbineConfig_T1_InputThreshold = 48,
        [Description("Digital Out 1 - Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_Mode = 49,
        [Description("Digital Out 1 - Duration")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_Duration = 50,
        [Description("Digital Out 1 - Scale Factor")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_ScaleFactor = 51,
        [Description("Digital Out 1 - Scale Factor Units")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_ScaleFactorUnits = 53,
        [Description("Digital Out 1 - Output State")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_OutputState = 54,
        [Description("Interval Period")]
        Configuration_DeviceConfig_ArchiveConfig_IntervalPeriod = 55,
        [Description("Data 11 - Device/Meter Name (10 char)")]
        Configuration_InterfaceConfig_UserConfig2_Data11 = 56,
        [Description("Data 12")]
        Configuration_InterfaceConfig_UserConfig2_Data12 = 57,
        [Description("Data 13")]
        Configuration_InterfaceConfig_UserConfig2_Data13 = 58,
        [Description("Data 14")]
        Configuration_InterfaceConfig_UserConfig2_Data14 = 59,
        [Description("Data 15")]
        Configuration_InterfaceConfig_UserConfig2_Data15 = 60,
        [Description("Turbine 1 Volume")]
        DYNAcat_ACQcat_PulseInCat_T1_VOLUME = 61,
        [Description("Turbine 1 Volumetric Rate")]
        DYNAcat_ACQcat_PulseInCat_T1_RATE = 63,
        [Description("Port0 - Slave Address")]
        Comms_WiredConfig_PortsConfig_Port0_SlaveAddress = 65,
        [Description("Port0 - Baud Rate")]
        Comms_WiredConfig_PortsConfig_Port0_BaudRate = 66,
        [Description("Port1 - Slave Address")]
        Comms_WiredConfig_PortsConfig_Port1_SlaveAddress = 67,
        [Description("Port1 - Baud Rate")]
        Comms_WiredConfig_PortsConfig_Port1_BaudRate = 68,
        [Description("Mode")]
        FieldCal_HartConfig_HartSettings_Mode = 69,
        [Description("Poll Address")]
        FieldCal_HartConfig_HartSettings_PollAddress = 70,
        [Description("Turbine 1 K-Factor")]
        DYNAcat_ACQcat_PulseInCat_T1_KFACT = 71,
        [Description("Turbine 1 Meter Rate")]
        DYNAcat_ACQcat_PulseInCat_T1_METER = 73,
        [Description("TCR 1 K-Factor")]
        DYNAcat_TCRcat_TCR1Cat_TCR_KFACT = 75,
        [Description("TCR 1 Meter Rate")]
        DYNAcat_TCRcat_TCR1Cat_TCR_METER = 77,
        [Description("T1 - Meter Range Units")]
        FieldCal_MeterCal_MeterInfo_T1_MeterRangeUnits = 79,
        [Description("T1 - Meter Range Time Base")]
        FieldCal_MeterCal_MeterInfo_T1_MeterRangeTimeBase = 80,
        [Description("T1 - Meter Range Low")]
        FieldCal_MeterCal_MeterInfo_T1_MeterRangeLow = 81,
        [Description("T1 - Meter Range High")]
        FieldCal_MeterCal_MeterInfo_T1_MeterRangeHigh = 83,
        [Description("T1 - Number Of Blades")]
        FieldCal_MeterCal_MeterInfo_T1_NumberOfBlades = 85,
        [Description("T1 - Meter Body Diameter")]
        FieldCal_MeterCal_MeterInfo_T1_MeterBodyDiameter = 86,
        [Description("Meter Part No (20 char)")]
        FieldCal_MeterCal_MeterStr_MeterPartNo01 = 88,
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
        [Description("Meter Part No 10")]
        FieldCal_MeterCal_MeterStr_MeterPartNo10 = 97,
        [Description("Meter Serial No (20 char)")]
        FieldCal_MeterCal_MeterStr_MeterSerNo01 = 98,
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
        [Description("T1 - K Factor Type")]
        FieldCal_MeterCal_MeterFact_T1_KFactorType = 118,
        [Description("T1 - K Factor Decimal")]
        FieldCal_MeterCal_MeterFact_T1_KFactorDecimal = 119,
        [Description("T1 - Number of K Factor Points")]
        FieldCal_MeterCal_MeterFact_T1_NumberOfKFPoints = 120,
        [Description("T1 - Linear K Factor")]
        FieldCal_MeterCal_MeterFact_T1_LinearKFactor = 121,
        [Description("T1 - K Factor Frequency 1")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency1 = 123,
        [Description("T1 - K Factor Frequency 2")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency2 = 125,
        [Description("T1 - K Factor Frequency 3")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency3 = 127,
        [Description("T1 - K Factor Frequency 4")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency4 = 129,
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
        [Description("T1 - K Factor Frequency 10")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency10 = 141,
        [Description("T1 - K Factor Frequency 11")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency11 = 143,
        [Description("T1 - K Factor Frequency 12")]
        FieldCal_MeterCal_MeterFact_T1_KF_Frequency12 = 145,
        [Description("T1 - K Factor 1")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor1 = 147,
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
        [Description("T1 - K Factor 12")]
        FieldCal_MeterCal_MeterFact_T1_KF_Factor12 = 169,
        [Description("Real Date")]
        RTdata_DeviceData_HoldingRegsExt_RealDate = 171,
        [Description("Real Time")]
        RTdata_DeviceData_HoldingRegsExt_RealTime = 173,
        [Description("T1 Grand Total")]
        RTdata_DeviceData_HoldingRegsExt_T1GrandTotal = 175,
        [Description("T1 Instantaneous Flow Rate")]
        RTdata_DeviceData_HoldingRegsExt_T1InstantaneousFlowRate = 177,
        [Description("T1 Daily Total")]
        RTdata_DeviceData_HoldingRegsExt_T1DailyTotal = 179,
        [Description("T1 Daily Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1DailyRunTime = 181,
        [Description("T1 Previous Day Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousDay = 183,
        [Description("T1 Previous Day Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime = 185,
        [Description("T1 Frequency (Hz)")]
        RTdata_DeviceData_HoldingRegsExt_T1Frequency = 187,
        [Description("T1 Active K-Factor")]
        RTdata_DeviceData_HoldingRegsExt_T1ActiveKFactor = 189,
        [Description("T1 Active Meter-Factor")]
        RTdata_DeviceData_HoldingRegsExt_T1ActiveMeterFactor = 191,
        [Description("Internal Temperature (degC)")]
        RTdata_DeviceData_HoldingRegsExt_InternalTemperature_degC = 193,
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
        [Description("HART Loop Voltage")]
        RTdata_DeviceData_HoldingRegsExt_HART_LoopVoltage = 217,
        [Description("HART Loop Current")]
        RTdata_DeviceData_HoldingRegsExt_HART_LoopCurrent = 219,
        [Description("Computed Volume Correction Factor")]
        Configuration_PrivateConfig_CorrectionConfig_ComputedVolumeCorrectionFactor = 221,
        [Description("Network Options")]
        Comms_NetConfig_NetSettings_NetworkOptions = 223,
        [Description("Ethernet VLAN ID")]
        Comms_NetConfig_NetSettings_Ethernet_VLANid = 224,
        [Description("IPv4 MTU")]
        Comms_NetConfig_NetSettings_IPv4_MTU = 225,
        [Description("IPv4 Address")]
        Comms_NetConfig_NetSettings_IPv4_Address = 226,
        [Description("IPv4 Subnet Mask")]
        Comms_NetConfig_NetSettings_IPv4_SubnetMask = 228,
        [Description("IPv4 Default Gateway")]
        Comms_NetConfig_NetSettings_IPv4_DefaultGateway = 230,
        [Description("IPv4 Primary DNS")]
        Comms_NetConfig_NetSettings_IPv4_PrimaryDNS = 232,
        [Description("IPv4 Secondary DNS")]
        Comms_NetConfig_NetSettings_IPv4_Secondary_DNS = 234,
        [Description("Port0 - Mode")]
        Comms_WiredConfig_PortsConfig_Port0_Mode = 236,
        [Description("Port0 - Bus Delay")]
        Comms_WiredConfig_PortsConfig_Port0_BusDelay = 237,
        [Description("Port0 - Bus Timeout")]
        Comms_WiredConfig_PortsConfig_Port0_BusTimeout = 238,
        [Description("Port0 - Register Range High")]
        Comms_WiredConfig_PortsConfig_Port0_RegisterRangeHigh = 239,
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
        [Description("TCPPort1 - Mode")]
        Comms_WiredConfig_PortsConfig_TCPPort1_Mode = 246,
        [Description("TCPPort1 - Unit ID")]
        Comms_WiredConfig_PortsConfig_TCPPort1_UnitID = 247,
        [Description("TCPPort1 - Register Range High")]
        Comms_WiredConfig_PortsConfig_TCPPort1_RegisterRangeHigh = 248,
        [Description("TCPPort1 - Register Range Low")]
        Comms_WiredConfig_PortsConfig_TCPPort1_RegisterRangeLow = 249,
        [Description("TCPPort2 - Mode")]
        Comms_WiredConfig_PortsConfig_TCPPort2_Mode = 250,
        [Description("TCPPort2 - Slave Address")]
        Comms_WiredConfig_PortsConfig_TCPPort2_SlaveAddress = 251,
        [Description("TCPPort2 - Register Range High")]
        Comms_WiredConfig_PortsConfig_TCPPort2_RegisterRangeHigh = 252,
        [Description("TCPPort2 - Register Range Low")]
        Comms_WiredConfig_PortsConfig_TCPPort2_RegisterRangeLow = 253,
        [Description("BLE Mode")]
        Comms_WirelessConfig_BleConfig_BleMode = 254,
        [Description("Session Period")]
        Comms_WirelessConfig_BleConfig_SessionPeriod = 255,
        [Description("Pair Code")]
        Comms_WirelessConfig_BleConfig_PairCode = 256,
        [Description("Wireless HART Mode")]
        Comms_WirelessConfig_WHARTConfig_WirelessHARTMode = 258,
        [Description("Network ID")]
        Comms_WirelessConfig_WHARTConfig_NetworkID = 259,
        [Description("Join Key Part 1")]
        Comms_WirelessConfig_WHARTConfig_JoinKeyPart1 = 260,
        [Description("Join Key Part 2")]
        Comms_WirelessConfig_WHARTConfig_JoinKeyPart2 = 262,
        [Description("Join Key Part 3")]
        Comms_WirelessConfig_WHARTConfig_JoinKeyPart3 = 264,
        [Description("Join Key Part 4")]
        Comms_WirelessConfig_WHARTConfig_JoinKeyPart4 = 266,
        [Description("Join Shed Time")]
        Comms_WirelessConfig_WHARTConfig_JoinShedTime = 268,
        [Description("Digital Out 1 - Decimal Location")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_DecimalLocation = 269,
        [Description("Digital Out 2 - Decimal Location")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_DecimalLocation = 270,
        [Description("Digital Out 2 - Scale Factor Units")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ScaleFactorUnits = 271,
        [Description("User Alarm 1")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM1 = 272,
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
        [Description("Digital Output 1")]
        DYNAcat_ACQcat_OutputsCat_DIG_OUT1 = 288,
        [Description("Digital Output 2")]
        DYNAcat_ACQcat_OutputsCat_DIG_OUT2 = 290,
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
        [Description("Atmospheric Press")]
        DYNAcat_ACQcat_ExtConfigCat_ATM_PRESS = 308,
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
        [Description("HART Primary Value")]
        DYNAcat_PROTcat_HartCat_HART_PV = 320,
        [Description("HART Secondary Value")]
        DYNAcat_PROTcat_HartCat_HART_SV = 322,
        [Description("HART Tertiary Value")]
        DYNAcat_PROTcat_HartCat_HART_TV = 324,
        [Description("HART Quaternary Value")]
        DYNAcat_PROTcat_HartCat_HART_QV = 326,
        [Description("Archive Register 1")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG1 = 328,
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
        [Description("T1 - Meter Kit Life")]
        FieldCal_MeterCal_MeterInfo_T1_MeterKitLife = 344,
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
        [Description("T1 - Meter Factor Type")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorType = 357,
        [Description("T1 - Number of Meter Factor Points")]
        FieldCal_MeterCal_MeterFact_T1_NumberOfMFPoints = 358,
        [Description("T1 - Linear Meter Factor")]
        FieldCal_MeterCal_MeterFact_T1_LinearMeterFactor = 359,
        [Description("T1 - Meter Factor Frequency 1")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency1 = 361,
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
        [Description("T1 - Meter Factor 1")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor1 = 385,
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
        [Description("T1 - Meter Factor 12")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor12 = 407,
        [Description("Real Date")]
        RTdata_DeviceData_RealTime_RealDate = 409,
        [Description("Real Time")]
        RTdata_DeviceData_RealTime_RealTime = 411,
        [Description("T1 Grand Total (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1GrandTotal_GAL = 413,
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
        [Description("T1 Hourly Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime_GAL = 427,
        [Description("T1 Monthly Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime_GAL = 429,
        [Description("T1 Polling Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime_GAL = 431,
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
        [Description("T1 Previous Polling Run Time (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1PrevPollingRunTime_GAL = 447,
        [Description("System Alarms - Has Alarmed Instantaneous")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Inst = 449,
        [Description("System Alarms - Has Alarmed Acknowledged")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack = 450,
        [Description("System Alarms - Has Alarmed Day")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day = 451,
        [Description("System Alarms - Has Alarmed Interval")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval = 452,
        [Description("System Alarms - Has Alarmed Month")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month = 453,
        [Description("System Alarms - Has Alarmed Polling")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling = 454,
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
        [Description("User Alarms - Has Alarmed Instantaneous")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Inst = 471,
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
        [Description("User Alarms - Has Alarmed Previous Polling")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling_Prev = 481,
        [Description("PV - Simulated Value")]
        FieldCal_HartConfig_HartSettings_PV_SimulatedValue = 482,
        [Description("Firmware Version")]
        RTdata_DeviceInfo_MainBoardInfo_FirmwareVersion = 484,
        [Description("Serial Number High")]
        RTdata_DeviceInfo_MainBoardInfo_SerialNumberHigh = 485,
        [Description("Serial Number Low")]
        RTdata_DeviceInfo_MainBoardInfo_SerialNumberLow = 487,
        [Description("T1 - K Factor Units")]
        FieldCal_MeterCal_MeterFact_T1_KFactorUnits = 489,
        [Description("T1 - Meter Factor Units")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorUnits = 490,
        [Description("Configuration Change Count")]
        RUNdata_Protocol_Hart_ConfigChangeCount = 491,
        [Description("T1 Flow Rate LTrim")]
        RUNdata_Protocol_Hart_T1FlowRateLTrim = 492,
        [Description("T1 Flow Rate LTrim Min")]
        RUNdata_Protocol_Hart_T1FlowRateLTrimMin = 494,
        [Description("T1 Flow Rate LTrim Max")]
        RUNdata_Protocol_Hart_T1FlowRateLTrimMax = 496,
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
        [Description("T1 Flow Rate Trim Scale")]
        RUNdata_Protocol_Hart_T1FlowRateTrimScale = 508,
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
        [Description("PV - Device Variable")]
        FieldCal_HartConfig_HartSettings_PV_Selection = 517,
        [Description("SV - Device Variable")]
        FieldCal_HartConfig_HartSettings_SV_Selection = 518,
        [Description("TV - Device Variable")]
        FieldCal_HartConfig_HartSettings_TV_Selection = 519,
        [Description("QV - Device Variable")]
        FieldCal_HartConfig_HartSettings_QV_Selection = 520,
        [Description("PV - Rate Dampen")]
        FieldCal_HartConfig_HartSettings_PV_RateDampen = 521,
        [Description("PV - Low Value")]
        FieldCal_HartConfig_HartSettings_PV_LowValue = 523,
        [Description("PV - High Value")]
        FieldCal_HartConfig_HartSettings_PV_HighValue = 525,
        [Description("PV - Zero Adjustment")]
        FieldCal_HartConfig_HartSettings_PV_ZeroAdjust = 527,
        [Description("PV - Full Scale Adjustment")]
        FieldCal_HartConfig_HartSettings_PV_FullScaleAdjust = 529,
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
        [Description("Data 17")]
        Configuration_InterfaceConfig_UserConfig1_Data17 = 537,
        [Description("Data 18")]
        Configuration_InterfaceConfig_UserConfig1_Data18 = 538,
        [Description("Data 19")]
        Configuration_InterfaceConfig_UserConfig1_Data19 = 539,
        [Description("Data 20")]
        Configuration_InterfaceConfig_UserConfig1_Data20 = 540,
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
        [Description("Descriptor 01 - Descriptor (16 char)")]
        FieldCal_HartConfig_HartStrings_Descriptor01 = 557,
        [Description("Descriptor 02")]
        FieldCal_HartConfig_HartStrings_Descriptor02 = 558,
        [Description("Descriptor 03")]
        FieldCal_HartConfig_HartStrings_Descriptor03 = 559,
        [Description("Descriptor 04")]
        FieldCal_HartConfig_HartStrings_Descriptor04 = 560,
        [Description("Descriptor 05")]
        FieldCal_HartConfig_HartStrings_Descriptor05 = 561,
        [Description("Descriptor 06")]
        FieldCal_HartConfig_HartStrings_Descriptor06 = 562,
        [Description("Descriptor 07")]
        FieldCal_HartConfig_HartStrings_Descriptor07 = 563,
        [Description("Descriptor 08")]
        FieldCal_HartConfig_HartStrings_Descriptor08 = 564,
        [Description("Tag 01 - Tag (8 char)")]
        FieldCal_HartConfig_HartStrings_Tag01 = 565,
        [Description("Tag 02")]
        FieldCal_HartConfig_HartStrings_Tag02 = 566,
        [Description("Tag 03")]
        FieldCal_HartConfig_HartStrings_Tag03 = 567,
        [Description("Tag 04")]
        FieldCal_HartConfig_HartStrings_Tag04 = 568,
        [Description("Long Tag 01 - Long Tag (20 char)")]
        FieldCal_HartConfig_HartStrings_LongTag01 = 569,
        [Description("Long Tag 02")]
        FieldCal_HartConfig_HartStrings_LongTag02 = 570,
        [Description("Long Tag 03")]
        FieldCal_HartConfig_HartStrings_LongTag03 = 571,
        [Description("Long Tag 04")]
        FieldCal_HartConfig_HartStrings_LongTag04 = 572,
        [Description("Long Tag 05")]
        FieldCal_HartConfig_HartStrings_LongTag05 = 573,
        [Description("Long Tag 06")]
        FieldCal_HartConfig_HartStrings_LongTag06 = 574,
        [Description("Long Tag 07")]
        FieldCal_HartConfig_HartStrings_LongTag07 = 575,
        [Description("Long Tag 08")]
        FieldCal_HartConfig_HartStrings_LongTag08 = 576,
        [Description("Long Tag 09")]
        FieldCal_HartConfig_HartStrings_LongTag09 = 577,
        [Description("Long Tag 10")]
        FieldCal_HartConfig_HartStrings_LongTag10 = 578,
        [Description("Meter Serial Number - (3 byte)")]
        FieldCal_HartConfig_HartStrings_MeterSN = 579,
        [Description("Tag Date")]
        FieldCal_HartConfig_HartStrings_TagDate = 581,
        [Description("Keypad Lock Code")]
        Configuration_DeviceConfig_SysConfig_KeypadLockCode = 583,
        [Description("Keypad Lock Enable")]
        Configuration_DeviceConfig_SysConfig_KeypadLockEnable = 584,
        [Description("LCD Contrast Setting")]
        Configuration_DeviceConfig_SysConfig_LCDContrastSetting = 585,
        [Description("T1 - Volume Units")]
        Configuration_DeviceConfig_TurbineConfig_T1_VolumeUnits = 586,
        [Description("T1 - Volume Decimal")]
        Configuration_DeviceConfig_TurbineConfig_T1_VolumeDecimal = 587,
        [Description("T1 - Rate Volume Units")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateVolumeUnits = 588,
        [Description("T1 - Rate Time Base")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateTimeBase = 589,
        [Description("T1 - Rate Decimal")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateDecimal = 590,
        [Description("Digital Out 2 - Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_Mode = 591,
        [Description("Digital Out 2 - Scale Factor")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ScaleFactor = 592,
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
        [Description("PV - Decimal Location")]
        FieldCal_HartConfig_HartSettings_PV_DecimalLocation = 599,
        [Description("T1 - Meter Factor Decimal")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorDecimal = 600,
        [Description("Config Counter")]
        RTdata_DeviceInfo_ExBoardInfo_ConfigCounter = 601,
        [Description("Hourly Record Pointer")]
        RTdata_DeviceData_HoldingRegsExt_HourlyRecordPointer = 602,
        [Description("Daily Record Pointer")]
        RTdata_DeviceData_HoldingRegsExt_DailyRecordPointer = 604,
        [Description("User Event Counter")]
        RTdata_DeviceData_HoldingRegsExt_UserEventCounter = 606,
        [Description("T1 Hourly Total")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyTotal = 608,
        [Description("T1 Monthly Total")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyTotal = 610,
        [Description("T1 Polling Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingTotal = 612,
        [Description("T1 Hourly Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime = 614,
        [Description("T1 Monthly Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime = 616,
        [Description("T1 Polling Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime = 618,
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
        [Description("T1 Previous Polling Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingRunTime = 630,
        [Description("Digital Output 1 - Pulses")]
        RTdata_DeviceData_HoldingRegsExt_DO1_Pulses = 632,
        [Description("Digital Output 1 - Output State")]
        RTdata_DeviceData_HoldingRegsExt_DO1_State = 634,
        [Description("Digital Output 2 - Pulses")]
        RTdata_DeviceData_HoldingRegsExt_DO2_Pulses = 636,
        [Description("Digital Output 2 - Output State")]
        RTdata_DeviceData_HoldingRegsExt_DO2_State = 638,
        [Description("HART Item 1 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value1 = 640,
        [Description("HART Item 2 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value2 = 642,
        [Description("HART Item 3 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value3 = 644,
        [Description("HART Item 4 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value4 = 646,
        [Description("Events Daily")]
        RTdata_DeviceData_HoldingRegsExt_EventsDailyTotal = 648,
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
        [Description("System Alarm Time Not Entered - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_TimeNotEntered_Status = 660,
        [Description("System Alarm Time Not Entered - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_TimeNotEntered_CurrentValue = 661,
        [Description("System Alarm Supply Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_SupplyVoltage_Status = 663,
        [Description("System Alarm Supply Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_SupplyVoltage_CurrentValue = 664,
        [Description("System Alarm Expansion Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_ExpanVoltage_Status = 666,
        [Description("System Alarm Expansion Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_ExpanVoltage_CurrentValue = 667,
        [Description("System Alarm BAT1 Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Voltage_Status = 669,
        [Description("System Alarm BAT1 Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Voltage_CurrentValue = 670,
        [Description("System Alarm BAT1 Percent - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Percent_Status = 672,
        [Description("System Alarm BAT1 Percent - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Percent_CurrentValue = 673,
        [Description("System Alarm BAT2 Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Voltage_Status = 675,
        [Description("System Alarm BAT2 Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Voltage_CurrentValue = 676,
        [Description("System Alarm BAT2 Percent - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Percent_Status = 678,
        [Description("System Alarm BAT2 Percent - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Percent_CurrentValue = 679,
        [Description("Turbine Alarm T1 LowLow Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowLowFlow_Status = 681,
        [Description("Turbine Alarm T1 LowLow Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowLowFlow_CurrentValue = 682,
        [Description("Turbine Alarm T1 Low Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowFlow_Status = 684,
        [Description("Turbine Alarm T1 Low Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowFlow_CurrentValue = 685,
        [Description("Turbine Alarm T1 High Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighFlow_Status = 687,
        [Description("Turbine Alarm T1 High Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighFlow_CurrentValue = 688,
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
        [Description("Turbine Alarm T1 Replace Kit - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ReplaceKit_CurrentValue = 712,
        [Description("User Alarms - Tag Error")]
        RTdata_DeviceData_HoldingUserAlarms_TagErrors = 714,
        [Description("User Alarm 1 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm1_Status = 715,
        [Description("User Alarm 1 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm1_CurrentValue = 716,
        [Description("User Alarm 2 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm2_Status = 718,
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
        [Description("User Alarm 8 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm8_CurrentValue = 737,
        [Description("Contract Hour")]
        Configuration_DeviceConfig_ArchiveConfig_ContractHour = 739,
        [Description("Date (Real Date)")]
        TCR_InstalledTCR_TCRMeterInfo_Date = 740,
        [Description("Part Number (20 char)")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber1 = 742,
        [Description("Part Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber2 = 743,
        [Description("Part Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber3 = 744,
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
        [Description("Order Number  (12 char)")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber1 = 758,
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
        [Description("Model (16 char)")]
        TCR_InstalledTCR_TCRMeterInfo_Model1 = 764,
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
        [Description("Model 8")]
        TCR_InstalledTCR_TCRMeterInfo_Model8 = 771,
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
        [Description("Kit Part Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber6 = 777,
        [Description("Kit Part Number 7")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber7 = 778,
        [Description("Kit Part Number 8")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber8 = 779,
        [Description("Kit Part Number 9")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber9 = 780,
        [Description("Kit Part Number 10")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber10 = 781,
        [Description("Meter Range Units")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeUnits = 782,
        [Description("Meter Range Time Base")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeTimeBase = 783,
        [Description("Meter Range Low")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeLow = 784,
        [Description("Meter Range High")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeHigh = 786,
        [Description("Number Of Blades")]
        TCR_InstalledTCR_TCRMeterData_NumberOfBlades = 788,
        [Description("Bore Size (Inches)")]
        TCR_InstalledTCR_TCRMeterData_MeterBodyDiameter = 789,
        [Description("Linearity")]
        TCR_InstalledTCR_TCRMeterData_Linearity = 791,
        [Description("K Factor Type")]
        TCR_InstalledTCR_TCRCalibration_KFactorType = 793,
        [Description("K Factor Units")]
        TCR_InstalledTCR_TCRCalibration_KFactorUnits = 794,
        [Description("K Factor Decimal")]
        TCR_InstalledTCR_TCRCalibration_KFactorDecimal = 795,
        [Description("Number of K Factor Points")]
        TCR_InstalledTCR_TCRCalibration_NumberOfKFPoints = 796,
        [Description("Linear K Factor")]
        TCR_InstalledTCR_TCRCalibration_LinearKFactor = 797,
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
        [Description("K Factor Frequency 12")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency12 = 821,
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
        [Description("K Factor 12")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor12 = 845,
        [Description("T1 - Factor Type")]
        Configuration_DeviceConfig_InputConfig_T1_FactorType = 847,
        [Description("T1 - Factor 1")]
        Configuration_DeviceConfig_InputConfig_T1_Factor1 = 848,
        [Description("T1 - Amplifier Setting")]
        Configuration_DeviceConfig_InputConfig_T1_AmplifierSetting = 850,
        [Description("Events Polling")]
        RTdata_DeviceData_HoldingRegsExt_EventsPollingTotal = 851,
        [Description("Events Previous Polling")]
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousPollingTotal = 853,
        [Description("T1 Incremental Accumulation (GAL)")]
        RTdata_DeviceData_HoldingRegsExt_T1IncAccum_GAL = 855,
        [Description("CPU Percentage")]
        RTdata_DeviceData_RealTime_CpuPercentage = 857,
        RDate = RTdata_DeviceData_RealTime_RealDate,
        RTime = RTdata_DeviceData_RealTime_RealTime,
        ARCH_ArchiveXMLRegisterTableCode = 859,
        ARCH_FirmwareBuild = 860,
        Descriptor = 861,
        DeviceID1 = 862,
        TagName = 863,
        RegisterForm_18 = 864,
    }
}
