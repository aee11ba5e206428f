/*
 * The ways a user can choose to open or create a file.
 */
namespace MC4Views_Host
{
    // File Open
    public enum FileOpenMethodType
    {
        RecentlyOpened,
        OpenFile,
        NewFile,
    }
}
