// Stand-in for DevExpress.Xpf.Grid's GridColumnDataEventArgs: the arguments of GridControl.CustomUnboundColumnData, asking for the value of an unbound column's cell in a row whose fields it reads.
using System;

namespace DevExpress.Xpf.Grid
{
  public class GridColumnDataEventArgs : EventArgs
  {
    readonly object row;

    internal GridColumnDataEventArgs(GridColumn column, object row)
    {
      Column = column;
      IsGetData = true;
      this.row = row;
    }

    public GridColumn Column { get; }
    public bool IsGetData { get; }
    public object Value { get; set; }

    public object GetListSourceFieldValue(string fieldName)
    {
      return GridControl.FieldValue(row, fieldName);
    }
  }
}
