// Stand-in for the data controller of DevExpress.Xpf.Grid's GridControl: row lookup by a field's value (no rows here, so nothing is found).
namespace DevExpress.Xpf.Grid
{
  public class GridDataController
  {
    public int FindRowByValue(string fieldName, object value)
    {
      return -1;
    }
  }
}
