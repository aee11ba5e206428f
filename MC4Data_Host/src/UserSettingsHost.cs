/*
 * Declares the host's persisted user settings. They live in a .json settings file whose name
 * carries SettingsFileVersion. Each property's DefaultValue attribute is what
 * UserOptionsHostService.TransferDefaultsToDialogVM hands to a dialog. A property is copied to or
 * from a dialog only when the dialog view model has a property of the same name and type.
 */
using System;

using MC4Core;

using Newtonsoft.Json;

namespace MC4Data_Host
{
    public class UserSettingsHost : SettingsBase
    {
        private bool _CreateDebugLogs;

        #region Properties

        /// <summary>
        /// Excluded from serialization so the name is derived at run time and not stored in the
        /// file. For example, a SettingsFileVersion of 3 gives UserSettingsHost_v3.json.
        /// </summary>
        [JsonIgnore]
        public override string SettingsFileName
        {
            get
            {
                return String.Format("UserSettingsHost_v{0}.json", SettingsFileVersion);
            }
        }

        /// <summary>
        /// Cast to uint so the boxed default already matches the property type;
        /// TransferDefaultsToDialogVM converts uint defaults as well.
        /// </summary>
        [System.ComponentModel.DefaultValue((uint)7)]
        public uint ClockSyncThreshold { get; set; }


        // App Settings
        [System.ComponentModel.DefaultValue(@"C:\Prisania Data\NuFlo MC Synergy Interface")]
        public string DefaultSRFConfigFilesDirectory { get; set; }
        
        /// <summary>
        /// A plain int literal boxes as int, which matches these int properties without conversion.
        /// </summary>
        [System.ComponentModel.DefaultValue(5)]
        public int MRUListSize { get; set; }

        [System.ComponentModel.DefaultValue(1)]
        public int StartingConnectionMethodIndex { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int StartingOfflineMethodIndex { get; set; }


        // Communication Settings
        [System.ComponentModel.DefaultValue(true)]
        public bool UseRTSControl { get; set; }

        [System.ComponentModel.DefaultValue(10)]
        public int PresendDelay { get; set; }

        [System.ComponentModel.DefaultValue(5000)]
        public int DeviceCommandTimeout { get; set; }

        [System.ComponentModel.DefaultValue(5)]
        public int DeviceCommandRetries { get; set; }

        [System.ComponentModel.DefaultValue(2)]
        public int AggregateOperationRetries { get; set; }


        [System.ComponentModel.DefaultValue(true)]
        public bool UsePacketStreaming { get; set; }


        // Archive Data
        [System.ComponentModel.DefaultValue(@"C:\Prisania Data\NuFlo MC Synergy Interface")]
        public string DefaultArchiveDataDownloadDirectory { get; set; }


        [System.ComponentModel.DefaultValue(true)]
        public bool UseAutoNaming { get; set; }


        [System.ComponentModel.DefaultValue(true)]
        public bool AddFileNamePrefix { get; set; }

        [System.ComponentModel.DefaultValue(@"ArchiveData")]
        public string FileNamePrefix { get; set; }


        [System.ComponentModel.DefaultValue(true)]
        public bool AppendFileNameTimestamp { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string SelectedStoragePathItemsList { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string SelectedDataFileNameItemsList { get; set; }


        // Diagnostics
        [System.ComponentModel.DefaultValue(true)]
        public bool CreateDebugLogs
        {
            get
            {
                return _CreateDebugLogs;
            }
            set
            {
                // Unlike the auto-properties, this one keeps a backing field and assigns it
                // through SettingsBase's SetField, passing the property name.
                SetField(ref _CreateDebugLogs, value, nameof(CreateDebugLogs));
            }
        }

        [System.ComponentModel.DefaultValue(@"C:\Prisania\logs")]
        public string DebugLogFilesDirectory { get; set; }

        /// <summary>
        /// Virtual, as is IsAllowBluetoothMethod below, so a derived settings class can override
        /// them.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public virtual bool IsBatteryIndicatorTesting { get; set; }

        #region Add missed settings to UserSettingsHosts
        [System.ComponentModel.DefaultValue(false)]
        public virtual bool IsAllowBluetoothMethod { get; set; }
        #endregion

        #endregion
    }
}
