/*
 * Code-behind for the K-factor entry page. When the page loads, it walks the elements returned by
 * GetChildren under the named UserControl and has every DevExpress TextEdit validate its current
 * text. When the page unloads, the same walk calls Undo on each TextEdit. Each point grid selects
 * its first row once it has loaded, if it has any rows.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

using MC4Views_Target.ExtensionMethods_WPF;



namespace MC4Views_Target
{
  /// <summary>
  /// Interaction logic for KFactorEntryView.xaml
  /// </summary>
  public partial class KFactorEntryView : UserControl
  {
    public KFactorEntryView()
    {
      InitializeComponent();
    }

    private void gcKFSelectionItems_Loaded(object sender, RoutedEventArgs e)
    {
      // The row-count check comes first because an empty grid has no row 0 to select.
      if (gcKFSelectionItems.VisibleRowCount > 0) gcKFSelectionItems.SelectItem(0);
    }

    private void gcMFSelectionItems_Loaded(object sender, RoutedEventArgs e)
    {
      if (gcMFSelectionItems.VisibleRowCount > 0) gcMFSelectionItems.SelectItem(0);
    }

    public UserControl View
    {
      get { return this; }
    }

    private void vwKFactorEntryView_Loaded(object sender, RoutedEventArgs e)
    {
      var children = WPFExtensionMethods.GetChildren(this.vwKFactorEntryView, true);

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

    private void vwKFactorEntryView_Unloaded(object sender, RoutedEventArgs e)
    {
      var children = WPFExtensionMethods.GetChildren(this.vwKFactorEntryView, true);

      foreach (Visual v in children)
      {
        var txt = v as DevExpress.Xpf.Editors.TextEdit;
        if (txt != null)
        {
          txt.Undo();
        }
      }
    }
  }
}
