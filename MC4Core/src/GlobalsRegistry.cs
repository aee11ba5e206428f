/*
 * Keeps one shared name-to-object dictionary so that objects outside the view models can be
 * published by name and looked up by name or exact type. Registering a name that already exists
 * replaces its object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MC4Core {
  /*
   *   Object store for access to non MVVM objects
   *   For object binding in MVVM applications
   */

  public class GlobalsRegistry {

    private static GlobalsRegistry _Default;

    public static GlobalsRegistry Default {
      get {
        if (_Default == null) _Default = new GlobalsRegistry();
        return _Default;
      }
    }

    Dictionary<string, object>    RegisteredObjects = new Dictionary<string, object>();

    public void RegisterObject(string AName, object AObject) {

      if (RegisteredObjects.Keys.Contains(AName))
        RegisteredObjects.Remove(AName);

      RegisteredObjects.Add(AName, AObject);
    }

    public bool Exists(string AName) {
      return RegisteredObjects.Keys.Contains(AName);
    }


    /// <summary>
    /// Matches the exact runtime type only, not subclasses. The result is the stored object, or
    /// null when there is none.
    /// </summary>
    public object FindObjectByType(Type AType) {
      return RegisteredObjects.Where(p => p.Value.GetType() == AType).Select(p => p.Value).FirstOrDefault();
    }

    public T FindObjectByType<T>() where T: class {
      // First throws InvalidOperationException when no object of exactly type T is registered.
      var result  = RegisteredObjects.Select(p => p.Value).Where(v => v.GetType() == typeof(T)).First();
      return result as T;
    }



    public object FindObjectByName(string AName) {
      // Returns the object registered under the name, or null when there is none.
      return RegisteredObjects.Where(p => p.Key == AName).Select(p => p.Value).FirstOrDefault();
    }

  }
}
