/*
 * Code-behind for the register-selection view, whose markup declares no child controls; it only
 * loads that XAML.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for SelectRegisterView.xaml
    /// </summary>
    public partial class SelectRegisterView : UserControl
    {
        /// <summary>
        /// Returns this instance, not a copy.
        /// </summary>
        public UserControl View
        {
            get
            {
                return this;
            }
        }

        public SelectRegisterView()
        {
            InitializeComponent();
        }
    }
}
