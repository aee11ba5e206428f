/*
 * Small option enums for primary device settings: pressure basis, rate time unit, reference
 * density, access mode, liquid product type and a yes/no choice, each numbered from 0 with
 * DescriptionAttribute text.
 */
using System.ComponentModel;

namespace MC4Data_Target
{
    public enum PressureBasis_t
    {
        [Description("atmospheric")] atmospheric,
        [Description("gauge")] gauge
    }

    /// <summary>
    /// Rate time units run from Rate_sec at 0 to Rate_day at 3, in order of increasing interval.
    /// </summary>
    public enum RateScalarUnits_t
    {
        [Description("sec")] Rate_sec,
        [Description("min")] Rate_min,
        [Description("hr")] Rate_hr,
        [Description("day")] Rate_day
    }

    public enum ReferenceDensitySelection_t
    {
        [Description("Density at Base Conditions")] DensityAtBaseConditions,
        [Description("Density at Flowing Conditions")] DensityAtFlowingConditions
    }

    public enum ReadAccessMode_t
    {
        [Description("Read-Write")] ReadWrite,
        [Description("Read-Only")] ReadOnly
    }

    public enum HydrocarbonLiquid_t
    {
        [Description("Crude Oil")] CrudeOil,
        [Description("Refined Product")] RefinedProduct,
        [Description("Lube Oil")] LubeOil,
        [Description("Special Products")] SpecialProducts
    }

    /// <summary>
    /// No is 0 and Yes is 1, matching false and true as integers.
    /// </summary>
    public enum NoYes_t
    {
        [Description("No")] No,
        [Description("Yes")] Yes
    }
}
