/*
 * Code-behind for a WPF user control whose constructor does nothing but load its XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeMode_HARTInterfaceModeView.xaml
    /// </summary>
    public partial class ChangeMode_HARTInterfaceModeView : UserControl
    {
        public ChangeMode_HARTInterfaceModeView()
        {
            InitializeComponent();
        }
    }
}
