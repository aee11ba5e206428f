/*
 * Code-behind for a single-value editor; its lone text field lives in the XAML and no handlers are
 * wired.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditNumericValueView.xaml
    /// </summary>
    public partial class EditNumericValueView : UserControl
    {
        public UserControl View { get { return this; } }
        public EditNumericValueView()
        {
            InitializeComponent();
        }
    }
}
