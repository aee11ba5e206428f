// Stand-in for DevExpress.Mvvm.UI's CurrentDialogService: declared in a view's Interaction.Behaviors, it serves the view model the dialog that holds the view.
namespace DevExpress.Mvvm.UI
{
  public class CurrentDialogService : ServiceBase, ICurrentDialogService
  {
  }
}
