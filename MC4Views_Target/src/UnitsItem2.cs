/*
 * Holds one unit-selection entry whose Index is always 2. The entry stores a name, a category, a
 * numerator and a denominator, a rate flag and a rate scalar, a thousands flag, a decimal count
 * and a display string. Each value sits in a protected field, and its setter passes the field, the
 * new value and the property's name to the inherited SetField.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using MC4Data_Target;

namespace MC4Views_Target
{
	public class UnitsItem2 : UnitSelectionItem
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
		/// The getter returns the constant 2 and the empty setter drops any assigned value, so
		/// writing Index has no effect on this item.
		/// </summary>
		public override int Index
		{
			get { return 2; }
			set { }
		}

		/// <summary>
		/// Each overridden property carries its own UID value, and no two properties in this class
		/// share one.
		/// </summary>
		[UIDAttribute("76219585-6c24-4c05-842a-715437389ab9")]
		public override string Units_Name
		{
			get { return _Units_Name; }
			// The string literal given to SetField equals the property's name, so renaming a
			// property means changing this literal as well.
			set { SetField(ref _Units_Name, value, "Units_Name"); }
		}

		[UIDAttribute("bd6bbf52-2e66-4556-b99e-e9e241ed409f")]
		public override uint Category
		{
			get { return _Category; }
			set { SetField(ref _Category, value, "Category"); }
		}

		[UIDAttribute("bf938814-065b-40e4-b50e-3ac9b33c8080")]
		public override uint Numerator
		{
			get { return _Numerator; }
			set { SetField(ref _Numerator, value, "Numerator"); }
		}

		[UIDAttribute("c602ec4f-3a82-4fd1-abc6-e96304e97a9f")]
		public override uint Denominator
		{
			get { return _Denominator; }
			set { SetField(ref _Denominator, value, "Denominator"); }
		}

		[UIDAttribute("f63545af-7153-4471-9660-ba1658235dca")]
		public override uint IsRate
		{
			get { return _IsRate; }
			set { SetField(ref _IsRate, value, "IsRate"); }
		}

		[UIDAttribute("1a791f09-aa62-4834-9de4-53e575d640ed")]
		public override uint RateScalar
		{
			get { return _RateScalar; }
			set { SetField(ref _RateScalar, value, "RateScalar"); }
		}

		[UIDAttribute("369c94df-21ce-4b73-8cf7-7dedc123b092")]
		public override uint IsX1000
		{
			get { return _IsX1000; }
			set { SetField(ref _IsX1000, value, "IsX1000"); }
		}

		[UIDAttribute("31475dc7-a591-4187-835a-6ff9f36f5390")]
		public override uint Decimals
		{
			get { return _Decimals; }
			set { SetField(ref _Decimals, value, "Decimals"); }
		}

		[UIDAttribute("93fd8f1f-5bb3-4fcb-adbf-f37a9d3e4676")]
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
		public UnitsItem2()
		{
		}
	}
}
