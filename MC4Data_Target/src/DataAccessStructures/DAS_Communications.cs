/*
 * Builds the register layout for a device's communication settings. It covers the identity trio,
 * IPv4 network settings, two serial ports, two TCP ports, Bluetooth Low Energy settings and
 * WirelessHART join settings. InitializePacketList sets the same register table code as
 * DAS_BluetoothRealTime, fills one DASPacket in a fixed order and passes it to AddPacket at the
 * end. Every register carries a RegisterIndex and a decimal string default, with 16-bit or 32-bit
 * unsigned width chosen by its class.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures {
	/// <summary>
	/// Only InitializePacketList is overridden; the list handling itself belongs to
	/// DAS_BaseExtended.
	/// </summary>
	public class DAS_Communications : DAS_BaseExtended {

        public override void InitializePacketList() {

			// This matches the code in DAS_BluetoothRealTime, tying both layouts to the same
			// register table.
			RegisterTableCode = 0X060A7885;
			DASPacket das = new DASPacket();

            // The same three identity registers open this packet as in DAS_BluetoothRealTime, in
            // the same order and widths.
            das.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));

            // Network options, VLAN ID and MTU are 16-bit registers. The MTU default of 1500 fits
            // well under the 65535 limit of that width.
            das.AddRegister(new DASRegister_uint16("Network Options", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_NetworkOptions, DefaultValue = "16" }));
            das.AddRegister(new DASRegister_uint16("Ethernet VLAN ID", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_Ethernet_VLANid, DefaultValue = "1" }));
            das.AddRegister(new DASRegister_uint16("IPv4 MTU", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_IPv4_MTU, DefaultValue = "1500" }));
            das.AddRegister(new DASRegister_uint32("IPv4 Address", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_IPv4_Address, DefaultValue = "3232235560" }));
            das.AddRegister(new DASRegister_uint32("IPv4 Subnet Mask", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_IPv4_SubnetMask, DefaultValue = "4294967040" }));
            das.AddRegister(new DASRegister_uint32("IPv4 Default Gateway", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_IPv4_DefaultGateway, DefaultValue = "3232235774" }));
            das.AddRegister(new DASRegister_uint32("IPv4 Primary DNS", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_IPv4_PrimaryDNS, DefaultValue = "134744072" }));
            das.AddRegister(new DASRegister_uint32("IPv4 Secondary DNS", new DDSMetaData { RegIndex = RegisterIndex.Comms_NetConfig_NetSettings_IPv4_Secondary_DNS, DefaultValue = "134743044" }));

            // Port0 and Port1 use the same seven registers in the same order with identical
            // defaults; only the RegisterIndex values differ, so keeping the two ports matched
            // needs edits in both blocks.
            das.AddRegister(new DASRegister_uint16("Port0 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_Mode, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint16("Port0 - Slave Address", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_SlaveAddress, DefaultValue = "1" }));
            das.AddRegister(new DASRegister_uint16("Port0 - Baud Rate", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_BaudRate, DefaultValue = "5" }));
            das.AddRegister(new DASRegister_uint16("Port0 - Bus Delay", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_BusDelay, DefaultValue = "1" }));
            das.AddRegister(new DASRegister_uint16("Port0 - Bus Timeout", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_BusTimeout, DefaultValue = "5" }));
            // Every port lists Range High before Range Low, and the defaults 10000 and 0 span the
            // range from 0 up to 10000.
            das.AddRegister(new DASRegister_uint16("Port0 - Register Range High", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_RegisterRangeHigh, DefaultValue = "10000" }));
            das.AddRegister(new DASRegister_uint16("Port0 - Register Range Low", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port0_RegisterRangeLow, DefaultValue = "0" }));

            das.AddRegister(new DASRegister_uint16("Port1 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_Mode, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint16("Port1 - Slave Address", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_SlaveAddress, DefaultValue = "1" }));
            das.AddRegister(new DASRegister_uint16("Port1 - Baud Rate", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_BaudRate, DefaultValue = "5" }));
            das.AddRegister(new DASRegister_uint16("Port1 - Bus Delay", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_BusDelay, DefaultValue = "1" }));
            das.AddRegister(new DASRegister_uint16("Port1 - Bus Timeout", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_BusTimeout, DefaultValue = "5" }));
            das.AddRegister(new DASRegister_uint16("Port1 - Register Range High", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_RegisterRangeHigh, DefaultValue = "10000" }));
            das.AddRegister(new DASRegister_uint16("Port1 - Register Range Low", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_Port1_RegisterRangeLow, DefaultValue = "0" }));

            // TCPPort1 has a Unit ID where the serial ports and TCPPort2 have a Slave Address. It
            // has no baud rate, delay or timeout registers, and it is the only port whose mode
            // defaults to a non-zero value, 4096.
            das.AddRegister(new DASRegister_uint16("TCPPort1 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort1_Mode, DefaultValue = "4096" }));
            das.AddRegister(new DASRegister_uint16("TCPPort1 - Unit ID", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort1_UnitID, DefaultValue = "1" }));
            das.AddRegister(new DASRegister_uint16("TCPPort1 - Register Range High", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort1_RegisterRangeHigh, DefaultValue = "10000" }));
            das.AddRegister(new DASRegister_uint16("TCPPort1 - Register Range Low", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort1_RegisterRangeLow, DefaultValue = "0" }));

            // TCPPort2 keeps TCPPort1's four-register shape, but its second register is a Slave
            // Address and its mode defaults to 0.
            das.AddRegister(new DASRegister_uint16("TCPPort2 - Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort2_Mode, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint16("TCPPort2 - Slave Address", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort2_SlaveAddress, DefaultValue = "1" }));
            das.AddRegister(new DASRegister_uint16("TCPPort2 - Register Range High", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort2_RegisterRangeHigh, DefaultValue = "10000" }));
            das.AddRegister(new DASRegister_uint16("TCPPort2 - Register Range Low", new DDSMetaData { RegIndex = RegisterIndex.Comms_WiredConfig_PortsConfig_TCPPort2_RegisterRangeLow, DefaultValue = "0" }));

            // BLE mode defaults to 1 and session period to 300, both as 16-bit values; the pair
            // code after them is a 32-bit register.
            das.AddRegister(new DASRegister_uint16("BLE Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_BleConfig_BleMode, DefaultValue = "1" }));
            das.AddRegister(new DASRegister_uint16("Session Period", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_BleConfig_SessionPeriod, DefaultValue = "300" }));
            das.AddRegister(new DASRegister_uint32("Pair Code", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_BleConfig_PairCode, DefaultValue = "0" }));

            das.AddRegister(new DASRegister_uint16("Wireless HART Mode", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_WHARTConfig_WirelessHARTMode, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint16("Network ID", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_WHARTConfig_NetworkID, DefaultValue = "0" }));
            // The join key is split across four 32-bit registers, 128 bits in total, added from
            // Part 1 to Part 4 in order.
            das.AddRegister(new DASRegister_uint32("Join Key Part 1", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_WHARTConfig_JoinKeyPart1, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint32("Join Key Part 2", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_WHARTConfig_JoinKeyPart2, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint32("Join Key Part 3", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_WHARTConfig_JoinKeyPart3, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint32("Join Key Part 4", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_WHARTConfig_JoinKeyPart4, DefaultValue = "0" }));
            das.AddRegister(new DASRegister_uint16("Join Shed Time", new DDSMetaData { RegIndex = RegisterIndex.Comms_WirelessConfig_WHARTConfig_JoinShedTime, DefaultValue = "0" }));

            // As in DAS_BluetoothRealTime, the packet is added only after all its registers are in
            // place.
            AddPacket(das);
		}
        
	}
}
