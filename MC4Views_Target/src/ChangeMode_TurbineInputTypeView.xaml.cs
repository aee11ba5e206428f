/*
 * Code-behind for an empty dialog control that loads its markup and exposes itself through View,
 * so holders of it can reach the control as a UserControl.
 */
namespace MC4Views_Target
{
  using System.Windows.Controls;


  /// <summary>
  /// Interaction logic for ChangeMode_TurbineInputTypeView.xaml
  /// </summary>
  public partial class ChangeMode_TurbineInputTypeView : UserControl
  {
    #region Properties
    /// <summary>
    /// Gets a reference to this user control.
    /// </summary>
    public UserControl View
    {
      get
      {
        // Returns this same instance, so changes made through View affect this control itself.
        return (this);
      }
    }
    #endregion Properties

    #region Constructor(s)
    /// <summary>
    /// Initializes a new instance of the <see cref="ChangeMode_TurbineInputTypeView"/> class.
    /// </summary>
    public ChangeMode_TurbineInputTypeView()
    {
      // Loads the markup, which names the root element vwChangeMode_TurbineInputTypeView.
      this.InitializeComponent();
    }

    #endregion Constructor(s)
  }
}
