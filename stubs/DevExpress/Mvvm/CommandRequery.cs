/*
 * Part of the POCO command stand-in: hands the commands' CanExecuteChanged handlers to WPF's
 * CommandManager, which asks the commands again when the user acts. Kept apart from POCOCommand,
 * so that the commands run where WPF is not loaded as long as nobody listens to them.
 */
using System;
using System.Windows.Input;

namespace DevExpress.Mvvm.POCO
{
  static class CommandRequery
  {
    public static void Subscribe(EventHandler handler)
    {
      CommandManager.RequerySuggested += handler;
    }

    public static void Unsubscribe(EventHandler handler)
    {
      CommandManager.RequerySuggested -= handler;
    }
  }
}
