/*
 * Gives the device identification page the same lifecycle as the serial port page: validate every
 * DevExpress TextEdit when the page loads, and call Undo on each one when it unloads. Both
 * handlers search the elements returned by GetChildren on the root named
 * vwDeviceIdentificationView. All eight inputs in the markup are TextEdit, so every field is
 * covered, while the labels and the grdDO2_RawOutputNote grid fail the type test and are skipped.
 */
using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Editors;

using MC4Views_Target.ExtensionMethods_WPF;



namespace MC4Views_Target
{
	/// <summary>
	/// Interaction logic for DeviceIdentificationView.xaml
	/// </summary>
	public partial class DeviceIdentificationView : UserControl
	{
		#region Constructor

		public DeviceIdentificationView()
		{
			// This runs before any handler can fire, because loading the XAML assigns
			// vwDeviceIdentificationView and attaches the Loaded and Unloaded handlers.
			this.InitializeComponent();
		}

		#endregion


		#region Properties

		/// <summary>
		/// Exposes a WPF control element (FrameworkElement) as a "View".
		/// For WPF, the FwkElement is the "Prism.Mvvm.IView" (not the other way around).
		/// So we need to add a "View" property to the FrameworkElement here.
		/// </summary>
		public UserControl View {get { return this; }}

		#endregion

        
        #region Handlers 

        #region vwDeviceIdentificationView_Loaded, vwDeviceIdentificationView_Unloaded

        /// <summary>
        /// Loaded can fire more than once in a control's life, so each reopening validates all
        /// fields again.
        /// </summary>
        private void vwDeviceIdentificationView_Loaded(object sender, RoutedEventArgs e)
        {
            //--- Get all child elements of the view ---

            var t = vwDeviceIdentificationView.GetChildren(true);

            foreach(var v in t)

                // See if it is a (standard) TextEdit type
                if(v is TextEdit te)
                    
                    //--- It IS a TextEdit - do validation on it
                    te.DoValidate();
        }

        private void vwDeviceIdentificationView_Unloaded(object sender, RoutedEventArgs e)
        {
            //--- Get all child elements of the view ---

            var t = vwDeviceIdentificationView.GetChildren(true);

            // Undo runs for each editor in the order returned, and a field with no pending edit
            // simply has nothing to revert.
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
