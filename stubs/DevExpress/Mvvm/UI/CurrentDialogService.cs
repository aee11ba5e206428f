// Stand-in for DevExpress.Mvvm.UI's CurrentDialogService: declares in a view's Interaction.Behaviors the service for the dialog that holds the view (nothing serves it to the view model here).
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public class CurrentDialogService : Behavior
  {
  }
}
