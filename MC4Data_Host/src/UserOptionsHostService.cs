/*
 * Keeps the host's user settings in memory, loads and saves them through SettingsBase, and copies
 * them to and from dialog view models by reflection. A shared instance is created on first use of
 * Default. Each instance loads the settings when it is constructed and saves them when the
 * messenger delivers an application shutdown event. The three Transfer methods pair each public
 * property of the dialog view model with the settings property of the same name and type. They
 * then copy either the saved value, the DefaultValue attribute's value, or the dialog's value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

using DevExpress.Mvvm;

using MC4Core;

using Newtonsoft.Json;

using Raize.CodeSiteLogging;

namespace MC4Data_Host
{
    public class UserOptionsHostService
    {
        #region Properties


        static UserOptionsHostService _Default;

        /// <summary>
        /// Created on first access and reused afterwards. Constructing the class directly makes a
        /// separate instance that also loads the settings and registers its own save on shutdown.
        /// </summary>
        public static UserOptionsHostService Default
        {
            get
            {
                if (_Default == null)
                    _Default = new UserOptionsHostService();

                return _Default;
            }
        }

        public virtual UserSettingsHost UserSettings
        {
            get; set;
        }

        #endregion

        // ———————————

        public UserOptionsHostService()
        {
            UserSettings = SettingsBase.InitializeFromDisk<UserSettingsHost>();

            // Ties saving to the application lifecycle: ProcessApplicationEventMessage saves on
            // ApplicationShutdown and ignores every other message type.
            Messenger.Default.Register<ApplicationEventMessage>(this, (msg) => ProcessApplicationEventMessage(msg));
        }

        #region Public Methods

        /// <summary>
        /// Replaces UserSettings with a newly loaded object, so code still holding the previous
        /// object no longer shares the service's settings.
        /// </summary>
        public void ReadFromDisk()
        {
            UserSettings = SettingsBase.InitializeFromDisk<UserSettingsHost>();
        }

        // ———————————

        public void SaveToDisk()
        {
            UserSettings.Save();
        }

        // ———————————

        public void TransferOptionsToDialogVM(ViewModelBase AViewModel)
        {
            CodeSite.EnterMethod("UserOptionsHostService.TransferOptionsToDialogVM");

            try
            {
                Type t = AViewModel.GetType();

                // Get down to the dialog base properties
                while (t.BaseType.Name != "DialogBaseViewModel")
                    t = t.BaseType;

                // t is now the class that derives directly from DialogBaseViewModel. Its
                // properties include those inherited from DialogBaseViewModel and above, but not
                // those declared only in classes derived from t. The view model must have a base
                // class named DialogBaseViewModel somewhere in its chain.
                PropertyInfo[] UserSettingsProps = UserSettings.GetType().GetProperties();

                PropertyInfo[] DlgProps = t.GetProperties();

                foreach (PropertyInfo propinfo in DlgProps)
                {
                    // A setting matches only on exact name and exact property type; a dialog
                    // property without such a match is left untouched.
                    PropertyInfo settinginfo = UserSettingsProps.Where(x => x.Name == propinfo.Name && x.PropertyType == propinfo.PropertyType).FirstOrDefault();

                    if (settinginfo != null)
                    {
                        object value = settinginfo.GetValue(UserSettings);

                        CodeSite.Send(String.Format("Reading host user setting, {0} = {1}", propinfo.Name, value));

                        propinfo.SetValue(AViewModel, value);
                    }
                }
            }
            finally
            {
                CodeSite.ExitMethod("UserOptionsHostService.TransferOptionsToDialogVM");
            }
        }

        public void TransferDefaultsToDialogVM(ViewModelBase AViewModel)
        {
            CodeSite.EnterMethod("UserOptionsHostService.TransferDefaultsToDialogVM");

            try
            {
                Type t = AViewModel.GetType();

                // Get down to the dialog base properties
                while (t.BaseType.Name != "DialogBaseViewModel")
                    t = t.BaseType;

                PropertyInfo[] UserSettingsProps = UserSettings.GetType().GetProperties();

                PropertyInfo[] DlgProps = t.GetProperties();

                foreach (PropertyInfo propinfo in DlgProps)
                {
                    PropertyInfo settinginfo = UserSettingsProps.Where(x => x.Name == propinfo.Name && x.PropertyType == propinfo.PropertyType).FirstOrDefault();

                    if (settinginfo != null)
                    {
                        // Defaults come from the settings property's DefaultValue attribute, not
                        // from the view model, so every matching settings property is expected to
                        // carry one.
                        DefaultValueAttribute defval = settinginfo.GetCustomAttribute<DefaultValueAttribute>();

                        object value;
                        // SetValue needs the boxed value to have the property's exact type.
                        // Converting covers attributes written with another numeric type; for
                        // example, an int 7 on a uint property becomes (uint)7.
                        if (propinfo.PropertyType == typeof(int))
                            value = Convert.ToInt32(defval.Value);
                        else if (propinfo.PropertyType == typeof(UInt32))
                            value = Convert.ToUInt32(defval.Value);
                        else
                            value = defval.Value;

                        // A null attribute value is skipped, leaving the dialog property as it
                        // was.
                        if (value != null)
                        {
                            CodeSite.Send(String.Format("Reading host default setting, {0} = {1}", propinfo.Name, value));

                            propinfo.SetValue(AViewModel, value);
                        }
                    }
                }
            }
            finally
            {
                CodeSite.ExitMethod("UserOptionsHostService.TransferDefaultsToDialogVM");
            }
        }

        /// <summary>
        /// Writes only to the in-memory UserSettings; nothing reaches disk until SaveToDisk runs,
        /// either directly or on shutdown.
        /// </summary>
        public void TransferDialogVMToOptions(ViewModelBase AViewModel)
        {
            CodeSite.EnterMethod("UserOptionsHostService.TransferDialogVMToOptions");

            try
            {
                Type t = AViewModel.GetType();

                // Get down to the dialog base properties
                while (t.BaseType.Name != "DialogBaseViewModel")
                    t = t.BaseType;

                PropertyInfo[] UserSettingsProps = UserSettings.GetType().GetProperties();

                PropertyInfo[] DlgProps = t.GetProperties();

                foreach (PropertyInfo propinfo in DlgProps)
                {
                    PropertyInfo settinginfo = UserSettingsProps.Where(x => x.Name == propinfo.Name && x.PropertyType == propinfo.PropertyType).FirstOrDefault();

                    if (settinginfo != null)
                    {
                        object value = propinfo.GetValue(AViewModel);

                        CodeSite.Send(String.Format("Retrieving host user setting, {0} = {1}", propinfo.Name, value));

                        settinginfo.SetValue(UserSettings, value);
                    }
                }
            }
            finally
            {
                CodeSite.ExitMethod("UserOptionsHostService.TransferDialogVMToOptions");
            }
        }

        // ———————————

        #endregion

        // —————————————

        #region Private Methods


        private void ProcessApplicationEventMessage(ApplicationEventMessage msg)
        {
            CodeSite.Send(CodeSiteMsgType.Note, String.Format("UserOptionsHostService.ProcessApplicationEventMessage {0}", msg.MsgType));

            switch (msg.MsgType)
            {
                case ApplicationEventMessageType.ApplicationShutdown:
                    SaveToDisk();
                    break;
            }
        }

        // ———————————

        #endregion
    }
}
