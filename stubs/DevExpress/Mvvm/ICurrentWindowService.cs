// Stand-in for DevExpress.Mvvm's ICurrentWindowService: the window that holds a view.
namespace DevExpress.Mvvm
{
  public interface ICurrentWindowService
  {
    void Close();
    void Show();
    void Activate();
  }
}
