/*
 * Returns an IFileInfo's full path by joining its directory and name, or an empty string for null.
 */
using DevExpress.Mvvm;
using System.IO;

namespace MC4Interface.ExtensionMethods_FileInfo
{
    public static class FileInfoExtensions
    {
        public static string GetFullName(this IFileInfo fileInfo)
        {
            if (fileInfo != null)
            {
                return Path.Combine(fileInfo.DirectoryName, fileInfo.Name);
            }
            else
            {
                return System.String.Empty;
            }
        }
    }
}
