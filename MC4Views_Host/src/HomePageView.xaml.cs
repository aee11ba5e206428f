/*
 * Code-behind for the home page user control: the constructor builds the XAML-defined content
 * between CodeSite enter and exit traces, and the load and unload handlers do nothing.
 */
using System.Windows;
using System.Windows.Controls;
using Raize.CodeSiteLogging;

namespace MC4Views_Host
{
    public partial class HomePageView : UserControl
    {
        public HomePageView()
        {
            CodeSite.EnterMethod("HomePageView ctor");
            InitializeComponent();
            CodeSite.ExitMethod("HomePageView ctor");
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
