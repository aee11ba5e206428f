/*
 * Keeps two parent checkboxes in step with their child checkboxes. Clicking a parent sets every
 * child in its group to the opposite of the group's remembered state. Changing a child recounts
 * the group and shows the parent as checked (all), unchecked (none) or indeterminate (some). Each
 * group has a remembered-state flag and a guard flag that stops the parent handler from acting
 * while the code itself sets the parent.
 */
using System.Windows;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for SelectDataStoreSectionsUploadView.xaml
    /// </summary>
    public partial class SelectDataStoreSectionsUploadView : UserControl
    {
        /// <summary>
        /// Last all-or-none state of the communications group. A parent click flips the children to
        /// the opposite of this value, not of the parent's displayed value.
        /// </summary>
        private bool IsCommunicationsChecked = false;
        /// <summary>
        /// True only while the code writes chkCommunications.IsChecked, so the parent handler
        /// returns at once instead of overwriting the children.
        /// </summary>
        private bool InCommunicationsCheckChange = false;
        private bool IsFieldCalChecked = false;
        private bool InFieldCalCheckChange = false;

        public UserControl View
        {
            get
            {
                return this;
            }
        }

        public SelectDataStoreSectionsUploadView()
        {
            InitializeComponent();
        }

        private void chkCommunications_Checked(object sender, RoutedEventArgs e)
        {
            if (InCommunicationsCheckChange)
                return;

            // Example: one child is checked and the remembered state is false, so the parent shows
            // indeterminate. Clicking gives null here, the parent is forced to true and all three
            // children become checked.
            if (chkCommunications.IsChecked == null)
            {
                InCommunicationsCheckChange = true;
                chkCommunications.IsChecked = !IsCommunicationsChecked;
                InCommunicationsCheckChange = false;
            }

            chkCommunications_Network.IsChecked = !IsCommunicationsChecked;
            chkCommunications_Wired.IsChecked = !IsCommunicationsChecked;
            chkCommunications_Wireless.IsChecked = !IsCommunicationsChecked;

            // The remembered state is read back from one child, because all three were just set
            // alike.
            IsCommunicationsChecked = (chkCommunications_Network.IsChecked == true);

            return;
        }

        private void chkCommunicationsItem_Checked(object sender, RoutedEventArgs e)
        {
            int CheckedCommunicationsItems = 0;
            CheckedCommunicationsItems += ((chkCommunications_Network.IsChecked == true) ? 1 : 0);
            CheckedCommunicationsItems += ((chkCommunications_Wired.IsChecked == true) ? 1 : 0);
            CheckedCommunicationsItems += ((chkCommunications_Wireless.IsChecked == true) ? 1 : 0);

            InCommunicationsCheckChange = true;

            if (CheckedCommunicationsItems == 0)
            {
                chkCommunications.IsChecked = false;
                IsCommunicationsChecked = false;
            }
            else if (CheckedCommunicationsItems == 3)
            {
                chkCommunications.IsChecked = true;
                IsCommunicationsChecked = true;
            }
            else
            {
                // The remembered state stays unchanged, so the next parent click still flips from
                // the last full state.
                chkCommunications.IsChecked = null;
            }

            InCommunicationsCheckChange = false;

            return;
        }

        private void chkFieldCal_Checked(object sender, RoutedEventArgs e)
        {
            if (InFieldCalCheckChange)
                return;

            if (chkFieldCal.IsChecked == null)
            {
                InFieldCalCheckChange = true;
                chkFieldCal.IsChecked = !IsFieldCalChecked;
                InFieldCalCheckChange = false;
            }

            chkFieldCal_MeterCal.IsChecked = !IsFieldCalChecked;
            chkFieldCal_HARTConfig.IsChecked = !IsFieldCalChecked;

            IsFieldCalChecked = (chkFieldCal_MeterCal.IsChecked == true);

            return;
        }

        /// <summary>
        /// Same counting as the communications group, but a full group here is two items.
        /// </summary>
        private void chkFieldCalItem_Checked(object sender, RoutedEventArgs e)
        {
            int CheckedFieldCalItems = 0;
            CheckedFieldCalItems += ((chkFieldCal_MeterCal.IsChecked == true) ? 1 : 0);
            CheckedFieldCalItems += ((chkFieldCal_HARTConfig.IsChecked == true) ? 1 : 0);

            InFieldCalCheckChange = true;

            if (CheckedFieldCalItems == 0)
            {
                chkFieldCal.IsChecked = false;
                IsFieldCalChecked = false;
            }
            else if (CheckedFieldCalItems == 2)
            {
                chkFieldCal.IsChecked = true;
                IsFieldCalChecked = true;
            }
            else
            {
                chkFieldCal.IsChecked = null;
            }

            InFieldCalCheckChange = false;

            return;
        }
    }
}
