/*
 * Code-behind for a WPF user control; the constructor's InitializeComponent call loads its markup
 * and nothing else.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeMode_LCDDisplayModeView.xaml
    /// </summary>
    public partial class ChangeMode_LCDDisplayModeView : UserControl
    {
        public ChangeMode_LCDDisplayModeView()
        {
            InitializeComponent();
        }
    }
}
