/*
 * Code-behind for a WPF user control that only loads its XAML markup in the constructor.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeMode_KFactorTypeView.xaml
    /// </summary>
    public partial class ChangeMode_KFactorTypeView : UserControl
    {
        public ChangeMode_KFactorTypeView()
        {
            InitializeComponent();
        }
    }
}
