/*
 * Code-behind only loads the XAML, which declares the archive item's enabled combo box, register
 * name field and its button.
 */
using DevExpress.Xpf.Grid;
using MC4Core;
using MC4Data_Target;
using MC4Views_Host;
using System.Windows;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for EditArchiveItemView.xaml
    /// </summary>
    public partial class EditArchiveItemView : UserControl
    {
        /// <summary>
        /// Hands the host this same control instance.
        /// </summary>
        public UserControl View { get { return this; } }

        public EditArchiveItemView()
        {
            InitializeComponent();
        }
    }
}
