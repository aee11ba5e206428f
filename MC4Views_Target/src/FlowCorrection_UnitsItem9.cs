/*
 * Holds one units record (a name, a display string and six unsigned values) as overrides of
 * FlowCorrection_UnitsItemBase, with Index fixed at 9. Every property except Index reads its
 * protected field and writes through the inherited SetField, giving its own name as a string. The
 * shape is identical to the units item classes for slots 5 through 8; only the Index constant and
 * the UID attribute values change.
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
	public class FlowCorrection_UnitsItem9 : FlowCorrection_UnitsItemBase
	{
		/// <summary>
		/// The getter returns the constant 9 and the empty setter ignores input, so this slot's
		/// Index is fixed at compile time.
		/// </summary>
		public override int Index { get { return (int)9;} set{} }
		/// <summary>
		/// Every UID string on this class differs from all UID strings on the sibling units item
		/// classes.
		/// </summary>
		[UID("a1df4ead-7b06-4c7c-b735-534f9a36bd00")]
		public override string Units_Name { get { return this._Units_Name; } set { SetField(ref this._Units_Name, value, "Units_Name"); } }
		[UID("240b13be-2881-4551-94d7-1b04b7a9ecfb")]
		public override uint Category { get { return this._Category; } set { SetField(ref this._Category, value, "Category"); } }
		[UID("e02e4257-e6cc-4fe6-9edb-63c216515c42")]
		public override uint Numerator { get { return this._Numerator; } set { SetField(ref this._Numerator, value, "Numerator"); } }
		[UID("8d77e931-01c4-4628-8135-d502ccbada25")]
		public override uint Denominator { get { return this._Denominator; } set { SetField(ref this._Denominator, value, "Denominator"); } }
		[UID("99e3d04f-4b25-483d-a902-1c39cb7134d1")]
		public override uint IsRate { get { return this._IsRate; } set { SetField(ref this._IsRate, value, "IsRate"); } }
		[UID("a080bb17-c469-4200-a850-466ff3113d76")]
		public override uint RateScalar { get { return this._RateScalar; } set { SetField(ref this._RateScalar, value, "RateScalar"); } }
		[UID("4539eecb-bf56-46f4-8ec7-9d5de12403f4")]
		public override uint IsX1000 { get { return this._IsX1000; } set { SetField(ref this._IsX1000, value, "IsX1000"); } }
		[UID("e0a1e78f-aa2c-4d30-9d6f-4be82e9131dd")]
		public override string UnitsString { get { return this._UnitsString; } set { SetField(ref this._UnitsString, value, "UnitsString"); } }

		/// <summary>
		/// These fields start at null for the strings and 0 for the uint values until a property
		/// setter or subclass assigns them.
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
