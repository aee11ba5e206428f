// Stand-in for DevExpress.Mvvm's IDispatcherService: runs an action later on the view's dispatcher.
using System;

namespace DevExpress.Mvvm
{
  public interface IDispatcherService
  {
    void BeginInvoke(Action action);
  }
}
