using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// A section sub-heading inside a configuration page (DigitalOutputsView).
    /// </summary>
    public partial class SectionSubHeadingView : UserControl
    {
        public SectionSubHeadingView()
        {
            InitializeComponent();
        }
    }
}
