/*
 * Builds a single packet with the same table code and the same three main-board identification
 * registers that open DAS_TCRfile, followed by the device's real date and real time as uint32
 * values, and passes it to AddPacket.
 */
using MC4Data_Host;
namespace MC4Data_Target.DataAccessStructures
{
    public class DAS_TimeSync : DAS_BaseExtended
    {

        public override void InitializePacketList()
        {
            this.RegisterTableCode = 101349509;
            DASPacket dp = new DASPacket();
            dp.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData(){RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData(){RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData(){RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue="0"}));
            // Date and time come from the RTdata real-time registers, unlike the meter info date
            // in DAS_TCRfile; both default to 0.
            dp.AddRegister(new DASRegister_uint32("Real Date", new DDSMetaData(){RegIndex = RegisterIndex.RTdata_DeviceData_RealTime_RealDate, DefaultValue="0"}));
            dp.AddRegister(new DASRegister_uint32("Real Time", new DDSMetaData(){RegIndex = RegisterIndex.RTdata_DeviceData_RealTime_RealTime, DefaultValue="0"}));
            AddPacket(dp);
        }
    }
}
