/*
 * Builds a full path from an IFileInfo's directory and name, and returns an empty string for null.
 */
using System;
using System.IO;
using DevExpress.Mvvm;

namespace MC4Views_Host.ExtensionMethods_FileInfo
{
  public static class FileInfoExtensions
  {
    public static string GetFullName(this IFileInfo fileInfo)
    {
      return fileInfo != null 
                ? Path.Combine(fileInfo.DirectoryName, fileInfo.Name) 
                : String.Empty;
    }
  }
}
