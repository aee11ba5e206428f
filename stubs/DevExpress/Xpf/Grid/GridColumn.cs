// Stand-in for DevExpress.Xpf.Grid's GridColumn: a WPF data grid text column named by its field, showing that field of each row (headed by the field where it has no header); an unbound column (UnboundType set) shows the value that its grid's CustomUnboundColumnData gives for the row.
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;

namespace DevExpress.Xpf.Grid
{
  public class GridColumn : DataGridTextColumn, IValueConverter
  {
    GridControl grid;

    public string FieldName { get; set; }
    public UnboundColumnType UnboundType { get; set; }

    internal void Attach(GridControl AGrid)
    {
      grid = AGrid;
      Header = Header ?? FieldName;
      Binding = UnboundType == UnboundColumnType.Bound ? new Binding(FieldName) : new Binding { Converter = this, Mode = BindingMode.OneWay };
    }

    object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // A row leaving the grid is bound to the disconnected item once more: nothing is asked for it.
      if (value == null || value == BindingOperations.DisconnectedSource)
        return null;
      return System.Convert.ToString(grid.UnboundValue(this, value), culture);
    }

    object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return System.Windows.Data.Binding.DoNothing;
    }
  }
}
