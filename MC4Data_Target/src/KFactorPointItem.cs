/*
 * Abstract selection item for one indexed frequency and K-factor pair.
 */
namespace MC4Data_Target {
    public abstract class KFactorPointItem : SelectionItem {
        public abstract int   Index { get; set; }
        public abstract float Frequency { get; set; }
        public abstract float KFactor { get; set; }
    }
}
