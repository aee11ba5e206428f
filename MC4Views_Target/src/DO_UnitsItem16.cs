/*
 * Units selection item fixed at index 16, and every other member overrides a base property backed
 * by its own protected field. Each setter goes through SetField and passes the property name as a
 * string literal. Renaming a property without updating that string would leave the two out of
 * step.
 */
using System.Collections.Generic;
using MC4Core;
using MC4Data_Target;
using Newtonsoft.Json;
using System.ComponentModel;

namespace MC4Views_Target
{//MarkFirst
//MarkLast
	/// <summary>Real Data Object implementing strongly typed Data Dictionary fields</summary>
	/// <remarks>This object defines and implmenets the fields and their associated addressing</remarks>
    public class DO_UnitsItem16 : MC4Data_Target.UnitSelectionItem
    {
        /// <summary>
        /// The setter discards its value, so assigning Index never moves this item away from 16.
        /// </summary>
        public override int Index { get { return 16; } set { } }
        protected string _Units_Name;
        /// <summary>
        /// Units_Name is the only string among the UID-tagged properties; all the others are uint.
        /// </summary>
        [UID("c8487558-fdd0-4e18-9826-3aef15f19e98")]
        public override string Units_Name { get { return _Units_Name; } set { this.SetField(ref _Units_Name, value, "Units_Name"); } }
        protected uint _Category;
        [UID("52051c72-a8e1-4ef6-8f80-cbbe21856aa2")]
        public override uint Category { get { return _Category; } set { this.SetField(ref _Category, value, "Category"); } }
        protected uint _Numerator;
        [UID("bd55a16c-4e43-41f5-ad58-7a37e73bd742")]
        public override uint Numerator { get { return _Numerator; } set { this.SetField(ref _Numerator, value, "Numerator"); } }
        protected uint _Denominator;
        [UID("2d4bf9f1-69b1-479d-a084-01dde86435d9")]
        public override uint Denominator { get { return _Denominator; } set { this.SetField(ref _Denominator, value, "Denominator"); } }
        protected uint _IsRate;
        [UID("7824661a-5462-4f86-b9af-269cde4fc91b")]
        public override uint IsRate { get { return _IsRate; } set { this.SetField(ref _IsRate, value, "IsRate"); } }
        protected uint _RateScalar;
        [UID("b1872d30-ac31-439d-a304-41d1766e9ee9")]
        public override uint RateScalar { get { return _RateScalar; } set { this.SetField(ref _RateScalar, value, "RateScalar"); } }
        protected uint _IsX1000;
        [UID("c415ae6a-989e-46d2-b918-52424ca9bd7d")]
        public override uint IsX1000 { get { return _IsX1000; } set { this.SetField(ref _IsX1000, value, "IsX1000"); } }
        protected uint _Decimals;
        [UID("f24d6a0e-a7b8-4de1-a9de-870ffab1a6da")]
        public override uint Decimals { get { return _Decimals; } set { this.SetField(ref _Decimals, value, "Decimals"); } }
        /// <summary>
        /// UnitsString has no UID attribute, unlike the other value properties in this class.
        /// </summary>
        protected string _UnitsString;
        // DigitalOutputsViewModel.DO1_DynaCatUnitsString holds this field; it is set with the register
        public override string UnitsString { get { return _UnitsString; } set { this.SetField(ref _UnitsString, value, "UnitsString"); } }

    }
}
