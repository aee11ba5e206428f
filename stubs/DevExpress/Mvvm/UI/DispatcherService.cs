// Stand-in for DevExpress.Mvvm.UI's DispatcherService: declared in a view's Interaction.Behaviors, it runs the view model's actions later on the view's dispatcher.
using System;

namespace DevExpress.Mvvm.UI
{
  public class DispatcherService : ServiceBase, IDispatcherService
  {
    public void BeginInvoke(Action action)
    {
      AssociatedObject.Dispatcher.BeginInvoke(action);
    }
  }
}
