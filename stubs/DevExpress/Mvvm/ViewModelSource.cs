/*
 * Stand-in for DevExpress.Mvvm.POCO's ViewModelSource: creates the view model, either with its
 * parameterless constructor or through the constructor call that the caller passes.
 */
using System;
using System.Linq.Expressions;

namespace DevExpress.Mvvm.POCO
{
  public static class ViewModelSource
  {
    public static T Create<T>() where T : class, new()
    {
      return new T();
    }

    public static T Create<T>(Expression<Func<T>> constructorExpression) where T : class
    {
      return constructorExpression.Compile()();
    }
  }
}
