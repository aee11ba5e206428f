/*
 * Code-behind of the connect start page, whose View property returns the control itself.
 */
using System.Windows.Controls;

namespace MC4Views_Host
{
    public partial class ConnectStartPageView : UserControl
    {
        public ConnectStartPageView()
        {
            InitializeComponent();
        }

        public UserControl View
        {
            get { return this; }
        }
    }
}
