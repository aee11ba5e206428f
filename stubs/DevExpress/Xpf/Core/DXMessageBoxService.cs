// Stand-in for DevExpress.Xpf.Core's DXMessageBoxService: declares in a view's Interaction.Behaviors the message box service (nothing serves it to the view model here).
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Core
{
  public class DXMessageBoxService : Behavior
  {
  }
}
