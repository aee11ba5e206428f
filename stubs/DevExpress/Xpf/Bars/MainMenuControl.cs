// Stand-in for DevExpress.Xpf.Bars' MainMenuControl: the window's WPF menu bar, whose items are bar button items, but for the items whose data template draws a Separator: those are plain separators, which cannot be clicked.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
  public class MainMenuControl : Menu
  {
    object currentItem;

    protected override bool IsItemItsOwnContainerOverride(object item)
    {
      currentItem = item;
      return base.IsItemItsOwnContainerOverride(item);
    }

    protected override DependencyObject GetContainerForItemOverride()
    {
      return BarButtonItem.ContainerFor(this, currentItem);
    }
  }
}
