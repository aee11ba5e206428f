/*
 * The views of this target module, by type name: GetView creates the view XView and, where the
 * view's XAML sets no view model of its own, gives it XViewModel created through ViewModelSource.
 * TargetPlatformService finds this class when it discovers the target module.
 */
using System;
using System.Windows.Controls;
using DevExpress.Mvvm.POCO;
using MC4Core;

namespace MC4Views_Target
{
    public class MC4ViewsFactory : IMC4ViewsFactory
    {
        public UserControl GetView(string AViewTypeName)
        {
            Type viewType = GetType().Assembly.GetType(typeof(MC4ViewsFactory).Namespace + "." + AViewTypeName, true);
            UserControl view = (UserControl)Activator.CreateInstance(viewType);
            Type viewModelType = viewType.Assembly.GetType(viewType.FullName + "Model");
            if (view.DataContext == null && viewModelType != null)
                view.DataContext = typeof(ViewModelSource).GetMethod(nameof(ViewModelSource.Create), Type.EmptyTypes).MakeGenericMethod(viewModelType).Invoke(null, null);
            return view;
        }
    }
}
