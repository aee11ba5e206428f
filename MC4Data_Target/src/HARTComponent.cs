/*
 * Enumerations for HART measurement settings: categories, unit types, numeric unit codes and the
 * selectable display and mode options. The per-category unit enums take their values from
 * HARTMeasurementUnitItemIndex, so each selected unit carries that code, which is also repeated in
 * its description text. The remaining enums are implicitly numbered from 0 and carry
 * DescriptionAttribute display text.
 */
using System.ComponentModel;

namespace MC4Data_Target
{
    /// <summary>
    /// Lists six kinds (none, total, rate, temperature, frequency and K-factor) in the same order
    /// as HARTMeasurementUnitTypeIndex, so matching entries share a value; for example, HARTrate
    /// and HARTrateUnits are both 2.
    /// </summary>
    public enum HARTMeasurementCategoryIndex
    {
        HARTnone,
        HARTtotal,
        HARTrate,
        HARTtemp,
        HARTfreq,
        HARTkfact
    }

    /// <summary>
    /// Unit codes are set explicitly and are not in numeric order; members are grouped by kind
    /// instead, so a new unit needs its code written out rather than relying on position.
    /// </summary>
    public enum HARTMeasurementUnitItemIndex
    {
        HUI_NONE_NONE = 0,
        HUI_TOTAL_GAL = 40,
        HUI_TOTAL_BBL = 46,
        HUI_TOTAL_M3 = 43,
        HUI_TOTAL_CF = 112,
        HUI_TOTAL_L = 41,
        HUI_RATE_GAL_SEC = 22,
        HUI_RATE_GAL_MIN = 16,
        HUI_RATE_GAL_HR = 136,
        HUI_RATE_GAL_DAY = 235,
        HUI_RATE_BBL_SEC = 132,
        HUI_RATE_BBL_MIN = 133,
        HUI_RATE_BBL_HR = 134,
        HUI_RATE_BBL_DAY = 135,
        HUI_RATE_M3_SEC = 28,
        HUI_RATE_M3_MIN = 131,
        HUI_RATE_M3_HR = 19,
        HUI_RATE_M3_DAY = 29,
        HUI_RATE_CF_SEC = 26,
        HUI_RATE_CF_MIN = 15,
        HUI_RATE_CF_HR = 130,
        HUI_RATE_CF_DAY = 27,
        HUI_RATE_L_SEC = 24,
        HUI_RATE_L_MIN = 17,
        HUI_RATE_L_HR = 138,
        HUI_RATE_L_DAY = 240,
        HUI_TEMPERATURE_CELCIUS = 32,
        HUI_TEMPERATURE_FAHRENHEIT = 33,
        HUI_TEMPERATURE_KELVIN = 35,
        HUI_TEMPERATURE_RANKINE = 34,
        /// <summary>
        /// Frequency and K-factor units both take 0, the same value as HUI_NONE_NONE. C# allows
        /// such aliases, and converting the value 0 back to a name can yield any one of the three.
        /// </summary>
        HUI_FREQUENCY_HZ = 0,
        HUI_KFACTOR_DEVICEKF = 0
    }

    /// <summary>
    /// Starts with NONE at 0, so each unit type keeps its category's position, from HARTtotalUnits
    /// at 1 through HARTkfactUnits at 5.
    /// </summary>
    public enum HARTMeasurementUnitTypeIndex
    {
        NONE,
        HARTtotalUnits,
        HARTrateUnits,
        HARTtempUnits,
        HARTfreqUnits,
        HARTkfactUnits
    }

    public enum InstalledOrNot_t
    {
        [Description("Not Installed")] NotInstalled,
        [Description("Installed")] Installed
    }

    /// <summary>
    /// Fourteen selectable values, numbered from FlowRate at 0 to InternalTemperature at 13. The
    /// totals come first, then frequency, the active factors and temperature.
    /// </summary>
    public enum HARTdvSelection_t
    {
        [Description("Flow Rate")] FlowRate,
        [Description("Grand Total")] GrandTotal,
        [Description("Daily Total")] DailyTotal,
        [Description("Hourly Total")] HourlyTotal,
        [Description("Polling Total")] PollingTotal,
        [Description("Previous Day Total")] PrevDayTotal,
        [Description("Previous Hour Total")] PrevHourTotal,
        [Description("Previous Polling Total")] PrevPollingTotal,
        [Description("Monthly Total")] MonthlyTotal,
        [Description("Previous Month Total")] PrevMonthTotal,
        [Description("Frequency")] Frequency,
        [Description("Active K-Factor")] ActiveKFactor,
        [Description("Active Meter Factor")] ActiveMeterFactor,
        [Description("Internal Temperature")] InternalTemperature,
    }

    public enum PowerMode_t
    {
        [Description("Low")] Low,
        [Description("High")] High,
    }

    public enum HARTMode_t
    {
        [Description("Multidrop")] Multidrop,
        [Description("4 to 20 mA Loop")] Loop4To20mA,
    }

    /// <summary>
    /// Each total unit is cast from its HARTMeasurementUnitItemIndex member, so gal is 40 and L is
    /// 41, and the number in the description matches the value.
    /// </summary>
    public enum HARTtotalUnits_t
    {
        [Description("gal (40)")] gal = (int)HARTMeasurementUnitItemIndex.HUI_TOTAL_GAL,
        [Description("bbl (46)")] bbl = (int)HARTMeasurementUnitItemIndex.HUI_TOTAL_BBL,
        [Description("m3 (43)")] m3 = (int)HARTMeasurementUnitItemIndex.HUI_TOTAL_M3,
        /// <summary>
        /// cf is written as the literal 112, equal to HUI_TOTAL_CF, so it does not follow that
        /// member if its value is edited.
        /// </summary>
        [Description("cf (112)")] cf = 112,
        [Description("L (41)")] L = (int)HARTMeasurementUnitItemIndex.HUI_TOTAL_L
    }

    public enum HARTrateUnits_t
    {
        [Description("gal/sec (22)")] gal_sec = (int)HARTMeasurementUnitItemIndex.HUI_RATE_GAL_SEC,
        [Description("gal/min (16)")] gal_min = (int)HARTMeasurementUnitItemIndex.HUI_RATE_GAL_MIN,
        [Description("gal/hr (136)")] gal_hr = (int)HARTMeasurementUnitItemIndex.HUI_RATE_GAL_HR,
        /// <summary>
        /// gal_day is likewise the literal 235, equal to HUI_RATE_GAL_DAY.
        /// </summary>
        [Description("gal/day (235)")] gal_day = 235,
        [Description("bbl/sec (132)")] bbl_sec = (int)HARTMeasurementUnitItemIndex.HUI_RATE_BBL_SEC,
        [Description("bbl/min (133)")] bbl_min = (int)HARTMeasurementUnitItemIndex.HUI_RATE_BBL_MIN,
        [Description("bbl/hr (134)")] bbl_hr = (int)HARTMeasurementUnitItemIndex.HUI_RATE_BBL_HR,
        [Description("bbl/day (135)")] bbl_day = (int)HARTMeasurementUnitItemIndex.HUI_RATE_BBL_DAY,
        [Description("m3/sec (28)")] m3_sec = (int)HARTMeasurementUnitItemIndex.HUI_RATE_M3_SEC,
        [Description("m3/min (131)")] m3_min = (int)HARTMeasurementUnitItemIndex.HUI_RATE_M3_MIN,
        [Description("m3/hr (19)")] m3_hr = (int)HARTMeasurementUnitItemIndex.HUI_RATE_M3_HR,
        [Description("m3/day (29)")] m3_day = (int)HARTMeasurementUnitItemIndex.HUI_RATE_M3_DAY,
        [Description("cf/sec (26)")] cf_sec = (int)HARTMeasurementUnitItemIndex.HUI_RATE_CF_SEC,
        [Description("cf/min (15)")] cf_min = (int)HARTMeasurementUnitItemIndex.HUI_RATE_CF_MIN,
        [Description("cf/hr (130)")] cf_hr = (int)HARTMeasurementUnitItemIndex.HUI_RATE_CF_HR,
        [Description("cf/day (27)")] cf_day = (int)HARTMeasurementUnitItemIndex.HUI_RATE_CF_DAY,
        [Description("L/sec (24)")] L_sec = (int)HARTMeasurementUnitItemIndex.HUI_RATE_L_SEC,
        [Description("L/min (17)")] L_min = (int)HARTMeasurementUnitItemIndex.HUI_RATE_L_MIN,
        [Description("L/hr (138)")] L_hr = (int)HARTMeasurementUnitItemIndex.HUI_RATE_L_HR,
        [Description("L/day (240)")] L_day = (int)HARTMeasurementUnitItemIndex.HUI_RATE_L_DAY
    }

    public enum HARTtempUnits_t
    {
        [Description("°C (32)")] Celcius = (int)HARTMeasurementUnitItemIndex.HUI_TEMPERATURE_CELCIUS,
        [Description("°F (33)")] Fahrenheit = (int)HARTMeasurementUnitItemIndex.HUI_TEMPERATURE_FAHRENHEIT,
        [Description("K (35)")] Kelvin = (int)HARTMeasurementUnitItemIndex.HUI_TEMPERATURE_KELVIN,
        [Description("°R (34)")] Rankine = (int)HARTMeasurementUnitItemIndex.HUI_TEMPERATURE_RANKINE,
    }
}
