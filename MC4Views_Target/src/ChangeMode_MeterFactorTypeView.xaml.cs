/*
 * Code-behind for a WPF user control whose only work is loading its XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeMode_MeterFactorTypeView.xaml
    /// </summary>
    public partial class ChangeMode_MeterFactorTypeView : UserControl
    {
        public ChangeMode_MeterFactorTypeView()
        {
            InitializeComponent();
        }
    }
}
