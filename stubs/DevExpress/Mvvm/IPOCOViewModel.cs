/*
 * Stand-in for DevExpress.Mvvm.POCO's IPOCOViewModel: what the view model classes that
 * ViewModelSource generates offer the POCO helpers (the change notice of a property, or of all of
 * them with an empty name).
 */
namespace DevExpress.Mvvm.POCO
{
  public interface IPOCOViewModel
  {
    void RaisePropertyChanged(string propertyName);
  }
}
