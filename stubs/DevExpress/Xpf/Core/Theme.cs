// Stand-in for DevExpress.Xpf.Core's Theme: the theme assembly is not available, so registering a theme only records its name.
using System.Collections.Generic;

namespace DevExpress.Xpf.Core
{
  public class Theme
  {
    static readonly List<string> registeredNames = new List<string>();

    public string Name { get; }
    public string AssemblyName { get; set; }

    public Theme(string name)
    {
      Name = name;
    }

    public static void RegisterTheme(Theme theme)
    {
      registeredNames.Add(theme.Name);
    }
  }
}
