/*
 * Runs one walk over the page's descendants twice. On Loaded, each DevExpress TextEdit found is
 * validated. On Unloaded, each TextEdit's last edit is undone. Both handlers are wired to the root
 * element in markup, and the ComboBox and TextBlocks are skipped.
 */
namespace MC4Views_Target
{
  using MC4Views_Target.ExtensionMethods_WPF;
  using System.Windows;
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for BluetoothSetupView.xaml
  /// </summary>
  public partial class BluetoothSetupView : UserControl
  {
    #region Properties
    /// <summary>
    /// Gets a reference to this user control.
    /// </summary>
    public UserControl View
    {
      get
      {
        return (this);
      }
    }
    #endregion Properties

    #region Constructor(s)
    /// <summary>
    /// Initializes a new instance of the <see cref="BluetoothSetupView"/> class.
    /// </summary>
    public BluetoothSetupView()
    {
      // Sets the vwBluetoothSetupView field that both handlers search, so it must run before they
      // fire.
      InitializeComponent();
    }
    #endregion Constructor(s)

    #region Event Handler(s)
    /// <summary>
    /// Handles the Loaded event of the view.
    /// Validates every TextEdit.
    /// </summary>
    /// <param name="sender">The source of the routed event.</param>
    /// <param name="e">The routed event arguments.</param>
    private void vwBluetoothSetupView_Loaded(object sender, RoutedEventArgs e)
    {
      // GetChildren comes from ExtensionMethods_WPF; its result is filtered below, so non-editor
      // elements may appear in it.
      var textEditColl = this.vwBluetoothSetupView.GetChildren(true);

      foreach (var visual in textEditColl)
      {
        // The as cast yields null for the ComboBox or TextBlocks, and the null check skips them.
        var textEdit = visual as DevExpress.Xpf.Editors.TextEdit;
        if (textEdit != null)
        {
          // Flags an invalid value as soon as the page appears, not only after the user edits it.
          textEdit.DoValidate();
        }
      }
    }
    // end of method vwBluetoothSetupView_Loaded()

    /// <summary>
    /// Handles the Unloaded event of the view.
    /// Undoes the last edit of every TextEdit.
    /// </summary>
    /// <param name="sender">The source of the routed event.</param>
    /// <param name="e">The routed event arguments.</param>
    private void vwBluetoothSetupView_Unloaded(object sender, RoutedEventArgs e)
    {
      // Walks the same tree as the Loaded handler, so the same editors are reached.
      var textEditColl = this.vwBluetoothSetupView.GetChildren(true);

      foreach (var visual in textEditColl)
      {
        var textEdit = visual as DevExpress.Xpf.Editors.TextEdit;
        if (textEdit != null)
        {
          // Reverts the editor's last change, so an edit left on the page does not carry over
          // after leaving it.
          textEdit.Undo();
        }
      }
    }
    // end of method vwBluetoothSetupView_Unloaded()

    #endregion Event Handler(s)

  } // end of class BluetoothSetupView
}
