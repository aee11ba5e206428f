/*
 * The splash screen shown while the main window starts: the program's name.
 */
using System.Windows.Controls;
using MC4Core;

namespace MC4Interface
{
  public partial class SplashScreenView : UserControl
  {
    public SplashScreenView()
    {
      InitializeComponent();
      ProductName.Text = MC4AssemblyInfo.EntryAssemblyInfo.Product;
    }
  }
}
