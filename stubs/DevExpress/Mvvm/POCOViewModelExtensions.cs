/*
 * Stand-in for DevExpress.Mvvm.POCO.POCOViewModelExtensions: the helpers the view models call on
 * themselves. RaisePropertiesChanged tells the views that every property may have changed;
 * RaiseCanExecuteChanged tells them to ask the command of the given method again.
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
      if (viewModel is IPOCOViewModel)
        ((IPOCOViewModel)viewModel).RaisePropertyChanged(string.Empty);
      else if (viewModel is BindableBase)
        typeof(BindableBase).GetMethod("RaisePropertiesChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewModel, new object[] { new string[0] });
    }

    public static void RaiseCanExecuteChanged<T>(this T viewModel, Expression<Action<T>> methodExpression)
    {
      POCOCommand.Get(viewModel, ((MethodCallExpression)methodExpression.Body).Method.Name).RaiseCanExecuteChanged();
    }
  }
}
