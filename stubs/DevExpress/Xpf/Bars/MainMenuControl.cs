// Stand-in for DevExpress.Xpf.Bars' MainMenuControl: the window's WPF menu bar, whose items are bar button items.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
  public class MainMenuControl : Menu
  {
    protected override DependencyObject GetContainerForItemOverride()
    {
      return new BarButtonItem();
    }
  }
}
