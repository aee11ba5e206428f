// Stand-in for DevExpress.Mvvm.UI.Interactivity's Interaction: the attached Behaviors collection of a view or control.
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity
{
  public static class Interaction
  {
    static readonly DependencyPropertyKey BehaviorsCollectionPropertyKey =
      DependencyProperty.RegisterAttachedReadOnly("BehaviorsCollection", typeof(FreezableCollection<Behavior>), typeof(Interaction), new PropertyMetadata(null));

    public static FreezableCollection<Behavior> GetBehaviors(DependencyObject d)
    {
      var behaviors = (FreezableCollection<Behavior>)d.GetValue(BehaviorsCollectionPropertyKey.DependencyProperty);
      if (behaviors == null)
      {
        behaviors = new FreezableCollection<Behavior>();
        d.SetValue(BehaviorsCollectionPropertyKey, behaviors);
      }
      return behaviors;
    }
  }
}
