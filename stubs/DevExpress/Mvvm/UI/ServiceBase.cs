// Stand-in for DevExpress.Mvvm.UI's ServiceBase: a service that a view declares in its Interaction.Behaviors. It registers itself in the services of its element's DataContext (under its x:Name where the view gives one), and again in the new DataContext's when that changes, so that the view model's service properties return it.
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public abstract class ServiceBase : Behavior
  {
    ISupportServices registeredIn;

    protected override void OnAttached()
    {
      var element = AssociatedObject as FrameworkElement;
      if (element == null)
        return;
      element.DataContextChanged += (sender, e) => Register(e.NewValue);
      Register(element.DataContext);
    }

    void Register(object dataContext)
    {
      registeredIn?.ServiceContainer.UnregisterService(this);
      registeredIn = dataContext as ISupportServices;
      registeredIn?.ServiceContainer.RegisterService(Name, this);
    }

    /// <summary>
    /// The window that holds the element (the element itself where it is the window).
    /// </summary>
    protected Window AssociatedWindow
    {
      get { return AssociatedObject == null ? null : Window.GetWindow(AssociatedObject); }
    }
  }
}
