/*
 * Sets, clears and tests single bits of 32-bit values.
 */
using System;

namespace MC4Views_Host.ExtensionMethods_UInt32
{
    public static class UInt32Extensions
    {
        public static UInt32 SetBit(this UInt32 initial, Int32 index, bool value)
        {
            // For example, initial 5 (0101) with index 1 and true gives 7 (0111), and with index 0
            // and false gives 4.
            var indexValue = 1U << index;
            if (value)
            {
                return initial |= indexValue; //set
            }
            else
            {
                indexValue = ~indexValue;
                return initial &= indexValue;  //clear
            }
        }

        public static bool TestBit(this UInt32? initial, Int32 index)
        {
            var indexValue = 1U << index;
            // A null initial makes the lifted & null, and null > 0 is false, so a null value
            // always tests as not set.
            return (initial & indexValue) > 0;
        }
    }
}
