// Stand-in for DevExpress.Xpf.NavBar's NavBarControl: a WPF list box of the navigation items, one of them selected.
using System.Windows.Controls;

namespace DevExpress.Xpf.NavBar
{
  public class NavBarControl : ListBox
  {
  }
}
