// Stand-in for DevExpress.Xpf.Bars' BarButtonItem: a WPF menu item raising ItemClick.
using System;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
  public class BarButtonItem : MenuItem
  {
    public event EventHandler<ItemClickEventArgs> ItemClick;
  }
}
