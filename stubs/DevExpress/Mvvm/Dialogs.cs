/*
 * Stand-in for DevExpress.Mvvm's dialog service contract and the command that closes a dialog.
 */
using System.Collections.Generic;

namespace DevExpress.Mvvm
{
  public class UICommand
  {
    public object Id { get; set; }
    public object Caption { get; set; }
    public bool IsDefault { get; set; }
    public bool IsCancel { get; set; }
  }

  public interface IDialogService
  {
    UICommand ShowDialog(IEnumerable<UICommand> dialogCommands, string title, string documentType, object viewModel);
  }
}
