
/*
 * Auto-property form of KFactor_UnitsItemBase: all nine members, Index included, are plain stored
 * values with no UIDAttribute and no SetField call, so Index can be set to any int.
 */
namespace MC4Views_Target
{
    public class KFactor_UnitsItemBaseProxy : MC4Data_Target.KFactor_UnitsItemBase
    {
        #region Interface properties
        public override int Index { get ; set ; }
        public override string Units_Name { get ; set ; }
        public override uint Category { get ; set ; }
        public override uint Numerator { get ; set ; }
        public override uint Denominator { get ; set ; }
        public override uint IsRate { get ; set ; }
        public override uint RateScalar { get ; set ; }
        public override uint IsX1000 { get ; set ; }
        public override string UnitsString { get ; set ; }
        #endregion
    }
}
