/*
 * Shows or collapses the high and low threshold rows from the threshold-type index, rechecked on
 * load, on selection change and when the drop-down closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MC4Data_Target.ExtensionMethods_Generics;


namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditAlarmItemView.xaml
    /// </summary>
    public partial class EditAlarmItemView : UserControl
    {
        public UserControl View
        {
            get { return this; }
        }

        public EditAlarmItemView()
        {
            InitializeComponent();
        }

        private void vwEditAlarmItemView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            UpdateThresholdVisibility();
        }

        private void cbxThresholdType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateThresholdVisibility();
        }

        private void cbxThresholdType_DropDownClosed(object sender, EventArgs e)
        {
            UpdateThresholdVisibility();
        }

        private void UpdateThresholdVisibility()
        {
            // IsInitialized is false until the markup has loaded; returning early avoids touching
            // threshold grids that may still be unassigned.
            if (!this.IsInitialized)
                return;

            // Indices 2 and 5 appear in both lists, 0 and 3 only in the high one, and 1 and 4 only
            // in the low one.
            bool highVisible = cbxThresholdType.SelectedIndex.In(new int[] { 0, 3, 5, 2 });
            bool lowVisible = cbxThresholdType.SelectedIndex.In(new int[] { 1, 4, 5, 2 });
                
            grdHighThreshold.Visibility = (highVisible ? Visibility.Visible : Visibility.Collapsed);
            grdLowThreshold.Visibility = (lowVisible ? Visibility.Visible : Visibility.Collapsed);
        }
    }
}
