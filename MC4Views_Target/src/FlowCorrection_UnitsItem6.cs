/*
 * Holds one units record (a name, a display string and six unsigned values) as overrides of
 * FlowCorrection_UnitsItemBase, with Index fixed at 6. Each property setter except Index writes
 * its protected field through the inherited SetField and names itself with a string literal. Apart
 * from the Index constant and the UID values, the class matches FlowCorrection_UnitsItem5 and
 * FlowCorrection_UnitsItem7 through FlowCorrection_UnitsItem9 member for member.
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
	public class FlowCorrection_UnitsItem6 : FlowCorrection_UnitsItemBase
	{
		/// <summary>
		/// Index is fixed at 6 because the setter body is empty; a caller that assigns a different
		/// number will still read back 6.
		/// </summary>
		public override int Index { get { return (int)6;} set{} }
		/// <summary>
		/// These UID values differ from those on the matching properties of the other units item
		/// classes, so each property of each slot carries a distinct UID.
		/// </summary>
		[UID("ad71bcbf-34b8-4bf0-b32f-969a493098a1")]
		public override string Units_Name { get { return this._Units_Name; } set { SetField(ref this._Units_Name, value, "Units_Name"); } }
		[UID("d2d136fb-88e9-4d2e-94f6-245e317336cf")]
		public override uint Category { get { return this._Category; } set { SetField(ref this._Category, value, "Category"); } }
		[UID("f6d7f1d3-ea34-4481-8cce-c391dcfb54ac")]
		public override uint Numerator { get { return this._Numerator; } set { SetField(ref this._Numerator, value, "Numerator"); } }
		[UID("6c5ad798-beed-4fe5-b2ae-6a76e3b75f99")]
		public override uint Denominator { get { return this._Denominator; } set { SetField(ref this._Denominator, value, "Denominator"); } }
		[UID("19671575-7412-4f0a-9faf-754430b1fd41")]
		public override uint IsRate { get { return this._IsRate; } set { SetField(ref this._IsRate, value, "IsRate"); } }
		[UID("c5a82375-cb8e-456d-a4c6-5ba5c57027b6")]
		public override uint RateScalar { get { return this._RateScalar; } set { SetField(ref this._RateScalar, value, "RateScalar"); } }
		[UID("374e37e7-3042-44c5-a925-1e36c4955099")]
		public override uint IsX1000 { get { return this._IsX1000; } set { SetField(ref this._IsX1000, value, "IsX1000"); } }
		[UID("8de074e9-b32e-4639-afa4-94115092c2cf")]
		public override string UnitsString { get { return this._UnitsString; } set { SetField(ref this._UnitsString, value, "UnitsString"); } }

		/// <summary>
		/// These protected fields hold the state behind the overridden properties; the string
		/// fields stay null until something assigns them.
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
