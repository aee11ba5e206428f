/*
 * Only loads the markup of a read-only panel with a twelve-point table.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for InstalledTCRFileView.xaml
    /// </summary>
    public partial class InstalledTCRFileView : UserControl
    {
        /// <summary>
        /// Returns this control so a host can use it as a UserControl.
        /// </summary>
        public UserControl View
        {
            get { return this; }
        }

        public InstalledTCRFileView()
        {
            InitializeComponent();
        }
    }
}
