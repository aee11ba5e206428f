using System.Collections.Generic;
using MC4Data_Host;
using MC4Data_Target.ExtensionMethods_DASRegisterBase;

namespace MC4Data_Target
{
    /// <summary>
    /// A map of registers starting at a Modbus base address; IsStandardMap marks the maps of the
    /// device's published Modbus map.
    /// </summary>
    public class DDSRegisterMap
    {
        public string Name;
        public int ModbusBase;
        public bool IsStandardMap;
        public DDSRegisterTable Owner;
        public List<DASRegisterBase> Registers = new List<DASRegisterBase>();

        public DDSRegisterMap(string AName, int AModbusBase, bool AIsStandardMap)
        {
            Name = AName;
            ModbusBase = AModbusBase;
            IsStandardMap = AIsStandardMap;
        }

        public void AddRegister(DASRegisterBase ARegister)
        {
            ARegister.GetMetaData().RegisterMap = this;
            Registers.Add(ARegister);
        }
    }
}
