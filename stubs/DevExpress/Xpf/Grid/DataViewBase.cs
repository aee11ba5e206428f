// Stand-in for DevExpress.Xpf.Grid's DataViewBase: the view of a GridControl, whose focused row is the grid's selected row (setting it selects that row).
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
  public class DataViewBase : Control
  {
    internal GridControl Grid { get; set; }

    public int FocusedRowHandle
    {
      get { return Grid == null ? -1 : Grid.SelectedRowHandle; }
      set { Grid?.SelectItem(value); }
    }
  }
}
