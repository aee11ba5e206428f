// Stand-in for DevExpress.Mvvm.UI's DispatcherService: declares in a view's Interaction.Behaviors the service for the view's dispatcher (nothing serves it to the view model here).
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public class DispatcherService : Behavior
  {
  }
}
