// Stand-in for DevExpress.Xpf.Grid's GridControl: a WPF content control hosting a single-selection WPF data grid of its items (objects or a data table's rows) with its declared columns (or, for AutoGenerateColumns AddNew without columns, generated ones), read-only unless its TableView allows editing. A row handle is the row's index; SelectedItem follows the selected row both ways; CurrentItemChanged is raised when it changes and the view's RowDoubleClick when a row is double-clicked. Unbound cells are asked for again when their row's item notifies a change. The view is a logical child, so that its behaviors' bindings reach the grid's data context and names. Rows are not grouped.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace DevExpress.Xpf.Grid
{
  public class GridControl : ContentControl
  {
    public static readonly DependencyProperty ItemsSourceProperty =
      DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(GridControl), new PropertyMetadata(null));
    public static readonly DependencyProperty SelectedItemProperty =
      DependencyProperty.Register("SelectedItem", typeof(object), typeof(GridControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    readonly DataGrid grid = new DataGrid
    {
      AutoGenerateColumns = false,
      CanUserAddRows = false,
      CanUserDeleteRows = false,
      IsReadOnly = true,
      SelectionMode = DataGridSelectionMode.Single,
    };
    DataViewBase view;

    public GridControl()
    {
      grid.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("ItemsSource") { Source = this });
      grid.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedItem") { Source = this, Mode = BindingMode.TwoWay });
      grid.SelectionChanged += OnSelectionChanged;
      grid.RowStyle = new Style(typeof(DataGridRow)) { Setters = { new EventSetter(MouseDoubleClickEvent, new MouseButtonEventHandler(OnRowDoubleClick)) } };
      Content = grid;
      DataController = new GridDataController(this);
    }

    public IEnumerable ItemsSource
    {
      get { return (IEnumerable)GetValue(ItemsSourceProperty); }
      set { SetValue(ItemsSourceProperty, value); }
    }

    public object SelectedItem
    {
      get { return GetValue(SelectedItemProperty); }
      set { SetValue(SelectedItemProperty, value); }
    }

    public AutoGenerateColumnsMode AutoGenerateColumns { get; set; }
    public Collection<GridColumn> Columns { get; } = new Collection<GridColumn>();
    public GridDataController DataController { get; }

    public DataViewBase View
    {
      get { return view; }
      set
      {
        RemoveLogicalChild(view);
        view = value;
        if (view != null)
          view.Grid = this;
        AddLogicalChild(view);
      }
    }

    public event EventHandler<GridColumnDataEventArgs> CustomUnboundColumnData;
    public event EventHandler<CurrentItemChangedEventArgs> CurrentItemChanged;

    public int VisibleRowCount
    {
      get { return grid.Items.Count; }
    }

    internal int SelectedRowHandle
    {
      get { return grid.SelectedIndex; }
    }

    protected override IEnumerator LogicalChildren
    {
      get { return (view == null ? new object[] { grid } : new object[] { grid, view }).GetEnumerator(); }
    }

    protected override void OnInitialized(EventArgs e)
    {
      foreach (GridColumn column in Columns)
      {
        column.Attach(this);
        grid.Columns.Add(column);
      }
      if (Columns.Any(column => column.UnboundType != UnboundColumnType.Bound))
      {
        grid.LoadingRow += (sender, args) => WatchRow(args.Row.Item, true);
        grid.UnloadingRow += (sender, args) => WatchRow(args.Row.Item, false);
      }
      grid.AutoGenerateColumns = Columns.Count == 0 && AutoGenerateColumns == AutoGenerateColumnsMode.AddNew;
      grid.IsReadOnly = !(view is TableView table && table.AllowEditing);
      base.OnInitialized(e);
    }

    public void SelectItem(int rowHandle)
    {
      grid.SelectedIndex = IsValidRowHandle(rowHandle) ? rowHandle : -1;
      if (grid.SelectedItem != null)
        grid.ScrollIntoView(grid.SelectedItem);
    }

    public void UnselectAll()
    {
      grid.UnselectAll();
    }

    public object GetCellValue(int rowHandle, string fieldName)
    {
      return IsValidRowHandle(rowHandle) ? FieldValue(grid.Items[rowHandle], fieldName) : null;
    }

    public void SetCellValue(int rowHandle, string fieldName, object value)
    {
      if (IsValidRowHandle(rowHandle))
        Field(grid.Items[rowHandle], fieldName)?.SetValue(grid.Items[rowHandle], value);
    }

    public bool IsValidRowHandle(int rowHandle)
    {
      return rowHandle >= 0 && rowHandle < grid.Items.Count;
    }

    public void RefreshData()
    {
      grid.Items.Refresh();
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

    /// <summary>
    /// The value of a row's field: a data row view's column or an object's property (null where the row has no such field).
    /// </summary>
    internal static object FieldValue(object row, string fieldName)
    {
      return Field(row, fieldName)?.GetValue(row);
    }

    static PropertyDescriptor Field(object row, string fieldName)
    {
      return TypeDescriptor.GetProperties(row)[fieldName];
    }

    internal object UnboundValue(GridColumn column, object row)
    {
      var args = new GridColumnDataEventArgs(column, row);
      CustomUnboundColumnData?.Invoke(this, args);
      return args.Value;
    }

    void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (e.OriginalSource != grid)
        return;
      e.Handled = true;
      CurrentItemChanged?.Invoke(this, new CurrentItemChangedEventArgs(this));
    }

    void WatchRow(object item, bool watch)
    {
      var notifying = item as INotifyPropertyChanged;
      if (notifying == null)
        return;
      PropertyChangedEventManager.RemoveHandler(notifying, OnRowPropertyChanged, string.Empty);
      if (watch)
        PropertyChangedEventManager.AddHandler(notifying, OnRowPropertyChanged, string.Empty);
    }

    /// <summary>
    /// A row's field changed: its unbound cells are asked for again, as its bound cells follow by themselves.
    /// </summary>
    void OnRowPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      var row = grid.ItemContainerGenerator.ContainerFromItem(sender) as DataGridRow;
      if (row != null)
        foreach (GridColumn column in Columns)
          if (column.UnboundType != UnboundColumnType.Bound && column.GetCellContent(row) != null)
            BindingOperations.GetBindingExpression(column.GetCellContent(row), TextBlock.TextProperty)?.UpdateTarget();
    }

    void OnRowDoubleClick(object sender, MouseButtonEventArgs e)
    {
      (view as TableView)?.RaiseRowDoubleClick();
    }
  }
}
