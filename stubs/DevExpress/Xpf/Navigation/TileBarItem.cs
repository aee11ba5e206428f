// Stand-in for DevExpress.Xpf.Navigation's TileBarItem: a WPF list box item.
using System.Windows.Controls;

namespace DevExpress.Xpf.Navigation
{
  public class TileBarItem : ListBoxItem
  {
  }
}
