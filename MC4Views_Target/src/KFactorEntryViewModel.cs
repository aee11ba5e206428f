/*
 * View model for the K-Factor entry page: it holds meter identification, flow range, blade count
 * and the K-Factor and meter factor settings, and edits up to twelve points of each factor kind.
 * Each kind keeps a fixed list of twelve point objects plus an observable grid collection holding
 * the first N of them, N being NumberOfKFPoints or NumberOfMFPoints; add, delete and sort copy or
 * swap data between list entries so the grid stays that prefix. The factor type decides which
 * panels show and which point actions the Actions menu offers, so changing it rebuilds the menu
 * and refreshes the grids. ValidateBeforeOK checks range and points, and
 * BeforeWriteFieldsValuesToDataStore resets unused points, sorts and copies the blade choice back.
 */
namespace MC4Views_Target
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using MC4Core;
    using MC4Data_Target;
    using MC4Data_Target.ExtensionMethods_Enum;
    using Raize.CodeSiteLogging;

    /// <summary>
    /// The base class declares the ValidateBeforeOK and BeforeWriteFieldsValuesToDataStore hooks
    /// overridden below, and Title meets ITitledPage.
    /// </summary>
    public class KFactorEntryViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        /// <summary>
        /// Both getters return null on a plain instance; every dialog here goes through
        /// DialogService, so the page must come from a subclass that overrides these virtual
        /// getters, such as one generated by DevExpress ViewModelSource.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        public string PageObjectViewName = "KFactorEntry";

        /// <summary>
        /// Filled once in the constructor and not changed afterwards by this class.
        /// </summary>
        public virtual ObservableCollection<RotorBladeCount_t> NumberOfBladesSelections { get; set; }
        /// <summary>
        /// Set in Loaded from NumberOfBlades and copied back to NumberOfBlades in
        /// BeforeWriteFieldsValuesToDataStore.
        /// </summary>
        public virtual RotorBladeCount_t SelectedNumberOfBlades { get; set; }

        /// <summary>
        /// Builds the fixed point lists, empty grid collections, the units reference list and the
        /// blade choices; no stored value is read here, which Loaded does later.
        /// </summary>
        public KFactorEntryViewModel()
        {
            // Setup K-Factor point collection
            KFactorPointsList = new List<KFactorPointItem>();
            // Position matters: ClearKFPoint treats a point's Index as its one-based position in
            // this list, which holds when each KFPointItemN reports Index N.
            KFactorPointsList.Add(new KFPointItem1());
            KFactorPointsList.Add(new KFPointItem2());
            KFactorPointsList.Add(new KFPointItem3());
            KFactorPointsList.Add(new KFPointItem4());
            KFactorPointsList.Add(new KFPointItem5());
            KFactorPointsList.Add(new KFPointItem6());
            KFactorPointsList.Add(new KFPointItem7());
            KFactorPointsList.Add(new KFPointItem8());
            KFactorPointsList.Add(new KFPointItem9());
            KFactorPointsList.Add(new KFPointItem10());
            KFactorPointsList.Add(new KFPointItem11());
            KFactorPointsList.Add(new KFPointItem12());
            // Starts empty; RefreshFactorGridsContent fills it from the list.
            KFactorPoints = new ObservableCollection<KFactorPointItem>();

            // Setup Meter Factor point collection
            MeterFactorPointsList = new List<MeterFactorPointItem>();
            // Same twelve-slot layout for meter factor points, in MFPointItem order.
            MeterFactorPointsList.Add(new MFPointItem1());
            MeterFactorPointsList.Add(new MFPointItem2());
            MeterFactorPointsList.Add(new MFPointItem3());
            MeterFactorPointsList.Add(new MFPointItem4());
            MeterFactorPointsList.Add(new MFPointItem5());
            MeterFactorPointsList.Add(new MFPointItem6());
            MeterFactorPointsList.Add(new MFPointItem7());
            MeterFactorPointsList.Add(new MFPointItem8());
            MeterFactorPointsList.Add(new MFPointItem9());
            MeterFactorPointsList.Add(new MFPointItem10());
            MeterFactorPointsList.Add(new MFPointItem11());
            MeterFactorPointsList.Add(new MFPointItem12());
            MeterFactorPoints = new ObservableCollection<MeterFactorPointItem>();

            // Unit Reference List
            UnitRefList = new List<UnitSelectionItem>();
            // Field initializers run before the constructor body, so both units items already
            // exist here; the list holds the same objects EditUnits later changes.
            UnitRefList.Add(KFactor_UnitsItem);
            UnitRefList.Add(MeterRange_UnitsItem);

            NumberOfBladesSelections = new ObservableCollection<RotorBladeCount_t>();
            foreach (RotorBladeCount_t value in EnumUtil.GetValues<RotorBladeCount_t>())
            {
                // Only enum values of 2 or more are offered, e.g. a value of 1 is skipped and 2 is
                // kept, in the order GetValues returns them.
                if ((int)value >= 2)
                    NumberOfBladesSelections.Add(value);
            }
        }

        /// <summary>
        /// Edited in place by EditUnits; KFactorUnitsString copies its UnitsString only after an
        /// OK.
        /// </summary>
        private UnitSelectionItem KFactor_UnitsItem = new UnitsItem4();
        private UnitSelectionItem MeterRange_UnitsItem = new UnitsItem3();
        public virtual List<UnitSelectionItem> UnitRefList { get; set; }

        /// <summary>
        /// Forwards to the base class's initialization hook.
        /// </summary>
        public void Initialized()
        {
            DoInitialized();
        }
        public void Loaded()
        {
            // DoLoaded runs before the lines below read NumberOfBlades, NumberOfKFPoints and
            // NumberOfMFPoints.
            DoLoaded();

            CodeSite.Send("== Loaded() ==");
            // Logs all twelve list entries, used or not.
            for (int i = 0; i < 12; i++)
                CodeSite.Send($"KFactorPointsList[{i}]-  Index: {KFactorPointsList[i].Index}, Freq: {KFactorPointsList[i].Frequency}, KF: {KFactorPointsList[i].KFactor}");

            // Chooses the blade option whose numeric value equals NumberOfBlades; with no match,
            // e.g. a stored 0 that the choice list excludes, it takes the first option, and First
            // throws if the list is empty.
            if (NumberOfBladesSelections.Where(x => ((ushort)x) == this.NumberOfBlades).Count() > 0)
                this.SelectedNumberOfBlades = NumberOfBladesSelections.Where(x => ((ushort)x) == this.NumberOfBlades).First();
            else
                this.SelectedNumberOfBlades = NumberOfBladesSelections.First();

            // Run in task so UI can display
            Task.Run(() => RefreshFactorGridsContent()).ContinueWith(t =>
            {
                // This continuation runs only when the task faulted, so t.Exception is set;
                // flattening unwraps nested aggregates so each inner exception is logged on its
                // own.
                AggregateException ae = t.Exception.Flatten();
                foreach (Exception ex in ae.InnerExceptions)
                {
                    CodeSite.SendException("Exception in RefreshFactorGridsContent()", ex);
                }
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        // Run on background thread so UI can display.
        // Any UI thread updates are invoked on UI thread in Dispatcher.
        private void RefreshFactorGridsContent()
        {
            // Called on pool threads from Loaded and ChangeFactorType; Invoke runs the body on the
            // UI thread and blocks the caller until it is done.
            Application.Current.Dispatcher.Invoke(delegate
            {
                CodeSite.Send("RefreshFactorGridsContent");
                KFactorPoints.Clear();
                // The old collection is emptied and then replaced by a new instance through the
                // property; NumberOfKFPoints must not exceed the twelve list entries or the
                // indexing below throws.
                KFactorPoints = new ObservableCollection<KFactorPointItem>();
                for (int i = 0; i < NumberOfKFPoints; i++)
                {
                    // Adds the list objects themselves, so grid row i is KFactorPointsList[i] and
                    // edits made through the grid change that entry.
                    KFactorPoints.Add(KFactorPointsList[i]);
                }

                // With zero points the previous SelectedKFPoint is left as it was.
                if (KFactorPoints.Count > 0)
                    this.SelectedKFPoint = KFactorPoints[0];

                MeterFactorPoints.Clear();
                // Same rebuild for meter factor points, bounded by NumberOfMFPoints and the twelve
                // entries of MeterFactorPointsList.
                MeterFactorPoints = new ObservableCollection<MeterFactorPointItem>();
                for (int i = 0; i < NumberOfMFPoints; i++)
                {
                    MeterFactorPoints.Add(MeterFactorPointsList[i]);
                }

                if (MeterFactorPoints.Count > 0)
                    this.SelectedMFPoint = MeterFactorPoints[0];
            });

        }

        /// <summary>
        /// Builds a fresh Actions group on each call from the current KFactorType and
        /// MeterFactorType; nothing is cached between calls.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            MenuGroupItemInfo actionsMenu = new MenuGroupItemInfo() { MenuID = "Menu_Actions", Caption = "_Actions", IsVisible = true };

            // Menu commands call the action methods directly rather than through the CanXxx
            // methods, and each action checks its own precondition again.
            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorChangeKFType", Caption = "Change _K-Factor Type", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ChangeFactorType("KF") });

            // Point actions are added only for Multipoint; Linear and any other stored value add
            // nothing beyond the type-change item.
            switch (((KFactor_t)this.KFactorType))
            {
                case KFactor_t.Linear:
                    break;
                case KFactor_t.Multipoint:

                    // When K-Factor is multipoint, the separator after these items and the one
                    // added before the meter factor entry sit next to each other.
                    actionsMenu.MenuItems.Add(new MenuSeparatorInfo());

                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorAddKFPoint", Caption = "_Add K-Factor Point", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => AddKFPoint() });
                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorEditKFPoint", Caption = "_Edit K-Factor Point", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => EditKFPoint() });
                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorDeleteKFPoint", Caption = "_Delete K-Factor Point", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ClearKFPoint() });
                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorClearAllKFPoints", Caption = "_Clear All K-Factor Points", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ClearAllKFPoints() });
                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorSortKFPoints", Caption = "_Sort K-Factor Points", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => SortKFPoints() });
                    actionsMenu.MenuItems.Add(new MenuSeparatorInfo());

                    break;
                default:
                    break;
            }

            actionsMenu.MenuItems.Add(new MenuSeparatorInfo());
            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorChangeMFType", Caption = "Change _Meter Factor Type", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ChangeFactorType("MF") });

            // Same rule for the meter factor: the five point actions appear only for
            // MultipointMeterFactor.
            switch (((MeterFactor_t)this.MeterFactorType))
            {
                case MeterFactor_t.LinearMeterFactor:
                    break;
                case MeterFactor_t.MultipointMeterFactor:

                    actionsMenu.MenuItems.Add(new MenuSeparatorInfo());

                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorAddMFPoint", Caption = "Add Meter Factor Point", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => AddMFPoint() });
                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorEditMFPoint", Caption = "Edit Meter Factor Point", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => EditMFPoint() });
                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorDeleteMFPoint", Caption = "Delete Meter Factor Point", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ClearMFPoint() });
                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorClearAllMFPoints", Caption = "Clear All Meter Factor Points", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ClearAllMFPoints() });
                    actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_KFactorSortMFPoints", Caption = "Sort Meter Factor Points", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => SortMFPoints() });


                    break;
                default:
                    break;
            }

            return actionsMenu;

        }

        /// <summary>
        /// Rebuilds the Actions menu and passes it to MainMenuService as a one-group list;
        /// ChangeFactorType calls this after each type dialog so the point actions match the
        /// current types. The finally keeps CodeSite's enter and exit paired if the update throws.
        /// </summary>
        public void UpdateActionsMenu()
        {
            CodeSite.EnterMethod("KFactorEntryViewModel.UpdateActionsMenu");
            try
            {
                List<BaseMenuItemInfo> actionsMenu = new List<BaseMenuItemInfo>();
                actionsMenu.Add(CreateActionsMenu());

                MainMenuService.Default.UpdateMainMenuCollection(actionsMenu);
            }
            finally
            {
                CodeSite.ExitMethod("KFactorEntryViewModel.UpdateActionsMenu");
            }
        }


        /////
        // ITitledPage implementation
        public virtual string Title { get { return "K-Factor Entry"; } }

        /////
        // Configurable Properties

        ////////////////////////////
        // K-Factor Properties
        [BindableProperty]
        public virtual bool IsLinearKFactorShowing { get { return (this.KFactorType == (ushort)KFactor_t.Linear) || IsInDesignMode; } set { } }
        /// <summary>
        /// The four Showing flags are derived from the type fields and have empty setters, so they
        /// change only when property change is raised for them, as RaisePropertiesChanged in
        /// ChangeFactorType does. In design mode each returns true so every panel shows.
        /// </summary>
        [BindableProperty]
        public virtual bool IsMultipointKFactorShowing { get { return (this.KFactorType == (ushort)KFactor_t.Multipoint) || IsInDesignMode; } set { } }

        [BindableProperty]
        public virtual bool IsLinearMeterFactorShowing { get { return (this.MeterFactorType == (ushort)MeterFactor_t.LinearMeterFactor) || IsInDesignMode; } set { } }
        [BindableProperty]
        public virtual bool IsMultipointMeterFactorShowing { get { return (this.MeterFactorType == (ushort)MeterFactor_t.MultipointMeterFactor) || IsInDesignMode; } set { } }


        /// <summary>
        /// UID and UILabel attach an identifier string and a display caption to each configurable
        /// property below.
        /// </summary>
        [UID("65ce9fee-fda9-4f9d-a6a8-3d04cad3d9e4")]
        [UILabel("Meter Part Number")]
        public virtual string MeterPartNumber { get; set; }

        [UID("695a73f6-6c65-4825-8280-b0ccebe14ecd")]
        [UILabel("Internals Part Number")]
        public virtual string InternalsPartNumber { get; set; }

        [UID("3b864bc8-2460-4937-b55d-1397ae82dc8c")]
        [UILabel("Brand")]
        public virtual string MeterModelName { get; set; }

        [UID("f973df3f-7bb6-4803-8fcd-f754e64fa110")]
        [UILabel("Meter Serial Number")]
        public virtual string MeterSerialNumber { get; set; }

        [UID("a5762782-34f2-4b07-9293-c3e6b86b1826")]
        [UILabel("Meter Model")]
        public virtual string MeterSize { get; set; }

        [UID("0fc5b64c-482b-4c7a-a35b-399f7777aad4")]
        [UILabel("Meter Range Units")]
        public virtual string MeterRangeUnitsString { get; set; }

        [UID("26e0e8c0-372d-45c5-ba49-d5e19430ef69")]
        [UILabel("Meter Flow Range - Min")]
        public virtual float MeterRangeLow { get; set; }

        [UID("16751785-4f84-4a13-8b83-b72dc33e873f")]
        [UILabel("Meter Flow Range - Max")]
        public virtual float MeterRangeHigh { get; set; }

        /// <summary>
        /// The editable choice is SelectedNumberOfBlades; this value is read in Loaded and
        /// overwritten in BeforeWriteFieldsValuesToDataStore.
        /// </summary>
        [UID("0fe1993b-223a-46ab-98f4-33fc7dac71bd")]
        [UILabel("Number Of Blades")]
        public virtual ushort NumberOfBlades { get; set; }

        [UID("de8b56a7-5b5f-4d21-ac80-6438eb9480f4")]
        [UILabel("Meter Body Diameter")]
        public virtual float MeterBodyDiameter { get; set; }

        [UID("37f9404e-533a-47bd-9536-9777987f5d73")]
        [UILabel("Meter Kit Life")]
        public virtual ushort MeterKitLife { get; set; }

        [UID("1f101357-1c25-45a3-93a5-637dbd4bf0b5")]
        [UILabel("K-Factor Units")]
        public virtual string KFactorUnitsString { get; set; }

        /// <summary>
        /// Stores a KFactor_t value as a ushort; the Showing flags, the Actions menu and
        /// ValidateBeforeOK compare it against KFactor_t.Linear and KFactor_t.Multipoint.
        /// </summary>
        [UID("17e3bc68-6111-424b-89a9-0b1bf695cb2b")]
        [UILabel("K-Factor Type")]
        public virtual ushort KFactorType { get; set; }

        /// <summary>
        /// Display text, updated from the enum description only when a type change is confirmed.
        /// </summary>
        [UID("a1b7c206-87cd-4e3a-8281-3b8d4885fc56")]
        [UILabel("K-Factor Type")]
        public virtual string KFactorTypeString { get; set; }

        /// <summary>
        /// Every K-Factor point action writes KFactorPoints.Count back here, and
        /// RefreshFactorGridsContent reads it to rebuild the grid.
        /// </summary>
        [UID("e5fad312-44f4-426e-bbff-a6bf0a3518f3")]
        [UILabel("Number Of Points")]
        public virtual ushort NumberOfKFPoints { get; set; }

        [UID("11540939-2845-4d96-88e0-97ef9bf06555")]
        [UILabel("Linear K-Factor")]
        public virtual float LinearKFactor { get; set; }

        /// <summary>
        /// Stores a MeterFactor_t value as a ushort, compared against LinearMeterFactor and
        /// MultipointMeterFactor.
        /// </summary>
        [UID("c44e732e-45c3-4563-a072-2f1dac9b37e4")]
        [UILabel("Meter Factor Type")]
        public virtual ushort MeterFactorType { get; set; }

        [UID("1f97be26-53bb-4857-bc4b-a67ead90669a")]
        [UILabel("Meter Factor Type")]
        public virtual string MeterFactorTypeString { get; set; }

        [UID("2d38bd29-1e69-4fac-9618-fe0d2d7fba4a")]
        [UILabel("Number Of Points")]
        public virtual ushort NumberOfMFPoints { get; set; }

        [UID("2edf4a4a-db52-4951-96c8-e32239190bed")]
        [UILabel("Linear Meter Factor")]
        public virtual float LinearMeterFactor { get; set; }

        /// <summary>
        /// Shows a warning and returns false at the first failed rule, otherwise true. Point rules
        /// run only for a factor in multipoint mode, so points of a linear factor are not checked.
        /// </summary>
        internal override bool ValidateBeforeOK()
        {
            // Equal values fail as well: Min 10 with Max 10 is rejected.
            if (this.MeterRangeLow >= this.MeterRangeHigh)
            {
                WarningDialogService.Show("Validation Warning", "'Flow Range - Max' must be greater than 'Flow Range - Min'.");
                return false;
            }

            // Validate K-Factor points if needed...
            if (this.KFactorType == (ushort)KFactor_t.Multipoint)
            {
                // Counts the grid rows, not the twelve-entry list.
                if (this.KFactorPoints.Count < 2)
                {
                    WarningDialogService.Show("Validation Warning", "At least 2 K-Factor points are required.");
                    return false;
                }

                for (int i = 0; i < this.KFactorPoints.Count; i++)
                {
                    float pointFrequency = this.KFactorPoints[i].Frequency;
                    float pointKFactor = this.KFactorPoints[i].KFactor;

                    CodeSite.Send($"KFactorPoint[{i}] = ({pointFrequency}, {this.KFactorPoints[i].KFactor})");

                    // Exact float comparison with zero, so a frequency of 0.0001 passes.
                    if (pointFrequency == 0)
                    {
                        WarningDialogService.Show("Validation Warning", "All Frequencies must be greater than zero.");
                        return false;
                    }

                    if (pointKFactor == 0)
                    {
                        WarningDialogService.Show("Validation Warning", "All K-Factors must be greater than zero.");
                        return false;
                    }

                    // Check if frequency overlaps
                    if (KFactorPoints.Where(x => x.Frequency == pointFrequency).Count() > 1)
                    {
                        // Reached when another point shares this point's frequency: the point
                        // counts itself once, so frequencies 10, 20, 10 fail at the first point
                        // with a count of 2.
                        WarningDialogService.Show("Validation Warning", "Each K-Factor point must have a unique Frequency.");
                        return false;
                    }
                }
            }


            // Validate Meter Factor points if needed...
            if (this.MeterFactorType == (ushort)MeterFactor_t.MultipointMeterFactor)
            {
                // Same rules as for K-Factor points, applied to meter factors.
                if (this.MeterFactorPoints.Count < 2)
                {
                    WarningDialogService.Show("Validation Warning", "At least 2 Meter Factor points are required.");
                    return false;
                }

                for (int i = 0; i < this.MeterFactorPoints.Count; i++)
                {
                    float pointFrequency = this.MeterFactorPoints[i].Frequency;
                    float pointMeterFactor = this.MeterFactorPoints[i].MeterFactor;

                    CodeSite.Send($"MeterFactorPoint[{i}] = ({pointFrequency}, {this.MeterFactorPoints[i].MeterFactor})");

                    if (pointFrequency == 0)
                    {
                        WarningDialogService.Show("Validation Warning", "All Frequencies must be greater than zero.");
                        return false;
                    }

                    if (pointMeterFactor == 0)
                    {
                        WarningDialogService.Show("Validation Warning", "All Meter Factors must be greater than zero.");
                        return false;
                    }

                    // Check if frequency overlaps
                    if (MeterFactorPoints.Where(x => x.Frequency == pointFrequency).Count() > 1)
                    {
                        WarningDialogService.Show("Validation Warning", "Each Meter Factor point must have a unique Frequency.");
                        return false;
                    }
                }
            }


            return true;
        }


        /// <summary>
        /// Entries at or after the grid count are reset so only shown points carry non-default
        /// data, then both grids are sorted and the blade choice is copied back.
        /// </summary>
        protected override void BeforeWriteFieldsValuesToDataStore()
        {
            CodeSite.Send("== BeforeWriteFieldsValuesToDataStore() - before sort ==");
            // Logs all twelve K-Factor entries, then only the shown ones.
            for (int i = 0; i < 12; i++)
                CodeSite.Send($"KFactorPointsList[{i}] - Index: {KFactorPointsList[i].Index}, Freq: {KFactorPointsList[i].Frequency}, KF: {KFactorPointsList[i].KFactor}");
            for (int i = 0; i < KFactorPoints.Count; i++)
                CodeSite.Send($"KFactorPoints[{i}] - Index: {KFactorPoints[i].Index}, Freq: {KFactorPoints[i].Frequency}, KF: {KFactorPoints[i].KFactor}");

            // Fill out the rest of K-Factor points to default values before transfering
            for (int i = KFactorPoints.Count; i < this.KFactorPointsList.Count; i++)
                KFactorPointsList[i].ResetToDefaults();

            // Fill out the rest of Meter Factor points to default values before transfering
            for (int i = MeterFactorPoints.Count; i < this.MeterFactorPointsList.Count; i++)
                MeterFactorPointsList[i].ResetToDefaults();

            // Sorting calls SwapData on the items instead of reordering them, so grid row i is
            // still list entry i afterwards.
            SortKFPoints();
            SortMFPoints();

            CodeSite.Send("== BeforeWriteFieldsValuesToDataStore() - after sort ==");
            for (int i = 0; i < 12; i++)
                CodeSite.Send($"KFactorPointsList[{i}] - Index: {KFactorPointsList[i].Index}, Freq: {KFactorPointsList[i].Frequency}, KF: {KFactorPointsList[i].KFactor}");
            for (int i = 0; i < KFactorPoints.Count; i++)
                CodeSite.Send($"KFactorPoints[{i}] - Index: {KFactorPoints[i].Index}, Freq: {KFactorPoints[i].Frequency}, KF: {KFactorPoints[i].KFactor}");

            // The enum cast yields the numeric blade count of the chosen option.
            NumberOfBlades = (ushort)this.SelectedNumberOfBlades;
        }




        #region K-Factor and Meter Factor Point Collections, Grids and Actions

        /// <summary>
        /// Twelve point objects created once in the constructor; entries from KFactorPoints.Count
        /// onward are unused.
        /// </summary>
        public virtual List<KFactorPointItem> KFactorPointsList { get; set; }
        /// <summary>
        /// Grid source; each row i holds the same object as KFactorPointsList[i].
        /// </summary>
        public virtual ObservableCollection<KFactorPointItem> KFactorPoints { get; set; }
        public virtual KFactorPointItem SelectedKFPoint { get; set; }
        public virtual List<MeterFactorPointItem> MeterFactorPointsList { get; set; }
        public virtual ObservableCollection<MeterFactorPointItem> MeterFactorPoints { get; set; }
        public virtual MeterFactorPointItem SelectedMFPoint { get; set; }

        /// <summary>
        /// Double-click opens the editor for the current SelectedKFPoint.
        /// </summary>
        public void KFSelectionItemsRowDoubleClick(object arg)
        {
            EditKFPoint();
        }

        public void KFSelectionItemsCurrentItemChanged(object arg)
        {
        }

        /// <summary>
        /// True while fewer than all twelve entries are shown: 11 of 12 allows adding, 12 of 12
        /// does not.
        /// </summary>
        public bool CanAddKFPoint()
        {
            if (KFactorPoints.Count < KFactorPointsList.Count)
                return true;

            return false;
        }

        public void AddKFPoint()
        {
            // Same limit as CanAddKFPoint, checked again because menu commands call this method
            // directly.
            if (KFactorPoints.Count == KFactorPointsList.Count)
            {
                InfoDialogService.Show("Add K-Factor Point", "No more points can be added");
                return;
            }

            EditKFPointViewModel vm = ViewModelSource.Create(() => new EditKFPointViewModel());

            // The new point takes the next slot: with 3 points shown, newPointIndex is 4, the
            // dialog edits KFactorPointsList[3], and on OK that object becomes grid row 3 counting
            // from zero.
            int newPointIndex = KFactorPoints.Count + 1;
            vm.ItemIndex = newPointIndex;
            vm.DialogTitle = String.Format("Add K-Factor Point {0}", newPointIndex);
            KFactorPointItem newPointItem = KFactorPointsList[newPointIndex - 1];
            // Reset before the dialog so leftover data in the unused entry does not appear; on
            // Cancel the entry stays reset and is not added.
            newPointItem.ResetToDefaults();
            vm.TransferIn(newPointItem);

            // ShowDialog returns when the dialog closes, so ModalResult is read only after the
            // user has chosen.
            this.DialogService.ShowDialog(null, vm.Title, nameof(EditKFPointView), vm);
            if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                vm.TransferOut(newPointItem);

                // Add modified point back to grid
                KFactorPoints.Add(newPointItem);

                this.SelectedKFPoint = KFactorPoints[newPointIndex - 1];
            }

            // Re-synced whether or not the dialog was accepted.
            this.NumberOfKFPoints = (ushort)KFactorPoints.Count;
        }


        public bool CanEditKFPoint()
        {
            // Depends only on a selection existing, even if the grid is empty.
            if (SelectedKFPoint != null)
                return true;

            return false;
        }

        public void EditKFPoint()
        {
            if (SelectedKFPoint == null)
            {
                InfoDialogService.Show("Edit K-Factor Point", "No point selected");
                return;
            }

            EditKFPointViewModel vm = ViewModelSource.Create(() => new EditKFPointViewModel());

            // TransferIn loads the selected point into the dialog model and TransferOut writes
            // back only on OK; the title uses the point's Index.
            int pointIndex = SelectedKFPoint.Index;
            vm.ItemIndex = pointIndex;
            vm.DialogTitle = String.Format("Edit K-Factor Point {0}", pointIndex);
            vm.TransferIn(SelectedKFPoint);

            this.DialogService.ShowDialog(null, vm.Title, typeof(EditKFPointView).Name, vm);
            if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                vm.TransferOut(SelectedKFPoint);
            }

            this.NumberOfKFPoints = (ushort)KFactorPoints.Count;
        }


        public bool CanClearKFPoint()
        {
            if (this.SelectedKFPoint != null)
                return true;

            return false;
        }

        public void ClearKFPoint()
        {
            // The count check also catches a selection left over after ClearAllKFPoints emptied
            // the grid.
            if (SelectedKFPoint == null || KFactorPoints.Count == 0)
            {
                InfoDialogService.Show("Delete K-Factor Point", "No point selected");
                return;
            }

            int pointIndex = SelectedKFPoint.Index;

            // Deletion shifts data, not objects. With Index as the one-based list position,
            // deleting point 2 of 4 copies entries 2 to 11 down one slot, resets entry 11, and
            // drops the last grid row, leaving rows with old points 1, 3 and 4.
            if (PromptDialogService.Show($"Delete K-Factor Point {pointIndex}?"))
            {
                // iterate thru all and copy all after n to n-1
                for (int i = pointIndex; i < KFactorPointsList.Count; i++)
                {
                    // The loop starts at pointIndex, so the deleted point's slot, pointIndex - 1,
                    // receives the next entry's data first.
                    KFactorPointsList[i].CopyTo(KFactorPointsList[i - 1]);
                }

                // reset last one to avoid duplicate
                KFactorPointsList[KFactorPointsList.Count - 1].ResetToDefaults();

                // remove last from graph
                KFactorPoints.RemoveAt(KFactorPoints.Count - 1);

                this.NumberOfKFPoints = (ushort)KFactorPoints.Count;
            }
        }

        public bool CanClearAllKFPoints()
        {
            if (this.KFactorPoints.Count > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Resets all twelve list entries, not just the shown ones; nothing changes if the grid is
        /// already empty or the prompt is declined.
        /// </summary>
        public void ClearAllKFPoints()
        {
            if (KFactorPoints.Count == 0)
                return;

            if (PromptDialogService.Show("Clear all K-Factor Points?"))
            {
                foreach (KFactorPointItem item in KFactorPointsList)
                    item.ResetToDefaults();

                KFactorPoints.Clear();

                this.NumberOfKFPoints = 0;
            }
        }

        public bool CanSortKFPoints()
        {
            if (this.KFactorPoints.Count > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Repeats passes over the grid, calling SwapData on neighbouring items whose frequencies
        /// are out of order, until a pass swaps nothing. E.g. 30, 10, 20: the first pass gives 10,
        /// 30, 20 and then 10, 20, 30; the second swaps nothing and stops. Equal frequencies are
        /// never swapped.
        /// </summary>
        public void SortKFPoints()
        {
            // Bubble sort by frequency
            CodeSite.Send("== SortKFPoints() ==");
            // With fewer than two points the order and the selection are left unchanged.
            if (KFactorPoints.Count < 2) return;

            bool isSwapped = false;

            do
            {
                isSwapped = false;

                for (int i = 0; i < KFactorPoints.Count - 1; i++)
                {
                    if (KFactorPoints[i].Frequency > KFactorPoints[i + 1].Frequency)
                    {
                        KFactorPoints[i].SwapData(KFactorPoints[i + 1]);
                        isSwapped = true;
                    }
                }
            }
            while (isSwapped);

            // Move items in the view to match sorted order
            for (int i = 0; i < KFactorPoints.Count; i++)
                KFactorPoints.Move(i, i);

            // Selection moves to the lowest-frequency point.
            this.SelectedKFPoint = KFactorPoints[0];
        }


        /// <summary>
        /// Meter factor counterpart of the K-Factor handlers; the actions below follow the same
        /// slot and prefix rules over MeterFactorPointsList.
        /// </summary>
        public void MFSelectionItemsRowDoubleClick()
        {
            EditMFPoint();
        }

        public void MFSelectionItemsCurrentItemChanged()
        {
        }

        public bool CanAddMFPoint()
        {
            if (MeterFactorPoints.Count < MeterFactorPointsList.Count)
                return true;

            return false;
        }

        public void AddMFPoint()
        {
            if (MeterFactorPoints.Count == MeterFactorPointsList.Count)
            {
                InfoDialogService.Show("Add Meter Factor Point", "No more points can be added");
                return;
            }

            EditMFPointViewModel vm = ViewModelSource.Create(() => new EditMFPointViewModel());

            // With 5 meter factor points shown, the dialog edits MeterFactorPointsList[5] and is
            // titled as point 6.
            int newPointIndex = MeterFactorPoints.Count + 1;
            vm.ItemIndex = newPointIndex;
            vm.DialogTitle = String.Format("Add Meter Factor Point {0}", newPointIndex);
            MeterFactorPointItem newPointItem = MeterFactorPointsList[newPointIndex - 1];
            newPointItem.ResetToDefaults();
            vm.TransferIn(newPointItem);

            this.DialogService.ShowDialog(null, vm.Title, typeof(EditMFPointView).Name, vm);
            if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                vm.TransferOut(newPointItem);

                // Add modified point back to grid
                MeterFactorPoints.Add(newPointItem);

                this.SelectedMFPoint = MeterFactorPoints[newPointIndex - 1];
            }

            this.NumberOfMFPoints = (ushort)MeterFactorPoints.Count;
        }


        public bool CanEditMFPoint()
        {
            if (SelectedMFPoint != null)
                return true;

            return false;
        }

        public void EditMFPoint()
        {
            if (SelectedMFPoint == null)
            {
                InfoDialogService.Show("Edit Meter Factor Point", "No point selected");
                return;
            }

            EditMFPointViewModel vm = ViewModelSource.Create(() => new EditMFPointViewModel());

            int pointIndex = SelectedMFPoint.Index;
            vm.ItemIndex = pointIndex;
            vm.DialogTitle = String.Format("Edit Meter Factor Point {0}", pointIndex);
            vm.TransferIn(SelectedMFPoint);

            this.DialogService.ShowDialog(null, vm.Title, typeof(EditMFPointView).Name, vm);
            if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                vm.TransferOut(SelectedMFPoint);
            }

            this.NumberOfMFPoints = (ushort)MeterFactorPoints.Count;
        }

        public bool CanClearMFPoint()
        {
            if (this.SelectedMFPoint != null)
                return true;

            return false;
        }

        public void ClearMFPoint()
        {
            if (MeterFactorPoints.Count == 0 || SelectedMFPoint == null)
            {
                InfoDialogService.Show("Delete Meter Factor Point", "No point selected");
                return;
            }

            int pointIndex = SelectedMFPoint.Index;

            // Same shifting delete: the selected slot takes the next entry's data, the last entry
            // is reset and the grid's last row removed.
            if (PromptDialogService.Show($"Delete Meter Factor Point {pointIndex}?"))
            {
                // iterate thru all and copy all after n to n-1
                for (int i = pointIndex; i < MeterFactorPointsList.Count; i++)
                {
                    MeterFactorPointsList[i].CopyTo(MeterFactorPointsList[i - 1]);
                }

                // reset last one to avoid duplicate
                MeterFactorPointsList[MeterFactorPointsList.Count - 1].ResetToDefaults();

                // remove last from graph
                MeterFactorPoints.RemoveAt(MeterFactorPoints.Count - 1);

                this.NumberOfMFPoints = (ushort)MeterFactorPoints.Count;
            }
        }

        public bool CanClearAllMFPoints()
        {
            if (this.MeterFactorPoints.Count > 0)
                return true;

            return false;
        }

        public void ClearAllMFPoints()
        {
            if (MeterFactorPoints.Count == 0)
                return;

            if (PromptDialogService.Show("Clear all Meter Factor Points?"))
            {
                foreach (MeterFactorPointItem item in MeterFactorPointsList)
                    item.ResetToDefaults();

                MeterFactorPoints.Clear();

                this.NumberOfMFPoints = 0;
            }

        }

        public bool CanSortMFPoints()
        {
            if (this.MeterFactorPoints.Count > 0)
                return true;

            return false;
        }
        /// <summary>
        /// Same swap-based ordering by Frequency as SortKFPoints, for meter factor points.
        /// </summary>
        public void SortMFPoints()
        {
            CodeSite.Send("== SortMFPoints() ==");
            if (MeterFactorPoints.Count < 2)
                return;

            bool isSwapped = false;

            do
            {
                isSwapped = false;

                for (int i = 0; i < MeterFactorPoints.Count - 1; i++)
                {
                    if (MeterFactorPoints[i].Frequency > MeterFactorPoints[i + 1].Frequency)
                    {
                        MeterFactorPoints[i].SwapData(MeterFactorPoints[i + 1]);
                        isSwapped = true;
                    }
                }
            }
            while (isSwapped);

            // Move items in the view to match sorted order
            for (int i = 0; i < MeterFactorPoints.Count; i++)
                MeterFactorPoints.Move(i, i);

            // The count is at least 2 here, so index 0 exists.
            this.SelectedMFPoint = this.MeterFactorPoints[0];
        }

        #endregion K-Factor and Meter Factor Point Collections, Grids and Actions


        #region Actions (Change K-Factor Type, Change Meter Factor Type, Change Units, etc)
        /// <summary>
        /// Change K-Factor Type
        /// </summary>
        public void ChangeKFactorType()
        {
            ChangeFactorType("KF");
        }

        /// <summary>
        /// Change Meter Factor Type
        /// </summary>
        public void ChangeMeterFactorType()
        {
            ChangeFactorType("MF");
        }

        /// <summary>
        /// Accepts "KF" or "MF"; any other value, a non-string included, only raises property
        /// changes. The stored type and its text change only on OK, but the menu rebuild and grid
        /// refresh run either way.
        /// </summary>
        public void ChangeFactorType(object parameter)
        {
            string typeParam = parameter as string;
            switch (typeParam)
            {
                case "KF":
                    var vm = ViewModelSource.Create<ChangeMode_KFactorTypeViewModel>(() => new ChangeMode_KFactorTypeViewModel());

                    // Casts the stored ushort to KFactor_t to preselect the current option.
                    vm.CurrentOption = (KFactor_t)this.KFactorType;

                    DialogService.ShowDialog(null, vm.Title, typeof(ChangeMode_KFactorTypeView).Name, vm);
                    if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
                    {
                        this.KFactorType = (ushort)vm.CurrentOption;
                        this.KFactorTypeString = ((Enum)vm.CurrentOption).GetEnumDescription("ChangeFactorType");
                    }
                    UpdateActionsMenu();
                    // The refresh is queued as a continuation of a 50 ms delay, so it runs on a
                    // pool thread and reaches the UI through the dispatcher inside
                    // RefreshFactorGridsContent.
                    Task.Delay(50).ContinueWith(x => RefreshFactorGridsContent());
                    break;


                case "MF":
                    var vm2 = ViewModelSource.Create<ChangeMode_MeterFactorTypeViewModel>(() => new ChangeMode_MeterFactorTypeViewModel());

                    // Casts the stored ushort to MeterFactor_t to preselect the current option.
                    vm2.CurrentOption = (MeterFactor_t)MeterFactorType;

                    DialogService.ShowDialog(null, vm2.Title, typeof(ChangeMode_MeterFactorTypeView).Name, vm2);
                    if (vm2.ModalResult == System.Windows.Forms.DialogResult.OK)
                    {
                        this.MeterFactorType = (ushort)vm2.CurrentOption;
                        this.MeterFactorTypeString = ((Enum)vm2.CurrentOption).GetEnumDescription("ChangeFactorType");
                    }
                    UpdateActionsMenu();
                    Task.Delay(50).ContinueWith(x => RefreshFactorGridsContent());
                    break;


                default:
                    break;
            }

            // Raises change notification for every property, which makes bindings re-read the four
            // Showing flags.
            RaisePropertiesChanged();
        }


        /// <summary>
        /// Edit Meter Range units
        /// </summary>
        public void EditMeterRangeUnits()
        {
            EditUnits("MeterRange");
        }


        /// <summary>
        /// Edit K-Factor units
        /// </summary>
        public void EditKFactorUnits()
        {
            EditUnits("KFactor");
        }

        /// <summary>
        /// "KFactor" or "MeterRange" chooses which shared units item the dialog edits; on OK the
        /// item is updated in place and its UnitsString copied to the matching display string. Any
        /// other value opens no dialog.
        /// </summary>
        public void EditUnits(object parameter)
        {
            string param = parameter as string;

            EditUnitsSettingsViewModel vm = ViewModelSource.Create(() => new EditUnitsSettingsViewModel());

            switch (param)
            {
                case "KFactor":
                    vm.DialogTitle = "Edit Units Item - " + KFactor_UnitsItem.Units_Name;
                    vm.TransferIn(KFactor_UnitsItem);
                    vm.PrepareSelectionLists(KFactor_UnitsItem);

                    this.DialogService.ShowDialog(null, vm.Title, typeof(EditUnitsSettingsView).Name, vm);
                    if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
                    {
                        vm.TransferOut(KFactor_UnitsItem);
                        this.KFactorUnitsString = this.KFactor_UnitsItem.UnitsString;
                    }
                    break;


                case "MeterRange":
                    vm.DialogTitle = "Edit Units Item - " + MeterRange_UnitsItem.Units_Name;
                    vm.TransferIn(MeterRange_UnitsItem);
                    vm.PrepareSelectionLists(MeterRange_UnitsItem);

                    this.DialogService.ShowDialog(null, vm.Title, typeof(EditUnitsSettingsView).Name, vm);
                    if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
                    {
                        vm.TransferOut(MeterRange_UnitsItem);
                        this.MeterRangeUnitsString = this.MeterRange_UnitsItem.UnitsString;
                    }
                    break;

                default:
                    break;
            }
        }


        public void SelectTurbineMeter()
        {
            InfoDialogService.Show("Not yet implemented");

        }

        public void ImportTCRFile()
        {
            InfoDialogService.Show("Not yet implemented");

        }

        public void RetrieveKFactorBackup()
        {
            InfoDialogService.Show("Not yet implemented");

        }
        #endregion

    }
}
