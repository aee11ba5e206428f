/*
 * Stand-in for the commands that DevExpress POCO view models get: the command MCommand of a public
 * method M of the view model calls M, passing the command parameter converted to M's parameter
 * type; CanExecute asks the view model's public CanM of the same form, where there is one. One
 * command per view model and method, made when it is first asked for. CanExecuteChanged is raised
 * by RaiseCanExecuteChanged and, in a WPF program, whenever WPF asks its commands again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Input;

namespace DevExpress.Mvvm.POCO
{
  public class POCOCommand : ICommand
  {
    static readonly ConditionalWeakTable<object, Dictionary<string, POCOCommand>> commands = new ConditionalWeakTable<object, Dictionary<string, POCOCommand>>();

    readonly object viewModel;
    readonly MethodInfo execute;
    readonly MethodInfo canExecute;
    EventHandler canExecuteChanged;

    POCOCommand(object viewModel, MethodInfo execute)
    {
      this.viewModel = viewModel;
      this.execute = execute;
      canExecute = viewModel.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(m => m.Name == "Can" + execute.Name
        && m.ReturnType == typeof(bool) && m.GetParameters().Length == execute.GetParameters().Length);
    }

    /// <summary>
    /// The command of the view model's method (the generated view model's XCommand properties ask
    /// for theirs here).
    /// </summary>
    public static POCOCommand Get(object viewModel, string methodName)
    {
      Dictionary<string, POCOCommand> ofViewModel = commands.GetOrCreateValue(viewModel);
      lock (ofViewModel)
      {
        POCOCommand command;
        if (!ofViewModel.TryGetValue(methodName, out command))
          ofViewModel[methodName] = command = new POCOCommand(viewModel, ViewModelSource.CommandMethods(viewModel.GetType()).Single(m => m.Name == methodName));
        return command;
      }
    }

    public event EventHandler CanExecuteChanged
    {
      add { canExecuteChanged += value; CommandRequery.Subscribe(value); }
      remove { canExecuteChanged -= value; CommandRequery.Unsubscribe(value); }
    }

    public void RaiseCanExecuteChanged()
    {
      canExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public bool CanExecute(object parameter)
    {
      return canExecute == null || (bool)Invoke(canExecute, parameter);
    }

    public void Execute(object parameter)
    {
      if (CanExecute(parameter))
        Invoke(execute, parameter);
    }

    object Invoke(MethodInfo method, object parameter)
    {
      ParameterInfo[] parameters = method.GetParameters();
      try
      {
        return method.Invoke(viewModel, parameters.Length == 0 ? null : new[] { Convert(parameter, parameters[0].ParameterType) });
      }
      catch (TargetInvocationException e)
      {
        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
        throw;
      }
    }

    static object Convert(object parameter, Type type)
    {
      if (parameter == null)
        return type.IsValueType ? Activator.CreateInstance(type) : null;
      if (type.IsInstanceOfType(parameter))
        return parameter;
      TypeConverter converter = TypeDescriptor.GetConverter(type);
      if (converter.CanConvertFrom(parameter.GetType()))
        return converter.ConvertFrom(null, CultureInfo.InvariantCulture, parameter);
      return System.Convert.ChangeType(parameter, type, CultureInfo.InvariantCulture);
    }
  }
}
