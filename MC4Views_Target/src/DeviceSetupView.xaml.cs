/*
 * Code-behind for the device setup page, which shows a units-system ComboBox above a grid of
 * selection items. When the grid loads, its data is refreshed and its first row is selected if
 * there is one. When the whole page loads or unloads, every DevExpress TextEdit found in its
 * visual tree is validated or has Undo called, as on the Ethernet port page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using DevExpress.Xpf.Editors;





using MC4Views_Target.ExtensionMethods_WPF;


namespace MC4Views_Target
{
    public partial class DeviceSetupView : UserControl
    {

        #region interfaces

        public UserControl View => this;
        #endregion


        #region constructor

        public DeviceSetupView()
        {
            InitializeComponent();
        }
        #endregion



        #region events - internal

        /// <summary>
        /// Selecting an item after the refresh gives the grid a current row whenever it has data.
        /// </summary>
        private void gcSelectionItems_Loaded(object sender, RoutedEventArgs e)
        {
            // purpose: ensures that we are re-evaluating the data sources for the combo box editors.
            gcSelectionItems.RefreshData();

            // RefreshData runs first so this count reflects the re-evaluated data. With zero
            // visible rows the selection is skipped, and with, say, three rows only the first is
            // selected.
            if (gcSelectionItems.VisibleRowCount > 0)
                gcSelectionItems.SelectItem(0);

        }

        private void vwDeviceSetupView_Loaded(object sender, RoutedEventArgs e)
        {
            // purpose: forces validation of the data/values in the TextBox controls. 
            //          requried by DevEXpress 20.1.12, may not be required in future relases.
            // see https://supportcenter.devexpress.com/ticket/details/t1056736/improve-editor-loading-when-a-validationrule-is-being-used
            foreach (Visual vis in vwDeviceSetupView.GetChildren(true))
            {
                // The units ComboBox is a plain WPF control, not a TextEdit, so it is never
                // validated here.
                if (vis is TextEdit te)
                {
                    te.DoValidate();
                }
            }
        }

        private void vwDeviceSetupView_Unloaded(object sender, RoutedEventArgs e)
        {
            // purpose: forces the undo buffer in each of the text boxes to be cleared.
            //          otherwise, when re-loaded, the ctrl-z for undo will clear the text box as a whole instead of just 1 character.
            //          required by bug fix introduced by DevExpress 21.2.3.
            // see: https://supportcenter.devexpress.com/ticket/details/t1086233/repeated-ctrl-z-press-results-in-clearing-unloaded-edit-field
            foreach (Visual vis in vwDeviceSetupView.GetChildren(true))
            {
                if (vis is TextEdit te)
                {
                    te.Undo();
                }
            }
        }




        #endregion

#pragma warning disable 414
        #region unused event handlers - internal

        #endregion

#pragma warning restore 414
    }
}
