/*
 * Defines the register set for a local user interface as one data access packet.
 * InitializePacketList overrides the base hook. It first sets a fixed register table code. It then
 * builds a single DASPacket by appending typed register descriptors, each pairing a display name
 * with a RegisterIndex and a default value held as text. Last, it passes the filled packet to
 * AddPacket. The constructor builds nothing itself, so the packet content comes only from
 * InitializePacketList.
 */
using System;
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
	/// <summary>
	/// Specializes DAS_BaseExtended only by overriding InitializePacketList; all other behavior is
	/// inherited unchanged.
	/// </summary>
	public class DAS_LocalUI : DAS_BaseExtended
	{
        #region Public Methods
            /// <summary>Adds packets to the packet list.</summary>
            public override void InitializePacketList()
            {
            // The table code is a fixed literal set before the packet is built. Nothing here
            // derives it from the registers below, so editing the register list leaves it
            // unchanged.
            RegisterTableCode = 101349509;
            // Every register in this method goes into this one packet. No register is split off
            // into a second packet, so each added line makes this packet larger.
            DASPacket packet = new DASPacket();
            // The descriptor type sets the width: uint16 entries hold 0 to 65535, uint32 entries
            // hold 0 to 4294967295, and float32 entries hold a single-precision number.
            // DefaultValue is always given as text, written as a whole number for integer types
            // and with a decimal point for float32.
            packet.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
            // The hash code is a uint32 rather than a uint16, so its values can go above 65535.
            packet.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));
            // The names Keypad Lock Code, Keypad Lock Enable and LCD Contrast Setting appear again
            // below under PrivateConfig. The two copies differ by RegIndex, so a display name
            // alone does not identify a register in this packet.
            packet.AddRegister(new DASRegister_uint16("Keypad Lock Code", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_SysConfig_KeypadLockCode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Keypad Lock Enable", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_SysConfig_KeypadLockEnable, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("LCD Contrast Setting", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_SysConfig_LCDContrastSetting, DefaultValue = "0" }));
            // The T1 turbine settings are all uint16 with fixed small defaults; the sample period
            // default is "4" and the pulse input type default is "1".
            packet.AddRegister(new DASRegister_uint16("T1 - Sample Period", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_SamplePeriod, DefaultValue = "4" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Pulse Input Type", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_PulseInputType, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Input Threshold", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_InputThreshold, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Volume Units", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_VolumeUnits, DefaultValue = "2" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Volume Decimal", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_VolumeDecimal, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Rate Volume Units", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_RateVolumeUnits, DefaultValue = "2" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Rate Time Base", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_RateTimeBase, DefaultValue = "3" }));
            packet.AddRegister(new DASRegister_uint16("T1 - Rate Decimal", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_RateDecimal, DefaultValue = "2" }));
            packet.AddRegister(new DASRegister_uint16("Digital Out 1 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_Mode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Digital Out 1 - Decimal Location", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_DecimalLocation, DefaultValue = "2" }));
            // Scale factors are the first float32 registers here. Their default "1.0" carries a
            // decimal point, unlike the integer defaults around it.
            packet.AddRegister(new DASRegister_float32("Digital Out 1 - Scale Factor", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_ScaleFactor, DefaultValue = "1.0" }));
            // Digital Out 2 repeats Digital Out 1's three settings with the same defaults: mode 0,
            // decimal location 2 and scale factor 1.0.
            packet.AddRegister(new DASRegister_uint16("Digital Out 2 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO2_Mode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Digital Out 2 - Decimal Location", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO2_DecimalLocation, DefaultValue = "2" }));
            packet.AddRegister(new DASRegister_float32("Digital Out 2 - Scale Factor", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO2_ScaleFactor, DefaultValue = "1.0" }));
            // This entry has the same display name as the SysConfig LCD contrast register above,
            // but it has its own RegIndex and a default of "6" instead of "0". Each copy therefore
            // keeps a separate default.
            packet.AddRegister(new DASRegister_uint16("LCD Contrast Setting", new DDSMetaData { RegIndex = RegisterIndex.Configuration_PrivateConfig_DisplayConfig_LCDContrastSetting, DefaultValue = "6" }));
            packet.AddRegister(new DASRegister_uint16("Display Items Enabled", new DDSMetaData { RegIndex = RegisterIndex.Configuration_PrivateConfig_DisplayConfig_DisplayItemsEnabled, DefaultValue = "7" }));
            packet.AddRegister(new DASRegister_uint16("Front Panel Mode", new DDSMetaData { RegIndex = RegisterIndex.Configuration_PrivateConfig_PanelConfig_FrontPanelMode, DefaultValue = "0" }));
            // Keypad lock enable and code repeat the SysConfig names with PrivateConfig indexes,
            // and both copies default to "0".
            packet.AddRegister(new DASRegister_uint16("Keypad Lock Enable", new DDSMetaData { RegIndex = RegisterIndex.Configuration_PrivateConfig_PanelConfig_KeypadLockEnable, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Keypad Lock Code", new DDSMetaData { RegIndex = RegisterIndex.Configuration_PrivateConfig_PanelConfig_KeypadLockCode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Network Options", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_NetworkOptions, DefaultValue = "16" }));
            // This register is uint32 because its default of 3232235560 is above 65535, which a
            // uint16 register could not hold.
            packet.AddRegister(new DASRegister_uint32("IPv4 Address", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_IPv4_Address, DefaultValue = "3232235560" }));
            // Port0 and Port1 share the same three settings and the same defaults: mode 0, slave
            // address 1 and baud rate 5.
            packet.AddRegister(new DASRegister_uint16("Port0 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_Mode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Port0 - Slave Address", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_SlaveAddress, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("Port0 - Baud Rate", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_BaudRate, DefaultValue = "5" }));
            packet.AddRegister(new DASRegister_uint16("Port1 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_Mode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Port1 - Slave Address", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_SlaveAddress, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("Port1 - Baud Rate", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_BaudRate, DefaultValue = "5" }));
            // TCPPort1 describes a Unit ID while TCPPort2 describes a Slave Address. Their default
            // modes also differ, 4096 against 0.
            packet.AddRegister(new DASRegister_uint16("TCPPort1 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort1_Mode, DefaultValue = "4096" }));
            packet.AddRegister(new DASRegister_uint16("TCPPort1 - Unit ID", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort1_UnitID, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("TCPPort2 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort2_Mode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("TCPPort2 - Slave Address", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort2_SlaveAddress, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("BLE Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_BleConfig_BleMode, DefaultValue = "1" }));
            // Pair Code is a uint32 like the IPv4 address, so its range reaches 4294967295 rather
            // than 65535.
            packet.AddRegister(new DASRegister_uint32("Pair Code", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_BleConfig_PairCode, DefaultValue = "0" }));
            // The HART settings use short names such as Mode and Poll Address, and only the
            // RegIndex places them in the HART group. A plain Mode entry is therefore told apart
            // from the port modes by its index alone.
            packet.AddRegister(new DASRegister_uint16("Mode", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_Mode, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("Poll Address", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PollAddress, DefaultValue = "0" }));
            // The request and response preamble counts both default to "5".
            packet.AddRegister(new DASRegister_uint16("Request Preamble Count", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_RequestPreambleCount, DefaultValue = "5" }));
            packet.AddRegister(new DASRegister_uint16("Response Preamble Count", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_ResponsePreambleCount, DefaultValue = "5" }));
            packet.AddRegister(new DASRegister_uint16("Rate Units Selection", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_RateUnitsSelection, DefaultValue = "16" }));
            packet.AddRegister(new DASRegister_uint16("Volume Units Selection", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_VolumeUnitsSelection, DefaultValue = "46" }));
            packet.AddRegister(new DASRegister_uint16("Temperature Units Selection", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_TemperatureUnitsSelection, DefaultValue = "33" }));
            // The PV low and high defaults of 0.0 and 50.0 give a default span of 50.0 units. The
            // decimal location after them stays a uint16.
            packet.AddRegister(new DASRegister_float32("PV - Low Value", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_LowValue, DefaultValue = "0.0" }));
            packet.AddRegister(new DASRegister_float32("PV - High Value", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_HighValue, DefaultValue = "50.0" }));
            packet.AddRegister(new DASRegister_uint16("PV - Decimal Location", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_DecimalLocation, DefaultValue = "0" }));
            // AddPacket is the last step, after every register has been appended. It is called
            // once, so this method contributes exactly one packet.
            AddPacket(packet);
        }
        #endregion

        /// <summary>
        /// The body is empty, and the implicit base() call runs DAS_BaseExtended's parameterless
        /// constructor.
        /// </summary>
        public DAS_LocalUI()
        {
        }
    }
}
