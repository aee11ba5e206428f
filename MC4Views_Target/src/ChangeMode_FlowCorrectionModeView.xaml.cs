/*
 * Code-behind for the flow-correction mode view, whose markup is empty; construction only loads
 * that XAML.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeMode_FlowCorrectionModeView.xaml
    /// </summary>
    public partial class ChangeMode_FlowCorrectionModeView : UserControl
    {
        /// <summary>
        /// Gives callers this same object, typed as UserControl, as the view.
        /// </summary>
        public UserControl View
        {
            get
            {
                return this;
            }
        }

        public ChangeMode_FlowCorrectionModeView()
        {
            InitializeComponent();
        }
    }
}
