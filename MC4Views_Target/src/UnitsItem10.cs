/*
 * Holds one unit-selection entry whose Index is always 10. The entry stores a name, a category, a
 * numerator and a denominator, a rate flag and a rate scalar, a thousands flag, a decimal count
 * and a display string. Each value sits in a protected field, and its setter passes the field, the
 * new value and the property's name to the inherited SetField.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using MC4Data_Target;

namespace MC4Views_Target
{
	public class UnitsItem10 : UnitSelectionItem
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
		/// The getter returns the constant 10 and the empty setter drops any assigned value, so
		/// writing Index has no effect on this item.
		/// </summary>
		public override int Index
		{
			get { return 10; }
			set { }
		}

		/// <summary>
		/// Each overridden property carries its own UID value, and no two properties in this class
		/// share one.
		/// </summary>
		[UIDAttribute("3550654b-8f51-4c4e-b46c-a8b136e858c3")]
		public override string Units_Name
		{
			get { return _Units_Name; }
			// The string literal given to SetField equals the property's name, so renaming a
			// property means changing this literal as well.
			set { SetField(ref _Units_Name, value, "Units_Name"); }
		}

		[UIDAttribute("e1dc30b1-2b26-41cf-aed7-16aaebd056f6")]
		public override uint Category
		{
			get { return _Category; }
			set { SetField(ref _Category, value, "Category"); }
		}

		[UIDAttribute("54ff62f1-1a1f-4102-94a8-a707e2de2878")]
		public override uint Numerator
		{
			get { return _Numerator; }
			set { SetField(ref _Numerator, value, "Numerator"); }
		}

		[UIDAttribute("6a9d9678-c374-4cb0-9e60-042a5ac11e91")]
		public override uint Denominator
		{
			get { return _Denominator; }
			set { SetField(ref _Denominator, value, "Denominator"); }
		}

		[UIDAttribute("82b5b7f0-a8c5-4bac-af06-09d02dbe814d")]
		public override uint IsRate
		{
			get { return _IsRate; }
			set { SetField(ref _IsRate, value, "IsRate"); }
		}

		[UIDAttribute("54079420-1e2b-49c8-b649-f08f4e625503")]
		public override uint RateScalar
		{
			get { return _RateScalar; }
			set { SetField(ref _RateScalar, value, "RateScalar"); }
		}

		[UIDAttribute("b7962e76-71bf-4f05-9e9a-74d90e936146")]
		public override uint IsX1000
		{
			get { return _IsX1000; }
			set { SetField(ref _IsX1000, value, "IsX1000"); }
		}

		[UIDAttribute("94821100-ef75-484a-ac01-5908103cfb7f")]
		public override uint Decimals
		{
			get { return _Decimals; }
			set { SetField(ref _Decimals, value, "Decimals"); }
		}

		[UIDAttribute("fb40683f-c34c-43fa-953f-6b7b84b77689")]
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
		public UnitsItem10()
		{
		}
	}
}
