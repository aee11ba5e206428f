/*
 * The dialogs that the main window opens in this target module by name, shown through the main
 * window's dialog service: "FieldsInspector". TargetPlatformService finds this class when it
 * discovers the target module.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Core;

namespace MC4Views_Target
{
    public class MC4ViewsDialogs : IMC4ViewsDialogs
    {
        public UICommand ShowDialog(string ADialogName, IDialogService ADialogService)
        {
            switch (ADialogName)
            {
                case "FieldsInspector":
                    FieldsInspectorViewModel viewModel = ViewModelSource.Create<FieldsInspectorViewModel>();
                    return ADialogService.ShowDialog(null, viewModel.Title, nameof(FieldsInspectorView), viewModel);
            }
            return null;
        }
    }
}
