/*
 * Builds the register list for T1 volume, rate, meter range and K factor display settings.
 * InitializePacketList sets the register table code, fills one DASPacket with register wrappers
 * carrying string defaults, and passes it to AddPacket. The packet starts with the same three
 * device-information entries as DAS_T1calibration, followed by nine uint16 settings.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    public class DAS_T1units : DAS_BaseExtended
    {
        public override void InitializePacketList()
        {
            // This is the same table code that DAS_T1calibration sets.
            RegisterTableCode = 101349509;
            var packet1 = new DASPacket();

            //                                                         Index,                                   Default Value
            packet1.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData {RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
            packet1.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData {RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
            // These three header entries match those at the start of DAS_T1calibration, index for
            // index and default for default.
            packet1.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData {RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));
            
             // The volume and rate entries come from turbine configuration indexes, the meter
             // range entries from meter information indexes, and the last two from meter factor
             // indexes.
             packet1.AddRegister(new DASRegister_uint16("T1 - Volume Units", new DDSMetaData {RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_VolumeUnits, DefaultValue = "2" }));

            packet1.AddRegister(new DASRegister_uint16("T1 - Volume Decimal", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_VolumeDecimal, DefaultValue = "1" })); 
         
             packet1.AddRegister(new DASRegister_uint16("T1 - Rate Volume Units", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_RateVolumeUnits, DefaultValue = "2" })); 
         
             packet1.AddRegister(new DASRegister_uint16("T1 - Rate Time Base", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_RateTimeBase, DefaultValue = "3" })); 
         
             packet1.AddRegister(new DASRegister_uint16("T1 - Rate Decimal", new DDSMetaData { RegIndex = RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_RateDecimal, DefaultValue = "2" })); 
         
             packet1.AddRegister(new DASRegister_uint16("T1 - Meter Range Units", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeUnits, DefaultValue = "1" })); 
         
             packet1.AddRegister(new DASRegister_uint16("T1 - Meter Range Time Base", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeTimeBase, DefaultValue = "1" })); 
         
             // These are the same registers as K Factor Units and K Factor Decimal in
             // DAS_T1calibration, with the same defaults of 1 and 2, so keep the two files in
             // step.
             packet1.AddRegister(new DASRegister_uint16("T1 - K Factor Units", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KFactorUnits, DefaultValue = "1" })); 
         
             packet1.AddRegister(new DASRegister_uint16("T1 - K Factor Decimal", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KFactorDecimal, DefaultValue = "2" })); 
         
         
            // The packet is added only after all twelve entries are in it.
            AddPacket(packet1);
        }
    }
}
