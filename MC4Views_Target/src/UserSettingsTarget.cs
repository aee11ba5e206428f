/*
 * Holds the user settings for the target views, stored as JSON under a file name built from the
 * settings file version. The target device derived from the executing assembly is available
 * privately and is not serialized.
 */
using Newtonsoft.Json;

using MC4Core;


namespace MC4Views_Target
{
  public class UserSettingsTarget : SettingsBase
  {
    [JsonIgnore]
    public override string SettingsFileName
    {
      get
      {
        return string.Format("UserSettingsTarget_v{0}.json", this.SettingsFileVersion);
      }
    }

    [JsonIgnore]
    private TargetDevice CurrentTarget
    {
      get
      {
        TargetDevice td = ExtensionMethods_Assembly.AssemblyExtensions.NameToTargetDevice(System.Reflection.Assembly.GetExecutingAssembly());
        return td;
      }
    }

    public UserSettingsTarget()
    {
    }
  }
}
