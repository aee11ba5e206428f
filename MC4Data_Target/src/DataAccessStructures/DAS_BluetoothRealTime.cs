/*
 * Builds the register layout for a Bluetooth real-time read. It is a single packet holding device
 * identity, live flow totals and rates, power and HART loop readings, one correction factor, and
 * the fill counts of the flow, event and alarm archives. InitializePacketList first sets the
 * register table code. It then creates one DASPacket, appends each register in a fixed sequence,
 * and hands the finished packet to the base class through AddPacket. Each register pairs a display
 * name with a RegisterIndex and a string default. Its class fixes the width: a 16-bit unsigned,
 * 32-bit unsigned or 32-bit float value.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures {
	/// <summary>
	/// Only InitializePacketList is overridden here; storing and using the packet list is left to
	/// DAS_BaseExtended.
	/// </summary>
	public class DAS_BluetoothRealTime : DAS_BaseExtended {

        /// <summary>
        /// Builds one packet in a single pass with no branches, so the register sequence is exactly
        /// the order of the calls below.
        /// </summary>
        public override void InitializePacketList() {

			// DAS_Communications sets this same code and opens with the same three identity
			// registers, so both structures describe one register table.
			RegisterTableCode = 0X060A7885;
			DASPacket das = new DASPacket();

            // The identity trio comes first: product code and table version as 16-bit values, and
            // the XML hash as a 32-bit value.
            das.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));

            // From here through the correction factor, every register is a 32-bit float. That
            // includes Real Date, Real Time and Active Power Source, so those values travel in
            // float form rather than as integers.
            das.AddRegister(new DASRegister_float32("Real Date", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_RealDate, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Real Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_RealTime, DefaultValue = "0" }));
            // The T1 block covers grand, daily and previous-day totals, flow rate, run times,
            // frequency, and the active K-factor and meter factor, each with default "0".
            das.AddRegister(new DASRegister_float32("T1 Grand Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1GrandTotal, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("T1 Instantaneous Flow Rate", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1InstantaneousFlowRate, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("T1 Daily Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1DailyTotal, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("T1 Daily Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1DailyRunTime, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("T1 Previous Day Total", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDay, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("T1 Previous Day Run Time", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1PreviousDayRunTime, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("T1 Frequency (Hz)", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1Frequency, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("T1 Active K-Factor", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1ActiveKFactor, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("T1 Active Meter-Factor", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_T1ActiveMeterFactor, DefaultValue = "0" }));
            // Temperature, power and HART loop readings follow, all taken from the same RTdata
            // HoldingRegsExt branch as the T1 values.
            das.AddRegister(new DASRegister_float32("Internal Temperature (degC)", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_InternalTemperature_degC, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Supply Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_SupplyVoltage, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Battery Voltage 1", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage1, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Battery Percent 1", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent1, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Battery Runtime 1", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryRuntime1, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Battery Voltage 2", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryVoltage2, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Battery Percent 2", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryPercent2, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Battery Runtime 2", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_BatteryRuntime2, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Expansion Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_ExpansionVoltage, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Active Power Source", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_ActivePowerSource, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Digital Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_DigitalVoltage, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("Power - Coin Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_Power_CoinVoltage, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("HART Loop Voltage", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HART_LoopVoltage, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_float32("HART Loop Current", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceData_HoldingRegsExt_HART_LoopCurrent, DefaultValue = "0" }));
            // This is the only entry taken from the Configuration branch of RegisterIndex instead
            // of RTdata or RUNdata, so it places a configured value among the live readings.
            das.AddRegister(new DASRegister_float32("Computed Volume Correction Factor", new DDSMetaData { RegIndex = RegisterIndex.Configuration_PrivateConfig_CorrectionConfig_ComputedVolumeCorrectionFactor, DefaultValue = "0" }));

            // Archive counters come in Total/Stored pairs as 32-bit unsigned values. Totals
            // default to capacities (Daily 384, Interval 768, Monthly 24, Event 768, Alarm 768)
            // and every Stored count defaults to 0, so the defaults alone describe empty archives,
            // for example 0 of 384 daily records.
            das.AddRegister(new DASRegister_uint32("Daily Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_DailyTotalRec, DefaultValue = "384" }));
            das.AddRegister(new DASRegister_uint32("Daily Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_DailyRecStored, DefaultValue = "0" }));
            // The interval capacity default is twice the daily one: 768 = 2 × 384.
            das.AddRegister(new DASRegister_uint32("Interval Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_IntervalTotalRec, DefaultValue = "768" }));
            das.AddRegister(new DASRegister_uint32("Interval Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_IntervalRecStored, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint32("Monthly Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_MonthlyTotalRec, DefaultValue = "24" }));
            das.AddRegister(new DASRegister_uint32("Monthly Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_MonthlyRecStored, DefaultValue = "0" }));
            // Event and alarm counts come from the RUNdata EventArchive branch instead of
            // FlowArchive, but share the 768 capacity default with the interval archive.
            das.AddRegister(new DASRegister_uint32("Event Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_EventTotalRec, DefaultValue = "768" }));
            das.AddRegister(new DASRegister_uint32("Event Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_EventRecStored, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint32("Alarm Total Records", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_AlarmTotalRec, DefaultValue = "768" }));
            das.AddRegister(new DASRegister_uint32("Alarm Records Stored", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_AlarmRecStored, DefaultValue = "0" }));

            // The packet reaches the base class only after every AddRegister call above, so it
            // arrives fully populated.
            AddPacket(das);
		}
        
	}
}
