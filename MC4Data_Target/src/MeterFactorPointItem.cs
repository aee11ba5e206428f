/*
 * Defines an abstract selection item holding a point's index, frequency and meter factor.
 */
namespace MC4Data_Target {
    public abstract class MeterFactorPointItem : SelectionItem {
        public abstract int   Index { get; set; }
        public abstract float Frequency { get; set; }
        public abstract float MeterFactor { get; set; }
    }
}
