/*
 * Code-behind of the About dialog's view.
 */
using System.Windows.Controls;

namespace MC4Views_Host
{
    public partial class AboutView : UserControl
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
