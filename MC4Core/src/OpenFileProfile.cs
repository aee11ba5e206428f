/*
 * Plain holder for a named profile's Title, Filter and DirectoryName strings, all null until set.
 */
namespace MC4Core {
  public class OpenFileProfile {

    public string ProfileName { get; set; }

    public string Title { get; set; }

    public string Filter { get; set; }

    public string DirectoryName { get; set; }

    public OpenFileProfile() { 
      
    }

  }
}
