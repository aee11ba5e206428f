// Stand-in for DevExpress.Mvvm.UI's SaveFileDialogService: declares in a view's Interaction.Behaviors the service for the save file dialog (nothing serves it to the view model here).
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public class SaveFileDialogService : Behavior
  {
  }
}
