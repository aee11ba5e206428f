/*
 * Stand-in for DevExpress.Mvvm's service container: the services a view declares in its
 * Interaction.Behaviors register themselves in the container of the view's DataContext, and the
 * view model's service properties and GetService read them back, by type or by the name (key) the
 * view gave. It holds no WPF type, so that the view models' services can be served in the tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Mvvm
{
  public interface ISupportServices
  {
    IServiceContainer ServiceContainer { get; }
  }

  public interface IServiceContainer
  {
    void RegisterService(object service);
    void RegisterService(string key, object service);
    void UnregisterService(object service);
    object GetService(Type type, string key);
    T GetService<T>() where T : class;
  }

  public class ServiceContainer : IServiceContainer
  {
    readonly List<KeyValuePair<string, object>> services = new List<KeyValuePair<string, object>>();

    public void RegisterService(object service)
    {
      RegisterService(null, service);
    }

    public void RegisterService(string key, object service)
    {
      UnregisterService(service);
      services.Add(new KeyValuePair<string, object>(string.IsNullOrEmpty(key) ? null : key, service));
    }

    public void UnregisterService(object service)
    {
      services.RemoveAll(s => ReferenceEquals(s.Value, service));
    }

    /// <summary>
    /// The service registered last under the key, or, with no key, the last of the type registered
    /// without a key (any of the type when all have keys); null when there is none.
    /// </summary>
    public object GetService(Type type, string key)
    {
      var ofType = services.Where(s => type.IsInstanceOfType(s.Value)).ToList();
      if (key != null)
        return ofType.LastOrDefault(s => s.Key == key).Value;
      return ofType.LastOrDefault(s => s.Key == null).Value ?? ofType.LastOrDefault().Value;
    }

    public T GetService<T>() where T : class
    {
      return (T)GetService(typeof(T), null);
    }
  }
}
