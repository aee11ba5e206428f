/*
 * Holds only the page view name for the Modbus registers page.
 */
using System;

namespace MC4Views_Target
{
    public class ModbusRegistersViewModel
    {
        public String PageObjectViewName = "ModbusRegisters"; 

        public ModbusRegistersViewModel()
        {
        }
    }
}
