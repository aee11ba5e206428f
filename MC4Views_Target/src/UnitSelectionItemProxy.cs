/*
 * Overrides all ten properties of UnitSelectionItem with plain auto-implemented properties. A
 * proxy therefore stores the index, units name, category, numerator, denominator, rate flag and
 * scalar, x1000 flag, decimals and units string exactly as assigned, and runs no logic on get or
 * set.
 */
using System.ComponentModel;
using System.Windows.Markup;
using DevExpress.Xpf.Bars;
using MC4CommCore;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Core;
using MC4Data_Target;
using MC4Views_Target;

namespace MC4Views_Target
{
	public class UnitSelectionItemProxy : UnitSelectionItem
	{
		#region Class - UnitSelectionItemProxy - 00400001_00070000

		/// <summary>
		/// The parameterless constructor sets nothing, so every uint and int property starts at 0
		/// and both strings start as null.
		/// </summary>
		public override int Index
		{
			get;
			set;
		}

		#region (Field)

		public override string Units_Name
		{
			get;
			set;
		}

		public override uint Category
		{
			get;
			set;
		}

		public override uint Numerator
		{
			get;
			set;
		}

		public override uint Denominator
		{
			get;
			set;
		}

		public override uint IsRate
		{
			get;
			set;
		}

		public override uint RateScalar
		{
			get;
			set;
		}

		public override uint IsX1000
		{
			get;
			set;
		}

		public override uint Decimals
		{
			get;
			set;
		}

		public override string UnitsString
		{
			get;
			set;
		}

		#endregion (Field)

		#region Constructors

		// Constructor without parameters ==> default constructor
		public UnitSelectionItemProxy()
		{
		}
		#endregion Constructors

		#endregion Class - UnitSelectionItemProxy - 00400001_00070000

	}
}
