/*
 * Byte-array helpers that reverse into a new array, write the bytes to a file, and format them as
 * space-separated two-digit uppercase hex.
 */
using System;
using System.IO;

namespace MC4CommCore.ExtensionMethods_Byte
{
    public static class ByteExtensions
    {
        public static byte[] Reversed( this byte[] ASource )
        {
            var FReturn = new byte[ASource.Length];
            for ( int i = 0; i < ASource.Length; i++ )
            {
                // Index i lands at Length-1-i, so {1,2,3} becomes {3,2,1}; the source stays
                // unchanged.
                FReturn[ASource.Length - (i + 1)] = ASource[i];
            }

            return FReturn;
        }

        public static void WriteToFile( this byte[] aBytes, string aFilePath )
        {
            // FileMode.Create overwrites an existing file instead of appending.
            using ( var stream = new FileStream( aFilePath, FileMode.Create ) )
            {
                stream.Write( aBytes, 0, aBytes.Length );
                stream.Close();
            }
        }

        public static string ToByteString( this byte[] aBytes )
        {
            string rc = "";

            int bytelength = Buffer.ByteLength( aBytes );

            for ( int i = 0; i < bytelength; i++ )
            {
                rc = rc + $"{Buffer.GetByte( aBytes, i ):X2}";

                // A space follows every byte but the last, so {0x0A,0xFF} gives "0A FF" and an
                // empty array gives an empty string.
                if ( i < bytelength-1 )
                    rc = rc + " ";
            }

            return rc;
        }
    }
}
