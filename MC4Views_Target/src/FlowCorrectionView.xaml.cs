/*
 * Code-behind that runs DoValidate on every TextEdit that GetChildren(true) returns when the
 * control loads, and calls Undo on those editors when it unloads; both handlers run only because
 * the XAML attaches them to Loaded and Unloaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MC4Views_Target.ExtensionMethods_WPF;
using DevExpress.Xpf.Editors;

namespace MC4Views_Target
{
	/// <summary>
	/// Interaction logic for FlowCorrectionView.xaml
	/// </summary>
	public partial class FlowCorrectionView : UserControl
	{


		#region Public Properties

		/// <summary>
		/// Returns the control itself rather than a separate view object.
		/// </summary>
		public UserControl View
		{
			get { return this; }
		}

		#endregion Public Properties

		public FlowCorrectionView()
		{
			this.InitializeComponent();
		}

		private void vwFlowCorrectionView_Loaded(object sender, RoutedEventArgs e)
		{
			foreach (Visual ctlChild in vwFlowCorrectionView.GetChildren(true))
				if (ctlChild is TextEdit txtBox)
					txtBox.DoValidate();
		}

		private void vwFlowCorrectionView_Unloaded(object sender, RoutedEventArgs e)
		{
			foreach (Visual ctlChild in vwFlowCorrectionView.GetChildren(true))
				if (ctlChild is TextEdit txtBox)
					txtBox.Undo();
		}
	}
}
