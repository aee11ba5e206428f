/*
 * Holds one display line's register address, name, label, units and decimal position, and lets the
 * user pick the register in a nested modal selection dialog. SelectRegister opens that dialog and
 * copies the result back on OK. ValidateBeforeOK refuses OK until a register name is present. The
 * OK, Cancel and Loaded steps each send a message on the default Messenger with this view model
 * attached.
 */
using System.Collections.Generic;
using System.Linq;
using MC4Data_Target;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using DevExpress.Xpf.LayoutControl;

using MC4Core;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class EditDisplayItemViewModel : DialogBaseViewModel
    {
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public void Initialized() { }
        public void Loaded() { Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this)); }

        public string PageObjectViewName = "EditDisplayItem";

        public EditDisplayItemViewModel()
        {
        }

        public virtual int ItemIndex { get; set; }
        public virtual string DialogTitle { get; set; }
        public virtual string Title { get { return "Edit Display Item"; } }

        /// <summary>
        /// An empty RegisterSelectionName means no register has been chosen, so the warning is
        /// shown and false is returned to stop the OK.
        /// </summary>
        protected override bool ValidateBeforeOK()
        {
            if (string.IsNullOrEmpty(RegisterSelectionName))
            {
                WarningDialogService.Show("Validation Warning", "No Register Selection has been made.");
                return false;
            }
            return true;
        }

        protected override void DoBeforeOK()
        {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        /// <summary>
        /// Offers only registers listed for display use and preselects the current one. It then
        /// shows the picker modally and copies the choice back only when the picker closes with OK,
        /// so Cancel changes nothing.
        /// </summary>
        public void SelectRegister()
        {
            var vm = ViewModelSource.Create<SelectRegisterViewModel>(() => new SelectRegisterViewModel());
            vm.DialogTitle = string.Format("Select Register - Display Item {0}", ItemIndex);
            vm.RegisterSelections.Clear();
            var selections = DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.DISP);
            foreach (var selection in selections)
            {
                selection.DisplayNameFilter = SelectionUsageType.DISP;
                vm.RegisterSelections.Add(selection);
            }
            // Address is an int, so the stored regaddr is cast to match. If the current address is
            // not offered, the first register is preselected and pressing OK switches the line to
            // it. An empty list leaves nothing selected.
            var register = vm.RegisterSelections.Where(x => x.Address == (int)RegisterSelection).FirstOrDefault();
            if (register != null) vm.SelectedRegister = register;
            else if (vm.RegisterSelections.Count > 0) vm.SelectedRegister = vm.RegisterSelections[0];
            else vm.SelectedRegister = null;
            DialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, typeof(SelectRegisterView).Name, vm);
            if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                // The address, resolved name and both units values are copied together so the
                // line's units stay in step with its register.
                RegisterSelection = (regaddr)vm.SelectedRegister.Address;
                RegisterSelectionName = vm.SelectedRegister.ResolvedAltDisplayName;
                DynaCatUnitsData = vm.SelectedRegister.UnitsData;
                DynaCatUnitsString = vm.SelectedRegister.UnitsString;
            }
        }

        public virtual ushort Enabled { get; set; }
        public virtual regaddr RegisterSelection { get; set; }
        public virtual string RegisterSelectionName { get; set; }
        public virtual string DisplayLabel { get; set; }
        public virtual uint DynaCatUnitsData { get; set; }
        public virtual string DynaCatUnitsString { get; set; }
        public virtual ushort DecimalPosition { get; set; }

    }
}
