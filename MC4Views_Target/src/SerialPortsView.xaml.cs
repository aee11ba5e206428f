/*
 * Validates the serial port page's DevExpress text editors each time it loads, and calls Undo on
 * them each time it unloads. Both handlers walk the elements returned by GetChildren on the root
 * named vwSerialPortsView and act only on TextEdit items, so the ComboBox selectors and the unit
 * TextBlocks are never touched.
 */
using System.Windows;
using System.Windows.Controls;

using MC4Views_Target.ExtensionMethods_WPF;

using DevExpress.Xpf.Editors;



namespace MC4Views_Target
{
	/// <summary>
	/// Interaction logic for SerialPortsView.xaml
	/// </summary>
	public partial class SerialPortsView : UserControl
	{
		#region Constructor

		public SerialPortsView()
		{
			// This call must come first: it loads the XAML, which assigns the vwSerialPortsView
			// field read by both handlers and wires them to Loaded and Unloaded.
			this.InitializeComponent();
		}

		#endregion


		#region Properties

		/// <summary>
		/// Exposes a WPF control element (FrameworkElement) as a "View".
		/// For WPF, the FwkElement is the "Prism.Mvvm.IView" (not the other way around).
		/// So we need to add a "View" property to the FrameworkElement here.
		/// </summary>
		public UserControl View { get { return this; } }

		#endregion

        
        #region Handlers 

        #region vwSerialPortsView_Loaded, vwSerialPortsView_Unloaded

        /// <summary>
        /// WPF can raise Loaded again whenever the page re-enters the visual tree, so validation
        /// reruns on every reopen, not just the first.
        /// </summary>
        private void vwSerialPortsView_Loaded(object sender, RoutedEventArgs e)
        {
            //--- Get all child elements of the view ---

            var t = vwSerialPortsView.GetChildren(true);

            foreach(var v in t)

                // See if it is a (standard) TextEdit type
                if(v is TextEdit te)
                    
                    //--- It IS a TextEdit - do validation on it
                    te.DoValidate();
        }

        private void vwSerialPortsView_Unloaded(object sender, RoutedEventArgs e)
        {
            //--- Get all child elements of the view ---

            var t = vwSerialPortsView.GetChildren(true);

            // Only TextEdit values are reverted, so a changed ComboBox selection stays as it is
            // after the page unloads.
            foreach(var v in t)

                // See if it is a (standard) TextEdit type
                if(v is TextEdit te)
                    
                    //--- It IS a TextEdit - revert edit control back to Model value
                    te.Undo();
        }

        #endregion

        #endregion Handlers
    }
}
