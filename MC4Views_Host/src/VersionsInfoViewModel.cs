/*
 * View model of the Versions Information dialog: the version of each of the program's own
 * assemblies that is loaded, and the device platforms the program supports.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;

namespace MC4Views_Host
{
    [POCOViewModel]
    public class VersionsInfoViewModel : DialogBaseViewModel
    {
        public virtual string Title { get { return "Versions Information"; } }

        public virtual ObservableCollection<string> AssemblyVersions { get; set; }

        public virtual ObservableCollection<string> DevicePlatforms { get; set; }

        public VersionsInfoViewModel()
        {
            AssemblyVersions = new ObservableCollection<string>(AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a.GetName().Name.StartsWith("MC4"))
                .Select(a => new AssemblyInformation(a))
                .Select(i => i.AssemblyName + "  " + i.Version)
                .OrderBy(s => s));
            DevicePlatforms = new ObservableCollection<string>(TargetPlatformService.Default.SupportedTargets
                .Select(t => $"{t.UserReadableTargetDescription}  ({t.TargetIDString}, firmware {t.FirmwareVersion:F3})"));
        }
    }
}
