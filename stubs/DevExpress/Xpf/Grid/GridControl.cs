// Stand-in for DevExpress.Xpf.Grid's GridControl: a WPF items control with the grid's selected item, columns, view and row calls (no rows are shown or edited here).
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
  public class GridControl : ItemsControl
  {
    public static readonly DependencyProperty SelectedItemProperty =
      DependencyProperty.Register("SelectedItem", typeof(object), typeof(GridControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public object SelectedItem
    {
      get { return GetValue(SelectedItemProperty); }
      set { SetValue(SelectedItemProperty, value); }
    }

    public AutoGenerateColumnsMode AutoGenerateColumns { get; set; }
    public Collection<GridColumn> Columns { get; } = new Collection<GridColumn>();
    public DataViewBase View { get; set; }
    public GridDataController DataController { get; } = new GridDataController();

    public event EventHandler<GridColumnDataEventArgs> CustomUnboundColumnData;
    public event EventHandler<CurrentItemChangedEventArgs> CurrentItemChanged;

    public int VisibleRowCount
    {
      get { return Items.Count; }
    }

    public void SelectItem(int rowHandle)
    {
    }

    public void UnselectAll()
    {
    }

    public object GetCellValue(int rowHandle, string fieldName)
    {
      return null;
    }

    public void SetCellValue(int rowHandle, string fieldName, object value)
    {
    }

    public bool IsValidRowHandle(int rowHandle)
    {
      return rowHandle >= 0 && rowHandle < Items.Count;
    }

    public void RefreshData()
    {
      Items.Refresh();
    }

    public void ExpandAllGroups()
    {
    }

    public void CollapseAllGroups()
    {
    }

    public void BeginDataUpdate()
    {
    }

    public void EndDataUpdate()
    {
    }
  }
}
