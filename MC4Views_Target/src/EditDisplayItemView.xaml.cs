/*
 * Loads the display-item editor markup; the register name field is read-only, and the button
 * beside it has no handler in the markup.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditDisplayItemView.xaml
    /// </summary>
    public partial class EditDisplayItemView : UserControl
    {
        public UserControl View
        {
            get { return this; }
        }

        public EditDisplayItemView()
        {
            InitializeComponent();
        }
    }
}
