/*
 * View model of the About dialog: the program's name, version and copyright, and the way to the
 * licence agreement and technical support dialogs.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;

namespace MC4Views_Host
{
    [POCOViewModel]
    public class AboutViewModel : DialogBaseViewModel
    {
        public virtual IDialogService DialogService { get { return null; } }

        public virtual string Title { get { return "About"; } }

        public virtual string ProductName { get { return MC4AssemblyInfo.EntryAssemblyInfo.Product; } }

        public virtual string Version { get { return MC4AssemblyInfo.EntryAssemblyInfo.Version; } }

        public virtual string Copyright { get { return MC4AssemblyInfo.EntryAssemblyInfo.Copyright; } }

        public void LicenseAgreement()
        {
            TargetPlatformService.Default.HostViewsDialogsService.ShowDialog("LicenseAgreement", DialogService);
        }

        public void TechSupport()
        {
            TargetPlatformService.Default.HostViewsDialogsService.ShowDialog("TechSupport", DialogService);
        }
    }
}
