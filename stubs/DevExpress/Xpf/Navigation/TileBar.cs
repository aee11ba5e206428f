// Stand-in for DevExpress.Xpf.Navigation's TileBar: a WPF list box of tiles, laid out in one direction.
using System.Windows.Controls;

namespace DevExpress.Xpf.Navigation
{
  public class TileBar : ListBox
  {
    public Orientation Orientation { get; set; }
  }
}
