using System.ComponentModel;

namespace MC4Data_Target
{
    /// <summary>
    /// The device's default units system (DeviceUnitsUser.DefaultUnitsSystem).
    /// </summary>
    public enum UnitsSystems_t
    {
        [Description("US Customary")]
        Customary = 0,
        [Description("SI Metric")]
        Metric = 1,
    }
}
