// Stand-in for DevExpress.Xpf.Bars' BarButtonItem: a WPF menu item raising ItemClick (a routed event, so that a style can attach it to the items a menu makes from its data) when clicked.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
  public class BarButtonItem : MenuItem
  {
    public static readonly RoutedEvent ItemClickEvent =
      EventManager.RegisterRoutedEvent("ItemClick", RoutingStrategy.Direct, typeof(ItemClickEventHandler), typeof(BarButtonItem));

    public event ItemClickEventHandler ItemClick
    {
      add { AddHandler(ItemClickEvent, value); }
      remove { RemoveHandler(ItemClickEvent, value); }
    }

    protected override void OnClick()
    {
      base.OnClick();
      RaiseEvent(new ItemClickEventArgs(ItemClickEvent, this));
    }

    protected override DependencyObject GetContainerForItemOverride()
    {
      return new BarButtonItem();
    }
  }
}
