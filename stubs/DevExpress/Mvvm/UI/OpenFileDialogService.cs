// Stand-in for DevExpress.Mvvm.UI's OpenFileDialogService: declares in a view's Interaction.Behaviors the service for the open file dialog (nothing serves it to the view model here).
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public class OpenFileDialogService : Behavior
  {
  }
}
