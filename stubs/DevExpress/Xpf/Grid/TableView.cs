// Stand-in for DevExpress.Xpf.Grid's TableView: the table view of a GridControl; its grid is editable where AllowEditing, and raises RowDoubleClick when a row is double-clicked.
using System;

namespace DevExpress.Xpf.Grid
{
  public class TableView : DataViewBase
  {
    public bool AllowEditing { get; set; }
    public bool AutoWidth { get; set; }
    public bool ShowGroupPanel { get; set; }

    public event EventHandler RowDoubleClick;

    public void MoveFirstRow()
    {
      FocusedRowHandle = 0;
    }

    internal void RaiseRowDoubleClick()
    {
      RowDoubleClick?.Invoke(this, EventArgs.Empty);
    }
  }
}
