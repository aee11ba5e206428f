/*
 * Makes the host pages by view name, each with its view model as DataContext: the home page and
 * the connect and offline start pages. The program creates one and hands it to
 * TargetPlatformService.HostViewsFactory at start.
 */
using System.Windows.Controls;
using DevExpress.Mvvm.POCO;
using MC4Core;
using Raize.CodeSiteLogging;

namespace MC4Views_Host
{
    public class MC4HostViewsFactory : IMC4HostViewsFactory
    {
        public UserControl GetView(string AViewTypeName)
        {
            CodeSite.Send("MC4HostViewsFactory.GetView " + AViewTypeName);
            switch (AViewTypeName)
            {
                case "HomePageView":
                    return new HomePageView() { DataContext = ViewModelSource.Create(() => new HomePageViewModel()) };
                case "ConnectStartPageView":
                    return new ConnectStartPageView() { DataContext = ViewModelSource.Create(() => new ConnectStartPageViewModel()) };
                case "OfflineStartPageView":
                    return new OfflineStartPageView() { DataContext = ViewModelSource.Create(() => new OfflineStartPageViewModel()) };
            }
            return null;
        }
    }
}
