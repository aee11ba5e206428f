/*
 * Abstract DevExpress view model base requiring subclasses to restore persisted properties.
 */
using DevExpress.Mvvm;

namespace MC4Interface
{
    public abstract class MyBaseViewModel : ViewModelBase
    {        
        protected abstract void RestorePersistentProperties();        

        protected MyBaseViewModel() { }       
    }
   
}
