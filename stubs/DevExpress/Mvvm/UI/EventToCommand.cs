// Stand-in for DevExpress.Mvvm.UI's EventToCommand: subscribes to the event named EventName of the element it is declared on, and executes Command there (with CommandParameter, or the event's arguments where PassEventArgsToCommand) when it can execute. A command bound to Initialized that arrives once the element is already initialized (a view whose view model is set after it is made) is run then, once.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
  public class EventToCommand : Behavior
  {
    public static readonly DependencyProperty CommandProperty =
      DependencyProperty.Register("Command", typeof(ICommand), typeof(EventToCommand), new PropertyMetadata(null, (d, e) => ((EventToCommand)d).RunLateInitialized()));
    public static readonly DependencyProperty CommandParameterProperty =
      DependencyProperty.Register("CommandParameter", typeof(object), typeof(EventToCommand), new PropertyMetadata(null));

    bool raised;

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

    protected override void OnAttached()
    {
      EventInfo source = AssociatedObject.GetType().GetEvent(EventName);
      source.AddEventHandler(AssociatedObject, Delegate.CreateDelegate(source.EventHandlerType, this, GetType().GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic)));
      RunLateInitialized();
    }

    void OnEvent(object sender, EventArgs e)
    {
      raised = Command != null;
      Run(e);
    }

    void RunLateInitialized()
    {
      var element = AssociatedObject as FrameworkElement;
      if (EventName == "Initialized" && !raised && Command != null && element != null && element.IsInitialized)
      {
        raised = true;
        Run(EventArgs.Empty);
      }
    }

    void Run(EventArgs e)
    {
      object parameter = PassEventArgsToCommand ? e : CommandParameter;
      if (Command != null && Command.CanExecute(parameter))
        Command.Execute(parameter);
    }
  }
}
