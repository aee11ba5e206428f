/*
 * Code-behind for the section picker: each link handler collects the view's CheckBox children
 * through the GetChildren extension and sets every one to the same checked state.
 */
namespace MC4Views_Target
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Media;
    using MC4Views_Target.ExtensionMethods_Visual;

    /// <summary>
    /// Interaction logic for SelectDefaultsSectionsView.xaml
    /// </summary>
    public partial class SelectDefaultsSectionsView : UserControl
    {
        public UserControl View => this;

        public SelectDefaultsSectionsView()
        {
            InitializeComponent();
        }

        private void lnkClearAll_RequestNavigation(object sender, DevExpress.Xpf.Editors.HyperlinkEditRequestNavigationEventArgs e)
        {
            // The exact type match skips any control derived from CheckBox, and it also means the
            // cast below never yields null.
            List<Visual> lstVisual = this.GetChildren(true).Where(x => x.GetType() == typeof(CheckBox)).ToList();

            foreach (Visual visual in lstVisual)
            {
                (visual as CheckBox).IsChecked = false;
            }
        }

        private void lnkSelectAll_RequestNavigation(object sender, DevExpress.Xpf.Editors.HyperlinkEditRequestNavigationEventArgs e)
        {
            // Any CheckBox that GetChildren returns is covered here, so adding a section needs no
            // change to either handler.
            List<Visual> lstVisual = this.GetChildren(true).Where(x => x.GetType() == typeof(CheckBox)).ToList();

            foreach (Visual visual in lstVisual)
            {
                (visual as CheckBox).IsChecked = true;
            }
        }
    }

}
