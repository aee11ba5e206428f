// Stand-in for DevExpress.Xpf.Editors' HyperlinkEdit: a WPF button showing its link text (Text or EditValue), raising RequestNavigation when clicked.
using System;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
  public class HyperlinkEdit : Button
  {
    public string Text { get { return Content as string; } set { Content = value; } }
    public object EditValue { get { return Content; } set { Content = value; } }
    public bool AllowAutoNavigate { get; set; }

    public event EventHandler<HyperlinkEditRequestNavigationEventArgs> RequestNavigation;

    protected override void OnClick()
    {
      base.OnClick();
      RequestNavigation?.Invoke(this, new HyperlinkEditRequestNavigationEventArgs());
    }
  }
}
