/*
 * Internal contract for pages exposing a read-only Title.
 */
namespace MC4Views_Target
{
    internal interface ITitledPage
    {
        string Title
        {
            get;
        }
    }
}
