/*
 * Code-behind for an empty header control whose only logic is loading its markup.
 */
namespace MC4Views_Target
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for OfflineHeaderPanelView.xaml
  /// </summary>
  public partial class OfflineHeaderPanelView : UserControl
  {
    #region Constructor(s)
    /// <summary>
    /// Initializes a new instance of the <see cref="OfflineHeaderPanelView"/> class.
    /// </summary>
    public OfflineHeaderPanelView()
    {
      // Builds the control from its XAML markup, so it must run first in the constructor.
      InitializeComponent();
    }
    #endregion Constructor(s)
  }
}
