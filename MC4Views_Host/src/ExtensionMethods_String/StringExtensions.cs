/*
 * Converts a string to a readable stream, and converts dash-separated hex text to bytes.
 */
using System.Globalization;
using System.IO;

namespace MC4Views_Host.ExtensionMethods_String
{
    public static class StringExtensions
    {
        public static System.IO.Stream ToStream(this string str)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(str);
            writer.Flush();
            // Rewinding lets the caller read the written text from the start, and StreamWriter
            // encodes it as UTF-8 by default.
            stream.Position = 0;
            return stream;
        }

        public static byte[] ToByteArray(this string str)
        {
            // Expects hex pairs joined by dashes, so "0A-FF" gives {0x0A, 0xFF}; an empty string
            // or a non-hex part makes byte.Parse throw.
            string[] arr = str.Split('-');
            byte[] array = new byte[arr.Length];

            for (int i = 0; i < arr.Length; i++)
                array[i] = byte.Parse(arr[i], NumberStyles.HexNumber);

            return array;
        }
    }
}
