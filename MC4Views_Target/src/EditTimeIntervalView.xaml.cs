/*
 * Code-behind that pushes the value text back to its Value binding after an interval unit is
 * picked.
 */
using System;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditTimeIntervalView.xaml
    /// </summary>
    public partial class EditTimeIntervalView : UserControl
    {
        public UserControl View { get { return this; } }
        public EditTimeIntervalView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls UpdateSource so Value is set again with the unchanged text, and any binding
        /// validation re-runs.
        /// </summary>
        private void cbxIntervalType_DropDownClosed(object sender, EventArgs e)
        {
            txtValue.GetBindingExpression(DevExpress.Xpf.Editors.TextEdit.TextProperty).UpdateSource();
        }
    }
}
