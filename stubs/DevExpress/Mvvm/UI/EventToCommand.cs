// Stand-in for DevExpress.Mvvm.UI's EventToCommand: names an event of the view and the command bound to it, given the event's arguments when asked (nothing invokes it here).
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public class EventToCommand : Behavior
  {
    public static readonly DependencyProperty CommandProperty =
      DependencyProperty.Register("Command", typeof(ICommand), typeof(EventToCommand), new PropertyMetadata(null));

    public string EventName { get; set; }
    public bool PassEventArgsToCommand { get; set; }

    public ICommand Command
    {
      get { return (ICommand)GetValue(CommandProperty); }
      set { SetValue(CommandProperty, value); }
    }
  }
}
