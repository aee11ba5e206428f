// Stand-in for DevExpress.Xpf.Grid's DataViewBase: the view of a GridControl, with its focused row.
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
  public class DataViewBase : Control
  {
    public int FocusedRowHandle { get; set; }
  }
}
