using System.ComponentModel;

namespace MC4Data_Target
{
    /// <summary>
    /// Index of a register of the device data store. A value is the register's word offset in the
    /// store, so that a 32-bit register takes two values and the word after a register is the
    /// register's value + its size (ComposeULong reads +1, DateTimeFormat1 reads +2). The values
    /// never go on the wire; NoneSpecified marks a field with no register. RDate and RTime are other
    /// names for the real-time clock registers; the members after them have no register.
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
        [Description("name: \"Digital Out 1 - Decimal Location\"")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO1_DecimalLocation = 269,
        [Description("name: \"Digital Out 2 - Decimal Location\"")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_DecimalLocation = 270,
        [Description("name: \"Digital Out 2 - Scale Factor Units\"")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ScaleFactorUnits = 271,
        [Description("name: \"User Alarm 1\"")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM1 = 272,
        [Description("name: \"User Alarm 2\"")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM2 = 274,
        [Description("name: \"User Alarm 3\"")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM3 = 276,
        [Description("name: \"User Alarm 4\"")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM4 = 278,
        [Description("name: \"User Alarm 5\"")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM5 = 280,
        [Description("name: \"User Alarm 6\"")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM6 = 282,
        [Description("name: \"User Alarm 7\"")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM7 = 284,
        [Description("name: \"User Alarm 8\"")]
        DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM8 = 286,
        [Description("name: \"Digital Output 1\"")]
        DYNAcat_ACQcat_OutputsCat_DIG_OUT1 = 288,
        [Description("name: \"Digital Output 2\"")]
        DYNAcat_ACQcat_OutputsCat_DIG_OUT2 = 290,
        [Description("name: \"Display Item 1\"")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM1 = 292,
        [Description("name: \"Display Item 2\"")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM2 = 294,
        [Description("name: \"Display Item 3\"")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM3 = 296,
        [Description("name: \"Display Item 4\"")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM4 = 298,
        [Description("name: \"Display Item 5\"")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM5 = 300,
        [Description("name: \"Display Item 6\"")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM6 = 302,
        [Description("name: \"Display Item 7\"")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM7 = 304,
        [Description("name: \"Display Item 8\"")]
        DYNAcat_ACQcat_DispCat_DISP_ITEM8 = 306,
        [Description("name: \"Atmospheric Press\"")]
        DYNAcat_ACQcat_ExtConfigCat_ATM_PRESS = 308,
        [Description("name: \"Working Press\"")]
        DYNAcat_ACQcat_ExtConfigCat_FLOW_PRESS = 310,
        [Description("name: \"Working Temp\"")]
        DYNAcat_ACQcat_ExtConfigCat_FLOW_TEMP = 312,
        [Description("name: \"Base Press\"")]
        DYNAcat_ACQcat_ExtConfigCat_BASE_PRESS = 314,
        [Description("name: \"Base Temp\"")]
        DYNAcat_ACQcat_ExtConfigCat_BASE_TEMP = 316,
        [Description("name: \"Base Heating Value\"")]
        DYNAcat_ACQcat_ExtConfigCat_BASE_VHV = 318,
        [Description("name: \"HART Primary Value\"")]
        DYNAcat_PROTcat_HartCat_HART_PV = 320,
        [Description("name: \"HART Secondary Value\"")]
        DYNAcat_PROTcat_HartCat_HART_SV = 322,
        [Description("name: \"HART Tertiary Value\"")]
        DYNAcat_PROTcat_HartCat_HART_TV = 324,
        [Description("name: \"HART Quaternary Value\"")]
        DYNAcat_PROTcat_HartCat_HART_QV = 326,
        [Description("name: \"Archive Register 1\"")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG1 = 328,
        [Description("name: \"Archive Register 2\"")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG2 = 330,
        [Description("name: \"Archive Register 3\"")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG3 = 332,
        [Description("name: \"Archive Register 4\"")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG4 = 334,
        [Description("name: \"Archive Register 5\"")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG5 = 336,
        [Description("name: \"Archive Register 6\"")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG6 = 338,
        [Description("name: \"Archive Register 7\"")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG7 = 340,
        [Description("name: \"Archive Register 8\"")]
        DYNAcat_ARCHcat_RecCat_ARCH_REG8 = 342,
        [Description("Request Preamble Count")]
        FieldCal_HartConfig_HartSettings_RequestPreambleCount = 344,
        [Description("Response Preamble Count")]
        FieldCal_HartConfig_HartSettings_ResponsePreambleCount = 345,
        [Description("Password Code")]
        FieldCal_HartConfig_HartSettings_PasswordCode = 346,
        [Description("Rate Units Selection")]
        FieldCal_HartConfig_HartSettings_RateUnitsSelection = 347,
        [Description("Volume Units Selection")]
        FieldCal_HartConfig_HartSettings_VolumeUnitsSelection = 348,
        [Description("Temperature Units Selection")]
        FieldCal_HartConfig_HartSettings_TemperatureUnitsSelection = 349,
        [Description("Override Display Units")]
        FieldCal_HartConfig_HartSettings_OverrideDispUnits = 350,
        [Description("PV - Device Variable")]
        FieldCal_HartConfig_HartSettings_PV_Selection = 351,
        [Description("SV - Device Variable")]
        FieldCal_HartConfig_HartSettings_SV_Selection = 352,
        [Description("TV - Device Variable")]
        FieldCal_HartConfig_HartSettings_TV_Selection = 353,
        [Description("QV - Device Variable")]
        FieldCal_HartConfig_HartSettings_QV_Selection = 354,
        [Description("PV - Rate Dampen")]
        FieldCal_HartConfig_HartSettings_PV_RateDampen = 355,
        [Description("PV - Low Value")]
        FieldCal_HartConfig_HartSettings_PV_LowValue = 357,
        [Description("PV - High Value")]
        FieldCal_HartConfig_HartSettings_PV_HighValue = 359,
        [Description("PV - Zero Adjustment")]
        FieldCal_HartConfig_HartSettings_PV_ZeroAdjust = 361,
        [Description("PV - Full Scale Adjustment")]
        FieldCal_HartConfig_HartSettings_PV_FullScaleAdjust = 363,
        [Description("PV - Simulated Value")]
        FieldCal_HartConfig_HartSettings_PV_SimulatedValue = 365,
        [Description("PV - Decimal Location")]
        FieldCal_HartConfig_HartSettings_PV_DecimalLocation = 367,
        [Description("Message 01 - Message (32 char)")]
        FieldCal_HartConfig_HartStrings_Message01 = 368,
        [Description("Message 02")]
        FieldCal_HartConfig_HartStrings_Message02 = 369,
        [Description("Message 03")]
        FieldCal_HartConfig_HartStrings_Message03 = 370,
        [Description("Message 04")]
        FieldCal_HartConfig_HartStrings_Message04 = 371,
        [Description("Message 05")]
        FieldCal_HartConfig_HartStrings_Message05 = 372,
        [Description("Message 06")]
        FieldCal_HartConfig_HartStrings_Message06 = 373,
        [Description("Message 07")]
        FieldCal_HartConfig_HartStrings_Message07 = 374,
        [Description("Message 08")]
        FieldCal_HartConfig_HartStrings_Message08 = 375,
        [Description("Message 09")]
        FieldCal_HartConfig_HartStrings_Message09 = 376,
        [Description("Message 10")]
        FieldCal_HartConfig_HartStrings_Message10 = 377,
        [Description("Message 11")]
        FieldCal_HartConfig_HartStrings_Message11 = 378,
        [Description("Message 12")]
        FieldCal_HartConfig_HartStrings_Message12 = 379,
        [Description("Message 13")]
        FieldCal_HartConfig_HartStrings_Message13 = 380,
        [Description("Message 14")]
        FieldCal_HartConfig_HartStrings_Message14 = 381,
        [Description("Message 15")]
        FieldCal_HartConfig_HartStrings_Message15 = 382,
        [Description("Message 16")]
        FieldCal_HartConfig_HartStrings_Message16 = 383,
        [Description("Descriptor 01 - Descriptor (16 char)")]
        FieldCal_HartConfig_HartStrings_Descriptor01 = 384,
        [Description("Descriptor 02")]
        FieldCal_HartConfig_HartStrings_Descriptor02 = 385,
        [Description("Descriptor 03")]
        FieldCal_HartConfig_HartStrings_Descriptor03 = 386,
        [Description("Descriptor 04")]
        FieldCal_HartConfig_HartStrings_Descriptor04 = 387,
        [Description("Descriptor 05")]
        FieldCal_HartConfig_HartStrings_Descriptor05 = 388,
        [Description("Descriptor 06")]
        FieldCal_HartConfig_HartStrings_Descriptor06 = 389,
        [Description("Descriptor 07")]
        FieldCal_HartConfig_HartStrings_Descriptor07 = 390,
        [Description("Descriptor 08")]
        FieldCal_HartConfig_HartStrings_Descriptor08 = 391,
        [Description("Tag 01 - Tag (8 char)")]
        FieldCal_HartConfig_HartStrings_Tag01 = 392,
        [Description("Tag 02")]
        FieldCal_HartConfig_HartStrings_Tag02 = 393,
        [Description("Tag 03")]
        FieldCal_HartConfig_HartStrings_Tag03 = 394,
        [Description("Tag 04")]
        FieldCal_HartConfig_HartStrings_Tag04 = 395,
        [Description("Long Tag 01 - Long Tag (20 char)")]
        FieldCal_HartConfig_HartStrings_LongTag01 = 396,
        [Description("Long Tag 02")]
        FieldCal_HartConfig_HartStrings_LongTag02 = 397,
        [Description("Long Tag 03")]
        FieldCal_HartConfig_HartStrings_LongTag03 = 398,
        [Description("Long Tag 04")]
        FieldCal_HartConfig_HartStrings_LongTag04 = 399,
        [Description("Long Tag 05")]
        FieldCal_HartConfig_HartStrings_LongTag05 = 400,
        [Description("Long Tag 06")]
        FieldCal_HartConfig_HartStrings_LongTag06 = 401,
        [Description("Long Tag 07")]
        FieldCal_HartConfig_HartStrings_LongTag07 = 402,
        [Description("Long Tag 08")]
        FieldCal_HartConfig_HartStrings_LongTag08 = 403,
        [Description("Long Tag 09")]
        FieldCal_HartConfig_HartStrings_LongTag09 = 404,
        [Description("Long Tag 10")]
        FieldCal_HartConfig_HartStrings_LongTag10 = 405,
        [Description("Meter Serial Number - (3 byte)")]
        FieldCal_HartConfig_HartStrings_MeterSN = 406,
        [Description("Tag Date")]
        FieldCal_HartConfig_HartStrings_TagDate = 408,
        [Description("T1 - Meter Kit Life")]
        FieldCal_MeterCal_MeterInfo_T1_MeterKitLife = 410,
        [Description("Measurement Type (20 char)")]
        FieldCal_MeterCal_MeterStr_MeasType01 = 411,
        [Description("Measurement Type 02")]
        FieldCal_MeterCal_MeterStr_MeasType02 = 412,
        [Description("Measurement Type 03")]
        FieldCal_MeterCal_MeterStr_MeasType03 = 413,
        [Description("Measurement Type 04")]
        FieldCal_MeterCal_MeterStr_MeasType04 = 414,
        [Description("Measurement Type 05")]
        FieldCal_MeterCal_MeterStr_MeasType05 = 415,
        [Description("Measurement Type 06")]
        FieldCal_MeterCal_MeterStr_MeasType06 = 416,
        [Description("Measurement Type 07")]
        FieldCal_MeterCal_MeterStr_MeasType07 = 417,
        [Description("Measurement Type 08")]
        FieldCal_MeterCal_MeterStr_MeasType08 = 418,
        [Description("Measurement Type 09")]
        FieldCal_MeterCal_MeterStr_MeasType09 = 419,
        [Description("Measurement Type 10")]
        FieldCal_MeterCal_MeterStr_MeasType10 = 420,
        [Description("Measurement Type 11")]
        FieldCal_MeterCal_MeterStr_MeasType11 = 421,
        [Description("Measurement Type 12")]
        FieldCal_MeterCal_MeterStr_MeasType12 = 422,
        [Description("T1 - Meter Factor Type")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorType = 423,
        [Description("T1 - Number of Meter Factor Points")]
        FieldCal_MeterCal_MeterFact_T1_NumberOfMFPoints = 424,
        [Description("T1 - Linear Meter Factor")]
        FieldCal_MeterCal_MeterFact_T1_LinearMeterFactor = 425,
        [Description("T1 - Meter Factor Frequency 1")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency1 = 427,
        [Description("T1 - Meter Factor Frequency 2")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency2 = 429,
        [Description("T1 - Meter Factor Frequency 3")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency3 = 431,
        [Description("T1 - Meter Factor Frequency 4")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency4 = 433,
        [Description("T1 - Meter Factor Frequency 5")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency5 = 435,
        [Description("T1 - Meter Factor Frequency 6")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency6 = 437,
        [Description("T1 - Meter Factor Frequency 7")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency7 = 439,
        [Description("T1 - Meter Factor Frequency 8")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency8 = 441,
        [Description("T1 - Meter Factor Frequency 9")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency9 = 443,
        [Description("T1 - Meter Factor Frequency 10")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency10 = 445,
        [Description("T1 - Meter Factor Frequency 11")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency11 = 447,
        [Description("T1 - Meter Factor Frequency 12")]
        FieldCal_MeterCal_MeterFact_T1_MF_Frequency12 = 449,
        [Description("T1 - Meter Factor 1")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor1 = 451,
        [Description("T1 - Meter Factor 2")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor2 = 453,
        [Description("T1 - Meter Factor 3")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor3 = 455,
        [Description("T1 - Meter Factor 4")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor4 = 457,
        [Description("T1 - Meter Factor 5")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor5 = 459,
        [Description("T1 - Meter Factor 6")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor6 = 461,
        [Description("T1 - Meter Factor 7")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor7 = 463,
        [Description("T1 - Meter Factor 8")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor8 = 465,
        [Description("T1 - Meter Factor 9")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor9 = 467,
        [Description("T1 - Meter Factor 10")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor10 = 469,
        [Description("T1 - Meter Factor 11")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor11 = 471,
        [Description("T1 - Meter Factor 12")]
        FieldCal_MeterCal_MeterFact_T1_MF_Factor12 = 473,
        [Description("T1 - K Factor Units")]
        FieldCal_MeterCal_MeterFact_T1_KFactorUnits = 475,
        [Description("T1 - Meter Factor Units")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorUnits = 476,
        [Description("Configuration Change Count")]
        RUNdata_Protocol_Hart_ConfigChangeCount = 477,
        [Description("T1 Flow Rate LTrim")]
        RUNdata_Protocol_Hart_T1FlowRateLTrim = 478,
        [Description("T1 Flow Rate LTrim Min")]
        RUNdata_Protocol_Hart_T1FlowRateLTrimMin = 480,
        [Description("T1 Flow Rate LTrim Max")]
        RUNdata_Protocol_Hart_T1FlowRateLTrimMax = 482,
        [Description("T1 FlowRate UTrim")]
        RUNdata_Protocol_Hart_T1FlowRateUTrim = 484,
        [Description("T1 Flow Rate UTrim Min")]
        RUNdata_Protocol_Hart_T1FlowRateUTrimMin = 486,
        [Description("T1 Flow Rate UTrim Max")]
        RUNdata_Protocol_Hart_T1FlowRateUTrimMax = 488,
        [Description("T1 Flow Rate Trim Diff")]
        RUNdata_Protocol_Hart_T1FlowRateTrimDiff = 490,
        [Description("T1 Flow Rate Trim Offset")]
        RUNdata_Protocol_Hart_T1FlowRateTrimOffset = 492,
        [Description("T1 Flow Rate Trim Scale")]
        RUNdata_Protocol_Hart_T1FlowRateTrimScale = 494,
        [Description("Data 11 - Site/Well Name (20 char)")]
        Configuration_InterfaceConfig_UserConfig1_Data11 = 496,
        [Description("Data 12")]
        Configuration_InterfaceConfig_UserConfig1_Data12 = 497,
        [Description("Data 13")]
        Configuration_InterfaceConfig_UserConfig1_Data13 = 498,
        [Description("Data 14")]
        Configuration_InterfaceConfig_UserConfig1_Data14 = 499,
        [Description("Data 15")]
        Configuration_InterfaceConfig_UserConfig1_Data15 = 500,
        [Description("Data 16")]
        Configuration_InterfaceConfig_UserConfig1_Data16 = 501,
        [Description("Data 17")]
        Configuration_InterfaceConfig_UserConfig1_Data17 = 502,
        [Description("Data 18")]
        Configuration_InterfaceConfig_UserConfig1_Data18 = 503,
        [Description("Data 19")]
        Configuration_InterfaceConfig_UserConfig1_Data19 = 504,
        [Description("Data 20")]
        Configuration_InterfaceConfig_UserConfig1_Data20 = 505,
        [Description("Keypad Lock Code")]
        Configuration_DeviceConfig_SysConfig_KeypadLockCode = 506,
        [Description("Keypad Lock Enable")]
        Configuration_DeviceConfig_SysConfig_KeypadLockEnable = 507,
        [Description("LCD Contrast Setting")]
        Configuration_DeviceConfig_SysConfig_LCDContrastSetting = 508,
        [Description("T1 - Volume Units")]
        Configuration_DeviceConfig_TurbineConfig_T1_VolumeUnits = 509,
        [Description("T1 - Volume Decimal")]
        Configuration_DeviceConfig_TurbineConfig_T1_VolumeDecimal = 510,
        [Description("T1 - Rate Volume Units")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateVolumeUnits = 511,
        [Description("T1 - Rate Time Base")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateTimeBase = 512,
        [Description("T1 - Rate Decimal")]
        Configuration_DeviceConfig_TurbineConfig_T1_RateDecimal = 513,
        [Description("Digital Out 2 - Mode")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_Mode = 514,
        [Description("Digital Out 2 - Scale Factor")]
        Configuration_DeviceConfig_DigitalOutputConfig_DO2_ScaleFactor = 515,
        [Description("LCD Contrast Setting")]
        Configuration_PrivateConfig_DisplayConfig_LCDContrastSetting = 517,
        [Description("Display Items Enabled")]
        Configuration_PrivateConfig_DisplayConfig_DisplayItemsEnabled = 518,
        [Description("Front Panel Mode")]
        Configuration_PrivateConfig_PanelConfig_FrontPanelMode = 519,
        [Description("Keypad Lock Enable")]
        Configuration_PrivateConfig_PanelConfig_KeypadLockEnable = 520,
        [Description("Keypad Lock Code")]
        Configuration_PrivateConfig_PanelConfig_KeypadLockCode = 521,
        [Description("T1 - Meter Factor Decimal")]
        FieldCal_MeterCal_MeterFact_T1_MeterFactorDecimal = 522,
        [Description("Config Counter")]
        RTdata_DeviceInfo_ExBoardInfo_ConfigCounter = 523,
        [Description("Hourly Record Pointer")]
        RTdata_DeviceData_HoldingRegsExt_HourlyRecordPointer = 524,
        [Description("Daily Record Pointer")]
        RTdata_DeviceData_HoldingRegsExt_DailyRecordPointer = 526,
        [Description("User Event Counter")]
        RTdata_DeviceData_HoldingRegsExt_UserEventCounter = 528,
        [Description("T1 Hourly Total")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyTotal = 530,
        [Description("T1 Monthly Total")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyTotal = 532,
        [Description("T1 Polling Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingTotal = 534,
        [Description("T1 Hourly Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime = 536,
        [Description("T1 Monthly Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime = 538,
        [Description("T1 Polling Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime = 540,
        [Description("T1 Previous Hour Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousHour = 542,
        [Description("T1 Previous Month Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthTotal = 544,
        [Description("T1 Previous Polling Total")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingTotal = 546,
        [Description("T1 Previous Hour Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousHourRunTime = 548,
        [Description("T1 Previous Month Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthRunTime = 550,
        [Description("T1 Previous Polling Run Time")]
        RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingRunTime = 552,
        [Description("Digital Output 1 - Pulses")]
        RTdata_DeviceData_HoldingRegsExt_DO1_Pulses = 554,
        [Description("Digital Output 1 - Output State")]
        RTdata_DeviceData_HoldingRegsExt_DO1_State = 556,
        [Description("Digital Output 2 - Pulses")]
        RTdata_DeviceData_HoldingRegsExt_DO2_Pulses = 558,
        [Description("Digital Output 2 - Output State")]
        RTdata_DeviceData_HoldingRegsExt_DO2_State = 560,
        [Description("HART Item 1 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value1 = 562,
        [Description("HART Item 2 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value2 = 564,
        [Description("HART Item 3 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value3 = 566,
        [Description("HART Item 4 - Output Value")]
        RTdata_DeviceData_HoldingRegsExt_HART_Value4 = 568,
        [Description("Events Daily")]
        RTdata_DeviceData_HoldingRegsExt_EventsDailyTotal = 570,
        [Description("Events Hourly")]
        RTdata_DeviceData_HoldingRegsExt_EventsHourlyTotal = 572,
        [Description("Events Monthly")]
        RTdata_DeviceData_HoldingRegsExt_EventsMonthlyTotal = 574,
        [Description("Events Previous Day")]
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousDay = 576,
        [Description("Events Previous Hour")]
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousHour = 578,
        [Description("Events Previous Month")]
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousMonthTotal = 580,
        [Description("System Alarms - Has Alarmed Instantaneous")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Inst = 582,
        [Description("System Alarms - Has Alarmed Acknowledged")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack = 583,
        [Description("System Alarms - Has Alarmed Day")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day = 584,
        [Description("System Alarms - Has Alarmed Interval")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval = 585,
        [Description("System Alarms - Has Alarmed Month")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month = 586,
        [Description("System Alarms - Has Alarmed Polling")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling = 587,
        [Description("System Alarms - Has Alarmed Previous Acknowledged")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack_Prev = 588,
        [Description("System Alarms - Has Alarmed Previous Day")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day_Prev = 589,
        [Description("System Alarms - Has Alarmed Previous Interval")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval_Prev = 590,
        [Description("System Alarms - Has Alarmed Previous Month")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month_Prev = 591,
        [Description("System Alarms - Has Alarmed Previous Polling")]
        RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling_Prev = 592,
        [Description("System Alarm Time Not Entered - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_TimeNotEntered_Status = 593,
        [Description("System Alarm Time Not Entered - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_TimeNotEntered_CurrentValue = 594,
        [Description("System Alarm Supply Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_SupplyVoltage_Status = 596,
        [Description("System Alarm Supply Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_SupplyVoltage_CurrentValue = 597,
        [Description("System Alarm Expansion Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_ExpanVoltage_Status = 599,
        [Description("System Alarm Expansion Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_ExpanVoltage_CurrentValue = 600,
        [Description("System Alarm BAT1 Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Voltage_Status = 602,
        [Description("System Alarm BAT1 Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Voltage_CurrentValue = 603,
        [Description("System Alarm BAT1 Percent - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Percent_Status = 605,
        [Description("System Alarm BAT1 Percent - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT1Percent_CurrentValue = 606,
        [Description("System Alarm BAT2 Voltage - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Voltage_Status = 608,
        [Description("System Alarm BAT2 Voltage - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Voltage_CurrentValue = 609,
        [Description("System Alarm BAT2 Percent - Status")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Percent_Status = 611,
        [Description("System Alarm BAT2 Percent - Current Value")]
        RTdata_DeviceData_HoldingSystemAlarms_BAT2Percent_CurrentValue = 612,
        [Description("Turbine Alarms - Has Alarmed Instantaneous")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Inst = 614,
        [Description("Turbine Alarms - Has Alarmed Acknowledged")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Ack = 615,
        [Description("Turbine Alarms - Has Alarmed Day")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day = 616,
        [Description("Turbine Alarms - Has Alarmed Interval")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Interval = 617,
        [Description("Turbine Alarms - Has Alarmed Month")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Month = 618,
        [Description("Turbine Alarms - Has Alarmed Polling")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Polling = 619,
        [Description("Turbine Alarms - Has Alarmed Previous Acknowledged")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Ack_Prev = 620,
        [Description("Turbine Alarms - Has Alarmed Previous Day")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day_Prev = 621,
        [Description("Turbine Alarms - Has Alarmed Previous Interval")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Interval_Prev = 622,
        [Description("Turbine Alarms - Has Alarmed Previous Month")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Month_Prev = 623,
        [Description("Turbine Alarms - Has Alarmed Previous Polling")]
        RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Polling_Prev = 624,
        [Description("Turbine Alarm T1 LowLow Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowLowFlow_Status = 625,
        [Description("Turbine Alarm T1 LowLow Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowLowFlow_CurrentValue = 626,
        [Description("Turbine Alarm T1 Low Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowFlow_Status = 628,
        [Description("Turbine Alarm T1 Low Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_LowFlow_CurrentValue = 629,
        [Description("Turbine Alarm T1 High Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighFlow_Status = 631,
        [Description("Turbine Alarm T1 High Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighFlow_CurrentValue = 632,
        [Description("Turbine Alarm T1 HighHigh Flow - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighHighFlow_Status = 634,
        [Description("Turbine Alarm T1 HighHigh Flow - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_HighHighFlow_CurrentValue = 635,
        [Description("Turbine Alarm T1 Flow Stability Warning- Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_FlowStabilityWarning_Status = 637,
        [Description("Turbine Alarm T1 Flow Stability Warning - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_FlowStabilityWarning_CurrentValue = 638,
        [Description("Turbine Alarm T1 Kfactor Error - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_KfactorError_Status = 640,
        [Description("Turbine Alarm T1 Kfactor Error - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_KfactorError_CurrentValue = 641,
        [Description("Turbine Alarm T1 Mfactor Error - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_MfactorError_Status = 643,
        [Description("Turbine Alarm T1 Mfactor Error - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_MfactorError_CurrentValue = 644,
        [Description("Turbine Alarm T1 Bent Blade - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_BentBlade_Status = 646,
        [Description("Turbine Alarm T1 Bent Blade - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_BentBlade_CurrentValue = 647,
        [Description("Turbine Alarm T1 Missing Blade - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_MissingBlade_Status = 649,
        [Description("Turbine Alarm T1 Missing Blade - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_MissingBlade_CurrentValue = 650,
        [Description("Turbine Alarm T1 Erratic Signal - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ErraticSignal_Status = 652,
        [Description("Turbine Alarm T1 Erratic Signal - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ErraticSignal_CurrentValue = 653,
        [Description("Turbine Alarm T1 Replace Kit - Status")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ReplaceKit_Status = 655,
        [Description("Turbine Alarm T1 Replace Kit - Current Value")]
        RTdata_DeviceData_HoldingTurbineAlarms_T1_ReplaceKit_CurrentValue = 656,
        [Description("User Alarms - Has Alarmed Instantaneous")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Inst = 658,
        [Description("User Alarms - Has Alarmed Acknowledged")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Ack = 659,
        [Description("User Alarms - Has Alarmed Day")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day = 660,
        [Description("User Alarms - Has Alarmed Interval")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Interval = 661,
        [Description("User Alarms - Has Alarmed Month")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Month = 662,
        [Description("User Alarms - Has Alarmed Polling")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling = 663,
        [Description("User Alarms - Has Alarmed Previous Acknowledged")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Ack_Prev = 664,
        [Description("User Alarms - Has Alarmed Previous Day")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day_Prev = 665,
        [Description("User Alarms - Has Alarmed Previous Interval")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Interval_Prev = 666,
        [Description("User Alarms - Has Alarmed Previous Month")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Month_Prev = 667,
        [Description("User Alarms - Has Alarmed Previous Polling")]
        RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling_Prev = 668,
        [Description("User Alarms - Tag Error")]
        RTdata_DeviceData_HoldingUserAlarms_TagErrors = 669,
        [Description("User Alarm 1 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm1_Status = 670,
        [Description("User Alarm 1 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm1_CurrentValue = 671,
        [Description("User Alarm 2 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm2_Status = 673,
        [Description("User Alarm 2 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm2_CurrentValue = 674,
        [Description("User Alarm 3 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm3_Status = 676,
        [Description("User Alarm 3 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm3_CurrentValue = 677,
        [Description("User Alarm 4 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm4_Status = 679,
        [Description("User Alarm 4 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm4_CurrentValue = 680,
        [Description("User Alarm 5 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm5_Status = 682,
        [Description("User Alarm 5 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm5_CurrentValue = 683,
        [Description("User Alarm 6 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm6_Status = 685,
        [Description("User Alarm 6 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm6_CurrentValue = 686,
        [Description("User Alarm 7 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm7_Status = 688,
        [Description("User Alarm 7 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm7_CurrentValue = 689,
        [Description("User Alarm 8 - Status")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm8_Status = 691,
        [Description("User Alarm 8 - Current Value")]
        RTdata_DeviceData_HoldingUserAlarms_Alarm8_CurrentValue = 692,
        [Description("Contract Hour")]
        Configuration_DeviceConfig_ArchiveConfig_ContractHour = 694,
        [Description("Date (Real Date)")]
        TCR_InstalledTCR_TCRMeterInfo_Date = 695,
        [Description("Part Number (20 char)")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber1 = 697,
        [Description("Part Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber2 = 698,
        [Description("Part Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber3 = 699,
        [Description("Part Number 4")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber4 = 700,
        [Description("Part Number 5")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber5 = 701,
        [Description("Part Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber6 = 702,
        [Description("Part Number 7")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber7 = 703,
        [Description("Part Number 8")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber8 = 704,
        [Description("Part Number 9")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber9 = 705,
        [Description("Part Number 10")]
        TCR_InstalledTCR_TCRMeterInfo_PartNumber10 = 706,
        [Description("Serial Number  (12 char)")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber1 = 707,
        [Description("Serial Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber2 = 708,
        [Description("Serial Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber3 = 709,
        [Description("Serial Number 4")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber4 = 710,
        [Description("Serial Number 5")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber5 = 711,
        [Description("Serial Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_SerialNumber6 = 712,
        [Description("Order Number  (12 char)")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber1 = 713,
        [Description("Order Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber2 = 714,
        [Description("Order Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber3 = 715,
        [Description("Order Number 4")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber4 = 716,
        [Description("Order Number 5")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber5 = 717,
        [Description("Order Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_OrderNumber6 = 718,
        [Description("Model (16 char)")]
        TCR_InstalledTCR_TCRMeterInfo_Model1 = 719,
        [Description("Model 2")]
        TCR_InstalledTCR_TCRMeterInfo_Model2 = 720,
        [Description("Model 3")]
        TCR_InstalledTCR_TCRMeterInfo_Model3 = 721,
        [Description("Model 4")]
        TCR_InstalledTCR_TCRMeterInfo_Model4 = 722,
        [Description("Model 5")]
        TCR_InstalledTCR_TCRMeterInfo_Model5 = 723,
        [Description("Model 6")]
        TCR_InstalledTCR_TCRMeterInfo_Model6 = 724,
        [Description("Model 7")]
        TCR_InstalledTCR_TCRMeterInfo_Model7 = 725,
        [Description("Model 8")]
        TCR_InstalledTCR_TCRMeterInfo_Model8 = 726,
        [Description("Kit Part Number (20 char)")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber1 = 727,
        [Description("Kit Part Number 2")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber2 = 728,
        [Description("Kit Part Number 3")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber3 = 729,
        [Description("Kit Part Number 4")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber4 = 730,
        [Description("Kit Part Number 5")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber5 = 731,
        [Description("Kit Part Number 6")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber6 = 732,
        [Description("Kit Part Number 7")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber7 = 733,
        [Description("Kit Part Number 8")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber8 = 734,
        [Description("Kit Part Number 9")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber9 = 735,
        [Description("Kit Part Number 10")]
        TCR_InstalledTCR_TCRMeterInfo_KitPartNumber10 = 736,
        [Description("Meter Range Units")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeUnits = 737,
        [Description("Meter Range Time Base")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeTimeBase = 738,
        [Description("Meter Range Low")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeLow = 739,
        [Description("Meter Range High")]
        TCR_InstalledTCR_TCRMeterData_MeterRangeHigh = 741,
        [Description("Number Of Blades")]
        TCR_InstalledTCR_TCRMeterData_NumberOfBlades = 743,
        [Description("Bore Size (Inches)")]
        TCR_InstalledTCR_TCRMeterData_MeterBodyDiameter = 744,
        [Description("Linearity")]
        TCR_InstalledTCR_TCRMeterData_Linearity = 746,
        [Description("K Factor Type")]
        TCR_InstalledTCR_TCRCalibration_KFactorType = 748,
        [Description("K Factor Units")]
        TCR_InstalledTCR_TCRCalibration_KFactorUnits = 749,
        [Description("K Factor Decimal")]
        TCR_InstalledTCR_TCRCalibration_KFactorDecimal = 750,
        [Description("Number of K Factor Points")]
        TCR_InstalledTCR_TCRCalibration_NumberOfKFPoints = 751,
        [Description("Linear K Factor")]
        TCR_InstalledTCR_TCRCalibration_LinearKFactor = 752,
        [Description("K Factor Frequency 1")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency1 = 754,
        [Description("K Factor Frequency 2")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency2 = 756,
        [Description("K Factor Frequency 3")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency3 = 758,
        [Description("K Factor Frequency 4")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency4 = 760,
        [Description("K Factor Frequency 5")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency5 = 762,
        [Description("K Factor Frequency 6")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency6 = 764,
        [Description("K Factor Frequency 7")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency7 = 766,
        [Description("K Factor Frequency 8")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency8 = 768,
        [Description("K Factor Frequency 9")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency9 = 770,
        [Description("K Factor Frequency 10")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency10 = 772,
        [Description("K Factor Frequency 11")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency11 = 774,
        [Description("K Factor Frequency 12")]
        TCR_InstalledTCR_TCRCalibration_KF_Frequency12 = 776,
        [Description("K Factor 1")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor1 = 778,
        [Description("K Factor 2")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor2 = 780,
        [Description("K Factor 3")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor3 = 782,
        [Description("K Factor 4")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor4 = 784,
        [Description("K Factor 5")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor5 = 786,
        [Description("K Factor 6")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor6 = 788,
        [Description("K Factor 7")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor7 = 790,
        [Description("K Factor 8")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor8 = 792,
        [Description("K Factor 9")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor9 = 794,
        [Description("K Factor 10")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor10 = 796,
        [Description("K Factor 11")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor11 = 798,
        [Description("K Factor 12")]
        TCR_InstalledTCR_TCRCalibration_KF_Factor12 = 800,
        [Description("Real Date")]
        RTdata_DeviceData_RealTime_RealDate = 802,
        [Description("Real Time")]
        RTdata_DeviceData_RealTime_RealTime = 804,
        Configuration_DeviceConfig_InputConfig_T1_AmplifierSetting = 806,
        Configuration_DeviceConfig_InputConfig_T1_Factor1 = 807,
        Configuration_DeviceConfig_InputConfig_T1_FactorType = 809,
        RTdata_DeviceData_HoldingRegsExt_EventsPollingTotal = 810,
        RTdata_DeviceData_HoldingRegsExt_EventsPreviousPollingTotal = 812,
        RTdata_DeviceData_HoldingRegsExt_T1DailyRunTime_GAL = 814,
        RTdata_DeviceData_HoldingRegsExt_T1DailyTotal_GAL = 816,
        RTdata_DeviceData_HoldingRegsExt_T1GrandTotal_GAL = 818,
        RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime_GAL = 820,
        RTdata_DeviceData_HoldingRegsExt_T1HourlyTotal_GAL = 822,
        RTdata_DeviceData_HoldingRegsExt_T1IncAccum_GAL = 824,
        RTdata_DeviceData_HoldingRegsExt_T1InstFlowRate_GALsec = 826,
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime_GAL = 828,
        RTdata_DeviceData_HoldingRegsExt_T1MonthlyTotal_GAL = 830,
        RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime_GAL = 832,
        RTdata_DeviceData_HoldingRegsExt_T1PollingTotal_GAL = 834,
        RTdata_DeviceData_HoldingRegsExt_T1PrevPollingRunTime_GAL = 836,
        RTdata_DeviceData_HoldingRegsExt_T1PrevPollingTotal_GAL = 838,
        RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime_GAL = 840,
        RTdata_DeviceData_HoldingRegsExt_T1PreviousDayTotal_GAL = 842,
        RTdata_DeviceData_HoldingRegsExt_T1PreviousHourRunTime_GAL = 844,
        RTdata_DeviceData_HoldingRegsExt_T1PreviousHourTotal_GAL = 846,
        RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthRunTime_GAL = 848,
        RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthTotal_GAL = 850,
        RTdata_DeviceData_RealTime_CpuPercentage = 852,
        RTdata_DeviceInfo_MainBoardInfo_FirmwareVersion = 854,
        RTdata_DeviceInfo_MainBoardInfo_SerialNumberHigh = 855,
        RTdata_DeviceInfo_MainBoardInfo_SerialNumberLow = 856,
        RDate = RTdata_DeviceData_RealTime_RealDate,
        RTime = RTdata_DeviceData_RealTime_RealTime,
        ARCH_ArchiveXMLRegisterTableCode = 858,
        ARCH_FirmwareBuild = 859,
        Descriptor = 860,
        DeviceID1 = 861,
        TagName = 862,
        RegisterForm_18 = 863,
    }
}
