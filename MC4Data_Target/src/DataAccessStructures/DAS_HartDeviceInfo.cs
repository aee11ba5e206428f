/*
 * Defines the identity structure as one packet of six registers. The three shared identity fields
 * are followed by the firmware version and a serial number split across two uint32 registers, and
 * the packet is added once it is full.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Hart Device Info
    /// </summary>
    public class DAS_HartDeviceInfo : DAS_BaseExtended
    {
        #region Public Methods

        /// <summary>
        /// Initializes the Data Access Structure
        /// </summary>
        public override void InitializePacketList()
        {
            // This is the same literal as in the two sibling structures in this folder.
            RegisterTableCode = 101349509;

            #region create packets and add registers

            DASPacket packet0 = new DASPacket();
            packet0.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Firmware Version", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_FirmwareVersion), DefaultValue = "0" }));
            // Serial Number High is added before Serial Number Low, each a full uint32, so the
            // serial number occupies 64 bits across two entries. This class does not combine them.
            packet0.AddRegister(new DASRegister_uint32("Serial Number High", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_SerialNumberHigh), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint32("Serial Number Low", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_SerialNumberLow), DefaultValue = "0" }));

            #endregion

            // The packet is added only after all six registers are on it.
            AddPacket(packet0);
        }
        #endregion
    }
}
