/*
 * Two LCD display modes: TotalRate at 0 and DisplayItems at 1.
 */
using System.ComponentModel;

namespace MC4Data_Target
{
    public enum LCDDisplayMode_t
    {
        [Description("Display Total and Rate")] TotalRate,
        [Description("Display Item Selections")] DisplayItems
    }
}
