/*
 * Describes a register packet that reads archive head and tail pointers and record counts from a
 * device. InitializePacketList sets RegisterTableCode and builds a single packet that starts with
 * three device-identification registers. It then adds, for each of the daily, interval and monthly
 * flow archives and the event and alarm archives, four uint32 registers: head, tail, total records
 * and records stored. Each register is tied to a RegisterIndex entry through DDSMetaData and given
 * a default value.
 */
using System;

using MC4Data_Host;
using MC4Core;
using MC4File;
using MC4DebugLogs;

using Raize.CodeSiteLogging;

namespace MC4Data_Target.DataAccessStructures
{
	public class DAS_ArchPointers : DAS_BaseExtended
	{
		/// <summary>
		/// Overrides the base hook that fills the packet list, rather than doing the work in a
		/// constructor as DAS_ARCHImageBufferCRCs does.
		/// </summary>
		public override void InitializePacketList()
		{
			// This is the same code that DAS_BluetoothConfig sets, and both packets also begin
			// with the same three identification registers.
			RegisterTableCode = 101349509u;

			DASPacket Packet0 = new DASPacket();

			// The product code and register table version are 16-bit, while the XML hash code that
			// follows is 32-bit.
			Packet0.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode,
				DefaultValue = "0"
			}));
			// Each archive group keeps the same four-register order: head, tail, total records,
			// records stored.
			Packet0.AddRegister(new DASRegister_uint32("Daily Head Pointer", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_DailyHead,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Daily Tail Pointer", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_DailyTail,
				DefaultValue = "0"
			}));
			// Only the total-records registers have nonzero defaults: 384 daily, 768 interval, 24
			// monthly, and 768 for both event and alarm; the head, tail and stored-count defaults
			// are all "0".
			Packet0.AddRegister(new DASRegister_uint32("Daily Total Records", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_DailyTotalRec,
				DefaultValue = "384"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Daily Records Stored", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_DailyRecStored,
				DefaultValue = "0"
			}));
			// The interval archive uses the same RegisterIndex FlowArchive group as the daily and
			// monthly registers.
			Packet0.AddRegister(new DASRegister_uint32("Interval Head Pointer", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_IntervalHead,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Interval Tail Pointer", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_IntervalTail,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Interval Total Records", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_IntervalTotalRec,
				DefaultValue = "768"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Interval Records Stored", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_IntervalRecStored,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Monthly Head Pointer", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_MonthlyHead,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Monthly Tail Pointer", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_MonthlyTail,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Monthly Total Records", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_MonthlyTotalRec,
				DefaultValue = "24"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Monthly Records Stored", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_FlowArchive_MonthlyRecStored,
				DefaultValue = "0"
			}));
			// The event and alarm registers come from the EventArchive group rather than
			// FlowArchive, but they follow the same four-register pattern.
			Packet0.AddRegister(new DASRegister_uint32("Event Head", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_EventHead,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Event Tail", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_EventTail,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Event Total Records", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_EventTotalRec,
				DefaultValue = "768"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Event Records Stored", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_EventRecStored,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Alarm Head", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_AlarmHead,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Alarm Tail", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_AlarmTail,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Alarm Total Records", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_AlarmTotalRec,
				DefaultValue = "768"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Alarm Records Stored", new DDSMetaData()
			{
				RegIndex = RegisterIndex.RUNdata_Arch_EventArchive_AlarmRecStored,
				DefaultValue = "0"
			}));
			// Everything goes into one packet, so there are 23 registers: 3 identification
			// registers plus five groups of four.
			AddPacket(Packet0);
		}
	}
}
