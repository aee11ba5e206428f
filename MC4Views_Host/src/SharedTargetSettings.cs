/*
 * Holds settings shared across targets: four string properties that default to empty and are
 * serialized as JSON under a file name that carries the settings file version.
 */
using Newtonsoft.Json;
using System.ComponentModel;

using MC4Core;

namespace MC4Views_Host
{
  public class SharedTargetSettings : SettingsBase
  {
    [JsonIgnore]
    public override string SettingsFileName
    {
      get
      {
        // The name is JsonIgnore'd and rebuilt from SettingsFileVersion on every read, so version
        // 3 gives SharedTargetSettings_v3.json.
        return string.Format("SharedTargetSettings_v{0}.json", this.SettingsFileVersion);
      }
    }

    [DefaultValue("")]
    public string WorkingDirectory { get; set; }

    [DefaultValue("")]
    public string RecentFiles { get; set; }

    [DefaultValue("")]
    public string TargetPlatformList { get; set; }

    [DefaultValue("")]
    public string DeviceConnectionList { get; set; }

    public SharedTargetSettings()
    {
    }

  }
}
