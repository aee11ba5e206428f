// Stand-in for DevExpress.Mvvm.UI's ViewLocator: the assemblies in which views are looked up by name, and the default one.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Mvvm.UI
{
  public class ViewLocator
  {
    public static ViewLocator Default { get; set; }

    public IEnumerable<Assembly> Assemblies { get; }

    public ViewLocator(IEnumerable<Assembly> assemblies)
    {
      Assemblies = assemblies;
    }
  }
}
