/*
 * Defines flow-correction unit selection rows as a contract only. Every member is an abstract
 * property, so derived classes supply storage for the index, the name, the numeric unit fields and
 * the display string.
 */
namespace MC4Data_Target {
    public abstract class FlowCorrection_UnitsItemBase : SelectionItem {
        public abstract int    Index     { get; set; }
        public abstract string Units_Name      { get; set; }
        public abstract uint   Category        { get; set; }
        public abstract uint   Numerator       { get; set; }
        public abstract uint   Denominator     { get; set; }
        public abstract uint   IsRate          { get; set; }
        public abstract uint   RateScalar      { get; set; }
        public abstract uint   IsX1000         { get; set; }
        public abstract string UnitsString     { get; set; }
    }
}
