// Stand-in for DevExpress.Xpf.Grid's AutoGenerateColumnsMode: how GridControl makes columns from its items.
namespace DevExpress.Xpf.Grid
{
  public enum AutoGenerateColumnsMode { None, AddNew }
}
