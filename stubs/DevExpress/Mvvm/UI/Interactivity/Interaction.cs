// Stand-in for DevExpress.Mvvm.UI.Interactivity's Interaction: the attached Behaviors collection of a view or control; each behavior added to it is attached to that element. The collection is the element's property value, so the behaviors' bindings take the element's DataContext.
using System.Collections.Specialized;
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity
{
  public static class Interaction
  {
    static readonly DependencyProperty BehaviorsCollectionProperty =
      DependencyProperty.RegisterAttached("BehaviorsCollection", typeof(FreezableCollection<Behavior>), typeof(Interaction), new PropertyMetadata(null));

    public static FreezableCollection<Behavior> GetBehaviors(DependencyObject d)
    {
      var behaviors = (FreezableCollection<Behavior>)d.GetValue(BehaviorsCollectionProperty);
      if (behaviors == null)
      {
        behaviors = new FreezableCollection<Behavior>();
        ((INotifyCollectionChanged)behaviors).CollectionChanged += (sender, e) =>
        {
          if (e.NewItems != null)
            foreach (Behavior behavior in e.NewItems)
              behavior.Attach(d);
        };
        d.SetValue(BehaviorsCollectionProperty, behaviors);
      }
      return behaviors;
    }
  }
}
