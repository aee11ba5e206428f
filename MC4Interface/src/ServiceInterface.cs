/*
 * Contracts that let view models drive a DevExpress grid; BeginUpdate and EndUpdate bracket
 * batched changes.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Grid;

namespace MC4Interface
{
    public interface IDataControlBaseService
    {
        void BeginUpdate();
        void EndUpdate();
        void InvalidateVisual();
    }
    public interface IGridControlService : IDataControlBaseService
    {
        void SetSelection(object obj);
        object GetCurrentCellValue();
        object GetCurrentItem();
        GridControl GridControl { get; set; }
    }
}
