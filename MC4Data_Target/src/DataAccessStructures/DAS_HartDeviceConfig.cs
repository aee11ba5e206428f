/*
 * Defines the configuration structure as one packet of twelve registers. The three shared identity
 * fields come first, followed by nine T1 settings: three from the Configuration TurbineConfig
 * group and six from the FieldCal MeterInfo group. InitializePacketList sets RegisterTableCode,
 * fills the packet in order, and passes it to the inherited AddPacket once it is complete.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Hart Device Config
    /// </summary>
    public class DAS_HartDeviceConfig : DAS_BaseExtended
    {
        #region Public Methods

        /// <summary>
        /// Initializes the Data Access Structure
        /// </summary>
        public override void InitializePacketList()
        {
            // This is the same literal as in DAS_HartData and DAS_HartDeviceInfo. Each class holds
            // its own copy.
            RegisterTableCode = 101349509;

            #region create packets and add registers

            DASPacket packet0 = new DASPacket();
            packet0.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion), DefaultValue = "0" }));
            packet0.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData() { RegIndex = (RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode), DefaultValue = "0" }));
            // Unlike the zero defaults of the identity entries, the T1 settings carry non-zero
            // defaults in several places: sample period "4", pulse input type "1", and threshold
            // "0".
            packet0.AddRegister(new DASRegister_uint16("T1 - Sample Period", new DDSMetaData() { RegIndex = (RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_SamplePeriod), DefaultValue = "4" }));
            packet0.AddRegister(new DASRegister_uint16("T1 - Pulse Input Type", new DDSMetaData() { RegIndex = (RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_PulseInputType), DefaultValue = "1" }));
            packet0.AddRegister(new DASRegister_uint16("T1 - Input Threshold", new DDSMetaData() { RegIndex = (RegisterIndex.Configuration_DeviceConfig_TurbineConfig_T1_InputThreshold), DefaultValue = "0" }));
            // Meter Range Units and Meter Range Time Base both default to "1". They are uint16
            // entries, unlike the float32 range limits that follow.
            packet0.AddRegister(new DASRegister_uint16("T1 - Meter Range Units", new DDSMetaData() { RegIndex = (RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeUnits), DefaultValue = "1" }));
            packet0.AddRegister(new DASRegister_uint16("T1 - Meter Range Time Base", new DDSMetaData() { RegIndex = (RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeTimeBase), DefaultValue = "1" }));
            // The range limits are float32 with defaults of 5 and 50, so the default low value
            // sits below the default high value.
            packet0.AddRegister(new DASRegister_float32("T1 - Meter Range Low", new DDSMetaData() { RegIndex = (RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeLow), DefaultValue = "5" }));
            packet0.AddRegister(new DASRegister_float32("T1 - Meter Range High", new DDSMetaData() { RegIndex = (RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeHigh), DefaultValue = "50" }));
            packet0.AddRegister(new DASRegister_uint16("T1 - Number Of Blades", new DDSMetaData() { RegIndex = (RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_NumberOfBlades), DefaultValue = "6" }));
            // Body diameter is the only float default here written with a decimal point, "1.0".
            // The blade count above is a uint16 defaulting to 6.
            packet0.AddRegister(new DASRegister_float32("T1 - Meter Body Diameter", new DDSMetaData() { RegIndex = (RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterBodyDiameter), DefaultValue = "1.0" }));

            #endregion

            // A single AddPacket call passes all twelve registers to the structure at once.
            AddPacket(packet0);
        }
        #endregion
    }
}
