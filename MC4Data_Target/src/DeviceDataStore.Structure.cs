/*
 * Builds the fixed category, table and register-map tree of DeviceDataStore. InitializeStructure
 * creates eight DDSRegisterCategory objects in a set order and passes each to its
 * InitializeCategory_* method. That method adds DDSRegisterTable objects filled with named
 * DDSRegisterMap entries, and the category then goes to AddRegisterCategory.
 * InitializeRegisterDefinitions picks each register's map by exact name with RegisterMaps.First,
 * which throws InvalidOperationException when no map matches. A map name here must therefore match
 * the first column of DeviceRegisters.tsv character for character.
 */
using System;
using MC4Data_Host;

namespace MC4Data_Target
{
    public partial class DeviceDataStore
    {
        /// <summary>
        /// Plain public field rather than a property; it is null until something assigns it.
        /// </summary>
        public string Name;

        /// <summary>
        /// Each category gets a display name, a GroupRecordCategory value cast to int and a
        /// description. Its InitializeCategory_* method fills it before it is passed to
        /// AddRegisterCategory. The eight blocks run in the order shown, so reordering them changes
        /// the order in which AddRegisterCategory receives the categories.
        /// </summary>
        void InitializeStructure()
        {

            // Real Time Data
            DDSRegisterCategory _cat = new DDSRegisterCategory("Real Time Data", (int)GroupRecordCategory.RealTime, "Contents of RealTime group record in SRF/SDF file");
            InitializeCategory_RTdata(_cat);
            // _cat is reused for every category and is reassigned only after the previous category
            // has been handed to AddRegisterCategory.
            AddRegisterCategory(_cat);
            // Configuration
            _cat = new DDSRegisterCategory("Configuration", (int)GroupRecordCategory.Configuration, "Contents of Configuration group record in SRF/SDF file.  Load Defaults affects this category.");
            InitializeCategory_Configuration(_cat);
            AddRegisterCategory(_cat);
            // Runtime Data
            _cat = new DDSRegisterCategory("Runtime Data", (int)GroupRecordCategory.RuntimeData, "Runtime counters and accumulators");
            InitializeCategory_RUNdata(_cat);
            AddRegisterCategory(_cat);
            // Dynamic Categories
            _cat = new DDSRegisterCategory("Dynamic Categories", (int)GroupRecordCategory.DynamicCategories, "This Category is auto generated from Dynamic Categories Table");
            InitializeCategory_DYNAcat(_cat);
            AddRegisterCategory(_cat);
            // Turbine Configuration Record Section
            _cat = new DDSRegisterCategory("Turbine Configuration Record Section", (int)GroupRecordCategory.TCR, "Contents of TCR group record in SRF/SDF file");
            InitializeCategory_TCR(_cat);
            AddRegisterCategory(_cat);
            // Communications
            _cat = new DDSRegisterCategory("Communications", (int)GroupRecordCategory.Configuration, "Maps containing communication settings. ");
            // The Communications category above is given GroupRecordCategory.Configuration, the
            // same value as the Configuration category, so both carry the same integer.
            InitializeCategory_Comms(_cat);
            AddRegisterCategory(_cat);
            // Field Calibration
            _cat = new DDSRegisterCategory("Field Calibration", (int)GroupRecordCategory.FieldCalibration, "Maps containing Field Calibrations. Each Table has an auto-generated Access Data Structure");
            InitializeCategory_FieldCal(_cat);
            AddRegisterCategory(_cat);
            // Factory Calibration
            _cat = new DDSRegisterCategory("Factory Calibration", (int)GroupRecordCategory.FactoryCalibration, "Maps containing device serialization and hardware calibraiton.");
            InitializeCategory_FactoryCal(_cat);
            AddRegisterCategory(_cat);

        }
        /// <summary>
        /// Fills Real Time Data with four tables: Device Information, Device Data, Enron Data and
        /// Process Data. Each table is created, given its maps in order and then added, and only
        /// after that is _table reassigned to the next table.
        /// </summary>
        void InitializeCategory_RTdata(DDSRegisterCategory ACategory)
        {

            DDSRegisterTable _table;


            // Device Information

            _table = new DDSRegisterTable("Device Information", "Device Holding register maps.");

            // The second DDSRegisterMap argument and the boolean are passed through as given. Main
            // Board Information gets 600 and Expansion Board Information 650; the latter name also
            // appears in Device's FieldMapNames.
            _table.AddRegisterMap(new DDSRegisterMap("Main Board Information", 600, false));
            _table.AddRegisterMap(new DDSRegisterMap("Expansion Board Information", 650, false));

            ACategory.AddRegisterTable(_table);




            // Device Data

            _table = new DDSRegisterTable("Device Data", "Device Holding register maps.");

            // Within Device Data the boolean is true for Real Time, Holding Registers, Control
            // Registers, Informer Total and Informer Units. It is false for the other seven maps.
            _table.AddRegisterMap(new DDSRegisterMap("Real Time", 1200, true));
            _table.AddRegisterMap(new DDSRegisterMap("Holding Registers", 8000, true));
            _table.AddRegisterMap(new DDSRegisterMap("Holding Registers Ext", 8200, false));
            _table.AddRegisterMap(new DDSRegisterMap("Holding Registers - System Alarms", 8400, false));
            _table.AddRegisterMap(new DDSRegisterMap("Holding Registers - Turbine Alarms", 8500, false));
            _table.AddRegisterMap(new DDSRegisterMap("Holding Registers - User Alarms", 8600, false));
            _table.AddRegisterMap(new DDSRegisterMap("Holding Registers - Serial Status", 8800, false));
            // Maps are added in this sequence, not sorted by their second argument: 70, 548 and
            // 135 come after 8800 here.
            _table.AddRegisterMap(new DDSRegisterMap("Control Registers", 70, true));
            _table.AddRegisterMap(new DDSRegisterMap("Informer Total", 548, true));
            _table.AddRegisterMap(new DDSRegisterMap("Informer Units", 135, true));
            _table.AddRegisterMap(new DDSRegisterMap("Wireless HART Information", 50500, false));
            _table.AddRegisterMap(new DDSRegisterMap("Holding Registers - Network Status", 8900, false));
            ACategory.AddRegisterTable(_table);




            // Enron Data

            _table = new DDSRegisterTable("Enron Data", "Special function Enron extension registers");

            // Both Enron maps get true as their boolean.
            _table.AddRegisterMap(new DDSRegisterMap("Event Access", 32, true));
            _table.AddRegisterMap(new DDSRegisterMap("Record Access", 700, true));

            ACategory.AddRegisterTable(_table);


            


            // Process Data

            _table = new DDSRegisterTable("Process Data", "Contains process data for public consumption");

            // Both Process Data maps get false; Incremental Accumulation's 10000 recurs in many
            // other maps.
            _table.AddRegisterMap(new DDSRegisterMap("Incremental Accumulation", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Security Registers", 40, false));

            ACategory.AddRegisterTable(_table);




        }
        /// <summary>
        /// Fills Configuration with three tables: Device, Private and Interface Configuration, in
        /// that order.
        /// </summary>
        void InitializeCategory_Configuration(DDSRegisterCategory ACategory)
        {

            DDSRegisterTable _table;


            // Device Configuration

            _table = new DDSRegisterTable("Device Configuration", "Configuration Maps utilized by the device firmware and visible in published Modbus Map.");

            // In Device Configuration the boolean is true for System, Input and Output
            // Configuration and false for the other four maps.
            _table.AddRegisterMap(new DDSRegisterMap("System Configuration", 1000, true));
            _table.AddRegisterMap(new DDSRegisterMap("Input Configuration", 2000, true));
            _table.AddRegisterMap(new DDSRegisterMap("Turbine Input Configuration", 2200, false));
            _table.AddRegisterMap(new DDSRegisterMap("Output Configuration", 4000, true));
            _table.AddRegisterMap(new DDSRegisterMap("Digital Output Configuration", 4100, false));
            _table.AddRegisterMap(new DDSRegisterMap("Alarm Configuration", 4200, false));
            _table.AddRegisterMap(new DDSRegisterMap("Archive Configuration", 4300, false));

            ACategory.AddRegisterTable(_table);




            // Private Configuration

            _table = new DDSRegisterTable("Private Configuration", "Configuration Maps utilized by the device firmware and not visible in published Modbus Map.");

            // All three Private Configuration maps get false, with 62000, 62080 and 62200 as
            // second arguments.
            _table.AddRegisterMap(new DDSRegisterMap("Display Configuration", 62000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Front Panel Configuration", 62080, false));
            _table.AddRegisterMap(new DDSRegisterMap("Flow Correction Configuration", 62200, false));

            ACategory.AddRegisterTable(_table);





            // Interface Configuration

            _table = new DDSRegisterTable("Interface Configuration", "Configuration Maps not utilized by the device firmware.");  

       
            // Interface Configuration holds eleven maps. Several second arguments repeat values
            // used elsewhere, such as 600 and 650 from Device Information, 700 from Record Access
            // and 10000, so that argument is not unique across maps.
            _table.AddRegisterMap(new DDSRegisterMap("User Interface Options", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("User Configuration 1", 200, true));
            _table.AddRegisterMap(new DDSRegisterMap("User Configuration 2", 300, true));
            _table.AddRegisterMap(new DDSRegisterMap("User Configuration 4", 500, true));
            _table.AddRegisterMap(new DDSRegisterMap("User Configuration 5", 600, false));
            _table.AddRegisterMap(new DDSRegisterMap("User Configuration 6", 650, false));
            _table.AddRegisterMap(new DDSRegisterMap("User Configuration 7", 700, false));
            _table.AddRegisterMap(new DDSRegisterMap("User Alarm Labels", 900, false));
            _table.AddRegisterMap(new DDSRegisterMap("Extended Config", 33056, true));
            _table.AddRegisterMap(new DDSRegisterMap("User Interface Correction Config", 50000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Gas Composition Config", 51000, false));
            
            ACategory.AddRegisterTable(_table);

        }
        /// <summary>
        /// Fills Runtime Data with four tables whose descriptions are empty strings. Every map in
        /// them gets false.
        /// </summary>
        void InitializeCategory_RUNdata(DDSRegisterCategory ACategory)
        {

            DDSRegisterTable _table;


            // Archive Pointers

            _table = new DDSRegisterTable("ArchivePointers", "");

            // The table name ArchivePointers is written without a space, and a lookup by that name
            // must match it as written.
            _table.AddRegisterMap(new DDSRegisterMap("Flow Archive", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Event Archive", 10100, false));

            ACategory.AddRegisterTable(_table);




            // Accumulators

            _table = new DDSRegisterTable("Accumulators", "");

            // Four accumulator maps share 10000, while the three turbine event maps get 50000,
            // 50100 and 50200.
            _table.AddRegisterMap(new DDSRegisterMap("Pulse In Accumulators", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("System Alarm Accumulators", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Turbine Alarm Accumulators", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("User Alarm Accumulators", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Turbine Bent Blade Events", 50000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Turbine Missing Blade Events", 50100, false));
            _table.AddRegisterMap(new DDSRegisterMap("Turbine Erratic Signal Events", 50200, false));

            ACategory.AddRegisterTable(_table);




            // Protocol Counts

            _table = new DDSRegisterTable("Protocol Counts", "");

            // All five Protocol Counts maps get 0 as their second argument.
            _table.AddRegisterMap(new DDSRegisterMap("COM1", 0, false));
            _table.AddRegisterMap(new DDSRegisterMap("COM2", 0, false));
            _table.AddRegisterMap(new DDSRegisterMap("TCP1", 0, false));
            _table.AddRegisterMap(new DDSRegisterMap("TCP2", 0, false));
            _table.AddRegisterMap(new DDSRegisterMap("HART Counts", 0, false));

            ACategory.AddRegisterTable(_table);




            // Device Counts

            _table = new DDSRegisterTable("Device Counts", "");

            // All three Device Counts maps get 10000.
            _table.AddRegisterMap(new DDSRegisterMap("System Flags", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Primary Batteries", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Turbine Kits", 10000, false));


            ACategory.AddRegisterTable(_table);





        }
        /// <summary>
        /// Fills Dynamic Categories with four tables. Every map in them gets 10000 and false.
        /// </summary>
        void InitializeCategory_DYNAcat(DDSRegisterCategory ACategory)
        {

            DDSRegisterTable _table;


            // Acquisition Categories

            _table = new DDSRegisterTable("Acquisition Categories", "Unit Categories for Acquistion Service Drivers");

            // The five Acquisition Categories maps are added in this order with identical
            // arguments apart from the name.
            _table.AddRegisterMap(new DDSRegisterMap("Pulse Input Categories", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("User Alarm Categories", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Output Categories", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Display Categories", 10000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Extended Config Categories", 10000, false));

            ACategory.AddRegisterTable(_table);





            // Protocol Categories

            _table = new DDSRegisterTable("Protocol Categories", "Unit Categories for Protocol Service Drivers");

            _table.AddRegisterMap(new DDSRegisterMap("HART Categories", 10000, false));


            ACategory.AddRegisterTable(_table);




            // Archive Categories

            _table = new DDSRegisterTable("Archive Categories", "Unit Categories for Archive Service Drivers");

            _table.AddRegisterMap(new DDSRegisterMap("Record Categories", 10000, false));


            ACategory.AddRegisterTable(_table);





            // Turbine Calibration Record Categories

            _table = new DDSRegisterTable("Turbine Calibration Record Categories", "Unit Categories for TCR Records");

            _table.AddRegisterMap(new DDSRegisterMap("TCR 1 Categories", 10000, false));


            ACategory.AddRegisterTable(_table);






        }

        /// <summary>
        /// Fills the TCR category with one table of three maps, at 65400, 65450 and 65470.
        /// </summary>
        void InitializeCategory_TCR(DDSRegisterCategory ACategory)
        {

            DDSRegisterTable _table;


            // Turbine Calibration Record

            _table = new DDSRegisterTable("Turbine Calibration Record", "Storage for currently installed TCR");
 
            _table.AddRegisterMap(new DDSRegisterMap("TCR Turbine Meter Info", 65400, false));
            _table.AddRegisterMap(new DDSRegisterMap("TCR Turbine Meter Data", 65450, false));
            _table.AddRegisterMap(new DDSRegisterMap("TCR Turbine Calibration", 65470, false));

            ACategory.AddRegisterTable(_table);


            
        }
        /// <summary>
        /// Fills Communications with three tables holding one, one and two maps, all with false.
        /// </summary>
        void InitializeCategory_Comms(DDSRegisterCategory ACategory)
        {

            DDSRegisterTable _table;


            // Network Settings

            _table = new DDSRegisterTable("Network Configuration", "Network Configuration Settings");

            _table.AddRegisterMap(new DDSRegisterMap("Network Settings", 4900, false));

            ACategory.AddRegisterTable(_table);




            // Wired Ports Configuration
        
            _table = new DDSRegisterTable("Wired Port Configuration", "Wired Port Configuration Settings");

            _table.AddRegisterMap(new DDSRegisterMap("Ports Configuration", 1100, false));


            ACategory.AddRegisterTable(_table);

            



            // Wireless Ports Configuration

            _table = new DDSRegisterTable("Wireless Configuration", "Wireless Port Configuration Settings");

            // Wireless Configuration gets two maps, at 62100 and 62950.
            _table.AddRegisterMap(new DDSRegisterMap("Bluetooth Low Energy Configuration", 62100, false));
            _table.AddRegisterMap(new DDSRegisterMap("Wireless HART Interface Configuration", 62950, false));


            ACategory.AddRegisterTable(_table);

        }
        /// <summary>
        /// Fills Field Calibration with two tables. Turbine Meter Strings is the only map here
        /// given true.
        /// </summary>
        void InitializeCategory_FieldCal(DDSRegisterCategory ACategory)
        {

            DDSRegisterTable _table;


            // Meter Calibration

            _table = new DDSRegisterTable("Meter Calibration", "Turbine Meter Info and Calibrations");

            _table.AddRegisterMap(new DDSRegisterMap("Turbine Meter Info", 2100, false));
            _table.AddRegisterMap(new DDSRegisterMap("Turbine Meter Strings", 400, true));
            _table.AddRegisterMap(new DDSRegisterMap("Turbine Meter Calibration", 2300, false));

            ACategory.AddRegisterTable(_table);


            // HART Configuration

            _table = new DDSRegisterTable("Hart Configuration", "HART Interface controlled Configuration and Calibrations");

            // HART Settings and HART Strings both get false; 850 for HART Strings is far below the
            // 62900 of HART Settings.
            _table.AddRegisterMap(new DDSRegisterMap("HART Settings", 62900, false));
            _table.AddRegisterMap(new DDSRegisterMap("HART Strings", 850, false));

            ACategory.AddRegisterTable(_table);
        }
        /// <summary>
        /// Fills Factory Calibration with three tables, and every map gets false.
        /// </summary>
        void InitializeCategory_FactoryCal(DDSRegisterCategory ACategory)
        {

            DDSRegisterTable _table;


            // Serialization Information

            _table = new DDSRegisterTable("Serialization Information", "Serial numbers and device specific values.");

            // Serialization second arguments step by 25, from 64000 to 64075.
            _table.AddRegisterMap(new DDSRegisterMap("Serial Calibration Info", 64000, false));
            _table.AddRegisterMap(new DDSRegisterMap("Device Serialization", 64025, false));
            _table.AddRegisterMap(new DDSRegisterMap("Production Serialization", 64050, false));
            _table.AddRegisterMap(new DDSRegisterMap("Network Serialization", 64075, false));

            ACategory.AddRegisterTable(_table);




            // Pulse Input Calibration

            _table = new DDSRegisterTable("Pulse Input Calibration", "Calibration for pulse input hardware.");

            // Pulse Input Calibration steps 25 from 64100 to 64125, then 100 to 64225.
            _table.AddRegisterMap(new DDSRegisterMap("Pulse Calibration Info", 64100, false));
            _table.AddRegisterMap(new DDSRegisterMap("Pulse Input 1 Calibration", 64125, false));
            _table.AddRegisterMap(new DDSRegisterMap("Pulse Input 2 Calibration", 64225, false));

            ACategory.AddRegisterTable(_table);





            // Analog Calibration

            _table = new DDSRegisterTable("Analog Calibration", "Calibration for analog readings");

            // Analog Calibration steps by 25, from 64400 to 64450.
            _table.AddRegisterMap(new DDSRegisterMap("Analog Calibration Info", 64400, false));
            _table.AddRegisterMap(new DDSRegisterMap("Device Temperature", 64425, false));
            _table.AddRegisterMap(new DDSRegisterMap("Voltage Measurement", 64450, false));

            ACategory.AddRegisterTable(_table);



        }

    }
}
