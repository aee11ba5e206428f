/*
 * Code-behind for the digital-outputs page. When the control loads, every DevExpress TextEdit
 * among the visuals returned by GetChildren runs validation. When it unloads, Undo is called on
 * each of them. Combo boxes, check boxes and other controls are not touched.
 */
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;
using MC4Views_Target.ExtensionMethods_WPF;
using DevExpress.Xpf.Editors;

namespace MC4Views_Target
{
	/// <summary>
	/// Interaction logic for DigitalOutputsView.xaml
	/// </summary>
	public partial class DigitalOutputsView : UserControl
	{
		/// <summary>
		/// Returns the control itself, so a caller can host this page through a UserControl
		/// reference.
		/// </summary>
		public UserControl View
		{
			get
			{
				return this;
			}
		}


		public DigitalOutputsView()
		{
			InitializeComponent();
		}

		private void vwDigitalOutputsView_Loaded(object sender, RoutedEventArgs e)
		{
			IEnumerable<Visual> children = vwDigitalOutputsView.GetChildren(true);
			foreach (Visual visual in children)
			{
				// The as-cast yields null for any visual that is not a TextEdit, so only text
				// editors are validated.
				TextEdit textEdit = visual as TextEdit;
				if (textEdit != null)
				{
					textEdit.DoValidate();
				}
			}
		}

		private void vwDigitalOutputsView_Unloaded(object sender, RoutedEventArgs e)
		{
			IEnumerable<Visual> children = vwDigitalOutputsView.GetChildren(true);
			foreach (Visual visual in children)
			{
				TextEdit textEdit = visual as TextEdit;
				if (textEdit != null)
				{
					// This runs on every unload, so it repeats each time the page is left, not
					// just once.
					textEdit.Undo();
				}
			}
		}


	}
}
