/*
 * Stand-in for DevExpress.Mvvm's service contract for the window that holds a view.
 */
namespace DevExpress.Mvvm
{
  public interface ICurrentWindowService
  {
    void Close();
    void Show();
    void Activate();
  }
}
