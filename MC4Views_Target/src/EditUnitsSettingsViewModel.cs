/*
 * Lets the user edit how one measured value's units are shown: the category, the numerator and
 * denominator units, the rate scalar, the decimals and a ×1000 flag. Category, Numerator and
 * Denominator must be set before PrepareSelectionLists is called with the item being edited,
 * because that method uses them to preselect entries while it fills the three pick lists and
 * decides which options the view shows. UpdateStringLookups rebuilds UnitsString from the current
 * selections. On OK the selections are written back into the numeric fields and UnitsString is
 * rebuilt from them before an OK message goes out on the default Messenger.
 */
using System.Data;
using System.Linq;
using MC4Data_Target;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.LayoutControl;

using MC4Core;

namespace MC4Views_Target
{
    /// <summary>
    /// The DevExpress POCO proxy adds change notification to the virtual properties, so bindings
    /// only update when the instance is created through ViewModelSource.
    /// </summary>
    [POCOViewModel]
    public class EditUnitsSettingsViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// The POCO proxy overrides these getters to return services registered on the view; the
        /// null body only applies to an instance built with plain new.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        /// <summary>
        /// Turns every optional section on so the designer previews the full layout.
        /// </summary>
        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();
            ShowDenominator = true;
            ShowScaleBy1000 = true;
            ShowRateScalar = true;
            ShowBaseCategory = true;
            ShowDecimalPlaces = true;
        }
        public void Initialized() { }
        /// <summary>
        /// Tells listeners on the default Messenger that the dialog has loaded, and passes this
        /// view model so they can tell which dialog it is.
        /// </summary>
        public void Loaded() { Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this)); }

        public string PageObjectViewName = "EditUnitsSettings";

        /// <summary>
        /// The lists are created only here and afterwards are only cleared and refilled, so views
        /// bound to them keep the same instances.
        /// </summary>
        public EditUnitsSettingsViewModel()
        {
            NumeratorSelections = new System.Collections.ObjectModel.ObservableCollection<MeasurementUnitItem>();
            DenominatorSelections = new System.Collections.ObjectModel.ObservableCollection<MeasurementUnitItem>();
            CategorySelections = new System.Collections.ObjectModel.ObservableCollection<BaseMeasurementCategory>();
        }

        public virtual bool ShowScaleBy1000 { get; set; }
        public virtual bool ShowDenominator { get; set; }
        public virtual bool ShowRateScalar { get; set; }
        public virtual bool ShowBaseCategory { get; set; }
        public virtual bool ShowDecimalPlaces { get; set; }

        public virtual int ItemIndex { get; set; }
        public virtual string DialogTitle { get; set; }
        public virtual string Title { get { return "Edit Units Settings"; } }

        public virtual System.Collections.ObjectModel.ObservableCollection<BaseMeasurementCategory> CategorySelections { get; set; }
        public virtual BaseMeasurementCategory SelectedCategory { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<MeasurementUnitItem> NumeratorSelections { get; set; }
        public virtual MeasurementUnitItem SelectedNumerator { get; set; }
        public virtual System.Collections.ObjectModel.ObservableCollection<MeasurementUnitItem> DenominatorSelections { get; set; }
        public virtual MeasurementUnitItem SelectedDenominator { get; set; }

        /// <summary>
        /// Every Show flag is reset first so that options from an earlier item do not carry over.
        /// The stored Numerator, Denominator and Category only choose the initial selections.
        /// </summary>
        public void PrepareSelectionLists(UnitSelectionItem item)
        {
            NumeratorSelections.Clear();
            DenominatorSelections.Clear();
            CategorySelections.Clear();

            ShowScaleBy1000 = false;
            ShowDenominator = false;
            ShowRateScalar = false;
            ShowBaseCategory = false;
            ShowDecimalPlaces = false;

            // The unit lists come from the item's own category, found by casting item.Category to
            // the category enum.
            BaseMeasurementCategory category = MeasurementUnitsService.Working.MeasurementCategories[(MeasurementCategoryIndex)item.Category];
            var items = category.NumeratorUnitType.GetMeasurementUnitItemsList();
            // Only units flagged IsMC4Selectable are offered. If the stored Numerator is not among
            // them, the first entry is chosen instead, and First throws if the list is empty.
            foreach (var i in items) { if(i.IsMC4Selectable) NumeratorSelections.Add(i); }
            SelectedNumerator = NumeratorSelections.Where(x => x.ItemIndex == Numerator).FirstOrDefault();
            if (SelectedNumerator == null) SelectedNumerator = NumeratorSelections.First();

            items = category.DenominatorUnitType.GetMeasurementUnitItemsList();
            foreach (var i in items) { if (i.IsMC4Selectable) DenominatorSelections.Add(i); }
            SelectedDenominator = DenominatorSelections.Where(x => x.ItemIndex == Denominator).FirstOrDefault();
            if (SelectedDenominator == null) SelectedDenominator = DenominatorSelections.First();

            var categories = MeasurementUnitsService.Working.GetCategoriesList();
            foreach (var c in categories)
            {
                CategorySelections.Add(c);
            }
            // The enum index is cast to uint and compared with the Category field; for example, a
            // stored Category of 3 selects the entry whose CategoryIndex is 3.
            SelectedCategory = CategorySelections.Where(x => (uint)x.CategoryIndex == Category).FirstOrDefault();
            if (SelectedCategory == null) SelectedCategory = CategorySelections.First();

            // The denominator picker only appears when the category has a denominator unit type
            // other than None.
            if (category.DenominatorUnitType.UnitTypeIndex != MeasurementUnitTypeIndex.NONE)
                ShowDenominator = true;
            // Names are compared exactly, case included. Turbine 1 Volumetric Rate and Flow Rate
            // Display appear in this list and the next one, so they get both the ×1000 and the
            // rate scalar options.
            if (item.Units_Name == "Turbine 1 Volume" ||
                item.Units_Name == "Total Volume Display" ||
                item.Units_Name == "Turbine 1 Volumetric Rate" ||
                item.Units_Name == "Flow Rate Display")
                ShowScaleBy1000 = true;
            if (item.Units_Name == "Turbine 1 Meter Rate" ||
                item.Units_Name == "Meter Flow Range" ||
                item.Units_Name == "Turbine 1 Volumetric Rate" ||
                item.Units_Name == "Flow Rate Display")
                ShowRateScalar = true;
            ShowDecimalPlaces = true;

            // These flags are set here for each item. DoBeforeOK reads them to force IsX1000
            // off.
            _isT1METER = item.Units_Name == "Turbine 1 Meter Rate" || item.Units_Name == "Meter Flow Range";
            _isT1KFACT = item.Units_Name == "K-Factor";
        }
        private bool _isT1METER = false;
        private bool _isT1KFACT = false;

        /// <summary>
        /// Returns early until all three selections exist, so calls made while the lists are still
        /// being filled leave UnitsString unchanged.
        /// </summary>
        public void UpdateStringLookups()
        {
            if (SelectedCategory == null) return;
            if (SelectedNumerator == null) return;
            if (SelectedDenominator == null) return;

            // IsRate and IsX1000 are turned into booleans by testing for nonzero; RateScalar and
            // Decimals pass through as they are.
            var newStr = MeasurementUnitsService.GenerateWorkingUnitsString(
                (uint)SelectedCategory.CategoryIndex,
                RateScalar,
                SelectedNumerator.ItemIndex,
                SelectedDenominator.ItemIndex,
                IsRate != 0,
                Decimals,
                false,
                IsX1000 != 0
                );

            UnitsString = newStr;
        }

        protected override void DoBeforeOK()
        {
            // The selections are copied into the numeric fields before the OK message so that
            // receivers read the chosen values. All three selections must be non-null at this
            // point.
            Category = (uint)SelectedCategory.CategoryIndex;
            Numerator = SelectedNumerator.ItemIndex;
            Denominator = SelectedDenominator.ItemIndex;
            // For K-Factor and the two turbine meter items the ×1000 flag is cleared whatever it
            // held; for example, an IsX1000 of 1 becomes 0.
            if (_isT1KFACT || _isT1METER) IsX1000 = 0;
            UpdateStringLookups();
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
        }

        protected override void DoBeforeCancel()
        {
            Messenger.Default.Send<CustomDialogEventMessage>(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
        }

        public virtual string Units_Name { get; set; }
        public virtual uint Category { get; set; }
        public virtual uint Numerator { get; set; }
        public virtual uint Denominator { get; set; }
        public virtual uint IsRate { get; set; }
        public virtual uint RateScalar { get; set; }
        public virtual uint IsX1000 { get; set; }
        public virtual uint Decimals { get; set; }
        public virtual string UnitsString { get; set; }

    }
}
