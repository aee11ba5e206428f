using System.Windows.Controls;
using System.Windows.Media;
using System.Linq;
using MC4Views_Target.ExtensionMethods_Visual;
using DevExpress.Xpf.Editors;

namespace MC4Views_Target
    {
    public partial class SelectDataStoreSectionsView : UserControl
        {
        /// <summary>
        /// return the View UC
        /// </summary>
        public UserControl View { get { return this; } }

        // reflects whether or not the Communications Data Set is checked
        private bool IsCommunicationsChecked;
        // Used to manage the change of check state on the Comm trio
        private bool InCommunicationsCheckChange = false;

        // reflects whether or not the Field Cal Data Set is checked
        private bool IsFieldCalChecked;
        // Used to manage the change of check state on the Field Cal duet
        private bool InFieldCalCheckChange = false;

        public SelectDataStoreSectionsView()
            {
            InitializeComponent();
            }

        #region Manage Tri-State Checkboxes

        /// <summary>
        /// On Checked, check the three sub-items and uncheck if checked, or vice versa.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCommunications_Checked( object sender, System.Windows.RoutedEventArgs e )
            {
            if ( InCommunicationsCheckChange )
                return;
            if ( !chkCommunications.IsChecked.HasValue )
                {
                // Well, this is confusing. In the manner that this is currently coded,
                // if the Set is unchecked now, the user has just checked it, so we want to
                // check the Items. Conversely, if the Set is checked now, the user has just
                // unchecked it, so we want to uncheck the Items.
                InCommunicationsCheckChange = true;
                chkCommunications.IsChecked = !IsCommunicationsChecked;
                InCommunicationsCheckChange = false;
                }
            chkCommunications_Network.IsChecked = !IsCommunicationsChecked;
            chkCommunications_Wired.IsChecked = !IsCommunicationsChecked;
            chkCommunications_Wireless.IsChecked = !IsCommunicationsChecked;
            IsCommunicationsChecked = chkCommunications_Network.IsChecked == true;
            }

        /// <summary>
        /// On Checked or Unchecked, manage the three-state check box representing the Comm Data Set
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCommunicationsItem_Checked( object sender, System.Windows.RoutedEventArgs e )
            {
            int numChecked = 0;
            numChecked += chkCommunications_Network.IsChecked == true ? 1 : 0;
            numChecked += chkCommunications_Wired.IsChecked == true ? 1 : 0;
            numChecked += chkCommunications_Wireless.IsChecked == true ? 1 : 0;
            InCommunicationsCheckChange = true;
            if ( numChecked == 0 )
                chkCommunications.IsChecked = false;
            else if ( numChecked == 3 )
                chkCommunications.IsChecked = true;
            else
                chkCommunications.IsChecked = null;
            if ( numChecked == 0 || numChecked == 3 )
                IsCommunicationsChecked = numChecked == 3;
            InCommunicationsCheckChange = false;
            }

        /// <summary>
        /// On Checked, check the two sub-items and uncheck if checked, or vice versa.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFieldCal_Checked( object sender, System.Windows.RoutedEventArgs e )
            {
            if ( InFieldCalCheckChange )
                return;
            if ( !chkFieldCal.IsChecked.HasValue )
                {
                // Well, this is confusing. In the manner that this is currently coded,
                // if the Set is unchecked now, the user has just checked it, so we want to
                // check the Items. Conversely, if the Set is checked now, the user has just
                // unchecked it, so we want to uncheck the Items.
                InFieldCalCheckChange = true;
                chkFieldCal.IsChecked = !IsFieldCalChecked;
                InFieldCalCheckChange = false;
                }
            chkFieldCal_MeterCal.IsChecked = !IsFieldCalChecked;
            chkFieldCal_HARTConfig.IsChecked = !IsFieldCalChecked;
            IsFieldCalChecked = chkFieldCal_MeterCal.IsChecked == true;
            }

        /// <summary>
        /// On Checked or Unchecked, manage the three-state check box representing the Field Cal Data Set
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFieldCalItem_Checked( object sender, System.Windows.RoutedEventArgs e )
            {
            int numChecked = 0;
            numChecked += chkFieldCal_MeterCal.IsChecked == true ? 1 : 0;
            numChecked += chkFieldCal_HARTConfig.IsChecked == true ? 1 : 0;
            InFieldCalCheckChange = true;
            if ( numChecked == 0 )
                chkFieldCal.IsChecked = false;
            else if ( numChecked == 2 )
                chkFieldCal.IsChecked = true;
            else
                chkFieldCal.IsChecked = null;
            if ( numChecked == 0 || numChecked == 2 )
                IsFieldCalChecked = numChecked == 2;
            InFieldCalCheckChange = false;
            }
        #endregion

        #region Click-Unclick Convenience Methods
        private void lnkClearAll_RequestNavigation( object sender, HyperlinkEditRequestNavigationEventArgs e )
            {
            // get an IEnumerable of all child visuals that are CheckBoxes
            var CBs = this.GetChildren( true ).Where( x => x.GetType() == typeof( CheckBox ) ).ToList();
            // apply the action to all the checkboxes
            foreach ( Visual vis in CBs )
                {
                ( vis as CheckBox ).IsChecked = false;
                }
            IsCommunicationsChecked = false;
            IsFieldCalChecked = false;
            }

        private void lnkSelectAll_RequestNavigation( object sender, HyperlinkEditRequestNavigationEventArgs e )
            {
            // get an IEnumerable of all child visuals that are CheckBoxes
            var CBs = this.GetChildren( true ).Where( x => x.GetType() == typeof( CheckBox ) ).ToList();
            // apply the action to all the checkboxes
            foreach ( Visual vis in CBs )
                {
                ( vis as CheckBox ).IsChecked = true;
                }
            IsCommunicationsChecked = true;
            IsFieldCalChecked = true;
            }
        #endregion
        }
    }
