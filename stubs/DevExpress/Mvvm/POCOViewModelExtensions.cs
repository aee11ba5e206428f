/*
 * Stand-in for DevExpress.Mvvm.POCO.POCOViewModelExtensions: the helpers the view models call on
 * themselves. RaisePropertiesChanged tells the views that every property may have changed;
 * RaiseCanExecuteChanged has nothing to do here, as the stand-in generates no commands.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace DevExpress.Mvvm.POCO
{
  public static class POCOViewModelExtensions
  {
    public static void RaisePropertiesChanged<T>(this T viewModel)
    {
      if (viewModel is BindableBase)
        typeof(BindableBase).GetMethod("RaisePropertiesChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewModel, new object[] { new string[0] });
    }

    public static void RaiseCanExecuteChanged<T>(this T viewModel, Expression<Action<T>> methodExpression)
    {
    }
  }
}
