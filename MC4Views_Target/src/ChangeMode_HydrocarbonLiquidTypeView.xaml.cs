/*
 * Code-behind for a WPF user control; InitializeComponent in the constructor loads its markup, and
 * there is no other logic.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeMode_HydrocarbonLiquidTypeView.xaml
    /// </summary>
    public partial class ChangeMode_HydrocarbonLiquidTypeView : UserControl
    {
        public ChangeMode_HydrocarbonLiquidTypeView()
        {
            InitializeComponent();
        }
    }
}
