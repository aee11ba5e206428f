using System.Configuration.Assemblies;
using System.Security.Permissions;
using System.Windows;
using DevExpress.Xpf.Core;

namespace MC4Views_Target
{
    public class App : Application
    {
    }
}
