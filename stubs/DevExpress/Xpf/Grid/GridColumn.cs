// Stand-in for DevExpress.Xpf.Grid's GridColumn: a WPF grid view column named by its field, bound or unbound.
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
  public class GridColumn : GridViewColumn
  {
    public string FieldName { get; set; }
    public UnboundColumnType UnboundType { get; set; }
  }
}
