/*
 * String helpers: wrapping text in a readable stream, parsing dash-separated hex into bytes,
 * testing for exactly one occurrence of a character, and cutting to a length.
 */
using System;
using System.Globalization;
using System.IO;

namespace MC4Data_Target.ExtensionMethods_String
{
    public static class StringExtensions
    {
        public static Stream ToStream(this string str)
        {
            MemoryStream stream = new MemoryStream();
            // The writer is flushed but not disposed, since disposing it would close the
            // MemoryStream; Position is reset so readers start at the first byte.
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(str);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        public static byte[] ToByteArray(this string str)
        {
            // Expects the BitConverter.ToString format: "0A-FF" gives {0x0A, 0xFF}, and an empty
            // string throws FormatException.
            string[] stringBytes = str.Split('-');
            byte[] data = new byte[stringBytes.Length];
            for (int i = 0; i < stringBytes.Length; i++)
                data[i] = byte.Parse(stringBytes[i], NumberStyles.HexNumber);
            return data;
        }
   
        public static bool HasOnlyOne(this string text, char character)
        {
            int count = 0;
            foreach (char c in text)
            {
                if (c == character)
                {
                    if (count == 1) return false;
                    count++;
                }
            }
            return count == 1;
        }

        public static string Truncate(this string text, int maxLength)
        {
            return text.Length <= maxLength ? text : text.Substring(0, maxLength);
        }
    }
}
