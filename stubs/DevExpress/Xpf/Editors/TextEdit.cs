// Stand-in for DevExpress.Xpf.Editors' TextEdit: a WPF TextBox with an edit value and a validation call.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
  public class TextEdit : TextBox
  {
    public static readonly DependencyProperty EditValueProperty =
      DependencyProperty.Register("EditValue", typeof(object), typeof(TextEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public object EditValue
    {
      get { return GetValue(EditValueProperty); }
      set { SetValue(EditValueProperty, value); }
    }

    public bool DoValidate()
    {
      return true;
    }
  }
}
