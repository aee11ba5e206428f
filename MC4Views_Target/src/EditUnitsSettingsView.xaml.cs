/*
 * Loads the markup for the units editor, whose name and units fields are read-only text boxes.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditUnitsSettingsView.xaml
    /// </summary>
    public partial class EditUnitsSettingsView : UserControl
    {
        public UserControl View
        {
            get { return this; }
        }

        public EditUnitsSettingsView()
        {
            InitializeComponent();
        }
    }
}
