/*
 * Holds one unit-selection entry whose Index is always 4. The entry stores a name, a category, a
 * numerator and a denominator, a rate flag and a rate scalar, a thousands flag, a decimal count
 * and a display string. Each value sits in a protected field, and its setter passes the field, the
 * new value and the property's name to the inherited SetField.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using MC4Data_Target;

namespace MC4Views_Target
{
	public class UnitsItem4 : UnitSelectionItem
	{
		protected string _Units_Name;

		protected uint _Category;

		protected uint _Numerator;

		protected uint _Denominator;

		protected uint _IsRate;

		protected uint _RateScalar;

		protected uint _IsX1000;

		protected uint _Decimals;

		protected string _UnitsString;

		#region Properties

		/// <summary>
		/// The getter returns the constant 4 and the empty setter drops any assigned value, so
		/// writing Index has no effect on this item.
		/// </summary>
		public override int Index
		{
			get { return 4; }
			set { }
		}

		/// <summary>
		/// Each overridden property carries its own UID value, and no two properties in this class
		/// share one.
		/// </summary>
		[UIDAttribute("79b5d20f-53e3-4c87-847b-6ae34f7f20a0")]
		public override string Units_Name
		{
			get { return _Units_Name; }
			// The string literal given to SetField equals the property's name, so renaming a
			// property means changing this literal as well.
			set { SetField(ref _Units_Name, value, "Units_Name"); }
		}

		[UIDAttribute("5a3752fb-ad3c-4149-8ff6-9baf45564909")]
		public override uint Category
		{
			get { return _Category; }
			set { SetField(ref _Category, value, "Category"); }
		}

		[UIDAttribute("abd16cd9-2194-4b61-bdc7-f1562187aa1d")]
		public override uint Numerator
		{
			get { return _Numerator; }
			set { SetField(ref _Numerator, value, "Numerator"); }
		}

		[UIDAttribute("a34590df-b3bb-4e33-a118-1b92299bc31f")]
		public override uint Denominator
		{
			get { return _Denominator; }
			set { SetField(ref _Denominator, value, "Denominator"); }
		}

		[UIDAttribute("630b9922-27da-49ea-a98d-b4c70a4667a8")]
		public override uint IsRate
		{
			get { return _IsRate; }
			set { SetField(ref _IsRate, value, "IsRate"); }
		}

		[UIDAttribute("52f70562-e6da-4771-94bf-a24a60f30458")]
		public override uint RateScalar
		{
			get { return _RateScalar; }
			set { SetField(ref _RateScalar, value, "RateScalar"); }
		}

		[UIDAttribute("94949069-969d-4258-8e10-1b5b0d9533d8")]
		public override uint IsX1000
		{
			get { return _IsX1000; }
			set { SetField(ref _IsX1000, value, "IsX1000"); }
		}

		[UIDAttribute("b4ea69e3-2abd-4544-8322-396dfcc87a19")]
		public override uint Decimals
		{
			get { return _Decimals; }
			set { SetField(ref _Decimals, value, "Decimals"); }
		}

		[UIDAttribute("1f101357-1c25-45a3-93a5-637dbd4bf0b5")]
		public override string UnitsString
		{
			get { return _UnitsString; }
			set { SetField(ref _UnitsString, value, "UnitsString"); }
		}

		#endregion

		/// <summary>
		/// Nothing is set here, so a new item starts with every uint value at zero and both strings
		/// null until they are assigned.
		/// </summary>
		public UnitsItem4()
		{
		}
	}
}
