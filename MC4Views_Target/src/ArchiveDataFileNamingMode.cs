/*
 * Selects whether archive data files are named automatically or manually.
 */
namespace MC4Views_Target
{
    public enum ArchiveDataFileNamingMode
    {
        Automatic,
        Manual
    }
}
