/*
 * Grid service contract that adds selection and access to the current cell or item, and exposes
 * the DevExpress GridControl it wraps.
 */
using System;
using DevExpress.Xpf.Grid;

namespace MC4Views_Host
{
    public interface IGridControlService : IDataControlBaseService
    {
        void SetSelection(Object obj);
        Object GetCurrentCellValue();
        Object GetCurrentItem();
        GridControl GridControl { get; set; }
    }
}
