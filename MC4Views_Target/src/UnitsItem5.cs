/*
 * Holds one unit-selection entry whose Index is always 5. The entry stores a name, a category, a
 * numerator and a denominator, a rate flag and a rate scalar, a thousands flag, a decimal count
 * and a display string. Each value sits in a protected field, and its setter passes the field, the
 * new value and the property's name to the inherited SetField.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using MC4Data_Target;

namespace MC4Views_Target
{
	public class UnitsItem5 : UnitSelectionItem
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
		/// The getter returns the constant 5 and the empty setter drops any assigned value, so
		/// writing Index has no effect on this item.
		/// </summary>
		public override int Index
		{
			get { return 5; }
			set { }
		}

		/// <summary>
		/// Each overridden property carries its own UID value, and no two properties in this class
		/// share one.
		/// </summary>
		[UIDAttribute("dddf250f-432c-4398-8272-5054ca314a74")]
		public override string Units_Name
		{
			get { return _Units_Name; }
			// The string literal given to SetField equals the property's name, so renaming a
			// property means changing this literal as well.
			set { SetField(ref _Units_Name, value, "Units_Name"); }
		}

		[UIDAttribute("63548840-620a-4c81-a08f-d305f14c8db5")]
		public override uint Category
		{
			get { return _Category; }
			set { SetField(ref _Category, value, "Category"); }
		}

		[UIDAttribute("4e385915-8e97-4c4b-832e-9dfa75282580")]
		public override uint Numerator
		{
			get { return _Numerator; }
			set { SetField(ref _Numerator, value, "Numerator"); }
		}

		[UIDAttribute("ee0797c1-84ce-499a-8a0b-9f529e082e2d")]
		public override uint Denominator
		{
			get { return _Denominator; }
			set { SetField(ref _Denominator, value, "Denominator"); }
		}

		[UIDAttribute("92fc3116-b58e-47c3-a5d0-9ad68491ed2d")]
		public override uint IsRate
		{
			get { return _IsRate; }
			set { SetField(ref _IsRate, value, "IsRate"); }
		}

		[UIDAttribute("5649a8a6-3462-46cc-8332-74baa07e7bfe")]
		public override uint RateScalar
		{
			get { return _RateScalar; }
			set { SetField(ref _RateScalar, value, "RateScalar"); }
		}

		[UIDAttribute("165f77dd-e69a-431e-95e9-4d81bdf0e00e")]
		public override uint IsX1000
		{
			get { return _IsX1000; }
			set { SetField(ref _IsX1000, value, "IsX1000"); }
		}

		[UIDAttribute("8aba4fde-80ac-4dd1-8e9a-7c0bc74dd9f6")]
		public override uint Decimals
		{
			get { return _Decimals; }
			set { SetField(ref _Decimals, value, "Decimals"); }
		}

		[UIDAttribute("e1e297da-a74a-4e15-9658-9dcf690de410")]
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
		public UnitsItem5()
		{
		}
	}
}
