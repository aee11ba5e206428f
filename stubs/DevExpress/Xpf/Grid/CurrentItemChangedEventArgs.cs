// Stand-in for DevExpress.Xpf.Grid's CurrentItemChangedEventArgs: the arguments of a grid's current item change, whose Source is the grid.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
  public class CurrentItemChangedEventArgs : RoutedEventArgs
  {
    public CurrentItemChangedEventArgs(object source) : base(null, source)
    {
    }
  }
}
