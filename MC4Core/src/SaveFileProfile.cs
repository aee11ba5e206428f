/*
 * Plain holder for a named save profile: the dialog's Title, Filter and DefaultExt, the folder it
 * opens in and the file name it suggests when the caller gives none.
 */
namespace MC4Core {
  public class SaveFileProfile {

    public string ProfileName { get; set; }

    public string Title { get; set; }

    public string Filter { get; set; }

    public string DefaultExt { get; set; }

    public string DirectoryName { get; set; }

    public string DefaultFileName { get; set; }
  }
}
