using System;
using System.Reflection;
using MC4Views_Target;

namespace MC4.Tests
{
  /// <summary>
  /// What the connected and offline frames do with their configuration page, where the frames
  /// cannot load (their view models hold WPF types): the page's Loaded read of the data store
  /// (the rest of Loaded builds WPF menus), and the frames' OK, which validates the page and
  /// writes it into the data store.
  /// </summary>
  static class FrameSide
  {
    public static void Read(ConfigPageBaseViewModel APage) => Internal(APage, "ReadModelViewValuesFromMC4DataStore");

    public static bool Validate(ConfigPageBaseViewModel APage) => (bool)Internal(APage, "ValidateBeforeOK");

    public static void Write(ConfigPageBaseViewModel APage) => Internal(APage, "WriteModelViewValuesToMC4DataStore");

    static object Internal(ConfigPageBaseViewModel APage, string AName) =>
      typeof(ConfigPageBaseViewModel).GetMethod(AName, BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(APage, null);
  }
}
