using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MC4Data_Host;

namespace MC4Data_Target
{
    public partial class DeviceDataStore
    {
        static List<string[]> _RegisterRows;

        /// <summary>
        /// The register table, read once from the DeviceRegisters.tsv resource: per register its map,
        /// type, name, index, Modbus address, default, units category, units and display units, in
        /// store order; "-" stands for an empty text.
        /// </summary>
        static List<string[]> RegisterRows
        {
            get
            {
                if (_RegisterRows == null)
                {
                    _RegisterRows = new List<string[]>();
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("MC4Data_Target.DeviceRegisters.tsv"))
                    using (var reader = new StreamReader(stream))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                            if (line.Length > 0 && !line.StartsWith("#"))
                                _RegisterRows.Add(line.Split('\t').Select(c => c == "-" ? "" : c).ToArray());
                    }
                }
                return _RegisterRows;
            }
        }

        /// <summary>
        /// Puts every register of the store into its map, in store order, each at its default value.
        /// </summary>
        void InitializeRegisterDefinitions()
        {
            foreach (string[] row in RegisterRows)
            {
                var metadata = new DDSMetaData()
                {
                    RegIndex = (RegisterIndex)Enum.Parse(typeof(RegisterIndex), row[3]),
                    ModbusAddress = int.Parse(row[4]),
                    DefaultValue = row[5],
                    MCat = (MeasurementCategoryIndex)Enum.Parse(typeof(MeasurementCategoryIndex), row[6]),
                    Units = row[7],
                    DispUnits = row[8],
                };
                DASRegisterBase register;
                switch (row[1])
                {
                    case "uint16": register = new DASRegister_uint16(row[2], metadata); break;
                    case "uint32": register = new DASRegister_uint32(row[2], metadata); break;
                    case "float32": register = new DASRegister_float32(row[2], metadata); break;
                    case "char2": register = new DASRegister_char2(row[2], metadata); break;
                    case "char4": register = new DASRegister_char4(row[2], metadata); break;
                    default: register = new DASRegister_reg16(row[2], metadata); break;
                }
                RegisterMaps.First(m => m.Name == row[0]).AddRegister(register);
                register.SetValueFromString(metadata.DefaultValue);
            }
        }
    }
}
