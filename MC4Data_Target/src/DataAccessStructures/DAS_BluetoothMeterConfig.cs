/*
 * Declares one data-access structure by overriding InitializePacketList: it sets the structure's
 * register table code, builds a single DASPacket by adding registers one after another, and passes
 * that packet to the base class through AddPacket. Each register pairs a display label with a
 * DDSMetaData that names a RegisterIndex and gives a default value as text. The register class
 * chosen for each entry (DASRegister_uint16, DASRegister_uint32, DASRegister_float32 or
 * DASRegister_char2) fixes that entry's type. Nothing here reads or writes a device; the class
 * only declares which registers the packet holds and their defaults.
 */
using MC4Data_Host;
using System;

namespace MC4Data_Target.DataAccessStructures
{
   /// <summary>
   /// Adds no fields and no members other than the InitializePacketList override, so everything
   /// else this structure does is inherited from DAS_BaseExtended.
   /// </summary>
   public class DAS_BluetoothMeterConfig : DAS_BaseExtended
   {
      /// <summary>
      /// Each call creates a new DASPacket, fills it with the same 71 registers and hands it to
      /// AddPacket. If this method runs more than once, what happens to the earlier packet is
      /// decided by AddPacket, not here.
      /// </summary>
      public override void InitializePacketList()
      {
         // The table code is set before any packet is built. The literal is used exactly as
         // written and is not derived from any register below.
         RegisterTableCode = 101349509; // BT Config

         // This is the only packet for this structure, so every register declared below goes into
         // it, in the order of the AddRegister calls.
         DASPacket packetBLE = new DASPacket();
         // The first three registers identify the device: product code, register table version and
         // XML hash. All three default to 0 and come before any meter setting.
         packetBLE.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData { RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));
         // These four uint32 registers take their defaults as literal integer text. The two TCR
         // entries share the same default, 262144, while the two turbine entries each have their
         // own value. Copy these literals unchanged when adding similar entries, since nothing
         // here computes them.
         packetBLE.AddRegister(new DASRegister_uint32("Turbine 1 K-Factor", new DDSMetaData { RegIndex = RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_KFACT, DefaultValue = "268697629" }));
         packetBLE.AddRegister(new DASRegister_uint32("Turbine 1 Meter Rate", new DDSMetaData { RegIndex = RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_METER, DefaultValue = "1082458114" }));
         packetBLE.AddRegister(new DASRegister_uint32("TCR 1 K-Factor", new DDSMetaData { RegIndex = RegisterIndex.DYNAcat_TCRcat_TCR1Cat_TCR_KFACT, DefaultValue = "262144" }));
         packetBLE.AddRegister(new DASRegister_uint32("TCR 1 Meter Rate", new DDSMetaData { RegIndex = RegisterIndex.DYNAcat_TCRcat_TCR1Cat_TCR_METER, DefaultValue = "262144" }));
         // The meter range is described by four registers. Units and time base are uint16 with
         // default 1, while the low and high limits are float32 with defaults 5 and 50. With these
         // defaults the high limit is above the low limit by 45.
         packetBLE.AddRegister(new DASRegister_uint16("T1 - Meter Range Units", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeUnits, DefaultValue = "1" }));
         packetBLE.AddRegister(new DASRegister_uint16("T1 - Meter Range Time Base", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeTimeBase, DefaultValue = "1" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - Meter Range Low", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeLow, DefaultValue = "5" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - Meter Range High", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterRangeHigh, DefaultValue = "50" }));
         // Blade count is an integer register defaulting to 6, and body diameter is a float
         // register defaulting to "1.0". The diameter default is written with a decimal point,
         // unlike the range limits above.
         packetBLE.AddRegister(new DASRegister_uint16("T1 - Number Of Blades", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_NumberOfBlades, DefaultValue = "6" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - Meter Body Diameter", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterInfo_T1_MeterBodyDiameter, DefaultValue = "1.0" }));

         // The part number is spread over ten DASRegister_char2 registers numbered 01 to 10. Only
         // the first label states the field length, 20 characters, which works out to two per
         // register. Each of the ten defaults is "0x0000", written in hex form unlike the decimal
         // defaults elsewhere in the packet.
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No (20 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo01, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo02, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo03, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo04, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo05, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo06, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo07, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo08, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo09, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Part No 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterPartNo10, DefaultValue = "0x0000" }));
         
         // The serial number uses the same layout as the part number: ten registers numbered 01 to
         // 10, with the 20-character length stated only on the first label and every default set
         // to "0x0000".
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No (20 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo01, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo02, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo03, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo04, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo05, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo06, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo07, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo08, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo09, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Serial No 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterSerNo10, DefaultValue = "0x0000" }));

         // The model field repeats that layout once more. This brings the text registers to thirty
         // in all, each defaulting to "0x0000".
         packetBLE.AddRegister(new DASRegister_char2("Meter Model (20 char)", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel01, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 02", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel02, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 03", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel03, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 04", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel04, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 05", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel05, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 06", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel06, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 07", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel07, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 08", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel08, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 09", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel09, DefaultValue = "0x0000" }));
         packetBLE.AddRegister(new DASRegister_char2("Meter Model 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterStr_MeterModel10, DefaultValue = "0x0000" }));

         // These three uint16 settings belong to the K-factor table that follows: type defaults to
         // 0, decimal defaults to 2, and number of points defaults to 2.
         packetBLE.AddRegister(new DASRegister_uint16("T1 - K Factor Type", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KFactorType, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_uint16("T1 - K Factor Decimal", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KFactorDecimal, DefaultValue = "2" }));
         // The default point count of 2 matches the two frequency slots below that default to
         // non-zero values, frequency 1 at 10 and frequency 2 at 5000. Frequencies 3 to 12 default
         // to 0.
         packetBLE.AddRegister(new DASRegister_uint16("T1 - Number of K Factor Points", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_NumberOfKFPoints, DefaultValue = "2" }));
         
         // The linear K factor defaults to 900, the same number used for every one of the twelve
         // table factors below.
         packetBLE.AddRegister(new DASRegister_float32("T1 - Linear K Factor", new DDSMetaData{ RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_LinearKFactor, DefaultValue = "900" }));
         
         // All twelve frequencies are declared together, before any factor. The packet therefore
         // holds the table as twelve frequencies followed by twelve factors, not as interleaved
         // frequency/factor pairs. Frequency n and K Factor n share the same suffix number.
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency1, DefaultValue = "10" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency2, DefaultValue = "5000" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency3, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency4, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency5, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency6, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency7, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency8, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency9, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency10, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency11, DefaultValue = "0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency12, DefaultValue = "0" }));

         // Each of the twelve factors defaults to "900.0". Under the defaults, every table point
         // therefore carries the same value as the linear K factor, whichever of the 2 points are
         // in use.
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor1, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor2, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor3, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor4, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor5, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor6, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor7, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor8, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor9, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor10, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor11, DefaultValue = "900.0" }));
         packetBLE.AddRegister(new DASRegister_float32("T1 - K Factor 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor12, DefaultValue = "900.0" }));

         // AddPacket is the last step and runs only after all 71 registers have been added: 3
         // device-information, 4 turbine/TCR, 6 range and geometry, 30 text, 4 K-factor settings
         // and 24 table entries.
         AddPacket(packetBLE);
      }
   }
}
