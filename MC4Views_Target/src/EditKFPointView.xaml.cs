/*
 * Code-behind for the calibration-point editor: it loads the two-field layout, returns itself
 * through View, and moves keyboard focus to the frequency box once it loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditKFPointView.xaml
    /// </summary>
    public partial class EditKFPointView : UserControl
    {
        /// <summary>
        /// Returns this same instance typed as UserControl.
        /// </summary>
        public UserControl View
        {
            get
            {
                return this;
            }
        }

        public EditKFPointView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs from the frequency box's Loaded event set in the XAML, so focus is requested only
        /// after that box exists.
        /// </summary>
        private void txtFrequency_Loaded(Object sender, RoutedEventArgs e)
        {
            // make sure that the control has keyboard focus
            txtFrequency.Focus();
        }
    }
}
