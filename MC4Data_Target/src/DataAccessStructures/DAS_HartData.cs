/*
 * Defines the register layout of one data access structure. It is a single packet of 67 device
 * registers. Each register is typed as 16-bit unsigned, 32-bit unsigned or 32-bit float and is
 * bound to a RegisterIndex entry with a default value given as text. InitializePacketList
 * overrides the base-class method: it sets RegisterTableCode, adds registers to the packet one at
 * a time, and only then passes the finished packet to AddPacket. The registers run from identity
 * fields through the clock, T1 totals and run times, temperature and power readings, and three
 * banks of alarm flags, and end with two entries from the FieldCal HART settings group. The class
 * declares no fields of its own, so all state it changes is reached through members inherited from
 * DAS_BaseExtended.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Hart Data
    /// </summary>
    public class DAS_HartData : DAS_BaseExtended
    {
        #region Public Methods

        /// <summary>
        /// Initializes the Data Access Structure
        /// </summary>
        public override void InitializePacketList()
        {
            // The same literal is assigned in DAS_HartDeviceConfig and DAS_HartDeviceInfo. Nothing
            // in the code links the three copies, so changing one leaves the others holding the
            // old value.
            RegisterTableCode = 101349509;

            #region create packets and add registers

            // Only one packet is built here, so every register of this structure lives in packet0.
            // Splitting the registers would need a second DASPacket and its own AddPacket call.
            DASPacket packet0 = new DASPacket();
            // Product Code, Register Table Version and XML Hash Code open the packet in all three
            // structures in this folder, with the same register classes and indexes. Each register
            // takes a label string plus a DDSMetaData whose RegIndex picks the device register and
            // whose DefaultValue is text, here "0".
            packet0.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion), DefaultValue = "0" }));
            // The register class fixes the width of each entry. XML Hash Code uses uint32, while
            // the two entries above use uint16, so swapping the class changes the width declared
            // for that index.
            packet0.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode), DefaultValue = "0" }));
            // Date and time are two separate uint32 registers from the RealTime group rather than
            // one combined value. This class fixes only their width and their default of "0".
            packet0.AddRegister(new DASRegister_uint32("Real Date", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_RealTime_RealDate), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint32("Real Time", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_RealTime_RealTime), DefaultValue = "0" }));
            // This begins a run of 21 float32 registers from the HoldingRegsExt group that covers
            // T1 and continues through T1 Active Meter-Factor. It holds grand, daily, hourly,
            // monthly and polling totals, then run times for day, hour, month and polling, then
            // the previous-period totals and run times, and finally frequency and the two active
            // factors.
            packet0.AddRegister(new DASRegister_float32("T1 Grand Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1GrandTotal_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Inst. Flow Rate (GAL/sec)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1InstFlowRate_GALsec), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Daily Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1DailyTotal_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Hourly Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1HourlyTotal_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Monthly Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1MonthlyTotal_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Polling Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PollingTotal_GAL), DefaultValue = "0" }));
            // The run-time entries repeat the daily, hourly, monthly, polling order used by the
            // totals just above. Each period therefore appears in the same position within its
            // group of four.
            packet0.AddRegister(new DASRegister_float32("T1 Daily Run Time (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1DailyRunTime_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Hourly Run Time (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1HourlyRunTime_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Monthly Run Time (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1MonthlyRunTime_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Polling Run Time (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PollingRunTime_GAL), DefaultValue = "0" }));
            // The previous-period block keeps the same day, hour, month, polling order, first as
            // totals and then as run times. For example, T1PreviousDayTotal_GAL pairs with
            // T1DailyTotal_GAL above. The polling entries use the shortened Prev spelling in their
            // RegisterIndex names.
            packet0.AddRegister(new DASRegister_float32("T1 Previous Day Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDayTotal_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Previous Hour Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousHourTotal_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Previous Month Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthTotal_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Previous Polling Total (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PrevPollingTotal_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Previous Day Run Time (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Previous Hour Run Time (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousHourRunTime_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Previous Month Run Time (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousMonthRunTime_GAL), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Previous Polling Run Time (GAL)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PrevPollingRunTime_GAL), DefaultValue = "0" }));
            // Frequency, Active K-Factor and Active Meter-Factor close the T1 block. They have no
            // current/previous pairing.
            packet0.AddRegister(new DASRegister_float32("T1 Frequency (Hz)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1Frequency), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Active K-Factor", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1ActiveKFactor), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("T1 Active Meter-Factor", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1ActiveMeterFactor), DefaultValue = "0" }));
            // Internal temperature and the five Power entries after it are also float32
            // HoldingRegsExt registers with the default "0", like the T1 values.
            packet0.AddRegister(new DASRegister_float32("Internal Temperature (degC)", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_InternalTemperature_degC), DefaultValue = "0" }));
            // Battery readings come as a voltage entry followed by a percent entry for battery 1
            // and then for battery 2, each in its own float32 register.
            packet0.AddRegister(new DASRegister_float32("Power - Supply Voltage", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_SupplyVoltage), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("Power - Battery Voltage 1", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage1), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("Power - Battery Percent 1", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent1), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("Power - Battery Voltage 2", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage2), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_float32("Power - Battery Percent 2", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent2), DefaultValue = "0" }));
            // Three banks of eleven uint16 alarm flags follow, for System, Turbine and User
            // alarms. Within each bank the order is Inst, Ack, Day, Interval, Month and Polling,
            // then the five _Prev counterparts of Ack through Polling. Inst has no _Prev entry,
            // which is why a bank holds eleven registers rather than twelve.
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Instantaneous", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Inst), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Acknowledged", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Day", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Interval", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Month", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Polling", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling), DefaultValue = "0" }));
            // The _Prev half of the System bank starts here with Ack_Prev and mirrors the five
            // entries from Ack to Polling above, in the same order.
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Acknowledged", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Ack_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Day", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Day_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Interval", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Interval_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Month", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Month_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("System Alarms - Has Alarmed Previous Polling", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingSystemAlarms_HasAlarmed_Polling_Prev), DefaultValue = "0" }));
            // The Turbine bank reads from the HoldingTurbineAlarms group with the same eleven
            // suffixes and order as the System bank. Adding an alarm period to one bank without
            // the others would break that parallel layout.
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Instantaneous", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Inst), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Acknowledged", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Ack), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Day", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Interval", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Interval), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Month", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Month), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Polling", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Polling), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Acknowledged", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Ack_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Day", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Day_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Interval", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Interval_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Month", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Month_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Turbine Alarms - Has Alarmed Previous Polling", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingTurbineAlarms_HasAlarmed_Polling_Prev), DefaultValue = "0" }));
            // The User bank uses the HoldingUserAlarms group in the same order and completes 33
            // alarm flags in total, three banks of eleven each.
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Instantaneous", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Inst), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Acknowledged", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Ack), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Day", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Interval", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Interval), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Month", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Month), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Polling", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Acknowledged", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Ack_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Day", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Day_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Interval", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Interval_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Month", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Month_Prev), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("User Alarms - Has Alarmed Previous Polling", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceData_HoldingUserAlarms_HasAlarmed_Polling_Prev), DefaultValue = "0" }));
            // The last two registers come from the FieldCal_HartConfig group instead of RTdata.
            // Mode is the only entry in this packet whose default is "1" rather than zero.
            packet0.AddRegister(new DASRegister_uint16("Mode", new DDSMetaData() { RegIndex = (RegisterIndex.FieldCal_HartConfig_HartSettings_Mode), DefaultValue = "1" }));
            // PV - Simulated Value is the 67th and last register. Its default is written "0.0",
            // the only float default here with a decimal point; every other float32 entry uses
            // "0".
            packet0.AddRegister(new DASRegister_float32("PV - Simulated Value", new DDSMetaData() { RegIndex = (RegisterIndex.FieldCal_HartConfig_HartSettings_PV_SimulatedValue), DefaultValue = "0.0" }));

            #endregion

            // This is called once, after the last AddRegister. The structure therefore receives
            // packet0 with all 67 registers in the order listed above.
            AddPacket(packet0);
        }
        #endregion
    }
}
