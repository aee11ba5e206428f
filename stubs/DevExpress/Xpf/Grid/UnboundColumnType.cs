// Stand-in for DevExpress' UnboundColumnType: the value type of a column whose values the view supplies.
namespace DevExpress.Xpf.Grid
{
  public enum UnboundColumnType { Bound, Object }
}
