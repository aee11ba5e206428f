// Stand-in for DevExpress.Xpf.Grid's CurrentItemChangedEventArgs: the routed arguments of a grid's current item change.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
  public class CurrentItemChangedEventArgs : RoutedEventArgs
  {
  }
}
