/*
 * Code-behind for a WPF user control; its constructor only loads the XAML markup through
 * InitializeComponent and adds no logic.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeMode_DensitySpecificationTypeView.xaml
    /// </summary>
    public partial class ChangeMode_DensitySpecificationTypeView : UserControl
    {
        public ChangeMode_DensitySpecificationTypeView()
        {
            InitializeComponent();
        }
    }
}
