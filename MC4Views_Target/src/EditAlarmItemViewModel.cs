/*
 * Holds one alarm's register, threshold type, high and low setpoints, deadband, hold-off period,
 * label and units. SelectRegister picks the watched register through a nested modal dialog that
 * lists only registers offered for alarm use. ValidateBeforeOK checks the register and the
 * setpoint order before OK is accepted. The OK, Cancel and Loaded steps each send a message on the
 * default Messenger carrying this view model.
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
    public class EditAlarmItemViewModel : DialogBaseViewModel
    {
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public void Initialized() { }
        public void Loaded() { Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this)); }

        public string PageObjectViewName = "EditAlarmItem";

        public EditAlarmItemViewModel()
        {
        }

        public virtual int ItemIndex { get; set; }
        public virtual string DialogTitle { get; set; }
        public virtual string Title { get { return "Edit Alarm Item"; } }

        /// <summary>
        /// BindableProperty(true) makes the POCO proxy raise change notification for these flags,
        /// so bindings to them update when they change.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool ShowHighSetpoint { set; get; }

        [BindableProperty(true)]
        public virtual bool ShowLowSetpoint { set; get; }

        /// <summary>
        /// The checks run in order and stop at the first failure, which shows a single warning and
        /// returns false.
        /// </summary>
        protected override bool ValidateBeforeOK()
        {
            if (string.IsNullOrEmpty(RegisterSelectionName))
            {
                WarningDialogService.Show("Validation Warning", "No Register Selection has been made.");
                return false;
            }
            // Only the High/Low and HighHigh/LowLow types compare the setpoints, and Low must be
            // strictly below High. For example, Low 10 with High 10 fails, while Low 9.5 with High 10
            // passes; all other types skip this check.
            if((ThresholdType == (ushort)AlarmThreshold_t.HighLow || ThresholdType == (ushort)AlarmThreshold_t.HighHighLowLow) && LowThreshold >= HighThreshold)
            {
                WarningDialogService.Show("Validation Warning", "'High Setpoint' must be greater than 'Low Setpoint'.");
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
        /// Follows the same flow as the display item's picker but is limited to alarm-use
        /// registers. The current register is preselected by address, otherwise the first one is,
        /// and the choice is copied back only when the dialog returns OK.
        /// </summary>
        public void SelectRegister()
        {
            var vm = ViewModelSource.Create<SelectRegisterViewModel>(() => new SelectRegisterViewModel());
            vm.DialogTitle = string.Format("Select Register - Alarm Item {0}", ItemIndex);
            vm.RegisterSelections.Clear();
            var selections = DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.ALAR);
            foreach (var selection in selections)
            {
                selection.DisplayNameFilter = SelectionUsageType.ALAR;
                vm.RegisterSelections.Add(selection);
            }
            var register = vm.RegisterSelections.Where(x => x.Address == (int)RegisterSelection).FirstOrDefault();
            if (register != null) vm.SelectedRegister = register;
            else if (vm.RegisterSelections.Count > 0) vm.SelectedRegister = vm.RegisterSelections[0];
            else vm.SelectedRegister = null;
            DialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, typeof(SelectRegisterView).Name, vm);
            if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                // Copying the units values along with the register keeps DynaCatUnitsData and
                // DynaCatUnitsString matched to the newly chosen address.
                RegisterSelection = (regaddr)vm.SelectedRegister.Address;
                RegisterSelectionName = vm.SelectedRegister.ResolvedAltDisplayName;
                DynaCatUnitsData = vm.SelectedRegister.UnitsData;
                DynaCatUnitsString = vm.SelectedRegister.UnitsString;
            }
        }

        public virtual ushort Enabled { get; set; }
        public virtual regaddr RegisterSelection { get; set; }
        public virtual string RegisterSelectionName { get; set; }
        public virtual ushort ThresholdType { get; set; }
        public virtual float HighThreshold { get; set; }
        public virtual float LowThreshold { get; set; }
        public virtual float Deadband { get; set; }
        public virtual uint DynaCatUnitsData { get; set; }
        public virtual string DynaCatUnitsString { get; set; }
        public virtual ushort HoldOffPeriod { get; set; }
        public virtual string AlarmLabel { get; set; }

    }
}
