using System;
using System.Collections.Generic;
using System.Windows.Input;
using DevExpress.Mvvm;

namespace MC4.Tests
{
  /// <summary>
  /// What a view does for its view model, where the view cannot load (no WPF under Mono): runs the
  /// generated command that a button or an event of the view is bound to, by the name the XAML
  /// binds, and registers in the view model's services the service the view declares.
  /// </summary>
  static class ViewSide
  {
    public static void Run(object AViewModel, string ACommand, object AParameter = null) =>
      ((ICommand)AViewModel.GetType().GetProperty(ACommand).GetValue(AViewModel)).Execute(AParameter);

    public static T Serve<T>(T AViewModel, object AService, string AKey = null)
    {
      ((ISupportServices)AViewModel).ServiceContainer.RegisterService(AKey, AService);
      return AViewModel;
    }

    /// <summary>
    /// The DialogService of a view: records the view and view model it shows, and the user acts in
    /// the dialog (its own view's window service closes it).
    /// </summary>
    public class Dialogs : IDialogService
    {
      readonly Action<object> user;
      public readonly List<(string View, object ViewModel)> Shown = new List<(string, object)>();

      public Dialogs(Action<object> AUser = null) { user = AUser; }

      public UICommand ShowDialog(IEnumerable<UICommand> dialogCommands, string title, string documentType, object viewModel)
      {
        Shown.Add((documentType, viewModel));
        user?.Invoke(Serve(viewModel, new DialogWindow()));
        return null;
      }
    }

    /// <summary>
    /// The CurrentWindowService of a dialog's view: counts the closes.
    /// </summary>
    public class DialogWindow : ICurrentWindowService
    {
      public int Closed;
      public void Close() { Closed++; }
      public void Show() { }
      public void Activate() { }
    }
  }
}
