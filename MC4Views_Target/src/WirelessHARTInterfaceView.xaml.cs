/*
 * Code-behind for the WirelessHART settings page, whose only logic runs on load and unload. Each
 * handler walks the control's descendants and acts only on the DevExpress TextEdit boxes among
 * them. Loading calls DoValidate on every box, and unloading calls Undo on every box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using DevExpress.Xpf.Editors;

using MC4Core;
using MC4Views_Target.ExtensionMethods_WPF;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for WirelessHARTInterfaceView.xaml
    /// </summary>
    public partial class WirelessHARTInterfaceView : UserControl
    {
        #region Properties

        public UserControl View
        {
            get
            {
                return this;
            }
        }

        #endregion
        #region Constructors

        public WirelessHARTInterfaceView()
        {
            InitializeComponent();
        }

        #endregion
        #region Methods

        private void vwWirelessHARTInterfaceView_Loaded(object sender, RoutedEventArgs e)
        {
            // The cast filters the descendants, so the ComboBoxes, TextBlocks and CheckBoxes are
            // skipped even when their names start with txt.
            var children = vwWirelessHARTInterfaceView.GetChildren(true);
            foreach (Visual child in children)
            {
                TextEdit tb = child as TextEdit;
                if (tb != null)
                {
                    tb.DoValidate();
                }
            }
        }

        private void vwWirelessHARTInterfaceView_Unloaded(object sender, RoutedEventArgs e)
        {
            var children = vwWirelessHARTInterfaceView.GetChildren(true);
            foreach (Visual child in children)
            {
                TextEdit tb = child as TextEdit;
                if (tb != null)
                {
                    // Runs on every unload and for every TextEdit, whether or not its text was
                    // changed.
                    tb.Undo();
                }
            }
        }

        #endregion
    }
}
