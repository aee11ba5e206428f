/*
 * Gives the AssemblyInformation of the program's entry assembly (or, where there is none, of the
 * assembly that first asks), read once.
 */
using System.Reflection;

namespace MC4Core {
  public static class MC4AssemblyInfo {

    static AssemblyInformation _EntryAssemblyInfo;

    public static AssemblyInformation EntryAssemblyInfo {
      get {
        if (_EntryAssemblyInfo == null)
          _EntryAssemblyInfo = new AssemblyInformation(Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly());
        return _EntryAssemblyInfo;
      }
    }
  }
}
