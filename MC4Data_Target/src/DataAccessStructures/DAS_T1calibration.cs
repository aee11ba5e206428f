/*
 * Builds the register list for T1 calibration data. When InitializePacketList runs, it sets the
 * register table code, creates one DASPacket, appends one typed register wrapper per register
 * index with its default value held as a string, and passes the finished packet to AddPacket. The
 * packet opens with three device-information entries. Then come the K factor settings with their
 * twelve-point table, and the meter factor settings with theirs. The method only describes
 * registers: no register value is read or written here, and whatever happens to the packet
 * afterwards is up to the base class.
 */
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    /// <summary>
    /// Derives from DAS_BaseExtended and declares nothing but the InitializePacketList override, so
    /// all other behaviour comes from the base class.
    /// </summary>
    public class DAS_T1calibration : DAS_BaseExtended
    {
        /// <summary>
        /// A new packet is built on every call, so calling this twice hands AddPacket a second,
        /// separate packet with the same registers.
        /// </summary>
        public override void InitializePacketList()
        {
            // DAS_T1units sets this same code, 101349509, so both structures carry one register
            // table code; if it changes, both constants have to change together.
            RegisterTableCode = 101349509;
            // A single packet holds every register below, and it reaches AddPacket only once all
            // of them have been added.
            var packet1 = new DASPacket();

            //                                                         Index,                                   Default Value
            packet1.AddRegister(new DASRegister_uint16("Product Code", new DDSMetaData {RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode, DefaultValue = "0" }));
            packet1.AddRegister(new DASRegister_uint16("Register Table Version", new DDSMetaData {RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion, DefaultValue = "0" }));
            // The XML hash code is the only 32-bit unsigned entry in the packet. The other two
            // header entries use the 16-bit wrapper, so the wrapper type chosen here decides which
            // value type each register carries.
            packet1.AddRegister(new DASRegister_uint32("XML Hash Code", new DDSMetaData {RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode, DefaultValue = "0" }));
            
             // The K factor block starts here: four uint16 settings (type, units, decimal, point
             // count), then the float32 linear value, twelve float32 frequencies and twelve
             // float32 factors.
             packet1.AddRegister(new DASRegister_uint16("T1 - K Factor Type", new DDSMetaData {RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KFactorType, DefaultValue = "0" }));

            // K Factor Units and K Factor Decimal are also registered in DAS_T1units, with the
            // same indexes and the same defaults of 1 and 2. Changing a default in one file
            // without the other leaves the two structures disagreeing about the same register.
            packet1.AddRegister(new DASRegister_uint16("T1 - K Factor Units", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KFactorUnits, DefaultValue = "1" })); 
         
             packet1.AddRegister(new DASRegister_uint16("T1 - K Factor Decimal", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KFactorDecimal, DefaultValue = "2" })); 
         
             // The default point count of 2 agrees with the frequency defaults below. Only
             // Frequency 1 (10) and Frequency 2 (5000) are nonzero, and Frequencies 3 to 12
             // default to 0.
             packet1.AddRegister(new DASRegister_uint16("T1 - Number of K Factor Points", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_NumberOfKFPoints, DefaultValue = "2" })); 
         
             // The linear K factor defaults to 900, the value every table factor below also
             // defaults to (written as 900.0). With default settings, the two points (10, 900.0)
             // and (5000, 900.0) therefore give the same factor as the linear value.
             packet1.AddRegister(new DASRegister_float32("T1 - Linear K Factor", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_LinearKFactor, DefaultValue = "900" })); 
         
             // Frequencies are numbered 1 to 12 and pair by suffix with K Factor 1 to 12 further
             // down, so point n's frequency and factor share the same number.
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency1, DefaultValue = "10" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency2, DefaultValue = "5000" })); 
         
             // From here to Frequency 12 every default is 0, beyond the two points counted by the
             // default point count.
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency3, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency4, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency5, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency6, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency7, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency8, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency9, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency10, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency11, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor Frequency 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Frequency12, DefaultValue = "0" })); 
         
             // All twelve factors come after all twelve frequencies rather than interleaved with
             // them: the packet lists the frequency column first and the factor column second.
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor1, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor2, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor3, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor4, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor5, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor6, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor7, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor8, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor9, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor10, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor11, DefaultValue = "900.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - K Factor 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_KF_Factor12, DefaultValue = "900.0" })); 
         
             // The meter factor block repeats the K factor layout: four uint16 settings, a float32
             // linear value, twelve frequencies and twelve factors. Its type defaults to 2,
             // whereas K Factor Type defaults to 0.
             packet1.AddRegister(new DASRegister_uint16("T1 - Meter Factor Type", new DDSMetaData {RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MeterFactorType, DefaultValue = "2" }));

            // Meter Factor Units defaults to 0, unlike K Factor Units at 1. Unlike the K factor
            // units, this register does not appear in DAS_T1units.
            packet1.AddRegister(new DASRegister_uint16("T1 - Meter Factor Units", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MeterFactorUnits, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_uint16("T1 - Meter Factor Decimal", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MeterFactorDecimal, DefaultValue = "2" })); 
         
             // The point count defaults to 2, while every meter factor frequency below defaults to
             // 0.
             packet1.AddRegister(new DASRegister_uint16("T1 - Number of Meter Factor Points", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_NumberOfMFPoints, DefaultValue = "2" })); 
         
             // The linear meter factor and all twelve table meter factors default to 1.0.
             packet1.AddRegister(new DASRegister_float32("T1 - Linear Meter Factor", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_LinearMeterFactor, DefaultValue = "1.0" })); 
         
             // Meter factor frequencies pair by suffix with Meter Factor 1 to 12 below, following
             // the same column order as the K factor table.
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency1, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency2, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency3, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency4, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency5, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency6, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency7, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency8, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency9, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency10, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency11, DefaultValue = "0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor Frequency 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Frequency12, DefaultValue = "0" })); 
         
             // Meter Factor 1 to 12 default to 1.0, matching the linear meter factor default
             // above.
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 1", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor1, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 2", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor2, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 3", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor3, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 4", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor4, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 5", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor5, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 6", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor6, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 7", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor7, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 8", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor8, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 9", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor9, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 10", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor10, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 11", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor11, DefaultValue = "1.0" })); 
         
             packet1.AddRegister(new DASRegister_float32("T1 - Meter Factor 12", new DDSMetaData { RegIndex = RegisterIndex.FieldCal_MeterCal_MeterFact_T1_MF_Factor12, DefaultValue = "1.0" })); 
         
         
            // AddPacket is the last step, after every register is in packet1, so any new register
            // has to be added before this call.
            AddPacket(packet1);
        }
    }
}
