/*
 * Code-behind for the meter-factor point editor; its only logic gives keyboard focus to the
 * frequency field once that field is loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditMFPointView.xaml
    /// </summary>
    public partial class EditMFPointView : UserControl
    {
        public UserControl View { get { return this; } }

        public EditMFPointView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loaded can fire more than once if the field is re-added to the tree, and focus returns
        /// here each time.
        /// </summary>
        private void txtFrequency_Loaded(object sender, RoutedEventArgs e)
        {
            // For some reason, setting FocusManager.FocusedElement doesn't work on a modal dialog.
            // There is a win32 issue with activate-able windows not focusing whatever is supposed to be focused. This is the only fix I found.
            txtFrequency.Focus();
        }
    }
}
