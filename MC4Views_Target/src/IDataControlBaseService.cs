/*
 * Update-batching and redraw contract for data controls, extended by IGridControlService.
 */
namespace MC4Views_Target
{
    public interface IDataControlBaseService
    {
        void BeginUpdate();
        void EndUpdate();
        void InvalidateVisual();
    }
}
