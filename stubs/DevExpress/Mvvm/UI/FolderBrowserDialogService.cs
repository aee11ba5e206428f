// Stand-in for DevExpress.Mvvm.UI's FolderBrowserDialogService: declares in a view's Interaction.Behaviors the service for the folder browser dialog (nothing serves it to the view model here).
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public class FolderBrowserDialogService : Behavior
  {
  }
}
