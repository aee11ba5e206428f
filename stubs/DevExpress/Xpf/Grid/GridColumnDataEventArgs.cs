// Stand-in for DevExpress.Xpf.Grid's GridColumnDataEventArgs: the arguments of GridControl.CustomUnboundColumnData.
using System;

namespace DevExpress.Xpf.Grid
{
  public class GridColumnDataEventArgs : EventArgs
  {
    public GridColumn Column { get; }
    public bool IsGetData { get; }
    public object Value { get; set; }

    public object GetListSourceFieldValue(string fieldName)
    {
      return null;
    }
  }
}
