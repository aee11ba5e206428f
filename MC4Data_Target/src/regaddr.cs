using System;

namespace MC4Data_Target
{
    /// <summary>
    /// A register's 16-bit Modbus address, as a field value (e.g. the register a display, alarm or
    /// archive item shows). Converts to and from ushort and to uint and int.
    /// </summary>
    public struct regaddr
    {
        public const int SizeOf = sizeof(UInt16);

        readonly UInt16 Address;

        regaddr(UInt16 AAddress)
        {
            Address = AAddress;
        }

        public static explicit operator regaddr(UInt16 AAddress) => new regaddr(AAddress);

        public static explicit operator UInt16(regaddr AValue) => AValue.Address;

        public static explicit operator UInt32(regaddr AValue) => AValue.Address;

        public static explicit operator Int32(regaddr AValue) => AValue.Address;

        public override string ToString()
        {
            return Address.ToString();
        }
    }
}
