/*
 * Edits one archive item by choosing a device register. SelectRegister opens a modal
 * SelectRegisterViewModel dialog listing the registers usable as archive variables and preselects
 * the current one. On OK it copies the chosen register's address, archive display name and units
 * back into this instance. ValidateBeforeOK blocks OK while the name is empty, and the dialog
 * lifecycle is broadcast through the default Messenger.
 */
namespace MC4Views_Target {
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using MC4Core;
    using MC4Data_Target;

    [POCOViewModel]
    public class EditArchiveItemViewModel : DialogBaseViewModel {

        public string PageObjectViewName = "EditArchiveItem";

        public EditArchiveItemViewModel() {
        }

        public virtual int ItemIndex { get; set; }

        public virtual string DialogTitle { get; set; }
        public virtual string Title {
            get {
                return "Edit Archive Item";
            }
        }

        public virtual regaddr RegisterSelection { get; set; }
        public virtual string RegisterSelectionName { get; set; }
        public virtual uint DynaCatUnitsData { get; set; }
        public virtual string DynaCatUnitsString { get; set; }

        // service injected by design
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public void Initialized() {
        }

        protected override bool ValidateBeforeOK() {
            if (string.IsNullOrEmpty(RegisterSelectionName)) {
                WarningDialogService.Show("Validation Warning", "No Register Selection has been made.");
                return false;
            }
            return true;
        }
        protected override void DoBeforeOK() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }
        protected override void DoBeforeCancel() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }
        public void Loaded() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }
        public void SelectRegister() {
            var pocoViewModel = ViewModelSource.Create(() => new SelectRegisterViewModel());
            pocoViewModel.DialogTitle = $"Select Register - Archive Item {this.ItemIndex}";
            pocoViewModel.RegisterSelections.Clear();
            // Each register gets DisplayNameFilter set to ArchiveVariable before it is added,
            // which ties its display name to archive use.
            foreach (RegisterSelectionItem register in DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.ARCH)) {
                register.DisplayNameFilter = SelectionUsageType.ARCH;
                pocoViewModel.RegisterSelections.Add(register);
            }
            // Preselection matches on address. If RegisterSelection cast to int equals an item's
            // Address, that item is selected; otherwise the first item is used, or null when the
            // list is empty.
            RegisterSelectionItem scanItem = pocoViewModel.RegisterSelections.Where(x => x.Address == (int)this.RegisterSelection).FirstOrDefault();
            if (scanItem != null)
                pocoViewModel.SelectedRegister = scanItem;
            else if (pocoViewModel.RegisterSelections.Count > 0)
                pocoViewModel.SelectedRegister = pocoViewModel.RegisterSelections[0];
            else
                pocoViewModel.SelectedRegister = null;
            // ShowDialog is modal, so ModalResult and SelectedRegister are read only after the
            // user closes the dialog.
            this.DialogService.ShowDialog(
                dialogCommands: null,
                title: pocoViewModel.Title,
                documentType: typeof(SelectRegisterView).Name,
                viewModel: pocoViewModel);
            // Only OK copies values back; cancelling leaves the register, name and units
            // unchanged. SelectedRegister is assumed to be non-null here.
            if (pocoViewModel.ModalResult == DialogResult.OK) {
                this.RegisterSelection = (regaddr)pocoViewModel.SelectedRegister.Address;
                this.RegisterSelectionName = pocoViewModel.SelectedRegister.ResolvedArchDisplayName;
                this.DynaCatUnitsData = pocoViewModel.SelectedRegister.UnitsData;
                this.DynaCatUnitsString = pocoViewModel.SelectedRegister.UnitsString;
            }
        }
    }
}
