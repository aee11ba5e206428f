// Stand-in for DevExpress.Mvvm.UI.Interactivity's Behavior: the base of what a view lists in Interaction.Behaviors.
using System;
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity
{
  public abstract class Behavior : Freezable
  {
    protected override Freezable CreateInstanceCore()
    {
      return (Freezable)Activator.CreateInstance(GetType());
    }
  }
}
