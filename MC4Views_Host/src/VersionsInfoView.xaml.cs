/*
 * Code-behind of the Versions Information dialog's view.
 */
using System.Windows.Controls;

namespace MC4Views_Host
{
    public partial class VersionsInfoView : UserControl
    {
        public VersionsInfoView()
        {
            InitializeComponent();
        }
    }
}
