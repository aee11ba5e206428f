/*
 * Code-behind for a user control that builds its markup on construction and exposes itself as a
 * plain UserControl through View.
 */
using System.Windows.Controls;


namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for DeviceInformationView.xaml
    /// </summary>
    public partial class DeviceInformationView : UserControl
    {
        /// <summary>
        /// Returns this same instance, not a copy or wrapper.
        /// </summary>
        public UserControl View
        {
            get { return this; }
        }

        public DeviceInformationView()
        {
            InitializeComponent();
        }
    }
}
