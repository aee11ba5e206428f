// Stand-in for DevExpress.Xpf.Bars' BarButtonItem: a WPF menu item raising ItemClick (a routed event, so that a style can attach it to the items a menu makes from its data) when clicked; its sub-items are made as MainMenuControl makes its items.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
  public class BarButtonItem : MenuItem
  {
    public static readonly RoutedEvent ItemClickEvent =
      EventManager.RegisterRoutedEvent("ItemClick", RoutingStrategy.Direct, typeof(ItemClickEventHandler), typeof(BarButtonItem));

    object currentItem;

    public event ItemClickEventHandler ItemClick
    {
      add { AddHandler(ItemClickEvent, value); }
      remove { RemoveHandler(ItemClickEvent, value); }
    }

    protected override void OnClick()
    {
      base.OnClick();
      RaiseEvent(new ItemClickEventArgs(ItemClickEvent, this));
    }

    protected override bool IsItemItsOwnContainerOverride(object item)
    {
      currentItem = item;
      return base.IsItemItsOwnContainerOverride(item);
    }

    protected override DependencyObject GetContainerForItemOverride()
    {
      return ContainerFor(this, currentItem);
    }

    /// <summary>
    /// The container of a menu's data item: a plain separator, which cannot be clicked, where the
    /// item's data template draws a Separator; a bar button item otherwise.
    /// </summary>
    internal static DependencyObject ContainerFor(FrameworkElement AMenu, object AItem)
    {
      var template = AItem == null ? null : AMenu.TryFindResource(new DataTemplateKey(AItem.GetType())) as DataTemplate;
      if (template != null && template.LoadContent() is Separator)
        return new Separator();
      return new BarButtonItem();
    }
  }
}
