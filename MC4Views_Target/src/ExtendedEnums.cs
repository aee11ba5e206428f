/*
 * Two enums: turbine health sensitivity levels numbered 0 to 7, each with display text in a
 * Description attribute, and the pages of an upload selection.
 */
using System.ComponentModel;

namespace MC4Views_Target
{
    public enum TurbineHealthSensitivityLevel
    {
        [Description("Off")]            Off = 0,
        [Description("Minimal Monitoring")] Minimal = 1,
        [Description("Less Sensitive")]     LessSensitive = 2,
        [Description("Normal")]         Normal = 3,
        [Description("More Sensitive")] MoreSensitive = 4,
        [Description("Aggressive")]     Aggressive = 5,
        /// <summary>
        /// The display text for Intensive differs from its member name.
        /// </summary>
        [Description("Highly Monitored")]      Intensive = 6,
        [Description("Custom")] Custom = 7
    };
}

namespace MC4Views_Target
{
    public enum UploadSelectionPage
    {
        Selection,
        GeneralConfigOverrides,
        NetworkOverrides,
        WiredPortsOverrides,
        Review
    }
}
