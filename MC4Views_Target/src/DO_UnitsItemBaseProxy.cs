namespace MC4Views_Target
{//MarkFirst
//MarkLast
    /// <summary>Proxy wrapping a strongly typed Data Object</summary>
    /// <remarks>This class provides dynamic access to the base Data Object via Property override</remarks>
    public class DO_UnitsItemBaseProxy : MC4Data_Target.UnitSelectionItem
    {
        public override int Index  { get; set; }
        public override string Units_Name  { get; set; }
        public override uint Category  { get; set; }
        public override uint Numerator  { get; set; }
        public override uint Denominator  { get; set; }
        public override uint IsRate  { get; set; }
        public override uint RateScalar  { get; set; }
        public override uint IsX1000  { get; set; }
        public override uint Decimals  { get; set; }
        public override string UnitsString  { get; set; }

    }
}
