/*
 * Sets up the register layout for a second data-access structure, built the same way as
 * DAS_HartMeterConfig. The InitializePacketList override records the same register table code,
 * fills one DASPacket and passes it to AddPacket. After the shared identity header, the packet
 * combines RUNdata_Protocol_Hart values (a change counter and T1 flow-rate trim figures) with
 * FieldCal_HartConfig_HartSettings values (mode, addressing, preambles, unit selections, variable
 * mapping and PV range). All of these are stored together in a single packet.
 */
using System;
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Holds no state of its own. Its effect comes entirely from the packet built in
    /// InitializePacketList.
    /// </summary>
    public class DAS_HartSaveData : DAS_BaseExtended
    {
        #region Public Methods

        /// <summary>
        /// Rebuilds the whole list on each call from fixed code, so the layout never depends on
        /// input.
        /// </summary>
        public override void InitializePacketList()
        {
            // March 30, 2014  Changed for change in register table
            //   September 10, 2014 changed for change in register table
            RegisterTableCode = 101349509u;

            DASPacket packet = new DASPacket();
            // Identity header identical to DAS_HartMeterConfig: product code and table version as
            // uint16, XML hash as uint32, all defaulting to "0".
            packet.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));

            // The configuration change count is a uint16 and defaults to 0. The nine trim
            // registers after it are float32 and all default to "0", including Trim Scale.
            packet.AddRegister(new DASRegister_uint16("Configuration Change Count", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_ConfigChangeCount, DefaultValue = "0" }));
            // Lower and upper trim each come with a min and a max register, followed by diff,
            // offset and scale. All of them are stored as separate floats, and no relation between
            // them is checked here.
            packet.AddRegister(new DASRegister_float32("T1 Flow Rate LTrim", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateLTrim, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Flow Rate LTrim Min", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateLTrimMin, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Flow Rate LTrim Max", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateLTrimMax, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 FlowRate UTrim", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateUTrim, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Flow Rate UTrim Min", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateUTrimMin, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Flow Rate UTrim Max", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateUTrimMax, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Flow Rate Trim Diff", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateTrimDiff, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Flow Rate Trim Offset", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateTrimOffset, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_float32("T1 Flow Rate Trim Scale", new DDSMetaData { RegIndex = RegisterIndex.RUNdata_Protocol_Hart_T1FlowRateTrimScale, DefaultValue = "0" }));

            // The HART settings registers begin here. Mode defaults to 1 and poll address to 0.
            packet.AddRegister(new DASRegister_uint16("Mode", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_Mode, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("Poll Address", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PollAddress, DefaultValue = "0" }));

            // Request and response preamble counts are separate uint16 registers, each defaulting
            // to 5.
            packet.AddRegister(new DASRegister_uint16("Request Preamble Count", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_RequestPreambleCount, DefaultValue = "5" }));
            packet.AddRegister(new DASRegister_uint16("Response Preamble Count", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_ResponsePreambleCount, DefaultValue = "5" }));
            packet.AddRegister(new DASRegister_uint16("Password Code", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PasswordCode, DefaultValue = "0" }));

            packet.AddRegister(new DASRegister_uint16("Rate Units Selection", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_RateUnitsSelection, DefaultValue = "16"})); // 16 is HART value for gallons/Min
            // Unit selections are stored as uint16 codes taken directly as default text. This
            // class does no conversion or range check on them.
            packet.AddRegister(new DASRegister_uint16("Volume Units Selection", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_VolumeUnitsSelection, DefaultValue = "46"}));
            packet.AddRegister(new DASRegister_uint16("Temperature Units Selection", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_TemperatureUnitsSelection, DefaultValue = "33"})); // 33 is HART value for deg F
            packet.AddRegister(new DASRegister_uint16("Override Display Units", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_OverrideDispUnits, DefaultValue = "0" }));
            // PV, SV, TV and QV default to device variables 0, 1, 2 and 3. Each slot starts mapped
            // to a different variable.
            packet.AddRegister(new DASRegister_uint16("PV - Device Variable", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_Selection, DefaultValue = "0" }));
            packet.AddRegister(new DASRegister_uint16("SV - Device Variable", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_SV_Selection, DefaultValue = "1" }));
            packet.AddRegister(new DASRegister_uint16("TV - Device Variable", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_TV_Selection, DefaultValue = "2" }));

            packet.AddRegister(new DASRegister_uint16("QV - Device Variable", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_QV_Selection, DefaultValue = "3" }));
            // The PV float settings default to a rate dampen of 1.0, a zero adjustment of 0.0 and
            // a full scale adjustment of 1.0.
            packet.AddRegister(new DASRegister_float32("PV - Rate Dampen", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_RateDampen, DefaultValue = "1.0" }));
            packet.AddRegister(new DASRegister_float32("PV - Low Value", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_LowValue, DefaultValue = "0.0" }));
            // With a low value of 0.0 and a high value of 50.0, the default PV range spans 50
            // units. The rate unit in use is whatever Rate Units Selection holds.
            packet.AddRegister(new DASRegister_float32("PV - High Value", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_HighValue, DefaultValue = "50.0" }));
            packet.AddRegister(new DASRegister_float32("PV - Zero Adjustment", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_ZeroAdjust, DefaultValue = "0.0" }));
            packet.AddRegister(new DASRegister_float32("PV - Full Scale Adjustment", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_HartConfig_HartSettings_PV_FullScaleAdjust, DefaultValue = "1.0" }));
            
            // The single packet is registered last, after every register has been added.
            AddPacket(packet);
        }

        #endregion
    }
}
