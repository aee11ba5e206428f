/*
 * Plain property-bag form of FlowCorrection_UnitsItemBase: every overridden member is an
 * auto-property that returns what was last assigned, with no UID attributes and no SetField call.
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
using MC4CommCore;

namespace MC4Views_Target
{
	public class FlowCorrection_UnitsItemBaseProxy : MC4Data_Target.FlowCorrection_UnitsItemBase
	{
		/// <summary>
		/// Index is settable here rather than fixed.
		/// </summary>
		public override int Index { get; set; }
		public override string Units_Name { get; set; }
		public override uint Category { get; set; }
		public override uint Numerator { get; set; }
		public override uint Denominator { get; set; }
		public override uint IsRate { get; set; }
		public override uint RateScalar { get; set; }
		public override uint IsX1000 { get; set; }
		public override string UnitsString { get; set; }
	}
}
