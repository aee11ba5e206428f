/*
 * Code-behind for the options page: the constructor loads its markup, and View returns this same
 * control.
 */
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;

namespace MC4Views_Host
{
    public partial class OptionsDialogView : UserControl
    {
        public UserControl View
        {
            get { return this; }
        }

        public OptionsDialogView()
        {
            // Named elements such as nbcOptions stay null until this call.
            InitializeComponent();
        }

    }

}
