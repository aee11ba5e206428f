/*
 * Stand-in for DevExpress.Mvvm's BindableBase and ViewModelBase: property change notification,
 * the initialization hooks that the view models override (a program is never in design mode), and
 * the view model's services, which its view registers and GetService reads.
 */
using System.ComponentModel;

namespace DevExpress.Mvvm
{
  public abstract class BindableBase : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    protected void RaisePropertiesChanged(params string[] propertyNames)
    {
      if (propertyNames == null || propertyNames.Length == 0)
        RaisePropertyChanged(string.Empty);
      else
        foreach (var name in propertyNames)
          RaisePropertyChanged(name);
    }
  }

  public abstract class ViewModelBase : BindableBase, ISupportServices
  {
    IServiceContainer serviceContainer;

    public static bool IsInDesignMode { get { return false; } }

    protected ViewModelBase()
    {
      OnInitializeInRuntime();
    }

    protected virtual void OnInitializeInDesignMode()
    {
    }

    protected virtual void OnInitializeInRuntime()
    {
    }

    IServiceContainer ISupportServices.ServiceContainer
    {
      get { return serviceContainer ?? (serviceContainer = new ServiceContainer()); }
    }

    protected T GetService<T>() where T : class
    {
      return ((ISupportServices)this).ServiceContainer.GetService<T>();
    }
  }
}
