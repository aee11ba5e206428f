/*
 * Edits one HART data item: a device-variable code, plus the display name and units text derived
 * from it. PrepareSelectionLists fills DeviceVariableSelections from the enum type registered for
 * the item's field. UpdateStringLookups then maps the current DeviceVariableSelection to a
 * measurement category and formats its units using the matching unit code. The caller must set
 * DeviceVariableSelection and the three EditingHART unit codes before calling UpdateStringLookups.
 * Load, OK and cancel are each broadcast through the default Messenger, with this instance as the
 * payload.
 */
namespace MC4Views_Target {
    using System;
    using System.Collections.ObjectModel;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using MC4Core;
    using MC4Data_Target;
    using MC4Data_Target.ExtensionMethods_Enum;

    /// <summary>
    /// DevExpress builds a runtime subclass of a POCOViewModel, which gives its virtual properties
    /// change notification, so instances should come from ViewModelSource.
    /// </summary>
    [POCOViewModel]
    public class EditHARTItemViewModel : DialogBaseViewModel {

        public string PageObjectViewName = "EditHARTItem";

        public EditHARTItemViewModel() {
            DeviceVariableSelections = new ObservableCollection<HARTSelectionItem>();
        }

        public virtual int ItemIndex { get; set; }
		public virtual string DialogTitle { get; set; }
        public virtual string Title { get {
                return "Edit HART Data Item";
            } }

        public ObservableCollection<HARTSelectionItem> DeviceVariableSelections { get; set; }
        public void PrepareSelectionLists(HARTSelectionItem item) {
            // The field definition is looked up by the GUID that the item reports for its
            // DeviceVariableSelection property; its enum type supplies the choices.
            Guid guid = item.GetGuidForProperty("DeviceVariableSelection");
            FieldDefinition fieldDefinition = MC4DataStore.FieldsDictionary[guid];
            // The list is cleared before the null check, so a missing definition leaves it empty
            // rather than stale.
            DeviceVariableSelections.Clear();
            if (fieldDefinition != null) {
                Type ftype = fieldDefinition.GetEnumType();
                Array values = ftype.GetEnumValues();
                foreach (var value in values) {
                    // Only enum values 1 through 7 are offered; 0 or 8, for example, are skipped.
                    // The unboxing cast requires the enum's underlying type to be int.
                    if ((int)value >= 1 && (int)value <= 7) {
                        string description = ((Enum)value).GetEnumDescription();
                        HARTSelectionItem hartSelectionItem = new HARTSelectionItemProxy() {
                            DeviceVariableSelection = (ushort)(int)value,
                            DeviceVariableSelectionName = description
                        };
                        DeviceVariableSelections.Add(hartSelectionItem);
                    }
                }
            }
        }

        public virtual ushort DeviceVariableSelection { get; set; }
        public virtual string DeviceVariableSelectionName { get; set; }
        public virtual string DeviceVariableUnitsString { get; set; }
        public virtual uint DynaCatUnitsData { get; set; }
        public virtual string DynaCatUnitsString { get; set; }

        /// <summary>
        /// Unit codes for the rate, totalizer and temperature categories; UpdateStringLookups reads
        /// the one that matches the selected variable's category.
        /// </summary>
        public ushort EditingHARTtotalUnits;
        public ushort EditingHARTrateUnits;
        public ushort EditingHARTtempUnits;

        public void UpdateStringLookups() {
            var dv = (HARTdvSelection_t)DeviceVariableSelection;
            DeviceVariableSelectionName = dv.GetEnumDescription();
            // The cross-reference decides which unit code applies, so a variable's category, not
            // its own value, picks the branch below.
            var cat = HARTMeasurementUnitsService.HARTMeasurementUnitsXRef[dv];
            switch (cat) {
            case HARTMeasurementCategoryIndex.HARTrate:
                DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(dv, (ushort)EditingHARTrateUnits);
                break;
            case HARTMeasurementCategoryIndex.HARTtotal:
                DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(dv, (ushort)EditingHARTtotalUnits);
                break;
            case HARTMeasurementCategoryIndex.HARTtemp:
                DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(dv, (ushort)EditingHARTtempUnits);
                break;
            // Both geometric-volume categories always format with unit code 0 and ignore the
            // editing unit fields.
            case HARTMeasurementCategoryIndex.HARTfreq:
                DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(dv, 0);
                break;
            case HARTMeasurementCategoryIndex.HARTkfact:
                DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(dv, 0);
                break;
            // Any other category shows the text at index 0 of the no-category numerator unit list.
            default:
                var cat0 = HARTMeasurementUnitsService.Default.MeasurementCategories[HARTMeasurementCategoryIndex.HARTnone];
                DeviceVariableUnitsString = cat0.NumeratorUnitType.GetMeasurementUnitItemTextByIntegerIndex(0);
                break;
            }
        }

        // service injected by design
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public void Initialized() {
        }

        /// <summary>
        /// The BeforeOK message carries this instance, so a listener can read the edited selection
        /// and units before the dialog closes.
        /// </summary>
        protected override void DoBeforeOK() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }
        protected override void DoBeforeCancel() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }
        /// <summary>
        /// AfterLoad is sent once the view has loaded, so listeners can fill or adjust this
        /// instance at that point.
        /// </summary>
        public void Loaded() {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

    }
}
