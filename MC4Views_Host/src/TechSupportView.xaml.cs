/*
 * The support dialog's view, and its POCO view model with a fixed title; Back closes the hosting
 * window via the window service that the DevExpress-generated subclass supplies.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

namespace MC4Views_Host
{
    public partial class TechSupportView : System.Windows.Controls.UserControl
    {
        public TechSupportView()
        {
            InitializeComponent();
        }
    }

    [POCOViewModel]

    public class TechSupportViewModel
    {

        public virtual string Title { get { return "Technical Support"; } }

        public virtual ICurrentWindowService WindowService { get { return null; } }

        public TechSupportViewModel()
        {
        }

        public void Back()
        {
            this.WindowService.Close();
        }
    }
}
