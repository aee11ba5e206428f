/*
 * Holds one units record (a name, a display string and six unsigned values) as overrides of
 * FlowCorrection_UnitsItemBase, with Index fixed at 8. Values are stored in protected fields and
 * every property setter except Index routes through the inherited SetField with its own name as a
 * string. The members match those of the slot 5, 6, 7 and 9 units item classes; only the Index
 * constant and the UID values differ.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;

using MC4Data_Target;

namespace MC4Views_Target
{
	public class FlowCorrection_UnitsItem8 : FlowCorrection_UnitsItemBase
	{
		/// <summary>
		/// Index cannot be changed on an instance because the setter does nothing, so reading it
		/// after any assignment still yields 8.
		/// </summary>
		public override int Index { get { return (int)8;} set{} }
		/// <summary>
		/// Each UID here is a separate value from every UID on the other units item classes.
		/// </summary>
		[UID("f62cd962-bd89-4cbc-a107-0d641a22e92f")]
		public override string Units_Name { get { return this._Units_Name; } set { SetField(ref this._Units_Name, value, "Units_Name"); } }
		[UID("4e9f1ce1-b5ce-4057-ba82-b5356748d27b")]
		public override uint Category { get { return this._Category; } set { SetField(ref this._Category, value, "Category"); } }
		[UID("716c2331-c00b-4a1d-b655-18e0221a0a5d")]
		public override uint Numerator { get { return this._Numerator; } set { SetField(ref this._Numerator, value, "Numerator"); } }
		[UID("650a057a-b8ac-45b0-bfe9-c91e93a6c9de")]
		public override uint Denominator { get { return this._Denominator; } set { SetField(ref this._Denominator, value, "Denominator"); } }
		[UID("260d91e7-eb1a-46b7-9591-d24f41993ce0")]
		public override uint IsRate { get { return this._IsRate; } set { SetField(ref this._IsRate, value, "IsRate"); } }
		[UID("d4315949-1768-4783-b10c-dee361dc4ac6")]
		public override uint RateScalar { get { return this._RateScalar; } set { SetField(ref this._RateScalar, value, "RateScalar"); } }
		[UID("8938d744-7cea-45f1-8c58-59d890c0b0fc")]
		public override uint IsX1000 { get { return this._IsX1000; } set { SetField(ref this._IsX1000, value, "IsX1000"); } }
		[UID("080e0718-bf48-46f6-b887-08c79268938a")]
		public override string UnitsString { get { return this._UnitsString; } set { SetField(ref this._UnitsString, value, "UnitsString"); } }

		/// <summary>
		/// Assigning these fields directly does not pass through SetField, unlike writes made
		/// through the properties.
		/// </summary>
		protected string _Units_Name;
		protected uint _Category;
		protected uint _Numerator;
		protected uint _Denominator;
		protected uint _IsRate;
		protected uint _RateScalar;
		protected uint _IsX1000;
		protected string _UnitsString;
	}
}
