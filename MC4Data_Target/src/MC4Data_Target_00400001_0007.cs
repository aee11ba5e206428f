/*
 * Declares enumerations for meter and communication settings, most of whose members carry a
 * Description attribute with display text readable through System.ComponentModel. The numeric
 * values mean different things from enum to enum, which matters wherever a value is stored or
 * cast.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace MC4Data_Target
{
    /// <summary>
    /// Each member's value equals its blade count, so casting gives the count directly; for
    /// example, Blades_6 is 6, and counts such as 5 have no member.
    /// </summary>
    public enum RotorBladeCount_t
    {
        [Description("2 Rotor Blades")]
        Blades_2 = 2,
        [Description("3 Rotor Blades")]
        Blades_3 = 3,
        [Description("4 Rotor Blades")]
        Blades_4 = 4,
        [Description("6 Rotor Blades")]
        Blades_6 = 6,
        [Description("8 Rotor Blades")]
        Blades_8 = 8,
        [Description("12 Rotor Blades")]
        Blades_12 = 12,
    }

    /// <summary>
    /// No explicit values, so members number 0 to 5 in declared order, and inserting a member
    /// shifts every later value.
    /// </summary>
    public enum ScaleFactorUnit_t
    {
        [Description("unit/pulse")]
        UnitPerPulse,
        [Description("gal/pulse")]
        GalPerPulse,
        [Description("bbl/pulse")]
        BblPerPulse,
        [Description("m3/pulse")]
        M3PerPulse,
        [Description("cf/pulse")]
        CFPerPulse,
        [Description("L/pulse")]
        LPerPulse,
    }

    public enum SelectionUsageType
    {
        /// <summary>
        /// All is 0, and the members after it take 1 through 6 in order.
        /// </summary>
        All = 0,
        ALAR,
        ARCH,
        DISP,
        DO,
        HART,
        INC,
    }

    /// <summary>
    /// Values are indexes, not counts: Two is 1, one less than the number of stop bits.
    /// </summary>
    public enum StopBits_t
    {
        [Description("1")]
        One = 0,
        [Description("2")]
        Two = 1,
    }

    public enum TurbineInputThreshold_t
    {
        [Description("Low (20mV)")]
        Low20mV = 0,
        [Description("Medium (50mV)")]
        Medium50mV = 1,
        [Description("High (100mV)")]
        High100mV = 2,
        [Description("Max (200mV)")]
        Max200mV = 3,
    }

    public enum TurbineInput_t
    {
        [Description("Digital Pulse Input")]
        DigitalPulseInput = 0,
        [Description("Turbine Magnetic Pickup")]
        TurbineMagneticPickup = 1,
        [Description("Closed Contact Input")]
        ClosedContactInput = 2,
    }

    public enum UnitsSpecPurpose
    {
        DeviceStorage,
        UserDisplay,
    }

    public enum UnitsSpecSource
    {
        NominalUnits,
        DeviceUnits,
        DisplayUnits,
    }

    public enum UnitsSystem_t
    {
        [Description("US Customary Units")]
        USCustomary = 0,
        [Description("SI Metric Units")]
        SIMetric = 1,
    }

    public enum WirelessHARTJoinMode_t
    {
        [Description("Don't attempt to join")]
        DontAttempt = 0,
        [Description("Attempt to join immediately on powerup or reset")]
        JoinImmediately = 1,
    }

    /// <summary>
    /// Only the value 0 is named, so any other number cast to this type has no Description.
    /// </summary>
    public enum WirelessHARTJoinStatus_t
    {
        [Description("Operational")]
        Operational = 0,
    }

    public enum WirelessHARTPowerStatus_t
    {
        [Description("Nominal")]
        Nominal = 0,
    }
}
