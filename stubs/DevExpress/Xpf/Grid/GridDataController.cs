// Stand-in for the data controller of DevExpress.Xpf.Grid's GridControl: finds the first row whose field holds a value.
namespace DevExpress.Xpf.Grid
{
  public class GridDataController
  {
    readonly GridControl grid;

    internal GridDataController(GridControl grid)
    {
      this.grid = grid;
    }

    public int FindRowByValue(string fieldName, object value)
    {
      for (int rowHandle = 0; rowHandle < grid.VisibleRowCount; rowHandle++)
        if (Equals(grid.GetCellValue(rowHandle, fieldName), value))
          return rowHandle;
      return -1;
    }
  }
}
