
/*
 * Plain KFactorPointItem built from auto-properties: Index is freely settable, and no write goes
 * through SetField.
 */
namespace MC4Views_Target
{
    public class KFactorPointItemProxy : MC4Data_Target.KFactorPointItem
    {
        #region Interface properties
        public override int Index { get ; set ; }
        public override float Frequency { get ; set ; }
        public override float KFactor { get ; set ; }
        #endregion
    }
}
