/*
 * Holds the user's edit and debug layouts for the target views. They are stored as JSON in a file
 * whose name combines the settings version with the product code and target ID of the target
 * device derived from the executing assembly.
 */
using Newtonsoft.Json;
using System.ComponentModel;

using MC4Core;


namespace MC4Views_Target
{
  public class TargetViewsSettings : SettingsBase
  {
    #region properties related to file handling

    [JsonIgnore]
    private TargetDevice CurrentTarget
    {
      get
      {
        TargetDevice td = ExtensionMethods_Assembly.AssemblyExtensions.NameToTargetDevice(System.Reflection.Assembly.GetExecutingAssembly());
        return td;
      }
    }

    [JsonIgnore]
    public override string SettingsFileName
    {
      get
      {
        // X4 gives four-digit uppercase hex for integral values, so a product code of 26 becomes
        // 001A.
        return string.Format("Settings_v{0}_{1:X4}_{2:X4}.json", this.SettingsFileVersion, this.CurrentTarget.ProductCode, this.CurrentTarget.TargetIDString);
      }
    }

    #endregion

    [DefaultValue("")]
    public string UserEditLayout { get; set; }

    [DefaultValue("")]
    public string UserDebugLayout { get; set; }

    public TargetViewsSettings()
    {
    }
  }
}
