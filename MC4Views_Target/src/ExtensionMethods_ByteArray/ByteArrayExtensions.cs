using System;
using System.IO;

namespace MC4Views_Target.ExtensionMethods_ByteArray
{
    public static class ByteArrayExtensions
    {
        /// <summary>
        /// Reverse bytes of a source byte array
        /// </summary>
        /// <param name="ASource"></param>
        /// <returns></returns>
        static public byte[] Reversed(this byte[] ASource)
        {
            byte[] Result = new byte[ASource.Length];

            for (int i = 0; i < ASource.Length; i++)
            {
                Result[ASource.Length - 1 - i] = ASource[i];
            }

            return Result;
        }

        /// <summary>
        /// use this function to output a binary ByteArray data to a file
        /// </summary>
        /// <param name="aBytes"></param>
        /// <param name="aFilePath"></param>
        public static void WriteToFile(this byte[] aBytes, string aFilePath)
        {
            using (FileStream vFileStream = new FileStream(aFilePath, FileMode.Create))
            {
                vFileStream.Write(aBytes, 0, aBytes.Length);
                vFileStream.Close();
            }
        }

        /// <summary>
        /// use this method to display data byteArray buffer to Debug Output Window and Debug CodeSite Viewer
        /// </summary>
        /// <param name="aBytes"></param>
        /// <returns></returns>
        public static string ToByteString(this byte[] aBytes)
        {
            string vByteString = "";
            int vByteLength = Buffer.ByteLength(aBytes);
            for (int i = 0; i < vByteLength; i++)
            {
                vByteString += string.Format("{0:X2}", Buffer.GetByte(aBytes, i));
                if (i < vByteLength - 1) vByteString += " ";
            }
            return vByteString;
        }
    }

}
