// Stand-in for DevExpress.Xpf.Core's ThemedWindow: a plain WPF window.
using System.Windows;

namespace DevExpress.Xpf.Core
{
  public class ThemedWindow : Window
  {
  }
}
