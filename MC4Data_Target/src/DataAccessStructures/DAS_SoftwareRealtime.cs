/*
 * Defines a data access structure that lists, by hand, a chosen set of device data store registers
 * split into three packets. The first holds identity and live readings, the second alarm data and
 * some configuration values, and the third archive record counts. DAS_DevDataStore and
 * DAS_ImpDataStore instead pass every register of a new DeviceDataStore to AddPacketsForRegisters.
 * Here InitializePacketList builds each DASPacket itself and adds registers one by one, each with
 * a DDSMetaData carrying only a register index and a default value as text. Each finished packet
 * goes to AddPacket, and only new DASPacket and AddPacket calls set packet boundaries; the #region
 * markers do not.
 */
using System;
using MC4Core;
using MC4File;
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Derives from DAS_BaseExtended; its whole content is fixed in InitializePacketList, with no
    /// state of its own.
    /// </summary>
    public class DAS_SoftwareRealtime : DAS_BaseExtended
    {
        /// <summary>
        /// Builds 160 registers across three packets: 62 in the first, 89 in the second and 9 in
        /// the third. The register order within each packet follows the order of the AddRegister
        /// calls, so inserting, removing or moving a line changes that packet's register order.
        /// </summary>
        public override void InitializePacketList()
        {
            // The same value that DAS_DevDataStore and DAS_ImpDataStore assign, so all three
            // structures carry one register table code.
            RegisterTableCode = 101349509;

            #region RTdata_DeviceInfo_MainBoardInfo
            // The first packet holds 62 registers: 7 uint16, 1 uint32 and 54 float32. It starts
            // with main board identity values and the config counter.
            DASPacket packet = new DASPacket();
            
            // Each DDSMetaData in this method sets only RegIndex and DefaultValue. As constructed,
            // ModbusAddress is 0, MCat is MeasurementCategoryIndex.NONE, Units and DispUnits keep
            // their initializers, and RegisterMap is null, so RegisterTable and RegisterCategory
            // on this metadata resolve to null.
            packet.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData{RegIndex=RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue="0"}));
            // Product code, register table version and XML hash code have the same names, widths
            // and order as the fields that MC4MsgResponse_DeviceID decodes from its payload. Here
            // they are read as registers instead.
            packet.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData{RegIndex=RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue="0"}));
            // The XML hash code is the only uint32 in this packet; the other identity values are
            // uint16.
            packet.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData{RegIndex=RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue="0"}));
            
            // The config counter's index lies under ExBoardInfo rather than MainBoardInfo, yet it
            // travels in the same packet as the main board values.
            packet.AddRegister(new DASRegister_uint16("Config Counter", new DDSMetaData{RegIndex=RegisterIndex.RTdata_DeviceInfo_ExBoardInfo_ConfigCounter, DefaultValue="0"}));
            #endregion

            #region RTdata_DeviceData_HoldingRegisters

            // From here to the alarm flags, every register is float32, including the record
            // pointers, the event counter, and the date and time values. RegIndex points each one
            // at a HoldingRegsExt entry.
            packet.AddRegister(new DASRegister_float32("Hourly Record Pointer", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HourlyRecordPointer, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Daily Record Pointer", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_DailyRecordPointer, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("User Event Counter", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_UserEventCounter, DefaultValue = "0" }));
            // Real Date and Real Time are two separate float32 registers, not one combined value.
            packet.AddRegister(new DASRegister_float32("Real Date", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_RealDate, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Real Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_RealTime, DefaultValue = "0" }));

            // The next 21 registers are the T1 values, in a fixed pattern. Grand total and
            // instantaneous rate come first, then four totals and four run times for day, hour,
            // month and polling. Then come the previous period of each of those eight, and finally
            // frequency, active K-factor and active meter factor.
            packet.AddRegister(new DASRegister_float32("T1 Grand Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1GrandTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Instantaneous Flow Rate", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1InstantaneousFlowRate, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Daily Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1DailyTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Hourly Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1HourlyTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Monthly Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1MonthlyTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Polling Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PollingTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Daily Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1DailyRunTime, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Hourly Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Monthly Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Polling Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime, DefaultValue = "0" }));
            // The labels say, for example, "Previous Day Total" while the index names end in
            // PreviousDay or PreviousHour. Only the RegIndex, not the label, selects the register.
            packet.AddRegister(new DASRegister_float32("T1 Previous Day Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDay, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Previous Hour Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousHour, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Previous Month Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Previous Polling Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingTotal, DefaultValue = "0" }));
            // The previous run times repeat the previous-total order: day, hour, month, polling.
            packet.AddRegister(new DASRegister_float32("T1 Previous Day Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Previous Hour Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousHourRunTime, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Previous Month Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthRunTime, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Previous Polling Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousPollingRunTime, DefaultValue = "0" }));
            // The "(Hz)" in this label is display text only; no unit is set in the metadata.
            packet.AddRegister(new DASRegister_float32("T1 Frequency (Hz)", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1Frequency, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Active K-Factor", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1ActiveKFactor, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Active Meter-Factor", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1ActiveMeterFactor, DefaultValue = "0" }));

            // Twelve power and board values follow: internal temperature and supply voltage, then
            // voltage, percent and runtime for battery 1 and then battery 2. After those come
            // expansion voltage, active power source, and digital and coin voltages.
            packet.AddRegister(new DASRegister_float32("Internal Temperature (degC)", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_InternalTemperature_degC, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Supply Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_SupplyVoltage, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Battery Voltage 1", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage1, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Battery Percent 1", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent1, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Battery Runtime 1", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryRuntime1, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Battery Voltage 2", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage2, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Battery Percent 2", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent2, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Battery Runtime 2", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryRuntime2, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Expansion Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_ExpansionVoltage, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Active Power Source", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_ActivePowerSource, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Digital Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_DigitalVoltage, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Power - Coin Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_CoinVoltage, DefaultValue = "0" }));

            // Each digital output contributes a pulses value and then a state value, output 1
            // before output 2, making four float32 registers.
            packet.AddRegister(new DASRegister_float32("Digital Output 1 - Pulses", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_DO1_Pulses, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Digital Output 1 - Output State", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_DO1_State, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Digital Output 2 - Pulses", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_DO2_Pulses, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Digital Output 2 - Output State", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_DO2_State, DefaultValue = "0" }));


            // Six HART values: loop voltage and loop current, then the output values of items 1 to
            // 4, whose numbers match HART_Value1 to HART_Value4 in RegIndex.
            packet.AddRegister(new DASRegister_float32("HART Loop Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HART_LoopVoltage, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("HART Loop Current", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HART_LoopCurrent, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("HART Item 1 - Output Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HART_Value1, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("HART Item 2 - Output Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HART_Value2, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("HART Item 3 - Output Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HART_Value3, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("HART Item 4 - Output Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HART_Value4, DefaultValue = "0" }));

            // Six event totals: daily, hourly and monthly, then the previous day, hour and month.
            // Unlike the T1 block, this group has no polling values.
            packet.AddRegister(new DASRegister_float32("Events Daily", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsDailyTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Events Hourly", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsHourlyTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Events Monthly", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsMonthlyTotal, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Events Previous Day", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsPreviousDay, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Events Previous Hour", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsPreviousHour, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Events Previous Month", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_EventsPreviousMonthTotal, DefaultValue = "0" }));

            // The system alarm flags begin here with instantaneous, acknowledged, day and
            // interval. Month and polling follow at the start of the second packet, so this group
            // spans the packet boundary.
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Instantaneous", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Inst, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Acknowledged", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Day", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Interval", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval, DefaultValue = "0" }));
            #endregion
            // Hands over the first packet. The variable is then pointed at a new DASPacket, so no
            // later register reaches this one.
            AddPacket(packet);


            #region RTdata_DeviceData_HoldingRegisters Part 2
            // The second packet holds 89 registers: 61 uint16, 27 float32 and 1 uint32. They run
            // from the rest of the alarm data through several configuration values to one archive
            // size.
            packet = new DASPacket();
            // Month and polling complete the six system has-alarmed flags that the first packet
            // began; both packets are needed for the full set.
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Month", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Polling", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling, DefaultValue = "0" }));

            // The previous-period flags come in five: acknowledged, day, interval, month and
            // polling, with no instantaneous one. The turbine and user alarm groups below repeat
            // the same five in the same order.
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Acknowledged", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Day", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Interval", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Month", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Polling", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling_Prev, DefaultValue = "0" }));

            // Seven system alarms follow, each a uint16 status and then a float32 current value:
            // time not entered, supply voltage, expansion voltage, and the voltage and percent of
            // battery 1 and battery 2. That makes 14 registers.
            packet.AddRegister(new DASRegister_uint16("System Alarm Time Not Entered - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_TimeNotEntered_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("System Alarm Time Not Entered - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_TimeNotEntered_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarm Supply Voltage - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_SupplyVoltage_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("System Alarm Supply Voltage - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_SupplyVoltage_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarm Expansion Voltage - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_ExpanVoltage_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("System Alarm Expansion Voltage - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_ExpanVoltage_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarm BAT1 Voltage - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_BAT1Voltage_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("System Alarm BAT1 Voltage - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_BAT1Voltage_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarm BAT1 Percent - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_BAT1Percent_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("System Alarm BAT1 Percent - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_BAT1Percent_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarm BAT2 Voltage - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_BAT2Voltage_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("System Alarm BAT2 Voltage - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_BAT2Voltage_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("System Alarm BAT2 Percent - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_BAT2Percent_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("System Alarm BAT2 Percent - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_BAT2Percent_CurrentValue, DefaultValue = "0" }));

            // The turbine alarm flags are all six current ones, from instantaneous to polling,
            // followed by the five previous ones. Unlike the system group, all 11 sit in this
            // packet.
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Instantaneous", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Inst, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Acknowledged", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Ack, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Day", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Interval", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Interval, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Month", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Month, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Polling", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Polling, DefaultValue = "0" }));

            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Acknowledged", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Ack_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Day", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Interval", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Interval_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Month", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Month_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Polling", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Polling_Prev, DefaultValue = "0" }));

            // Eleven T1 turbine alarms follow, each a uint16 status and then a float32 current
            // value, making 22 registers. The four flow levels from LowLow to HighHigh come first,
            // then flow stability, K-factor and M-factor.
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 LowLow Flow - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_LowLowFlow_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 LowLow Flow - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_LowLowFlow_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 Low Flow - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_LowFlow_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 Low Flow - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_LowFlow_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 High Flow - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_HighFlow_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 High Flow - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_HighFlow_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 HighHigh Flow - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_HighHighFlow_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 HighHigh Flow - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_HighHighFlow_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 Flow Stability Warning- Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_FlowStabilityWarning_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 Flow Stability Warning - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_FlowStabilityWarning_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 Kfactor Error - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_KfactorError_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 Kfactor Error - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_KfactorError_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 Mfactor Error - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_MfactorError_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 Mfactor Error - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_MfactorError_CurrentValue, DefaultValue = "0" }));
            // Bent blade, missing blade, erratic signal and replace kit close the T1 alarm list,
            // keeping the status-then-value pattern.
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 Bent Blade - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_BentBlade_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 Bent Blade - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_BentBlade_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 Missing Blade - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_MissingBlade_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 Missing Blade - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_MissingBlade_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 Erratic Signal - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_ErraticSignal_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 Erratic Signal - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_ErraticSignal_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Turbine Alarm T1 Replace Kit - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_ReplaceKit_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("Turbine Alarm T1 Replace Kit - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_T1_ReplaceKit_CurrentValue, DefaultValue = "0" }));

            // The user alarm flags mirror the turbine layout: six current flags, then five
            // previous ones.
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Instantaneous", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Inst, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Acknowledged", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Ack, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Day", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Interval", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Interval, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Month", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Month, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Polling", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling, DefaultValue = "0" }));

            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Acknowledged", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Ack_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Day", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Interval", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Interval_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Month", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Month_Prev, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Polling", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling_Prev, DefaultValue = "0" }));

            // A single uint16 tag error value sits between the user flags and the per-alarm pairs.
            packet.AddRegister(new DASRegister_uint16("User Alarms - Tag Error", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_TagErrors, DefaultValue = "0" }));
            // Eight user alarms follow, each a uint16 status and then a float32 current value,
            // numbered 1 to 8 in order, making 16 registers.
            packet.AddRegister(new DASRegister_uint16("User Alarm 1 - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm1_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("User Alarm 1 - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm1_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarm 2 - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm2_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("User Alarm 2 - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm2_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarm 3 - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm3_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("User Alarm 3 - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm3_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarm 4 - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm4_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("User Alarm 4 - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm4_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarm 5 - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm5_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("User Alarm 5 - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm5_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarm 6 - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm6_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("User Alarm 6 - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm6_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarm 7 - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm7_Status, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("User Alarm 7 - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm7_CurrentValue, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("User Alarm 8 - Status", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm8_Status, DefaultValue = "0" }));
            // With user alarm 8 the alarm data in this packet reach 82 registers. These are 7
            // system flags, 14 system pair registers, 11 turbine flags, 22 turbine pair registers,
            // 11 user flags, 1 tag error and 16 user pair registers.
            packet.AddRegister(new DASRegister_float32("User Alarm 8 - Current Value", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_Alarm8_CurrentValue, DefaultValue = "0" }));
            #endregion

            #region Target/Configuration
            // No new packet starts here: the #region only groups the source, so these
            // configuration registers join the second packet after the user alarms. Unlike the
            // live values, several carry non-zero defaults, such as 4 and 1 here, and these are
            // held as strings like every DefaultValue in this method.
            packet.AddRegister(new DASRegister_uint16("T1 - Sample Period", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_SamplePeriod, DefaultValue = "4" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Pulse Input Type", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_PulseInputType, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Input Threshold", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_InputThreshold, DefaultValue = "0" }));

            // Contract hour (default 8) and interval period (default 3600) come from
            // ArchiveConfig. The next value comes from PrivateConfig's CorrectionConfig instead.
            packet.AddRegister(new DASRegister_uint16("Contract Hour", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_ArchiveConfig_ContractHour, DefaultValue = "8" }));
            packet.AddRegister(new DASRegister_uint16("Interval Period", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_ArchiveConfig_IntervalPeriod, DefaultValue = "3600" }));
            // This is the only float32 among the configuration values; the other five are uint16.
            packet.AddRegister(new DASRegister_float32("Computed Volume Correction Factor", new DDSMetaData { RegIndex = RegisterIndex.Configuration_PrivateConfig_CorrectionConfig_ComputedVolumeCorrectionFactor, DefaultValue = "0" }));

            // Daily Total Records belongs to the RUNdata flow archive but ends the second packet,
            // bringing it to 89. Its companion archive counts, starting with Daily Records Stored,
            // are in the third packet.
            packet.AddRegister(new DASRegister_uint32("Daily Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_DailyTotalRec, DefaultValue = "384" }));
            #endregion
            // Hands over the second packet; from here on, registers go to the third.
            AddPacket(packet);

            #region RUNdata_Arch
            // The third packet holds nine uint32 archive counts. Daily Records Stored comes first,
            // then a total and a stored count each for interval, monthly, event and alarm records.
            packet = new DASPacket();
            packet.AddRegister(new DASRegister_uint32("Daily Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_DailyRecStored, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint32("Interval Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_IntervalTotalRec, DefaultValue = "768" }));
            packet.AddRegister(new DASRegister_uint32("Interval Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_IntervalRecStored, DefaultValue = "0" }));
            // The total-records defaults differ by archive kind: monthly is 24 and daily (in the
            // second packet) is 384, while interval, event and alarm are 768. Every records-stored
            // count defaults to 0.
            packet.AddRegister(new DASRegister_uint32("Monthly Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_MonthlyTotalRec, DefaultValue = "24" }));
            packet.AddRegister(new DASRegister_uint32("Monthly Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_MonthlyRecStored, DefaultValue = "0" }));

            // The event and alarm counts come from EventArchive rather than FlowArchive, listed
            // total before stored as with the flow counts.
            packet.AddRegister(new DASRegister_uint32("Event Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_EventTotalRec, DefaultValue = "768" }));
            packet.AddRegister(new DASRegister_uint32("Event Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_EventRecStored, DefaultValue = "0" }));

            // The alarm record counts close the list. An archive count added after these, but
            // before the AddPacket below, stays in the third packet; one added after that call is
            // in no packet.
            packet.AddRegister(new DASRegister_uint32("Alarm Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_AlarmTotalRec, DefaultValue = "768" }));
            packet.AddRegister(new DASRegister_uint32("Alarm Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_AlarmRecStored, DefaultValue = "0" }));
            #endregion
            // The third packet is added last, so the packets are in this order: identity and live
            // data, then alarms and configuration, then archive counts.
            AddPacket(packet);
        }
    }
}
