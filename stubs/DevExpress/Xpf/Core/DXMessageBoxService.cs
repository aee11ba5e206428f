// Stand-in for DevExpress.Xpf.Core's DXMessageBoxService: declared in a view's Interaction.Behaviors, it shows the view model's messages in a WPF message box owned by the view's window, with the buttons, icon and default asked for, and returns the answer.
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;

namespace DevExpress.Xpf.Core
{
  public class DXMessageBoxService : ServiceBase, IMessageBoxService
  {
    static readonly MessageBoxButton[] Buttons = { MessageBoxButton.OK, MessageBoxButton.OKCancel, MessageBoxButton.YesNoCancel, MessageBoxButton.YesNo };
    static readonly MessageBoxImage[] Icons = { MessageBoxImage.None, MessageBoxImage.Error, MessageBoxImage.Question, MessageBoxImage.Warning, MessageBoxImage.Information };
    static readonly MessageBoxResult[] Results = { MessageBoxResult.None, MessageBoxResult.OK, MessageBoxResult.Cancel, MessageBoxResult.Yes, MessageBoxResult.No };

    public MessageResult Show(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
    {
      Window owner = AssociatedWindow;
      MessageBoxResult result = owner != null
        ? MessageBox.Show(owner, messageBoxText, caption, Buttons[(int)button], Icons[(int)icon], Results[(int)defaultResult])
        : MessageBox.Show(messageBoxText, caption, Buttons[(int)button], Icons[(int)icon], Results[(int)defaultResult]);
      return (MessageResult)System.Array.IndexOf(Results, result);
    }
  }
}
