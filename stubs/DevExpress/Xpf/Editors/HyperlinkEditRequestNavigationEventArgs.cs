// Stand-in for DevExpress.Xpf.Editors' HyperlinkEditRequestNavigationEventArgs: the arguments of HyperlinkEdit.RequestNavigation.
using System;

namespace DevExpress.Xpf.Editors
{
  public class HyperlinkEditRequestNavigationEventArgs : EventArgs
  {
  }
}
