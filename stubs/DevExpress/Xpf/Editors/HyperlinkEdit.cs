// Stand-in for DevExpress.Xpf.Editors' HyperlinkEdit: a WPF button showing a link text, raising RequestNavigation.
using System;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
  public class HyperlinkEdit : Button
  {
    public string Text { get; set; }
    public object EditValue { get; set; }
    public bool AllowAutoNavigate { get; set; }

    public event EventHandler<HyperlinkEditRequestNavigationEventArgs> RequestNavigation;
  }
}
