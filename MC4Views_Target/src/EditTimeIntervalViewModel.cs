/*
 * Edits a time interval that is stored as whole seconds but shown as a count plus a unit: seconds,
 * minutes, hours and optionally days. SetInterval picks the largest unit that divides the seconds
 * exactly, and GetIntervalSeconds converts the count back, capped at ushort.MaxValue. DataLow and
 * DataHigh turn SecondsLow and SecondsHigh into a count range for the current unit, and changing
 * IntervalTypeIndex refreshes both. InitializeIntervalTypes should get the same includedays flag
 * as SetInterval, so that index 3 has a matching "day(s)" entry.
 */
namespace MC4Views_Target {
    using System;
    using System.Collections.ObjectModel;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using MC4Core;

    [POCOViewModel]
    public class EditTimeIntervalViewModel : DialogBaseViewModel {
        /// <summary>
        /// The ordinals 0 to 3 must match the order of the IntervalTypes strings and the values of
        /// IntervalTypeIndex.
        /// </summary>
        private enum IntervalType { Seconds, Minutes, Hours, Days }

        public EditTimeIntervalViewModel() {
            IntervalTypes = new ObservableCollection<string>();
        }

        public virtual string Title { get {
                return "Change Time Interval";
            } }
		public virtual string FieldLabel { get; set; }

        /// <summary>
        /// The entries are added in IntervalType order because the selected list index is cast
        /// directly to IntervalType.
        /// </summary>
        public void InitializeIntervalTypes(bool includedays = false) {
            IntervalTypes.Clear();
            IntervalTypes.Add("second(s)");
            IntervalTypes.Add("minute(s)");
            IntervalTypes.Add("hour(s)");
            if (includedays)
                IntervalTypes.Add("day(s)");
        }

        private int intervalseconds;

        /// <summary>
        /// For example, 7200 gives 7200/3600 = 2, and 2*3600 == 7200, so the result is Value 2 in
        /// hours (index 2). For 90, hours fail (0*3600 != 90) and minutes fail (60 != 90), so the
        /// result is Value 90 in seconds. Zero counts as exact hours, or days when includedays is
        /// true.
        /// </summary>
        public void SetInterval(int seconds, bool includedays = false) {
            intervalseconds = seconds;
            int units;
            if (includedays) {
                units = seconds / 60 / 60 / 24;
                if (units * 60 * 60 * 24 == seconds) {
                    this.Value = units;
                    this.IntervalTypeIndex = 3;
                    return;
                }
            }
			units = seconds / 60 / 60;
            if (units * 60 * 60 == seconds) {
                this.Value = units;
				this.IntervalTypeIndex = 2;
            }
            else {
				units = seconds / 60;
				if (units * 60 == seconds) {
					this.Value = units;
					this.IntervalTypeIndex = 1;
				}
				else {
					this.Value = seconds;
					this.IntervalTypeIndex = 0;
				}
            }
        }
		/// <summary>
		/// For example, Value 5 in minutes returns 300, while 2 days (172800) is capped to 65535.
		/// An unknown index or any exception returns 0.
		/// </summary>
		public ushort GetIntervalSeconds() {
            try {
                switch ((IntervalType)IntervalTypeIndex) {
                case IntervalType.Seconds:
                    return (ushort)Math.Min(Value, ushort.MaxValue);
                case IntervalType.Minutes:
                    return (ushort)Math.Min(Value * 60, ushort.MaxValue);
                case IntervalType.Hours:
                    return (ushort)Math.Min(Value * 60 * 60, ushort.MaxValue);
                case IntervalType.Days:
                    return (ushort)Math.Min((Value * 60 * 60 * 24), ushort.MaxValue);
                }
                return 0;
            } catch {
                return 0;
            }
        }
        /// <summary>
        /// Value is a plain, non-virtual int, so the POCO subclass raises no change notification
        /// when it is set.
        /// </summary>
        public int Value { get; set; }
        private int _intervalTypeIndex;
        [BindableProperty(true)]
        public virtual int IntervalTypeIndex {
            get {
                return _intervalTypeIndex;
            }
            // Changing the unit raises DataHigh and DataLow changed, so the bound range is
            // recomputed for the new unit.
            set {
                _intervalTypeIndex = value;
                RaisePropertyChanged(nameof(this.DataHigh));
                RaisePropertyChanged(nameof(this.DataLow));
                RaisePropertiesChanged();
            }
        }
        public ObservableCollection<string> IntervalTypes { get; set; }

        [BindableProperty(true)]
        public virtual int DataLow {
            get {
				switch ((IntervalType)IntervalTypeIndex) {
                case IntervalType.Seconds:
                    return (int)Math.Ceiling(SecondsLow / 1d);
                case IntervalType.Minutes:
                    return (int)Math.Ceiling(SecondsLow / 60d);
                case IntervalType.Hours:
                    return (int)Math.Ceiling(SecondsLow / 3600d);
                case IntervalType.Days:
                    return (int)Math.Ceiling(SecondsLow / 86400d);
                }
                return 0;
            }
            set { }
        }
        [BindableProperty(true)]
        public virtual int DataHigh {
            get {
				switch ((IntervalType)IntervalTypeIndex) {
                case IntervalType.Seconds:
                    return (int)Math.Floor(SecondsHigh / 1d);
                case IntervalType.Minutes:
                    return (int)Math.Floor(SecondsHigh / 60d);
                case IntervalType.Hours:
                    return (int)Math.Floor(SecondsHigh / 3600d);
                case IntervalType.Days:
                    return (int)Math.Floor(SecondsHigh / 86400d);
                }
                return 0;
            }
            set { }
        }
        public virtual int SecondsLow { get; set; }
        public virtual int SecondsHigh { get; set; }

        // service injected by design
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public void Initialized() {
        }

        /// <summary>
        /// Only a count of zero or less is rejected here.
        /// </summary>
        protected override bool ValidateBeforeOK() {
            if (this.Value <= 0) {
                WarningDialogService.Show("Validation Warning", "Time interval must be greater than zero.");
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
        /// <summary>
        /// Field values are read before AfterLoad is sent, so listeners see the loaded values.
        /// </summary>
        public void Loaded() {
			ReadFieldValuesFromDataStore();
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }
        /// <summary>
        /// A double-click on a unit radio button confirms the dialog through the same OK path as
        /// the OK button.
        /// </summary>
        public void RadioButtonDoubleClick() {
            OK();
        }
    }
}
