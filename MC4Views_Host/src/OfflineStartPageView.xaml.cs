/*
 * Preselects the first entry in the recent-files grid and in the target list once each has loaded,
 * and exposes the control itself through View.
 */
using System;

using System.Windows;
using System.Windows.Controls;


namespace MC4Views_Host
{
    /// <summary>
    /// Interaction logic for OfflineStartPageView.xaml
    /// </summary>
    public partial class OfflineStartPageView : UserControl
    {
        #region Constructors 

        public OfflineStartPageView()
        {
            InitializeComponent();
        }
        #endregion
        public UserControl View
        {
            get { return this; }
        }

        #region Events


        private void offlineStartPageView_Initialized(object sender, EventArgs e)
        {


        }

        private void gcMRU_Loaded(object sender, RoutedEventArgs e)
        {
          // Clearing first means a repeated load ends with only the first row selected, not that
          // row plus an earlier selection.
          gcMRU.UnselectAll();
          // An empty grid is left with nothing selected.
          if (gcMRU.VisibleRowCount > 0)
          {
            gcMRU.SelectItem(0);
          }
        }

        private void offlineStartPageView_Loaded(object sender, RoutedEventArgs e)
        {
           

        }

        private void offlineStartPageView_Unloaded(object sender, RoutedEventArgs e)
        {
           
        }

        #endregion

        private void lbTargetSelections_Loaded(object sender, RoutedEventArgs e)
        {
            // The index is set only when the list has items, so an empty list keeps no selection.
            if (this.lbTargetSelections.Items.Count > 0)
                this.lbTargetSelections.SelectedIndex = 0;
        }
    }
}
