/*
 * Describes one register packet that gathers configuration and live values for a device.
 * InitializePacketList sets the same RegisterTableCode and the same three leading identification
 * registers as DAS_ArchPointers. It then adds settings for contract hour, turbine 1 input, digital
 * output 1 and the archive interval period, a device name held across five char2 registers,
 * turbine 1 volume and rate, two wired ports, and HART mode and poll address. Each register is
 * tied to a RegisterIndex entry through DDSMetaData and given a string default value.
 */
using System;

using MC4Data_Host;
using MC4Core;
using MC4File;
using MC4DebugLogs;

using Raize.CodeSiteLogging;

namespace MC4Data_Target.DataAccessStructures
{
	public class DAS_BluetoothConfig : DAS_BaseExtended
	{
		/// <summary>
		/// Registers are added one after another into a single packet, whose values can be uint16,
		/// uint32, float32 or char2.
		/// </summary>
		public override void InitializePacketList()
		{
			RegisterTableCode = 101349509u;

			DASPacket Packet0 = new DASPacket();

			// These three identification registers match the ones at the start of
			// DAS_ArchPointers.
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
			Packet0.AddRegister(new DASRegister_uint16("Contract Hour", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_SysConfig_ContractHour,
				DefaultValue = "0"
			}));
			// The turbine 1 settings are all uint16, with defaults of 4 for the sample period, 1
			// for the pulse input type and 0 for the input threshold.
			Packet0.AddRegister(new DASRegister_uint16("T1 - Sample Period", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_SamplePeriod,
				DefaultValue = "4"
			}));
			Packet0.AddRegister(new DASRegister_uint16("T1 - Pulse Input Type", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_PulseInputType,
				DefaultValue = "1"
			}));
			Packet0.AddRegister(new DASRegister_uint16("T1 - Input Threshold", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_InputThreshold,
				DefaultValue = "0"
			}));
			// The digital output 1 group mixes uint16 registers with a float32 scale factor.
			Packet0.AddRegister(new DASRegister_uint16("Digital Out 1 - Mode", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_Mode,
				DefaultValue = "0"
			}));
			Packet0.AddRegister(new DASRegister_uint16("Digital Out 1 - Duration", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_Duration,
				DefaultValue = "5"
			}));
			// This is the only float32 register in the packet, so its default is written as the
			// decimal "1.0".
			Packet0.AddRegister(new DASRegister_float32("Digital Out 1 - Scale Factor", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_ScaleFactor,
				DefaultValue = "1.0"
			}));
			Packet0.AddRegister(new DASRegister_uint16("Digital Out 1 - Scale Factor Units", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_ScaleFactorUnits,
				DefaultValue = "2"
			}));
			Packet0.AddRegister(new DASRegister_uint16("Digital Out 1 - Output State", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_OutputState,
				DefaultValue = "0"
			}));
			// The interval period is uint16 with a default of 3600, which fits inside that type's
			// 0 to 65535 range.
			Packet0.AddRegister(new DASRegister_uint16("Interval Period", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_DeviceConfig_ArchiveConfig_IntervalPeriod,
				DefaultValue = "3600"
			}));
			// The device name is split across Data 11 to Data 15. Each char2 register holds two
			// characters, so five registers give the 10 characters noted in this label; the
			// defaults are given as hex strings.
			Packet0.AddRegister(new DASRegister_char2("Data 11 - Device/Meter Name (10 char)", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig2_Data11,
				DefaultValue = "0x434D"
			}));
			Packet0.AddRegister(new DASRegister_char2("Data 12", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig2_Data12,
				DefaultValue = "0x535F"
			}));
			Packet0.AddRegister(new DASRegister_char2("Data 13", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig2_Data13,
				DefaultValue = "0x4E59"
			}));
			Packet0.AddRegister(new DASRegister_char2("Data 14", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig2_Data14,
				DefaultValue = "0x5245"
			}));
			Packet0.AddRegister(new DASRegister_char2("Data 15", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Configuration_InterfaceConfig_UserConfig2_Data15,
				DefaultValue = "0x5947"
			}));
			// The turbine volume and rate are uint32 registers from the DYNAcat acquisition group;
			// their default values are given as large decimal integers.
			Packet0.AddRegister(new DASRegister_uint32("Turbine 1 Volume", new DDSMetaData()
			{
				RegIndex = RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_VOLUME,
				DefaultValue = "9568258"
			}));
			Packet0.AddRegister(new DASRegister_uint32("Turbine 1 Volumetric Rate", new DDSMetaData()
			{
				RegIndex = RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_RATE,
				DefaultValue = "3230990338"
			}));
			// Port0 and Port1 use the same pair of registers, slave address and baud rate, with
			// defaults of 1 and 5 for each port.
			Packet0.AddRegister(new DASRegister_uint16("Port0 - Slave Address", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_SlaveAddress,
				DefaultValue = "1"
			}));
			Packet0.AddRegister(new DASRegister_uint16("Port0 - Baud Rate", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_BaudRate,
				DefaultValue = "5"
			}));
			Packet0.AddRegister(new DASRegister_uint16("Port1 - Slave Address", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_SlaveAddress,
				DefaultValue = "1"
			}));
			Packet0.AddRegister(new DASRegister_uint16("Port1 - Baud Rate", new DDSMetaData()
			{
				RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_BaudRate,
				DefaultValue = "5"
			}));
			// The last two registers are the HART mode, which defaults to 1, and the poll address,
			// which defaults to 0.
			Packet0.AddRegister(new DASRegister_uint16("Mode", new DDSMetaData()
			{
				RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_Mode,
				DefaultValue = "1"
			}));
			Packet0.AddRegister(new DASRegister_uint16("Poll Address", new DDSMetaData()
			{
				RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PollAddress,
				DefaultValue = "0"
			}));
			// The single packet holds 26 registers: the 3 identification registers followed by 23
			// configuration and live-value registers.
			AddPacket(Packet0);
		}
	}
}
