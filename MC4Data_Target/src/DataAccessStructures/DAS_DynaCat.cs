/*
 * Builds the register layout for a data access structure: InitializePacketList sets the register
 * table code, fills one packet and then adds it. The packet starts with the same three main-board
 * identification registers as DAS_DOUTunits, under the same table code. After them come 42
 * unsigned 32-bit registers grouped by category: pulse input, user alarms, outputs, display items,
 * external configuration, HART values, archive registers and TCR values. Each register pairs a
 * display name with a RegisterIndex and a default written as decimal text. All 45 registers go
 * into one local packet, which is passed to AddPacket once, after the last register.
 */
using MC4Core;
using MC4Data_Host;

namespace MC4Data_Target.DataAccessStructures
{
    public class DAS_DynaCat : DAS_BaseExtended
    {
        #region Public Functions

        #region InitializePacketList

        /// <summary>
        /// Overrides the base hook in a single pass: set the table code, fill one packet through 45
        /// AddRegister calls in a fixed order, then add it. Each call builds a fresh packet object
        /// and calls AddPacket exactly once.
        /// </summary>
        public override void InitializePacketList()
        {
            // Uses the same table code literal as DAS_DOUTunits; the cast makes the literal an
            // unsigned value.
            RegisterTableCode = (uint)101349509;

            // Despite the DeviceInfoMain name, this local packet receives every register below,
            // not only the device information header.
            var packetContent_DeviceInfoMain = new DASPacket();
            // The first three registers repeat the identification header of DAS_DOUTunits with the
            // same names, indexes and "0" defaults, so the two headers stay identical only if both
            // files are edited together.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint16(
                name: "Product Code",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_ProductCode,
                    DefaultValue = "0"
                }));

            // Table version uses the 16-bit register type, so its default must stay within 0 to
            // 65535.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint16(
                name: "Register Table Version",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_RegisterTableVersion,
                    DefaultValue = "0"
                }));

            // The hash is the only 32-bit register in the header, and every register after it is
            // also unsigned 32-bit.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "XML Hash Code",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.RTdata_DeviceInfo_MainBoardInfo_XmlHashCode,
                    DefaultValue = "0"
                }));

            // ACQcat - PulseInCat
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Turbine 1 Volume",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_VOLUME,
                    DefaultValue = "9568258"
                }));
            // Defaults are written as decimal text and must fit the register width. 3230990338 is
            // above Int32.MaxValue (2147483647) but below UInt32.MaxValue (4294967295), so it fits
            // only because this register is unsigned 32-bit.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Turbine 1 Volumetric Rate",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_RATE,
                    DefaultValue = "3230990338"
                }));
            // Each of the four turbine 1 defaults is a distinct nonzero value, and no other
            // turbine is registered in this group.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Turbine 1 K-Factor",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_KFACT,
                    DefaultValue = "268697629"
                }));
            // Meter rate completes the pulse input group; its default 1082458114 also stays within
            // the unsigned 32-bit range.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Turbine 1 Meter Rate",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_PulseInCat_T1_METER,
                    DefaultValue = "1082458114"
                }));

            // ACQcat - UserAlarmsCat
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "User Alarm 1",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM1,
                    DefaultValue = "0"
                }));
            // User alarms 1 through 8 map one to one onto USER_ALARM1 to USER_ALARM8, and each
            // defaults to "0". If one is renumbered, its name and its index must be changed
            // together.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "User Alarm 2",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM2,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "User Alarm 3",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM3,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "User Alarm 4",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM4,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "User Alarm 5",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM5,
                   DefaultValue = "0"
               }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "User Alarm 6",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM6,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "User Alarm 7",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM7,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "User Alarm 8",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_UserAlarmsCat_USER_ALARM8,
                    DefaultValue = "0"
                }));

            // ACQcat - OutputsCat
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
              name: "Digital Output 1",
              metaData: new DDSMetaData
              {
                  RegIndex = RegisterIndex.DYNAcat_ACQcat_OutputsCat_DIG_OUT1,
                  DefaultValue = "9699330"
              }));
            // Both digital outputs use the same default text, 9699330, but separate indexes, so
            // editing one default here leaves the other as it is.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Digital Output 2",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ACQcat_OutputsCat_DIG_OUT2,
                   DefaultValue = "9699330"
               }));

            // ACQcat - DispCat
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
              name: "Display Item 1",
              metaData: new DDSMetaData
              {
                  RegIndex = RegisterIndex.DYNAcat_ACQcat_DispCat_DISP_ITEM1,
                  DefaultValue = "2049"
              }));
            // Display defaults are 2049 for item 1, 2048 for items 2 and 3, and "0" for items 4
            // through 8, so only the first three items start with a nonzero value.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Display Item 2",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ACQcat_DispCat_DISP_ITEM2,
                   DefaultValue = "2048"
               }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Display Item 3",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_DispCat_DISP_ITEM3,
                    DefaultValue = "2048"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Display Item 4",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_DispCat_DISP_ITEM4,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Display Item 5",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_DispCat_DISP_ITEM5,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Display Item 6",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_DispCat_DISP_ITEM6,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Display Item 7",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_DispCat_DISP_ITEM7,
                    DefaultValue = "0"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Display Item 8",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ACQcat_DispCat_DISP_ITEM8,
                   DefaultValue = "0"
               }));

            // ACQcat - ExtConfigCat
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Atmospheric Press",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_ExtConfigCat_ATM_PRESS,
                    DefaultValue = "393216"
                }));
            // The display names say Working while the indexes are FLOW_PRESS and FLOW_TEMP, and
            // Base Heating Value maps to BASE_VHV, so match these entries by RegIndex rather than
            // by name.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Working Press",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_ExtConfigCat_FLOW_PRESS,
                    DefaultValue = "393216"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Working Temp",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_ExtConfigCat_FLOW_TEMP,
                    DefaultValue = "262144"
                }));
            // Atmospheric, working and base pressure all default to 393216, and working and base
            // temperature both default to 262144.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Base Press",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_ExtConfigCat_BASE_PRESS,
                    DefaultValue = "393216"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Base Temp",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_ExtConfigCat_BASE_TEMP,
                    DefaultValue = "262144"
                }));
            // The heating value default, 524288, is the only one in this group that differs from
            // the pressure and temperature defaults.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "Base Heating Value",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_ACQcat_ExtConfigCat_BASE_VHV,
                    DefaultValue = "524288"
                }));

            // PROTcat - HartCat
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
              name: "HART Primary Value",
              metaData: new DDSMetaData
              {
                  RegIndex = RegisterIndex.DYNAcat_PROTcat_HartCat_HART_PV,
                  DefaultValue = "1082720258"
              }));
            // The primary value has its own default, 1082720258. Secondary, tertiary and
            // quaternary share 9961474, a value that appears nowhere else in the packet.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "HART Secondary Value",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_PROTcat_HartCat_HART_SV,
                    DefaultValue = "9961474"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "HART Tertiary Value",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_PROTcat_HartCat_HART_TV,
                    DefaultValue = "9961474"
                }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
                name: "HART Quaternary Value",
                metaData: new DDSMetaData
                {
                    RegIndex = RegisterIndex.DYNAcat_PROTcat_HartCat_HART_QV,
                    DefaultValue = "9961474"
                }));

            // ARCHcat - RecCat
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Archive Register 1",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ARCHcat_RecCat_ARCH_REG1,
                   DefaultValue = "2048"
               }));
            // The eight archive registers have these defaults in slot order: 2048, 17, 1048584,
            // 15, 31, 31, 0 and 0. Slots 5 and 6 share a value, and slots 7 and 8 start at "0".
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Archive Register 2",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ARCHcat_RecCat_ARCH_REG2,
                   DefaultValue = "17"
               }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Archive Register 3",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ARCHcat_RecCat_ARCH_REG3,
                   DefaultValue = "1048584"
               }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Archive Register 4",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ARCHcat_RecCat_ARCH_REG4,
                   DefaultValue = "15"
               }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Archive Register 5",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ARCHcat_RecCat_ARCH_REG5,
                   DefaultValue = "31"
               }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Archive Register 6",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ARCHcat_RecCat_ARCH_REG6,
                   DefaultValue = "31"
               }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Archive Register 7",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ARCHcat_RecCat_ARCH_REG7,
                   DefaultValue = "0"
               }));
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "Archive Register 8",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_ARCHcat_RecCat_ARCH_REG8,
                   DefaultValue = "0"
               }));

            // TCRcat - TCRxCat
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "TCR 1 K-Factor",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_TCRcat_TCR1Cat_TCR_KFACT,
                   DefaultValue = "262144"
               }));
            // Only the TCR1Cat indexes are registered under the TCRxCat heading. Its K-factor and
            // meter rate both default to 262144, the same text used by the two temperature
            // registers.
            packetContent_DeviceInfoMain.AddRegister(new DASRegister_uint32(
               name: "TCR 1 Meter Rate",
               metaData: new DDSMetaData
               {
                   RegIndex = RegisterIndex.DYNAcat_TCRcat_TCR1Cat_TCR_METER,
                   DefaultValue = "262144"
               }));


            // Adds the packet only after all 45 AddRegister calls, so every register above is
            // already in it when it is handed over.
            AddPacket(packetContent_DeviceInfoMain);
        } // InitializePacketList

        #endregion InitializePacketList


        #endregion Public Functions
    }
}
