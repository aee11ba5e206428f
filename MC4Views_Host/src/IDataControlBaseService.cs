/*
 * Contract for a data control wrapper; BeginUpdate and EndUpdate bracket batched changes.
 */
namespace MC4Views_Host
{
    public interface IDataControlBaseService
    {
        void BeginUpdate();
        void EndUpdate();
        void InvalidateVisual();
    }
}
