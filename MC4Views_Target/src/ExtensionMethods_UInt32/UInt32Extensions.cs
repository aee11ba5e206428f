using System.Collections.Generic;

namespace MC4Views_Target.ExtensionMethods_UInt32
{
    public static class UInt32Extensions
    {
        /// <summary>
        /// SetBit(i, (int)index, true)
        /// TestBit(initial, index)
        /// </summary>
        /// <param name="initial">value to be changed</param>
        /// <param name="index">an int value between 0 and 31, corresponding to UInt32 index</param>
        /// <param name="value">true or false</param>
        /// <returns></returns>
        public static uint SetBit(this uint initial, int index, bool value)
        {
            uint mask = (uint)1 << index;
            if (value == true)
            {
                return initial | mask;
            }
            else
            {
                mask = ~mask;
                return initial & mask;
            }

        }

        /// <summary>
        /// to test a bit of a uint data according to the given bit- pos
        /// </summary>
        /// <param name="initial"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool TestBit(this uint? initial, int index)
        {
            uint mask = (uint)1 << index;

            uint? result = (uint?)(initial & mask);
            return result.GetValueOrDefault(0) > 0 ? true : false;
        }

    }
}
