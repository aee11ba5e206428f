// Stand-in for DevExpress.Xpf.Grid's TableView: the table view of a GridControl.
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
  }
}
