/*
 * Byte array helpers: a reversed copy, writing the bytes to a file, and formatting them as spaced
 * hex.
 */
using System;
using System.IO;

namespace MC4Interface.ExtensionMethods_Byte
{
    public static class ByteExtensions
    {
        /// <summary>
        /// Returns a new array and leaves the source unchanged; for example, {1,2,3} becomes
        /// {3,2,1}.
        /// </summary>
        public static Byte[] Reversed(this Byte[] ASource)
        {
            Byte[] ByteArr = new Byte[ASource.Length];
            for (int i = 0; i < ASource.Length; i++)
            {
                ByteArr[ASource.Length - 1 - i] = ASource[i];
            }
            return ByteArr;
        }

        public static void WriteToFile(this Byte[] aBytes, string aFilePath)
        {
            // FileMode.Create creates the file or truncates an existing one, so earlier content is
            // replaced.
            using (FileStream fs = new FileStream(aFilePath, FileMode.Create))
            {
                fs.Write(aBytes, 0, aBytes.Length);
                fs.Close();
            }
        }

        // Convert byte[] to string output of hex bytes with spaces
        // In: 55 AA 56 F
        // Out: "55 AA 56 0F"
        public static string ToByteString(this Byte[] aBytes)
        {
            string HexStr = "";
            int ByteCount = Buffer.ByteLength(aBytes);
            for (int i = 0; i < ByteCount; i++)
            {
                HexStr += string.Format("{0:X2}", Buffer.GetByte(aBytes, i));
                // The test puts no space after the last byte, so three bytes give "55 AA 0F".
                if (i < (ByteCount - 1)) 
                    HexStr += " ";
            }
            return HexStr;
        }
    }
}
