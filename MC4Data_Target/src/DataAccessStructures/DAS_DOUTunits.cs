/*
 * Defines a data access structure whose InitializePacketList sets the register table code, builds
 * one packet and then adds that packet to the structure. The packet starts with three main-board
 * identification registers, the same ones DAS_DOUTunits and DAS_DynaCat both use. After them come
 * a decimal-location register and a scale-factor-units register for digital output 1 and then for
 * digital output 2. The packet is a local object filled by seven successive AddRegister calls and
 * passed to AddPacket once, after the last of them.
 */
using MC4Core;
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    public class DAS_DOUTunits : DAS_BaseExtended
    {
        #region Public Functions

        #region InitializePacketList

        /// <summary>
        /// Overrides the base hook in a fixed order: set the table code first, then construct and
        /// fill the packet, then add it, so each call builds a fresh packet object.
        /// </summary>
        public override void InitializePacketList()
        {
            // DAS_DynaCat sets the same table code literal, so both structures carry an identical
            // code value; the cast makes the literal an unsigned value.
            RegisterTableCode = (uint) 101349509;

            var packetContent_DeviceInfoMain = new DASPacket();
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint16(
                name: "Product Code",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode,
                    DefaultValue = "0"
                }));

            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint16(
                name: "Register Table Version",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion,
                    DefaultValue = "0"
                }));

            // Unlike product code and table version, which use 16-bit registers limited to 0
            // through 65535, the hash code uses an unsigned 32-bit register.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "XML Hash Code",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode,
                    DefaultValue = "0"
                }));

            // Output settings are added as adjacent pairs, decimal location then scale factor
            // units, first for output 1 and then for output 2; all four default to "2".
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint16(
                name: "Digital Out 1 - Decimal Location",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_DecimalLocation,
                    DefaultValue = "2"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint16(
                name: "Digital Out 1 - Scale Factor Units",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO1_ScaleFactorUnits,
                    DefaultValue = "2"
                }));

            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint16(
                name: "Digital Out 2 - Decimal Location",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO2_DecimalLocation,
                    DefaultValue = "2"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint16(
                name: "Digital Out 2 - Scale Factor Units",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.Configuration_DeviceConfig_DigitalOutputConfig_DO2_ScaleFactorUnits,
                    DefaultValue = "2"
                }));

            // Adds the packet only after all seven AddRegister calls, so every register above is
            // already in it when it is handed over.
            AddPacket(packetContent_DeviceInfoMain);
        } // InitializePacketList

        #endregion InitializePacketList


        #endregion Public Functions
    }
}
