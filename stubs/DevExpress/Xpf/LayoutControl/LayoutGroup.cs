// Stand-in for DevExpress.Xpf.LayoutControl's LayoutGroup: a WPF stack panel of items and groups, with a header, a view kind and a selected tab.
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
  public class LayoutGroup : StackPanel
  {
    public object Header { get; set; }
    public LayoutGroupView View { get; set; }
    public int SelectedTabIndex { get; set; }
  }
}
