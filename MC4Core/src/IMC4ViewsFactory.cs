/*
 * Same shape as IMC4HostViewsFactory: a view type name in, a UserControl out.
 */
using System.Windows.Controls;

namespace MC4Core
{
  public interface IMC4ViewsFactory
  {
    UserControl GetView(string AViewTypeName);
  }
}
