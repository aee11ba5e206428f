// Stand-in for DevExpress.Xpf.LayoutControl's LayoutItem: a WPF content control with a label.
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
  public class LayoutItem : ContentControl
  {
    public object Label { get; set; }
  }
}
