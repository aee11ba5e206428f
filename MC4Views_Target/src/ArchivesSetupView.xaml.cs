/*
 * Code-behind for the archives setup page. When the grid loads, it refreshes and selects its first
 * row. When the page loads, it runs DoValidate on every DevExpress TextEdit that GetChildren
 * returns. When the page unloads, it calls Undo on each of those editors.
 */
using Raize.CodeSiteLogging;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using MC4Device_Target;
using MC4Data_Target.ExtensionMethods_Generics;
using MC4Views_Target.ExtensionMethods_WPF;

namespace MC4Views_Target
{
    public partial class ArchivesSetupView : UserControl
    {
        /// <summary>
        /// Returns the control itself, so callers get the page as a UserControl.
        /// </summary>
        public UserControl View => this;

        public ArchivesSetupView()
        {
            InitializeComponent();
        }

        #region Control window's events

        private void gcSelectionItems_Loaded(object sender, RoutedEventArgs e)
        {
            gcSelectionItems.RefreshData();
            // An empty grid has no row 0, so selection is skipped.
            if (gcSelectionItems.VisibleRowCount > 0)
                gcSelectionItems.SelectItem(0);
        }

        private void vwArchivesSetupView_Loaded(object sender, RoutedEventArgs e)
        {
            IEnumerable<Visual> collection = vwArchivesSetupView.GetChildren(true);
            foreach (Visual item in collection)
            {
                // Only TextEdit editors are touched, and other visuals are passed over.
                if (item is DevExpress.Xpf.Editors.TextEdit)
                {
                    (item as DevExpress.Xpf.Editors.TextEdit).DoValidate();
                }
            }
        }

        private void vwArchivesSetupView_Unloaded(object sender, RoutedEventArgs e)
        {
            IEnumerable<Visual> collection = vwArchivesSetupView.GetChildren(true);
            foreach (Visual item in collection)
            {
                // Same walk as on load, calling Undo in place of DoValidate.
                if (item is DevExpress.Xpf.Editors.TextEdit)
                {
                    (item as DevExpress.Xpf.Editors.TextEdit).Undo();
                }
            }
        }

        #endregion
    }
}
