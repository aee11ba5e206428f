/*
 * Stand-in for DevExpress.Mvvm's BindableBase and ViewModelBase: property change notification,
 * and the initialization hooks that the view models override (a program is never in design mode).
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

  public abstract class ViewModelBase : BindableBase
  {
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

    // The services that views declare are not served to the view models here: none is found.
    protected T GetService<T>() where T : class
    {
      return null;
    }
  }
}
