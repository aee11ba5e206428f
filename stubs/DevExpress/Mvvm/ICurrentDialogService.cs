// Stand-in for DevExpress.Mvvm's ICurrentDialogService: the dialog that holds a view.
namespace DevExpress.Mvvm
{
  public interface ICurrentDialogService
  {
  }
}
