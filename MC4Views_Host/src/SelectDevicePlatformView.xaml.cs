/*
 * Code-behind for the platform list, whose View property returns the control itself.
 */
using System.Windows;

namespace MC4Views_Host
{
	public partial class SelectDevicePlatformView
	{
		public System.Windows.Controls.UserControl View
		{
			get { return this; }
		}
		public SelectDevicePlatformView()
		{
			InitializeComponent();
		}
		private void ListBox_Loaded(object sender, RoutedEventArgs e)
		{
			// Guarded so an empty list stays unselected on load.
			if (this.lbSelections.Items.Count > 0) this.lbSelections.SelectedIndex = 0;
		}
	}
}
