// Stand-in for DevExpress.Xpf.Bars' ItemClickEventArgs and its handler: the arguments of BarButtonItem.ItemClick.
using System;
using System.Windows;

namespace DevExpress.Xpf.Bars
{
  public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

  public class ItemClickEventArgs : RoutedEventArgs
  {
    public ItemClickEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
    {
    }

    protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
    {
      ((ItemClickEventHandler)genericHandler)(genericTarget, this);
    }
  }
}
