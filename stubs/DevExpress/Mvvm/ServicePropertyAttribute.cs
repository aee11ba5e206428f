/*
 * Stand-in for DevExpress.Mvvm.DataAnnotations.ServicePropertyAttribute: marks a view model's
 * service property (Key names the service the view declares).
 */
using System;

namespace DevExpress.Mvvm.DataAnnotations
{
  [AttributeUsage(AttributeTargets.Property)]
  public class ServicePropertyAttribute : Attribute
  {
    public string Key { get; set; }
  }
}
