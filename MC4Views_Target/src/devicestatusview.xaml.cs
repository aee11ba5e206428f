/*
 * Code-behind for the device status page that loads its XAML, exposes itself as a UserControl, and
 * handles the archive link by resizing the archive grid's second column according to the link's
 * current text.
 */
namespace MC4Views_Target
{
    using System.Windows;
    using System.Windows.Controls;

    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using DevExpress.Mvvm.UI.Interactivity;
    using DevExpress.Mvvm.UI;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;

	/*
	 * ------------------------------------------------------------------------
	 *  CLASS DECLARATION
	 * ------------------------------------------------------------------------
	 */
    public partial class DeviceStatusView : UserControl
    {
        public UserControl View { get { return this; } }

        public DeviceStatusView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Star widths are relative, so 2* gives column 1 twice the share of a 1* column.
        /// </summary>
        private void lnkShowMore_RequestNavigation(object sender, DevExpress.Xpf.Editors.HyperlinkEditRequestNavigationEventArgs e)
        {
            // Any text other than exactly "Show More" restores the single-star width.
            if (lnkShowMore.EditValue.ToString() == "Show More")
            {
                grdSystemArchive.ColumnDefinitions[1].Width = new GridLength(2, GridUnitType.Star);
                // Forces measure and arrange to run now instead of waiting for the next layout
                // pass.
                UpdateLayout();
            }
            else
            {
                grdSystemArchive.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);
                UpdateLayout();
            }
        } 
    }
}
