namespace MC4Data_Target
{
    /// <summary>
    /// The program's device data stores: Current (what is worked on), Original (the store as last
    /// read or loaded, to compare against), Import (a file being imported) and Defaults (every
    /// register at its default value, never changed).
    /// </summary>
    public static class DeviceDataStoreService
    {
        static DeviceDataStore _Current;
        static DeviceDataStore _Original;
        static DeviceDataStore _Import;
        static DeviceDataStore _Defaults;

        public static DeviceDataStore Current => _Current ?? (_Current = new DeviceDataStore() { Name = "Current" });

        public static DeviceDataStore Original => _Original ?? (_Original = new DeviceDataStore() { Name = "Original" });

        public static DeviceDataStore Import => _Import ?? (_Import = new DeviceDataStore() { Name = "Import" });

        public static DeviceDataStore Defaults => _Defaults ?? (_Defaults = new DeviceDataStore() { Name = "Defaults" });

        public static void BackupCurrentToOriginal()
        {
            Original.CopyFrom(Current);
        }
    }
}
