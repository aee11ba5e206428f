/*
 * Contract that resolves a view type name to a WPF UserControl.
 */
using System.Windows.Controls;

namespace MC4Core
{
  public interface IMC4HostViewsFactory
  {
    UserControl GetView(string AViewTypeName);
  }
}
