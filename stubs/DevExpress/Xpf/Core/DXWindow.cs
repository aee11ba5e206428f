// Stand-in for DevExpress.Xpf.Core's DXWindow: a plain WPF window.
using System.Windows;

namespace DevExpress.Xpf.Core
{
  public class DXWindow : Window
  {
  }
}
