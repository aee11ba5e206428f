/*
 * Code-behind for the HART configuration page that exposes the control as its own view and handles
 * three lifecycle events wired in its markup. When the page loads, every DevExpress TextEdit among
 * the view's children is validated at once. When it unloads, each of those editors is undone. The
 * selection grid, on its own Loaded, re-reads its rows and selects the first one. The class keeps
 * no fields, so all state lives in the controls.
 */
namespace MC4Views_Target
{
    using System.Windows;
    using System.Windows.Controls;
    using MC4Views_Target.ExtensionMethods_WPF;

    /// <summary>
    /// Interaction logic for HARTInterfaceView.xaml.
    /// </summary>
    public partial class HARTInterfaceView : UserControl
    {
        #region Properties --------------------------------------------------

        public UserControl View
        {
            // Returns this same instance, so anyone reading View gets the control itself rather
            // than a wrapper.
            get { return this; }
        }

        #endregion Properties -----------------------------------------------

        #region Constructor -------------------------------------------------

        public HARTInterfaceView()
        {
            this.InitializeComponent();
        }

        #endregion Constructor ----------------------------------------------

        #region Methods -----------------------------------------------------

        /// <summary>
        /// gcSelectionItems_Loaded event handler.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event argument.</param>
        private void gcSelectionItems_Loaded(object sender, RoutedEventArgs e)
        {
            // Rows are refreshed before the count is read, so VisibleRowCount reflects current
            // data. SelectItem(0) runs only when at least one row is visible, because an empty
            // grid has no row 0.
            this.gcSelectionItems.RefreshData();
            if (this.gcSelectionItems.VisibleRowCount > 0)
                this.gcSelectionItems.SelectItem(0);
        }

        private void vwHARTInterfaceView_Loaded(object sender, RoutedEventArgs e)
        {
            var children = this.vwHARTInterfaceView.GetChildren(true);
            foreach (var visual in children)
            {
                // The as cast yields null for anything that is not a TextEdit, so labels, combo
                // boxes and the grid are skipped.
                var textEdit = visual as DevExpress.Xpf.Editors.TextEdit;
                if (textEdit != null)
                {
                    // Validation runs on each editor's current value without waiting for the user
                    // to edit it.
                    textEdit.DoValidate();
                }
            }
        }

        private void vwHARTInterfaceView_Unloaded(object sender, RoutedEventArgs e)
        {
            var children = this.vwHARTInterfaceView.GetChildren(true);
            foreach (var visual in children)
            {
                var textEdit = visual as DevExpress.Xpf.Editors.TextEdit;
                if (textEdit != null)
                {
                    // Only TextEdit editors are reverted here, so combo box selections are left as
                    // they are.
                    textEdit.Undo();
                }
            }
        }
        #endregion Methods --------------------------------------------------
    }
}
