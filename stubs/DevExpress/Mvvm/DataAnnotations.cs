/*
 * Stand-in for DevExpress.Mvvm.DataAnnotations: the attributes that mark POCO view models.
 */
using System;

namespace DevExpress.Mvvm.DataAnnotations
{
  [AttributeUsage(AttributeTargets.Class)]
  public class POCOViewModelAttribute : Attribute
  {
  }
}
