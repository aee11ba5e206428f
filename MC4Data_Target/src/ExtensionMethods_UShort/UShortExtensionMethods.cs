using System;

namespace MC4Data_Target.ExtensionMethods_UShort
{
    public static class UShortExtensionMethods/// extending class UShort
    {
        // for D93
        // Manipulating C01_Type-specific bits
        // achieve bit-related operations(read/write bits on a ushort MC4DataView) with an extension method

        // use either input ushort val (passed by ref), or return ushort val, to update MC4DataView



        public static bool IsBitSet(this ushort val, int pos)
        {
            return (val & (1 << pos)) != 0;
        }

        public static ushort WriteBits(this ushort val, int start, int count, ushort input)
        {
            System.Diagnostics.Debug.Assert(start >= 0);
            System.Diagnostics.Debug.Assert(start + count <= 16);
            System.Diagnostics.Debug.Assert(count > 0);
            System.Diagnostics.Debug.Assert(count <= 16);

            int inputnHI = input;

            inputnHI %= (int)Math.Pow(2, count);

            inputnHI <<= start;

            int clearmask = (int)(Math.Pow(2, count) - 1d);

            clearmask <<= start;

            clearmask = clearmask ^ unchecked((int)0xffffffff);

            return (ushort)((val & clearmask) | (inputnHI & 0xffff));
        }

        public static ushort ReadBits(this ushort val, int start, int count)
        {
            System.Diagnostics.Debug.Assert(start >= 0);
            System.Diagnostics.Debug.Assert(start + count <= 16);
            System.Diagnostics.Debug.Assert(count > 0);
            System.Diagnostics.Debug.Assert(count <= 16);

            int valnHI = val;
            valnHI <<= (16 - count - start);

            valnHI &= 0xffff;

            return (ushort)(valnHI >> (16 - count));
        }
    }

}
