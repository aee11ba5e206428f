/*
 * Builds a file's full path from an IFileInfo by joining its directory and name, or returns an
 * empty string for null.
 */
using DevExpress.Mvvm;
using System.IO;

namespace MC4Views_Target.ExtensionMethods_FileInfo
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
                return string.Empty;
            }
        }
    }

}
