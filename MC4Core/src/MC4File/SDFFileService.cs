/*
 * Holds the configuration file being worked on and where it came from, and loads, creates and
 * saves it.
 */
using MC4Core;

namespace MC4File {
  public static class SDFFileService {

    public static SDFFile File { get; set; }

    public static SDFFileSource FileSource { get; set; }

    public static void ClearFile() {
      File = null;
    }

    /// <summary>
    /// Reads the file into File, marks it as an existing file to open, and gives the device platform
    /// it was made for.
    /// </summary>
    public static TargetDevice ReadFileHeader(string AFileName) {
      LoadFileFromDisk(AFileName);
      FileSource = SDFFileSource.ExistingFileFromExternalSource;
      return File.Target;
    }

    public static void LoadFileFromDisk(string AFileName) {
      var file = new SDFFile();
      file.ReadFromFile(AFileName);
      File = file;
    }

    public static void CreateNewFile(TargetDevice ATarget) {
      File = new SDFFile(ATarget.ProductCode, ATarget.ProductRev, ATarget.RegisterTableNumber, ATarget.FirmwareVersion);
      FileSource = SDFFileSource.NewFileFromNothing;
    }

    public static void SaveFile() {
      File.WriteToFile(File.FileName);
      if (FileSource == SDFFileSource.NewFileFromNothing)
        FileSource = SDFFileSource.ExistingFileFromExternalSource;
    }
  }
}
