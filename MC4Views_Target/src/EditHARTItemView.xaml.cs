/*
 * Code-behind only loads the XAML, which declares the HART item's variable combo box and text
 * fields.
 */
using DevExpress.Xpf.Grid;
using MC4Core;
using MC4Data_Target;
using MC4Views_Host;
using System.Windows;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditHARTItemView.xaml
    /// </summary>
    public partial class EditHARTItemView : UserControl
    {
        /// <summary>
        /// Returns this same instance, not a copy or wrapper.
        /// </summary>
        public UserControl View { get { return this; } }

        public EditHARTItemView()
        {
            InitializeComponent();
        }
    }
}
