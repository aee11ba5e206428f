/*
 * Enumerations for factor configuration: the error codes a factor table can report, and the choice
 * between linear and multipoint K-factors or meter factors. All values are implicit, numbered from
 * 0 in declaration order.
 */
using System.ComponentModel;

namespace MC4Data_Target
{
    /// <summary>
    /// Okay is 0 and the general errors take 1 to 6, so inserting or reordering members shifts
    /// every later number.
    /// </summary>
    public enum FactorError_t
    {
        [Description("Okay")] Okay,
        [Description("Not Validated")] NotValidated,
        [Description("Memory Failure")] MemFail,
        [Description("Too few factors defined")] TooFewPoints,
        [Description("Too many factors defined")] TooManyPoints,
        [Description("Duplicate Frequency")] DuplicateFreq,
        [Description("Linear Factor Invalid")] LinearFactorInvalid,
        /// <summary>
        /// Per-point codes follow a fixed offset: Factor n Invalid has the value 6 + n, so
        /// Factor1Invalid is 7 and Factor16Invalid is 22, giving sixteen points.
        /// </summary>
        [Description("Factor 1 Invalid")] Factor1Invalid,
        [Description("Factor 2 Invalid")] Factor2Invalid,
        [Description("Factor 3 Invalid")] Factor3Invalid,
        [Description("Factor 4 Invalid")] Factor4Invalid,
        [Description("Factor 5 Invalid")] Factor5Invalid,
        [Description("Factor 6 Invalid")] Factor6Invalid,
        [Description("Factor 7 Invalid")] Factor7Invalid,
        [Description("Factor 8 Invalid")] Factor8Invalid,
        [Description("Factor 9 Invalid")] Factor9Invalid,
        [Description("Factor 10 Invalid")] Factor10Invalid,
        [Description("Factor 11 Invalid")] Factor11Invalid,
        [Description("Factor 12 Invalid")] Factor12Invalid,
        [Description("Factor 13 Invalid")] Factor13Invalid,
        [Description("Factor 14 Invalid")] Factor14Invalid,
        [Description("Factor 15 Invalid")] Factor15Invalid,
        [Description("Factor 16 Invalid")] Factor16Invalid,
        /// <summary>
        /// Frequency n Invalid has the value 22 + n, running from Frequency1Invalid at 23 to
        /// Frequency16Invalid at 38.
        /// </summary>
        [Description("Frequency 1 Invalid")] Frequency1Invalid,
        [Description("Frequency 2 Invalid")] Frequency2Invalid,
        [Description("Frequency 3 Invalid")] Frequency3Invalid,
        [Description("Frequency 4 Invalid")] Frequency4Invalid,
        [Description("Frequency 5 Invalid")] Frequency5Invalid,
        [Description("Frequency 6 Invalid")] Frequency6Invalid,
        [Description("Frequency 7 Invalid")] Frequency7Invalid,
        [Description("Frequency 8 Invalid")] Frequency8Invalid,
        [Description("Frequency 9 Invalid")] Frequency9Invalid,
        [Description("Frequency 10 Invalid")] Frequency10Invalid,
        [Description("Frequency 11 Invalid")] Frequency11Invalid,
        [Description("Frequency 12 Invalid")] Frequency12Invalid,
        [Description("Frequency 13 Invalid")] Frequency13Invalid,
        [Description("Frequency 14 Invalid")] Frequency14Invalid,
        [Description("Frequency 15 Invalid")] Frequency15Invalid,
        [Description("Frequency 16 Invalid")] Frequency16Invalid
    }

    /// <summary>
    /// K-factor choice with two members, Linear at 0 and Multipoint at 1.
    /// </summary>
    public enum KFactor_t
    {
        [Description("Linear K-Factor")] Linear,
        [Description("Multipoint K-Factor")] Multipoint,
    }

    /// <summary>
    /// Alongside the linear (0) and multipoint (1) options, NotUsed is a third member at 2.
    /// </summary>
    public enum MeterFactor_t
    {
        [Description("Linear Meter Factor")] LinearMeterFactor,
        [Description("Multipoint Meter Factor")] MultipointMeterFactor,
        [Description("Not Used")] NotUsed
    }

}
