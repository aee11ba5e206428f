/*
 * Stand-in for DevExpress.Mvvm.DataAnnotations' BindableProperty attribute, which marks a POCO view
 * model property as bindable.
 */
using System;

namespace DevExpress.Mvvm.DataAnnotations
{
  [AttributeUsage(AttributeTargets.Property)]
  public class BindablePropertyAttribute : Attribute
  {
    public BindablePropertyAttribute() : this(true)
    {
    }

    public BindablePropertyAttribute(bool isBindable)
    {
      IsBindable = isBindable;
    }

    public bool IsBindable { get; private set; }
  }
}
