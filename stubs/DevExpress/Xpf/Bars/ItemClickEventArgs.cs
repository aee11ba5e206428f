// Stand-in for DevExpress.Xpf.Bars' ItemClickEventArgs: the arguments of BarButtonItem.ItemClick.
using System;

namespace DevExpress.Xpf.Bars
{
  public class ItemClickEventArgs : EventArgs
  {
  }
}
