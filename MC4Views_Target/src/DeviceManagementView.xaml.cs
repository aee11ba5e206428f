/*
 * Loads markup for a row of action buttons, a progress line and an output list; the markup wires
 * no click handlers.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for DeviceManagementView.xaml
    /// </summary>
    public partial class DeviceManagementView : UserControl
    {
        public UserControl View
        {
            get { return this; }
        }

        public DeviceManagementView()
        {
            InitializeComponent();
        }
    }
}
