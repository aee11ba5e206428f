/*
 * Code-behind for the Ethernet port page, which holds no state of its own. Loaded walks the page's
 * visuals and validates every DevExpress TextEdit, and Unloaded walks the same tree and calls Undo
 * on each, so both passes act on the same editors.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using DevExpress.Xpf.Editors;




using MC4Views_Target.ExtensionMethods_WPF;


namespace MC4Views_Target
{
    public partial class EthernetPortView : UserControl
    {
        #region interfaces

        public UserControl View => this;
        #endregion

        #region constructor

        public EthernetPortView()
        {
            // Builds the XAML tree and attaches the Loaded and Unloaded handlers it declares; the
            // named fields used below are null until it runs.
            InitializeComponent();
        }
        #endregion


        #region events - internal

        private void vwEthernetPortView_Loaded(object sender, RoutedEventArgs e)
        {
            // purpose: forces validation of the data/values in the TextBox controls. 
            //          requried by DevEXpress 20.1.12, may not be required in future relases.
            // see https://supportcenter.devexpress.com/ticket/details/t1056736/improve-editor-loading-when-a-validationrule-is-being-used
            foreach (Visual vis in vwEthernetPortView.GetChildren(true))
            {
                // Plain ComboBox and TextBlock children fail this test and are skipped, so only
                // the MTU, VLAN ID, address octet, port and register range boxes are checked.
                if (vis is TextEdit te)
                {
                    te.DoValidate();
                }
            }
        }
        private void vwEthernetPortView_Unloaded(object sender, RoutedEventArgs e)
        {
            // purpose: forces the undo buffer in each of the text boxes to be cleared.
            //          otherwise, when re-loaded, the ctrl-z for undo will clear the text box as a whole instead of just 1 character.
            //          required by bug fix introduced by DevExpress 21.2.3.
            // see: https://supportcenter.devexpress.com/ticket/details/t1086233/repeated-ctrl-z-press-results-in-clearing-unloaded-edit-field
            foreach (Visual vis in vwEthernetPortView.GetChildren(true))
            {
                if (vis is TextEdit te)
                {
                    // Each editor, including each of the four boxes in an address row, gets one
                    // Undo call per unload.
                    te.Undo();
                }
            }
        }


        #endregion

#pragma warning disable 414
        #region unsed event handlers - internal


        #endregion

#pragma warning restore 414
    }
}
