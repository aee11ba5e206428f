/*
 * Knows the device platforms the program supports and the one in use. DiscoverTargets looks for
 * the target view modules beside the program (assemblies with a type implementing
 * IMC4ViewModuleInfo) and makes a TargetDevice of each, with its views factory and dialogs.
 * FindTarget gives the supported platform of a device from the identity it reports. The host views
 * (their factory, dialogs and assembly) are handed to it by the program at start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Raize.CodeSiteLogging;

namespace MC4Core {
  public class TargetPlatformService {

    private static TargetPlatformService _Default;

    public static TargetPlatformService Default {
      get {
        if (_Default == null) _Default = new TargetPlatformService();
        return _Default;
      }
    }

    /// <summary>
    /// The platform of the connected device or of the file being edited; null when there is none.
    /// </summary>
    public static TargetDevice CurrentTargetDevice { get; set; }

    public List<TargetDevice> SupportedTargets { get; } = new List<TargetDevice>();

    public IMC4HostViewsFactory HostViewsFactory { get; set; }

    public IMC4HostViewsDialogs HostViewsDialogsService { get; set; }

    public Assembly HostViewsAssembly { get; set; }

    static IEnumerable<Type> LoadableTypes(Assembly AAssembly) {
      try {
        return AAssembly.GetTypes();
      }
      catch (ReflectionTypeLoadException ex) {
        return ex.Types.Where(t => t != null);
      }
    }

    static T CreateInstanceOf<T>(Assembly AAssembly) where T : class {
      foreach (Type type in LoadableTypes(AAssembly)) {
        try {
          if (typeof(T).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
            return (T)Activator.CreateInstance(type);
        }
        catch (TypeLoadException) {
          // a type resting on one that cannot load here (the WPF views where there is no WPF) is passed over
        }
      }
      return null;
    }

    public void DiscoverTargets() {
      SupportedTargets.Clear();
      string folder = AppDomain.CurrentDomain.BaseDirectory;
      foreach (string file in Directory.GetFiles(folder, "MC4Views_Target*.dll")) {
        try {
          Assembly assembly = Assembly.LoadFrom(file);
          IMC4ViewModuleInfo info = CreateInstanceOf<IMC4ViewModuleInfo>(assembly);
          if (info == null)
            continue;
          SupportedTargets.Add(new TargetDevice(info.GetProductCode(), 1, info.GetRegisterTableNumber()) {
            ProductName = info.GetProductName(),
            FirmwareVersion = info.GetFirmwareVersion(),
            TargetViewAssembly = assembly,
            ViewsFactory = CreateInstanceOf<IMC4ViewsFactory>(assembly),
            DialogsService = CreateInstanceOf<IMC4ViewsDialogs>(assembly),
          });
        }
        catch (Exception ex) {
          CodeSite.SendException("TargetPlatformService.DiscoverTargets " + file, ex);
        }
      }
    }

    public TargetDevice FindTarget(uint AProductCode, uint ARegisterTableNumber) {
      return SupportedTargets.FirstOrDefault(t => t.ProductCode == AProductCode && t.RegisterTableNumber == ARegisterTableNumber);
    }
  }
}
