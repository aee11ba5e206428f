/*
 * Code-behind for the turbine input page, following the same load and unload pattern as the
 * K-factor page. On Loaded, every DevExpress TextEdit that GetChildren finds under the named
 * UserControl is revalidated. On Unloaded, Undo is called on each of them.
 */
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Interop;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;

using MC4Views_Target.ExtensionMethods_WPF;

namespace MC4Views_Target
{
  /// <summary>
  /// Interaction logic for TurbineInputView.xaml
  /// </summary>
  public partial class TurbineInputView : UserControl
  {
    public TurbineInputView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Returns the control itself, so a caller holding this view can host it directly as a
    /// UserControl.
    /// </summary>
    public UserControl View
    {
      get { return this; }
    }

    private void vwTurbineInputView_Loaded(object sender, RoutedEventArgs e)
    {
      var children = WPFExtensionMethods.GetChildren(this.vwTurbineInputView, true);

      foreach (Visual v in children)
      {
        var txt = v as DevExpress.Xpf.Editors.TextEdit;

        // Revalidate each TextEdit on the view.....
        if (txt != null)
        {
          txt.DoValidate();
        }
      }


    }

    private void vwTurbineInputView_Unloaded(object sender, RoutedEventArgs e)
    {
      var children = WPFExtensionMethods.GetChildren(this.vwTurbineInputView, true);

      foreach (Visual v in children)
      {
        // ComboBox and Button elements cast to null here and are skipped, so only text editors are
        // undone.
        var txt = v as DevExpress.Xpf.Editors.TextEdit;
        if (txt != null)
        {
          txt.Undo();
        }
      }
    }
  }
}
