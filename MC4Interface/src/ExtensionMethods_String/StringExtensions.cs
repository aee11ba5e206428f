/*
 * Turns a string into a readable stream, and turns dash-separated hex text into bytes.
 */
using System.IO;

namespace MC4Interface.ExtensionMethods_String
{
    public static class StringExtensions
    {
        public static Stream ToStream(this string str)
        {
            var stream = new MemoryStream();
            // The writer is deliberately not disposed, because disposing it would also close the
            // returned stream.
            var writer = new StreamWriter(stream);
            writer.Write(str);
            writer.Flush();
            // Rewinds the stream so that readers start at the first written byte.
            stream.Position = 0;
            return stream;
        }
        public static byte[] ToByteArray(this string str)
        {
            // For example, "0A-FF-10" splits into three parts, which parse to 0x0A, 0xFF and 0x10;
            // an empty string gives one empty part, which byte.Parse rejects.
            string[] strBytes = str.Split('-');
            byte[] byteArray = new byte[strBytes.Length];
            for (int cnt = 0; cnt < strBytes.Length; cnt++)
                byteArray[cnt] = byte.Parse(strBytes[cnt], System.Globalization.NumberStyles.HexNumber);

            return byteArray;
        }
    }
}
