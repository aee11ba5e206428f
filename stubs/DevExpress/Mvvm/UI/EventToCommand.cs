// Stand-in for DevExpress.Mvvm.UI's EventToCommand: names an event of the view and the command bound to it, given the event's arguments or a bound parameter (nothing invokes it here).
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public class EventToCommand : Behavior
  {
    public static readonly DependencyProperty CommandProperty =
      DependencyProperty.Register("Command", typeof(ICommand), typeof(EventToCommand), new PropertyMetadata(null));
    public static readonly DependencyProperty CommandParameterProperty =
      DependencyProperty.Register("CommandParameter", typeof(object), typeof(EventToCommand), new PropertyMetadata(null));

    public string EventName { get; set; }
    public bool PassEventArgsToCommand { get; set; }

    public ICommand Command
    {
      get { return (ICommand)GetValue(CommandProperty); }
      set { SetValue(CommandProperty, value); }
    }

    public object CommandParameter
    {
      get { return GetValue(CommandParameterProperty); }
      set { SetValue(CommandParameterProperty, value); }
    }
  }
}
