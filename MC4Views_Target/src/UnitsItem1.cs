/*
 * Holds one unit-selection entry whose Index is always 1. The entry stores a name, a category, a
 * numerator and a denominator, a rate flag and a rate scalar, a thousands flag, a decimal count
 * and a display string. Each value sits in a protected field, and its setter passes the field, the
 * new value and the property's name to the inherited SetField.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using MC4Data_Target;

namespace MC4Views_Target
{
	public class UnitsItem1 : UnitSelectionItem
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
		/// The getter returns the constant 1 and the empty setter drops any assigned value, so
		/// writing Index has no effect on this item.
		/// </summary>
		public override int Index
		{
			get { return 1; }
			set { }
		}

		/// <summary>
		/// Each overridden property carries its own UID value, and no two properties in this class
		/// share one.
		/// </summary>
		[UIDAttribute("61069868-699e-4563-8445-0f78c34345c9")]
		public override string Units_Name
		{
			get { return _Units_Name; }
			// The string literal given to SetField equals the property's name, so renaming a
			// property means changing this literal as well.
			set { SetField(ref _Units_Name, value, "Units_Name"); }
		}

		[UIDAttribute("c872313d-7509-40c5-8715-698130535a75")]
		public override uint Category
		{
			get { return _Category; }
			set { SetField(ref _Category, value, "Category"); }
		}

		[UIDAttribute("13122739-af88-40c7-98bd-e333c84ad192")]
		public override uint Numerator
		{
			get { return _Numerator; }
			set { SetField(ref _Numerator, value, "Numerator"); }
		}

		[UIDAttribute("545f0e66-29c4-45b1-9cdd-135de8b52551")]
		public override uint Denominator
		{
			get { return _Denominator; }
			set { SetField(ref _Denominator, value, "Denominator"); }
		}

		[UIDAttribute("d438fbd1-affc-41f2-8e4d-7d76e3e4cd9d")]
		public override uint IsRate
		{
			get { return _IsRate; }
			set { SetField(ref _IsRate, value, "IsRate"); }
		}

		[UIDAttribute("bc2d84ae-b9aa-4ef1-b78c-188b7f2ad169")]
		public override uint RateScalar
		{
			get { return _RateScalar; }
			set { SetField(ref _RateScalar, value, "RateScalar"); }
		}

		[UIDAttribute("1b5e7894-ed3f-4c4d-bede-51c959febaad")]
		public override uint IsX1000
		{
			get { return _IsX1000; }
			set { SetField(ref _IsX1000, value, "IsX1000"); }
		}

		[UIDAttribute("91458656-a60f-45ca-aad2-da7603219600")]
		public override uint Decimals
		{
			get { return _Decimals; }
			set { SetField(ref _Decimals, value, "Decimals"); }
		}

		[UIDAttribute("ebeb790e-2513-40ec-8506-eb3dc522af24")]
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
		public UnitsItem1()
		{
		}
	}
}
