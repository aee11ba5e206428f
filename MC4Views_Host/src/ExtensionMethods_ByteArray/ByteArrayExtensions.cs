/*
 * Builds reversed copies of byte arrays and writes byte arrays to files.
 */
using System.IO;

namespace MC4Views_Host.ExtensionMethods_ByteArray
{
  public static class ByteArrayExtensions
  {
      public static byte[] Reversed(this byte[] ASource)
      {
          var arr = new byte[ASource.Length];
          for (var i = 0; i < ASource.Length; i++)
          {
              // Element i goes to the mirrored slot, so {1,2,3} becomes {3,2,1} and the source
              // array is left unchanged.
              arr[ASource.Length - 1 - i] = ASource[i];
          }
          return arr;
      }

      public static void WriteToFile(this byte[] aBytes, string aFilePath)
      {
            // FileMode.Create overwrites any existing file at that path.
            using (var f = new FileStream(aFilePath, FileMode.Create))
            {
                f.Write(aBytes, 0, aBytes.Length);
                f.Close();
            }
        }
  }
}
