// Stand-in for DevExpress.Mvvm.UI's CurrentWindowService: declared in a view's Interaction.Behaviors, it serves the view model the window that holds the view: closes, shows and activates it.
namespace DevExpress.Mvvm.UI
{
  public class CurrentWindowService : ServiceBase, ICurrentWindowService
  {
    public void Close()
    {
      AssociatedWindow?.Close();
    }

    public void Show()
    {
      AssociatedWindow?.Show();
    }

    public void Activate()
    {
      AssociatedWindow?.Activate();
    }
  }
}
