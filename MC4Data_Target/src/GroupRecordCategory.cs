namespace MC4Data_Target
{
    /// <summary>
    /// Group record of a configuration file that a field belongs to; the values are the group
    /// categories of the device data store's register categories.
    /// </summary>
    public enum GroupRecordCategory
    {
        Configuration = 0,
        RealTime = 3,
        TCR = 4,
        RuntimeData = 5,
        FactoryCalibration = 6,
        DynamicCategories = 7,
        FieldCalibration = 8,
    }
}
