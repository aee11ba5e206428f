/*
 * Base of the settings classes that are kept as JSON files. A new instance takes the value of each
 * property's [DefaultValue]; InitializeFromDisk then lays the values saved in the class's file over
 * those defaults, and Save writes all public properties back. The file is named by
 * SettingsFileName, which carries SettingsFileVersion, and lies in SettingsDirectory.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Raize.CodeSiteLogging;

namespace MC4Core {
  public abstract class SettingsBase : BaseNotifyPropertyChanged {

    /// <summary>
    /// Folder of all settings files: the user's application data folder, subfolder MC4Interface.
    /// </summary>
    public static string SettingsDirectory { get; set; } =
      Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MC4Interface");

    [JsonIgnore]
    public virtual int SettingsFileVersion {
      get { return 1; }
    }

    [JsonIgnore]
    public virtual string SettingsFileName {
      get { return string.Format("{0}_v{1}.json", GetType().Name, SettingsFileVersion); }
    }

    [JsonIgnore]
    public string SettingsFilePath {
      get { return Path.Combine(SettingsDirectory, SettingsFileName); }
    }

    protected SettingsBase() {
      foreach (PropertyInfo pi in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
        var defval = pi.GetCustomAttribute<DefaultValueAttribute>();
        if (defval != null && pi.CanWrite)
          pi.SetValue(this, defval.Value == null ? null : Convert.ChangeType(defval.Value, pi.PropertyType));
      }
    }

    public static T InitializeFromDisk<T>() where T : SettingsBase, new() {
      T settings = new T();
      string path = settings.SettingsFilePath;
      if (File.Exists(path)) {
        try {
          JsonConvert.PopulateObject(File.ReadAllText(path), settings);
        }
        catch (Exception ex) {
          CodeSite.SendException("SettingsBase.InitializeFromDisk " + path, ex);
        }
      }
      return settings;
    }

    public void Save() {
      Directory.CreateDirectory(SettingsDirectory);
      File.WriteAllText(SettingsFilePath, JsonConvert.SerializeObject(this, Formatting.Indented));
    }
  }
}
