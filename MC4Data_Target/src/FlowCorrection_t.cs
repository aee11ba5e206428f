/*
 * Flow correction methods, with None at 0 and each other member prefixed by its fluid: the Gas
 * members are 1 and 2, the Liquid members 3 and 4.
 */
using System.ComponentModel;

namespace MC4Data_Target
{
    public enum FlowCorrection_t
    {
        [Description("None")] None,
        [Description("Gas: Manual Correction")] Gas_ManualCorrection,
        [Description("Gas: AGA-7 and AGA-8 (2017)")] Gas_AGA7_AGA8_2017,
        [Description("Liquid: Manual Correction")] Liquid_ManualCorrection,
        [Description("Liquid: API MPMS Ch 11.1 (2004)")] Liquid_API_MPMS_Ch11_1_2004
    }
}
