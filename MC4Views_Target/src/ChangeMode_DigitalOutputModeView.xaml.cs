/*
 * Code-behind for the digital-output mode view, whose markup holds no controls; construction only
 * runs InitializeComponent.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ChangeMode_DigitalOutputModeView.xaml
    /// </summary>
    public partial class ChangeMode_DigitalOutputModeView : UserControl
    {
        /// <summary>
        /// Returns the control itself, typed as UserControl, for whatever hosts it.
        /// </summary>
        public UserControl View
        {
            get
            {
                return this;
            }
        }

        public ChangeMode_DigitalOutputModeView()
        {
            InitializeComponent();
        }

        
    }
}
