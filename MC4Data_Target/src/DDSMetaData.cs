using MC4Data_Host;

namespace MC4Data_Target
{
    /// <summary>
    /// What a register of the device data store (or of a data access structure) is: its index, its
    /// default as text, its Modbus address, where it lies in the store, and its units.
    /// </summary>
    public class DDSMetaData
    {
        public DASRegisterBase Owner { get; set; }
        public RegisterIndex RegIndex { get; set; }
        public string DefaultValue { get; set; }
        public int ModbusAddress { get; set; }
        public MeasurementCategoryIndex MCat { get; set; } = MeasurementCategoryIndex.NONE;
        public string Units { get; set; } = "";
        public string DispUnits { get; set; } = "";
        public DDSRegisterMap RegisterMap { get; set; }
        public DDSRegisterTable RegisterTable => RegisterMap?.Owner;
        public DDSRegisterCategory RegisterCategory => RegisterTable?.Owner;
    }
}
