/*
 * Stand-in for DevExpress.Mvvm's message box service contract and its button, icon and result
 * values.
 */
namespace DevExpress.Mvvm
{
  public enum MessageButton { OK, OKCancel, YesNoCancel, YesNo }

  public enum MessageIcon { None, Error, Question, Warning, Information }

  public enum MessageResult { None, OK, Cancel, Yes, No }

  public interface IMessageBoxService
  {
    MessageResult Show(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult);
  }

  public static class MessageBoxServiceExtensions
  {
    public static MessageResult ShowMessage(this IMessageBoxService service, string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult)
    {
      return service.Show(messageBoxText, caption, button, icon, defaultResult);
    }
  }
}
