// Stand-in for DevExpress.Mvvm.UI.Interactivity's Behavior: the base of what a view lists in Interaction.Behaviors; attached to the element it is declared on (AssociatedObject), named by its x:Name.
using System;
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Mvvm.UI.Interactivity
{
  [RuntimeNameProperty("Name")]
  public abstract class Behavior : Freezable
  {
    public string Name { get; set; }

    public DependencyObject AssociatedObject { get; private set; }

    internal void Attach(DependencyObject associatedObject)
    {
      AssociatedObject = associatedObject;
      OnAttached();
    }

    protected virtual void OnAttached()
    {
    }

    protected override Freezable CreateInstanceCore()
    {
      return (Freezable)Activator.CreateInstance(GetType());
    }
  }
}
