/*
 * Loads the control's layout from its XAML; the constructor adds no other behavior.
 */
using System.Windows.Controls;

namespace MC4Interface
{
  /// <summary>
  /// Interaction logic for UnhandledExceptionView.xaml
  /// </summary>
  public partial class UnhandledExceptionView : UserControl
  {
    public UnhandledExceptionView()
    {
      InitializeComponent();
    }
  }
}
