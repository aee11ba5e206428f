// Stand-in for DevExpress.Xpf.NavBar's NavBarControl: a WPF items control.
using System.Windows.Controls;

namespace DevExpress.Xpf.NavBar
{
  public class NavBarControl : ItemsControl
  {
  }
}
