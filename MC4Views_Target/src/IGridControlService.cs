namespace MC4Views_Target
{
    // Supports the CV handling in the "model"
    public interface IGridControlService : IDataControlBaseService
    {
        /// <summary>
        /// The View associated with the ViewModel needing the GridControl services
        /// This supports the Dependency Injection Container for the View Model
        /// </summary>
        DevExpress.Xpf.Grid.GridControl GridControl
        {
            get; set;
        }
        void SetSelection(object obj);
        object GetCurrentCellValue();
        object GetCurrentItem();
    }
}
