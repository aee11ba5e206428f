using System;
using MC4Data_Host;

namespace MC4Data_Target
{
    /// <summary>
    /// One row of a register change report: the register, where it lies, and the register as it was
    /// and as it is now.
    /// </summary>
    public class RegisterChangeReportItem
    {
        public string RegisterCategory { get; set; }
        public RegisterIndex RegisterIndex { get; set; }
        public string RegisterName { get; set; }
        public int ModbusAddress { get; set; }
        public Type RegisterType { get; set; }
        public DASRegisterBase OriginalRegister { get; set; }
        public DASRegisterBase NewRegister { get; set; }

        public RegisterChangeReportItem(string ARegisterCategory, RegisterIndex ARegisterIndex, string ARegisterName, int AModbusAddress,
            Type ARegisterType, DASRegisterBase AOriginalRegister, DASRegisterBase ANewRegister)
        {
            RegisterCategory = ARegisterCategory;
            RegisterIndex = ARegisterIndex;
            RegisterName = ARegisterName;
            ModbusAddress = AModbusAddress;
            RegisterType = ARegisterType;
            OriginalRegister = AOriginalRegister;
            NewRegister = ANewRegister;
        }
    }
}
