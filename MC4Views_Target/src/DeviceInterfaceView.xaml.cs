/*
 * Code-behind for a WPF user control that shows a bundled LCD image, selects the first grid row
 * once the grid loads, and calls Undo on each TextEdit found among its children when the view
 * loads and unloads.
 */
namespace MC4Views_Target
{
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Reflection;
    using DevExpress.Xpf.Editors;
    using MC4Views_Target.ExtensionMethods_WPF;
    using static MC4Views_Target.ExtensionMethods_WPF.WPFExtensionMethods;

    /// <summary>
    /// Interaction logic for DeviceInterfaceView.xaml
    /// </summary>
    public partial class DeviceInterfaceView : UserControl
    {
        /// <summary>
        /// Returns the control itself, so callers holding only this property still get this
        /// instance.
        /// </summary>
        public UserControl View { get { return this; } }

        public DeviceInterfaceView()
        {
            InitializeComponent();
            string Current_Assembly = Assembly.GetExecutingAssembly().GetName().Name;
            // The pack URI is built from the executing assembly's name, so the image resolves from
            // the assembly this control is compiled into.
            string Format_Resource = @"pack://application:,,,/" + Current_Assembly + ";Component/Resources/MCIV_LCD_Capture2.png";
            imgLCDDisplay.Source = new BitmapImage(new System.Uri(Format_Resource));
        }

        private void gcSelectionItems_Loaded(object sender, RoutedEventArgs e)
        {
            // Refreshing first makes VisibleRowCount reflect the current data, and with zero rows
            // nothing gets selected.
            gcSelectionItems.RefreshData();

            if (gcSelectionItems.VisibleRowCount > 0)
                gcSelectionItems.SelectItem(0);
        }

        private void vwDeviceInterfaceView_Loaded(object sender, RoutedEventArgs e)
        {
            // Undo's in order to remove the MaskedText "____" in empty boxes on load
            foreach (Visual child in vwDeviceInterfaceView.GetChildren(true))
            {
                // Visuals that are not TextEdit editors are skipped.
                if (child is TextEdit textEdit)
                {
                    textEdit.Undo();
                }
            }
        }

        private void vwDeviceInterfaceView_Unloaded(object sender, RoutedEventArgs e)
        {
            // Undo's in order to remove the MaskedText "____" in empty boxes on unload
            foreach (Visual child in vwDeviceInterfaceView.GetChildren(true))
            {
                if (child is TextEdit textEdit)
                {
                    textEdit.Undo();
                }
            }
        }
    }
}
