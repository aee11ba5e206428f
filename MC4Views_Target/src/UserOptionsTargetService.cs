/*
 * Holds the target user settings, which are loaded from disk when the lazily created Default
 * instance is first built. Dialog view models and the settings exchange values by reflection,
 * matching public properties that share the same name and exact type. The settings change only in
 * memory until SaveToDisk runs, and that happens when the application shutdown message arrives.
 */
using System;
using DevExpress.Xpf.Bars;
using DevExpress.Mvvm;

using MC4Data_Target;

using System.Reflection;
using System.Linq;

using Raize.CodeSiteLogging;
using MC4Core;

namespace MC4Views_Target
{
    public class UserOptionsTargetService
  {

    private static UserOptionsTargetService _Default;
    public static UserOptionsTargetService Default
    {
      get
      {
        if (_Default == null) _Default = new UserOptionsTargetService();
        return _Default;
      }
    }

    public virtual UserSettingsTarget UserSettings { get; set; }

    public UserOptionsTargetService()
    {
      // Loading happens once, in the constructor, so every caller of Default shares this one
      // settings object.
      this.UserSettings = SettingsBase.InitializeFromDisk<UserSettingsTarget>();
      Messenger.Default.Register<ApplicationEventMessage>(this, msg => ProcessApplicationEventMessage(msg));
    }

    public void SaveToDisk()
    {
      this.UserSettings.Save();
    }

    public void TransferOptionsToDialogVM (DialogBaseViewModel AViewModel)
    {
      Type type = AViewModel.GetType();
      while (type.BaseType != typeof(DialogBaseViewModel)) type = type.BaseType;

      PropertyInfo[] UserSettingsPropertyInfoArray = UserSettings.GetType().GetProperties();
      // GetProperties returns public instance properties, including inherited ones.
      PropertyInfo[] DialogVMPropertyInfoArray = type.GetProperties();
      foreach (PropertyInfo propinfo in DialogVMPropertyInfoArray)
      {
        // Both name and exact type must match. Dialog properties without a match are left as they
        // are.
        PropertyInfo UserSettingsPropertyInfo = UserSettingsPropertyInfoArray.Where(x => x.Name == propinfo.Name && x.PropertyType == propinfo.PropertyType).FirstOrDefault();
        if (UserSettingsPropertyInfo != null)
        {
          object value = UserSettingsPropertyInfo.GetValue(UserSettings);
          propinfo.SetValue(AViewModel, value);
        }
      }
    }

    public void TransferDialogVMToOptions(DialogBaseViewModel AViewModel)
    {
      Type type = AViewModel.GetType();
      while (type.BaseType != typeof(DialogBaseViewModel)) type = type.BaseType;

      PropertyInfo[] UserSettingsPropertyInfoArray = UserSettings.GetType().GetProperties();
      PropertyInfo[] DialogVMPropertyInfoArray = type.GetProperties();
      foreach (PropertyInfo propinfo in DialogVMPropertyInfoArray)
      {
        PropertyInfo UserSettingsPropertyInfo = UserSettingsPropertyInfoArray.Where(x => x.Name == propinfo.Name && x.PropertyType == propinfo.PropertyType).FirstOrDefault();
        if (UserSettingsPropertyInfo != null)
        {
          // The value is only written into the in-memory settings; SaveToDisk persists it.
          object value = propinfo.GetValue(AViewModel);
          UserSettingsPropertyInfo.SetValue(UserSettings, value);
        }
      }
    }

    private void ProcessApplicationEventMessage(ApplicationEventMessage msg)
    {
      // Logs each received message type by name before dispatching it.
      CodeSite.Send(">> UserOptionsTargetService.ProcessApplicationEventMessage", Enum.GetName(typeof(ApplicationEventMessageType), msg.MsgType));
      switch (msg.MsgType)
      {
        case ApplicationEventMessageType.ApplicationShutdown:
          {
            // Shutdown is the only message that triggers a save.
            SaveToDisk();
            break;
          }
        default:
          {
            break;
          }
      }
    }
  }
}
