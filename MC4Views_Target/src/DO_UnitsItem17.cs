/*
 * Units selection item fixed at index 17, and every other member overrides a base property backed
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
    public class DO_UnitsItem17 : MC4Data_Target.UnitSelectionItem
    {
        /// <summary>
        /// The setter discards its value, so assigning Index never moves this item away from 17.
        /// </summary>
        public override int Index { get { return 17; } set { } }
        protected string _Units_Name;
        /// <summary>
        /// Units_Name is the only string among the UID-tagged properties; all the others are uint.
        /// </summary>
        [UID("0cb4b65d-019a-4b5f-b8a6-a48e5a44a93c")]
        public override string Units_Name { get { return _Units_Name; } set { this.SetField(ref _Units_Name, value, "Units_Name"); } }
        protected uint _Category;
        [UID("4c0aecb0-5de3-4c2b-86b4-203ed0661354")]
        public override uint Category { get { return _Category; } set { this.SetField(ref _Category, value, "Category"); } }
        protected uint _Numerator;
        [UID("b379e7fd-95ac-48b2-af8f-372a99251da3")]
        public override uint Numerator { get { return _Numerator; } set { this.SetField(ref _Numerator, value, "Numerator"); } }
        protected uint _Denominator;
        [UID("964602aa-bb63-4aa7-85dd-5517d408e932")]
        public override uint Denominator { get { return _Denominator; } set { this.SetField(ref _Denominator, value, "Denominator"); } }
        protected uint _IsRate;
        [UID("97b8af1a-cb10-4dac-8387-67d3877b34dc")]
        public override uint IsRate { get { return _IsRate; } set { this.SetField(ref _IsRate, value, "IsRate"); } }
        protected uint _RateScalar;
        [UID("215cbd8a-3c0e-4f77-9836-7ec29f1db055")]
        public override uint RateScalar { get { return _RateScalar; } set { this.SetField(ref _RateScalar, value, "RateScalar"); } }
        protected uint _IsX1000;
        [UID("5eb7e0d6-4d27-43d2-96d5-83792d56ffc2")]
        public override uint IsX1000 { get { return _IsX1000; } set { this.SetField(ref _IsX1000, value, "IsX1000"); } }
        protected uint _Decimals;
        [UID("fe328bbc-8990-44e3-9787-787eacf1091f")]
        public override uint Decimals { get { return _Decimals; } set { this.SetField(ref _Decimals, value, "Decimals"); } }
        /// <summary>
        /// UnitsString has no UID attribute, unlike the other value properties in this class.
        /// </summary>
        protected string _UnitsString;
        // DigitalOutputsViewModel.DO2_DynaCatUnitsString holds this field; it is set with the register
        public override string UnitsString { get { return _UnitsString; } set { this.SetField(ref _UnitsString, value, "UnitsString"); } }

    }
}
