/*
 * Holds one units record (a name, a display string and six unsigned values) as overrides of
 * FlowCorrection_UnitsItemBase, with Index fixed at 5. Each settable property keeps its value in
 * its own protected field and writes it through the inherited SetField, passing the property name
 * as a string. The class has the same members as FlowCorrection_UnitsItem6 through
 * FlowCorrection_UnitsItem9; they differ only in the Index constant and the UID values.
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
	public class FlowCorrection_UnitsItem5 : FlowCorrection_UnitsItemBase
	{
		/// <summary>
		/// The getter always returns 5 and the setter drops its argument, so assigning Index has no
		/// effect and every instance reports slot 5.
		/// </summary>
		public override int Index { get { return (int)5;} set{} }
		/// <summary>
		/// Every property here has its own UID string, and no UID in this class appears on any of
		/// the sibling units item classes.
		/// </summary>
		[UID("dddf250f-432c-4398-8272-5054ca314a74")]
		public override string Units_Name { get { return this._Units_Name; } set { SetField(ref this._Units_Name, value, "Units_Name"); } }
		[UID("63548840-620a-4c81-a08f-d305f14c8db5")]
		public override uint Category { get { return this._Category; } set { SetField(ref this._Category, value, "Category"); } }
		[UID("4e385915-8e97-4c4b-832e-9dfa75282580")]
		public override uint Numerator { get { return this._Numerator; } set { SetField(ref this._Numerator, value, "Numerator"); } }
		[UID("ee0797c1-84ce-499a-8a0b-9f529e082e2d")]
		public override uint Denominator { get { return this._Denominator; } set { SetField(ref this._Denominator, value, "Denominator"); } }
		[UID("92fc3116-b58e-47c3-a5d0-9ad68491ed2d")]
		public override uint IsRate { get { return this._IsRate; } set { SetField(ref this._IsRate, value, "IsRate"); } }
		[UID("5649a8a6-3462-46cc-8332-74baa07e7bfe")]
		public override uint RateScalar { get { return this._RateScalar; } set { SetField(ref this._RateScalar, value, "RateScalar"); } }
		[UID("165f77dd-e69a-431e-95e9-4d81bdf0e00e")]
		public override uint IsX1000 { get { return this._IsX1000; } set { SetField(ref this._IsX1000, value, "IsX1000"); } }
		[UID("e1e297da-a74a-4e15-9658-9dcf690de410")]
		public override string UnitsString { get { return this._UnitsString; } set { SetField(ref this._UnitsString, value, "UnitsString"); } }

		/// <summary>
		/// Code that writes these protected fields directly skips SetField, unlike the property
		/// setters above.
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
