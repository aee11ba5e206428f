
/*
 * MeterFactorPointItem with plain auto-properties: Index is assignable, and writes do not go
 * through SetField or carry a UIDAttribute.
 */
namespace MC4Views_Target
{
    public class MeterFactorPointItemProxy : MC4Data_Target.MeterFactorPointItem
    {
        #region Interface properties
        public override int Index { get ; set ; }
        public override float Frequency { get ; set ; }
        public override float MeterFactor { get ; set ; }
        #endregion
    }
}
