/*
 * Holds one units record (a name, a display string and six unsigned values) as overrides of
 * FlowCorrection_UnitsItemBase, with Index fixed at 7. Reads return the protected fields directly;
 * writes go through the inherited SetField together with the property name as text. The class
 * follows the same layout as the units item classes for slots 5, 6, 8 and 9, changing only the
 * Index constant and the UID values.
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
	public class FlowCorrection_UnitsItem7 : FlowCorrection_UnitsItemBase
	{
		/// <summary>
		/// The constant 7 is cast to int and returned on every read, and any value passed to the
		/// setter is discarded.
		/// </summary>
		public override int Index { get { return (int)7;} set{} }
		/// <summary>
		/// No UID value on this class is repeated on any other property or class among the units
		/// items.
		/// </summary>
		[UID("f199f7b4-82b9-4fbc-a2b3-9a9327ab63eb")]
		public override string Units_Name { get { return this._Units_Name; } set { SetField(ref this._Units_Name, value, "Units_Name"); } }
		[UID("b527f22e-3f54-4103-9bb5-c12897bafd81")]
		public override uint Category { get { return this._Category; } set { SetField(ref this._Category, value, "Category"); } }
		[UID("cbc99cf3-e664-4794-8715-14603c7f1e72")]
		public override uint Numerator { get { return this._Numerator; } set { SetField(ref this._Numerator, value, "Numerator"); } }
		[UID("1782955f-df06-4ca2-a763-bb60e14d7d83")]
		public override uint Denominator { get { return this._Denominator; } set { SetField(ref this._Denominator, value, "Denominator"); } }
		[UID("1e63cb92-6d9a-4671-a435-6a7359f6634f")]
		public override uint IsRate { get { return this._IsRate; } set { SetField(ref this._IsRate, value, "IsRate"); } }
		[UID("c2498f07-66b2-468f-a8d5-e06183d572a4")]
		public override uint RateScalar { get { return this._RateScalar; } set { SetField(ref this._RateScalar, value, "RateScalar"); } }
		[UID("5ff06eb0-a89a-4473-b86e-05292b1c4106")]
		public override uint IsX1000 { get { return this._IsX1000; } set { SetField(ref this._IsX1000, value, "IsX1000"); } }
		[UID("a5e267b2-4d80-432b-a045-7e9a0e940b11")]
		public override string UnitsString { get { return this._UnitsString; } set { SetField(ref this._UnitsString, value, "UnitsString"); } }

		/// <summary>
		/// Each field backs the property of the same name minus the leading underscore; the six
		/// uint fields default to 0 until assigned.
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
