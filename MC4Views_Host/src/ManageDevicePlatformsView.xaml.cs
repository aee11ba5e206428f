/*
 * Code-behind for the platform grid, whose View property returns the control itself.
 */
using System.Windows;

namespace MC4Views_Host
{
	public partial class ManageDevicePlatformsView
	{
		public System.Windows.Controls.UserControl View
		{
			get { return this; }
		}
		public ManageDevicePlatformsView()
		{
			InitializeComponent();
		}
		private void gcInstalled_Loaded(object sender, RoutedEventArgs e)
		{
			// Guarded so an empty grid selects nothing on load.
			if (this.gcInstalled.VisibleRowCount > 0) this.gcInstalled.SelectItem(0);
		}
	}
}
