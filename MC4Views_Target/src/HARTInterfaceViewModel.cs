/*
 * Backs the HART configuration page: the virtual properties hold the page's settings, and a fixed
 * pool of four HART data items feeds a displayed list that is edited through dialogs. The
 * constructor builds the item pool and three unit-choice lists, then listens for frame messages
 * that toggle LinksEnabled. Loaded snapshots the tag and descriptor, fills the displayed list from
 * the pool, records the current rate units and refreshes every units string. UpdateStringLookups
 * converts rate values when the rate units have changed since that record.
 * BeforeWriteFieldsValuesToDataStore stamps a new tag date if the tag or descriptor differs from
 * the Loaded snapshot.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using MC4Data_Target;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Target.ExtensionMethods_Enum;
using Raize.CodeSiteLogging;

namespace MC4Views_Target
{
    // Summary:
    //     Represents the HARTInterface View-Model.
    [POCOViewModel]
    public class HARTInterfaceViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        /// <summary>
        /// Switched by ProcessFrameViewStateChangeMessage and read by the two calibration-link
        /// properties; starts true, so the enabled link shows until a message disables it.
        /// </summary>
        public virtual bool LinksEnabled { get; set; } = true;

        #region Configuration Parameters

        [UID("05175cec-917e-42a4-831d-6698b6a4705f")]
        [UILabel("Enable HART Interface")]
        public virtual UInt16 HARTInterfaceEnable {get; set;}

        /// <summary>
        /// Numeric mode code that ChangeHARTMode keeps in step with HARTModeString;
        /// IsAnalogOutputShowing compares it with HARTMode_t.Loop4To20mA.
        /// </summary>
        [UID("694062d2-c2cd-40a7-9379-c89692254174")]
        [UILabel("HART Mode")]
        public virtual UInt16 HARTMode {get; set;}
        [UID("b9704ed4-3645-4299-a2f2-2dee0e4a7d0d")]
        [UILabel("HART Mode")]
        public virtual String HARTModeString { get; set; }
        [UID("927b2e7d-e2d2-4ad8-b896-b93f208e2655")]
        [UILabel("Poll Address")]
        public virtual UInt16 PollAddress {get; set;}
        [UID("823d878a-4072-45e7-b15e-a5e6110cb30c")]
        [UILabel("Device Armed")]
        public virtual UInt16 DeviceArmed {get; set;}
        [UID("a8b04147-ade9-4a60-8e08-67862259b81c")]
        [UILabel("Write Protected")]
        public virtual UInt16 WriteProtected {get; set;}
        [UID("09af18d2-98a2-4dc0-8ab1-ded07eabfc08")]
        [UILabel("Password Code")]
        public virtual UInt16 PasswordCode {get; set;}
        [UID("c94a4235-6fd0-462d-92a0-fb3abb268501")]
        [UILabel("Request Preamble Count")]
        public virtual UInt16 RequestPreambleCount {get; set;}
        [UID("944ffda5-2ce2-42ba-947f-7d4db12a4c1c")]
        [UILabel("Response Preamble Count")]
        public virtual UInt16 ResponsePreambleCount {get; set;}
        [UID("f82b5431-3649-4162-bb19-e87ddc729975")]
        [UILabel("HART Message")]
        public virtual String HARTMessage {get; set;}
        [UID("a9897038-4cfd-4ca9-85bf-41ce8860567e")]
        [UILabel("HART Descriptor")]
        public virtual String HARTDescriptor {get; set;}
        /// <summary>
        /// Compared with _HARTTagOnEntry before a write; any difference causes HARTTagDate to be
        /// restamped.
        /// </summary>
        [UID("8e7cb870-29eb-4814-82b9-2e99393194dd")]
        [UILabel("HART Tag")]
        public virtual String HARTTag { get; set; }
        [UID("c3252253-4cd3-4b8c-b0e3-f5aaff9697df")]
        [UILabel("HART Long Tag")]
        public virtual String HARTLongTag {get; set;}
        [UID("4a6323c1-a0d4-498d-8ebb-66f813716ac7")]
        [UILabel("HART Meter Serial Number")]
        public virtual UInt32 HARTMeterSerialNumber { get; set; }
        /// <summary>
        /// Rewritten by BeforeWriteFieldsValuesToDataStore as a four-digit year, two-digit month
        /// and two-digit day joined by slashes.
        /// </summary>
        [UID("215e06a7-dfce-4a79-83f7-9513ff8848b8")]
        [UILabel("HART Tag Date")]
        public virtual String HARTTagDate {get; set;}

        /// <summary>
        /// Unit code used for every rate-category value; a change is detected in
        /// UpdateStringLookups against _prevHARTRateUnits and triggers conversion of
        /// SimulatedValue, LowFlowRate and HighFlowRate.
        /// </summary>
        [UID("9d1da91d-49d9-4072-a1bf-d27d04171c34")]
        [UILabel("HART Rate Units")]
        public virtual UInt16 HARTRateUnits { get; set; }
        [UID("3dec8d5a-7c74-4adb-9543-c2e4bde8135e")]
        [UILabel("HART Rate Units")]
        public virtual String HARTRateUnitsString {get; set;}
        /// <summary>
        /// Pairs with the "total" unit category: EditItem passes it as EditingHARTtotalUnits and
        /// UpdateHARTSelectionItemUnitsText uses it for HARTtotal items.
        /// </summary>
        [UID("fdc2679b-e345-41fe-b7b4-8e457748faac")]
        [UILabel("HART Volume Units")]
        public virtual UInt16 HARTVolumeUnits { get; set; }
        [UID("0a6535f4-a95d-4bdd-b6b1-ddc0e30985a7")]
        [UILabel("HART Volume Units")]
        public virtual String HARTVolumeUnitsString { get; set; }
        [UID("0c114b6e-ce58-44e3-af82-7fcafa88960b")]
        [UILabel("HART Temperature Units")]
        public virtual UInt16 HARTTemperatureUnits { get; set; }
        [UID("2679f8ec-a4bb-45ef-92ae-957c1f79bb17")]
        [UILabel("HART Temperature Units")]
        public virtual String HARTTemperatureUnitsString { get; set; }
        [UID("85e51175-2a24-4831-9e10-601d119b0aa1")]
        [UILabel("Enable Simulated Value")]
        public virtual UInt16 SimulatedValueEnable {get; set;}
        /// <summary>
        /// Expressed in the current rate units, so UpdateStringLookups rescales it when
        /// HARTRateUnits changes.
        /// </summary>
        [UID("ce54cb81-6e7b-4f5e-92ee-bdf0166aca5f")]
        [UILabel("Simulated Value")]
        public virtual Single SimulatedValue {get; set;}
        [UID("32ce755e-d4b1-4e47-8856-b856145bcb16")]
        [UILabel("Rate Dampen")]
        public virtual Single RateDampen {get; set;}
        /// <summary>
        /// ValidateBeforeOK requires this to be strictly below HighFlowRate; both are rescaled with
        /// SimulatedValue on a rate-unit change.
        /// </summary>
        [UID("c59340b1-90c6-4d20-beba-2ce5cf6c89ca")]
        [UILabel("Low Flow Rate (4 mA)")]
        public virtual Single LowFlowRate {get; set;}
        [UID("920e6b49-bd60-46ab-afc0-cb6807872ad2")]
        [UILabel("High Flow Rate (20 mA)")]
        public virtual Single HighFlowRate {get; set;}
        [UID("92fc8a4c-cc11-46ee-819b-29919fde06b6")]
        [UILabel("Analog Trim Offset")]
        public virtual Single ZeroAdjustment {get; set;}
        [UID("e075caa7-7ceb-453c-b32c-58e5903d67ce")]
        [UILabel("Analog Trim Scale")]
        public virtual Single FullScaleAdjustment {get; set;}
        [UID("26e0e8c0-372d-45c5-ba49-d5e19430ef69")]
        [UILabel("Meter Range Low")]
        public virtual Single MeterRangeLow {get; set;}
        [UID("16751785-4f84-4a13-8b83-b72dc33e873f")]
        [UILabel("Meter Range High")]
        public virtual Single MeterRangeHigh {get; set;}
        #endregion Configuration Parameters

        //
        // Summary:
        //     Gets the service which displays a message box.
        public virtual IMessageBoxService MessageBoxService
        {
            // Returns null here; a real service is only available when the DevExpress POCO
            // mechanism generates an override of this virtual getter.
            get { return null; }
        }

        //
        // Summary:
        //     Gets the service which displays a dialog window.
        public virtual IDialogService DialogService
        {
            // ChangeHARTMode, AddItem and EditItem call ShowDialog on this property without a null
            // check, so they depend on the POCO-generated override supplying the service.
            get { return null; }
        }

        /// <summary>
        /// Filled once in the constructor from the service's total-units type; the choices match
        /// HARTVolumeUnits.
        /// </summary>
        public virtual ObservableCollection<HARTMeasurementUnitItem> HARTTotalUnitSelections { get; set; }
        public virtual ObservableCollection<HARTMeasurementUnitItem> HARTRateUnitSelections { get; set; }
        public virtual ObservableCollection<HARTMeasurementUnitItem> HARTTemperatureUnitSelections { get; set; }

        public String PageObjectViewName = "HARTInterface";

        public HARTInterfaceViewModel()
        {
            // The pool always holds exactly four items, one of each HARTItem type; Loaded and
            // OnInitializeInDesignMode index positions 0 to 3 and rely on that count.
            SelectionItemsList = new List<HARTSelectionItem>();
            SelectionItemsList.Add(new HARTItem1());
            SelectionItemsList.Add(new HARTItem2());
            SelectionItemsList.Add(new HARTItem3());
            SelectionItemsList.Add(new HARTItem4());
            
            // Starts empty and is rebuilt from the pool in Loaded.
            SelectionItems = new ObservableCollection<HARTSelectionItem>();

            HARTTotalUnitSelections = new ObservableCollection<HARTMeasurementUnitItem>();
            // Each unit list is copied item by item into an ObservableCollection so the bound view
            // gets change notifications.
            List<HARTMeasurementUnitItem> totalunititems = HARTMeasurementUnitsService.MeasurementUnitTypes[HARTMeasurementUnitTypeIndex.HARTtotalUnits].GetMeasurementUnitItemsList();
            foreach (HARTMeasurementUnitItem item in totalunititems) HARTTotalUnitSelections.Add(item);

            HARTRateUnitSelections = new ObservableCollection<HARTMeasurementUnitItem>();
            List<HARTMeasurementUnitItem> rateunititems = HARTMeasurementUnitsService.MeasurementUnitTypes[HARTMeasurementUnitTypeIndex.HARTrateUnits].GetMeasurementUnitItemsList();
            foreach (HARTMeasurementUnitItem item in rateunititems) HARTRateUnitSelections.Add(item);

            HARTTemperatureUnitSelections = new ObservableCollection<HARTMeasurementUnitItem>();
            List<HARTMeasurementUnitItem> temperatureunititems = HARTMeasurementUnitsService.MeasurementUnitTypes[HARTMeasurementUnitTypeIndex.HARTtempUnits].GetMeasurementUnitItemsList();
            foreach (HARTMeasurementUnitItem item in temperatureunititems) HARTTemperatureUnitSelections.Add(item);

            // The lambda captures this instance, so every frame state message is routed to this
            // view-model for as long as the registration lasts.
            Messenger.Default.Register<FrameViewStateChangeMessage>(this, (FrameViewStateChangeMessage msg) =>
            {
                ProcessFrameViewStateChangeMessage(msg);
            });
        }

        private void ProcessFrameViewStateChangeMessage(FrameViewStateChangeMessage msg)
        {
            // Only the OK enabled and disabled message types change LinksEnabled; any other type
            // leaves it as it was.
            switch (msg.MsgType)
            {
                case FrameViewStateChangeMessageType.OKEnabled:
                    this.LinksEnabled = true;
                    break;
                case FrameViewStateChangeMessageType.OKDisabled:
                    this.LinksEnabled = false;
                    break;
            }
        }

        public void Initialized()
        {
            DoInitialized();
        }

        public void Loaded()
        {
            // The snapshots below are taken after DoLoaded, so they record whatever values
            // DoLoaded leaves in HARTDescriptor and HARTTag.
            DoLoaded();

            _HARTDescriptorOnEntry = HARTDescriptor;
            _HARTTagOnEntry = HARTTag;

            // Clears the current collection and then replaces it with a fresh instance, so views
            // bound to either one see an empty list before it is refilled.
            SelectionItems.Clear();
            // For each available Selection Item (from the SelectionItemsList)
            // add them to the SelectionItems to be displayed
            SelectionItems = new ObservableCollection<HARTSelectionItem>();
            // Copies pool entries 0 to 3 by reference, so edits to a displayed item also change
            // the pool entry; fewer than four pool entries would throw ArgumentOutOfRangeException
            // here.
            for (int i = 0; i<4; i++)
            {
                SelectionItems.Add(SelectionItemsList[i]);
            }
            
            // Needed by HARTInterfaceView.xaml
            RaisePropertiesChanged("HARTRateUnits", "HARTVolumeUnits", "HARTTemperatureUnits");

            // Sets the baseline that UpdateStringLookups compares with, so unit changes made after
            // loading trigger exactly one conversion.
            _prevHARTRateUnits = HARTRateUnits;

            // Update our string converted values
            UpdateHARTSelectionItemsUnitsStrings();
        }

        /// <summary>
        /// Each menu command calls its method directly, without the matching Can method, which is
        /// why EditItem and ClearItem repeat their own guards.
        /// </summary>
        protected override MC4Core.MenuGroupItemInfo CreateActionsMenu()
        {
            MC4Core.MenuGroupItemInfo actionsMenu = new MC4Core.MenuGroupItemInfo();
            actionsMenu.MenuID = "Menu_Actions";
            actionsMenu.Caption = "_Actions";
            actionsMenu.IsVisible = true;

            actionsMenu.MenuItems.Add(new MC4Core.MenuItemInfo()
            {
                MenuID = "Action_HARTInterfaceChangeHARTMode",
                Caption = "Change _HART Mode",
                SmallGlyph = MC4Core.MainMenuService.GetImageSource("Edit_16x16"),
                LargeGlyph = MC4Core.MainMenuService.GetImageSource("Edit_32x32"),
                Command = new Action(() => { ChangeHARTMode(); })
            }
            );
            actionsMenu.MenuItems.Add(new MC4Core.MenuSeparatorInfo());

            actionsMenu.MenuItems.Add(new MC4Core.MenuItemInfo()
            {
                MenuID = "Action_HARTInterfaceEditHARTItem",
                Caption = "Edit _HART Data Item",
                SmallGlyph = MC4Core.MainMenuService.GetImageSource("Edit_16x16"),
                LargeGlyph = MC4Core.MainMenuService.GetImageSource("Edit_32x32"),
                Command = new Action(() => { EditItem(); })
            }
            );
            actionsMenu.MenuItems.Add(new MC4Core.MenuItemInfo()
            {
                MenuID = "Action_HARTInterfaceResetHARTItem",
                Caption = "_Reset HART Data Item",
                SmallGlyph = MC4Core.MainMenuService.GetImageSource("Edit_16x16"),
                LargeGlyph = MC4Core.MainMenuService.GetImageSource("Edit_32x32"),
                Command = new Action(() => { ClearItem(); })
            }
            );
            actionsMenu.MenuItems.Add(new MC4Core.MenuItemInfo()
            {
                MenuID = "Action_HARTInterfaceResetAllHARTItems",
                Caption = "Reset _All HART Data Items",
                SmallGlyph = MC4Core.MainMenuService.GetImageSource("Edit_16x16"),
                LargeGlyph = MC4Core.MainMenuService.GetImageSource("Edit_32x32"),
                Command = new Action(() => { ClearAllItems(); })
            }
            );

            return actionsMenu;
        }

        public void UpdateActionsMenu()
        {
            // The try/finally writes the exit log entry even when building or publishing the menu
            // throws.
            CodeSite.EnterMethod("HARTInterfaceViewModel.UpdateActionsMenu");
            try
            {
                List<MC4Core.BaseMenuItemInfo> menus = new List<MC4Core.BaseMenuItemInfo>();
                // Rebuilds the whole Actions menu from scratch each time and hands it to the main
                // menu service as a one-element list.
                menus.Add(CreateActionsMenu());
                MC4Core.MainMenuService.Default.UpdateMainMenuCollection(menus);
            }
            finally
            {
                CodeSite.ExitMethod("HARTInterfaceViewModel.UpdateActionsMenu");
            }
        }

        /// <summary>
        /// Gives the designer placeholder text on the first pool item and shows all four pool
        /// items; the items keep their default values apart from these strings.
        /// </summary>
        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();

            HARTSelectionItem item;

            item = SelectionItemsList[0];
            // Index 1 marks the first row, which the edit, reset and move-up checks treat as
            // fixed.
            item.Index = 1;
            item.DeviceVariableSelectionName = "Primary";
            item.DeviceVariableUnitsString = "Units";
            item.DynaCatUnitsString = "Dynacat Units";

            SelectionItems.Clear();
            // For each available Selection Item (from the SelectionItemsList)
            // add them to the SelectionItems to be displayed
            for (int i = 0; i < 4; i++)
            {
                SelectionItems.Add(SelectionItemsList[i]);
            }
        }

        //
        // Summary:
        //     Gets the page title.
        public virtual string Title { get { return "Analog Output / HART"; } }

        public virtual List<HARTSelectionItem> SelectionItemsList { get; set; }
        public virtual ObservableCollection<HARTSelectionItem> SelectionItems { get; set; }
        public virtual HARTSelectionItem SelectedItem { get; set; }

        [BindableProperty(true)]
        public virtual bool IsAnalogOutputShowing
        {
            get
            {
                // True in 4-20 mA loop mode, and always true in design mode so the designer shows
                // this section whatever HARTMode holds.
                return HARTMode == (ushort)HARTMode_t.Loop4To20mA || ViewModelBase.IsInDesignMode;
            }
            // The setter does nothing; together with BindableProperty(true) this lets POCO
            // notifications be raised for the computed getter.
            set
            {
                // Intentionally left empty.
            }
        }

        public void ChangeHARTMode()
        {
            // Create the 'Edit' dialog view model
            ChangeMode_HARTInterfaceModeViewModel vm = ViewModelSource.Create(() => new ChangeMode_HARTInterfaceModeViewModel());
            // The dialog starts on the current mode; HARTMode is cast to HARTMode_t whether or not
            // the value is a defined member.
            vm.CurrentOption = (HARTMode_t)HARTMode;

            // Display the dialog
            DialogService.ShowDialog(null, vm.Title, typeof(ChangeMode_HARTInterfaceModeView).Name, vm);
            if (vm.ModalResult == DialogResult.OK)
            {
                // On OK both the numeric mode and its description text are updated, then the
                // Actions menu is rebuilt.
                HARTMode = (UInt16)vm.CurrentOption;
                HARTModeString = ((HARTMode_t)HARTMode).GetEnumDescription("ChangeHARTMode");
                UpdateActionsMenu();
            }

            // Runs after the dialog whether it was accepted or cancelled, so bindings are re-read
            // either way; getters that depend on HARTMode, such as IsAnalogOutputShowing, are
            // among them.
            RaisePropertiesChanged();
        }
        public Boolean CanAddItem()
        {
            // Adding is allowed only while fewer items are displayed than the pool holds; once
            // Loaded has shown all four, this returns false.
            return (SelectionItems.Count < SelectionItemsList.Count);
        }
        public void AddItem()
        {
            // Repeats the CanAddItem condition, so a direct call with a full list shows a message
            // instead of indexing past the pool.
            if (SelectionItems.Count == SelectionItemsList.Count)
            {
                MC4Core.InfoDialogService.Show("Add HART Item", "No more items can be added");
                return;
            }
            
            EditHARTItemViewModel vm = ViewModelSource.Create(() => new EditHARTItemViewModel());
            // Index is one-based and is the next free position: with two items displayed it is 3,
            // which uses SelectionItemsList[2].
            int index = SelectionItems.Count+1;
            vm.ItemIndex = index;
            vm.DialogTitle = String.Format("Add HART Item {0}", index);
            
            // Copy the defaulted values from the available list
            HARTSelectionItem thisItem = SelectionItemsList[index-1];
            // The pool item is reset before it goes into the dialog, so earlier contents never
            // show as defaults; if the dialog is cancelled the item stays reset but is not
            // displayed.
            thisItem.ResetToDefaults();

            vm.TransferIn<HARTSelectionItem>(thisItem);

            // Display the dialog
            DialogService.ShowDialog(null, vm.Title, typeof(EditHARTItemView).Name, vm);
            if (vm.ModalResult == DialogResult.OK)
            {
                // Only on OK are the dialog values copied back and the item appended; SelectedItem
                // then moves to the new last row.
                vm.TransferOut<HARTSelectionItem>(thisItem);
                SelectionItems.Add(thisItem);

                SelectedItem = SelectionItems[index-1];
            }
        }

        public Boolean CanEditItem()
        {
            // An item can be edited only when one is selected and its one-based Index is above 1.
            return ((SelectedItem != null) && (SelectedItem.Index > 1));
        }
        public void EditItem()
        {
            // Repeats CanEditItem's check because the Actions menu command calls this method
            // directly.
            if ((SelectedItem == null) || (SelectedItem.Index <= 1))
            {
                MC4Core.InfoDialogService.Show("Edit HART Item", "No editable item selected");
                return;
            }

            EditHARTItemViewModel vm = ViewModelSource.Create(() => new EditHARTItemViewModel());
            int index = SelectedItem.Index;
            vm.ItemIndex = index;
            vm.DialogTitle = String.Format("Edit HART Item {0}", index);

            // Initalize the infromation
            vm.PrepareSelectionLists(SelectedItem);
            vm.EditingHARTtotalUnits = HARTVolumeUnits;
            vm.EditingHARTrateUnits = HARTRateUnits;
            vm.EditingHARTtempUnits = HARTTemperatureUnits;
            vm.TransferIn<HARTSelectionItem>(SelectedItem);

            // Display the dialog
            DialogService.ShowDialog(null, vm.Title, typeof(EditHARTItemView).Name, vm);
            if (vm.ModalResult == DialogResult.OK)
            {
                // After the edited values are copied back, every pool item's unit strings are
                // recomputed, since the device variable choice may have changed.
                vm.TransferOut<HARTSelectionItem>(SelectedItem);
                UpdateHARTSelectionItemsUnitsStrings();
            }
        }
        public Boolean CanClearItem()
        {
            return ((SelectedItem != null) && (SelectedItem.Index > 1));
        }
        public void ClearItem()
        {
            if ((SelectedItem == null) || (SelectedItem.Index <= 1))
            {
                MC4Core.InfoDialogService.Show("Reset HART Item", "No item selected");
                return;
            }
            int index = SelectedItem.Index;
            // Nothing changes unless the user confirms the prompt.
            if (PromptDialogService.Show(String.Format("Reset HART Item {0}?", index)))
            {
                SelectedItem.ResetToDefaults();
                // After the reset the item's unit text is recomputed, because its device variable
                // selection may now differ.
                ResetItemLookupData(SelectedItem);
            }
        }

        public Boolean CanClearAllItems()
        {
            // Enabled whenever any item is displayed, although ClearAllItems resets the entire
            // pool.
            return (SelectionItems.Count > 0);
        }
        public void ClearAllItems()
        {
            if (PromptDialogService.Show("Reset all HART Items?"))
            {
                // Resets all four pool items, displayed or not, and refreshes each one's unit text
                // after confirmation.
                foreach (HARTSelectionItem item in SelectionItemsList)
                {
                    item.ResetToDefaults();
                    ResetItemLookupData(item);
                }
            }
        }
        /// <summary>
        /// Recomputes one item's unit text and unit data from the page's current unit settings.
        /// </summary>
        private void ResetItemLookupData(HARTSelectionItem item)
        {
            UpdateHARTSelectionItemUnitsText(item);
        }
        public Boolean CanMoveItemUp()
        {
            return ((SelectedItem != null) && (SelectedItem.Index > 1));
        }

        public void MoveItemUp()
        {
            // Expects CanMoveItemUp to have been checked first, because SelectedItem is read here
            // with no null check; an item at Index 2 moves to position 1.
            MoveItem(SelectedItem.Index, SelectedItem.Index-1);
        }

        public Boolean CanMoveItemDown()
        {
            // Moving down is allowed only while the selected item is not in the last displayed
            // position.
            return ((SelectedItem != null) && (SelectedItem.Index < SelectionItems.Count));
        }

        public void MoveItemDown()
        {
            MoveItem(SelectedItem.Index, SelectedItem.Index+1);
        }

        /// <summary>
        /// Positions are one-based; equal or out-of-range positions return without change.
        /// </summary>
        private void MoveItem(int fromindex, int toindex)
        {
            if (fromindex == toindex) return;
            if ((fromindex < 1) || (fromindex > SelectionItems.Count)) return;
            if ((toindex < 1) || (toindex > SelectionItems.Count)) return;

            int findex = fromindex - 1;
            int tindex = toindex - 1;

            // Items are moved by copying their contents, not by reordering the collection, so each
            // row object stays at its place and only its values shift.
            HARTSelectionItemProxy copy = new HARTSelectionItemProxy();

            if (findex < tindex)
            {
                // Example moving from 2 to 4: row 1 is saved to the proxy, rows 1 and 2 take the
                // values of rows 2 and 3, then row 3 takes the saved values.
                SelectionItems[findex].CopyTo(copy);
                for (int i = findex; i < tindex; i++) SelectionItems[i].CopyFrom(SelectionItems[i+1]);
                SelectionItems[tindex].CopyFrom(copy);
            }
            else
            {
                SelectionItems[findex].CopyTo(copy);
                for (int i = findex; i > tindex; i--) SelectionItems[i].CopyFrom(SelectionItems[i-1]);
                SelectionItems[tindex].CopyFrom(copy);
            }

            // Because objects stay put, the selection is moved to whichever object now sits at the
            // target position, which holds the moved values.
            SelectedItem = SelectionItems[tindex];
        }

        public void SelectionItemsRowDoubleClick(object arg)
        {
            // EditItem
            if ((SelectedItem != null) && (SelectedItem.Index > 1)) EditItem();
        }
        public void SelectionItemsCurrentItemChanged(object arg)
        {
        }

        /// <summary>
        /// These five strings are set only by UpdateHARTSelectionItemsUnitsStrings.
        /// </summary>
        public virtual String WorkingUnits_HARTRateUnits { get; set; }
        public virtual String WorkingUnits_HARTVolumeUnits { get; set; }
        public virtual String WorkingUnits_HARTTemperatureUnits { get; set; }
        public virtual String MeterRangeLowHARTUnits { get; set; }
        public virtual String MeterRangeHighHARTUnits { get; set; }

        public void UpdateStringLookups()
        {
            // Unit strings are refreshed first; the rate conversion below then uses
            // _prevHARTRateUnits as the old unit code and HARTRateUnits as the new one.
            UpdateHARTSelectionItemsUnitsStrings();

            // Rate must be adjusted for the new Rate Units...
            if (_prevHARTRateUnits != HARTRateUnits)
            {
                float newval = HARTMeasurementUnitsService.ConvertOldHARTRateToNewHARTRate(SimulatedValue, _prevHARTRateUnits, HARTRateUnits);
                SimulatedValue = newval;
                newval = HARTMeasurementUnitsService.ConvertOldHARTRateToNewHARTRate(LowFlowRate, _prevHARTRateUnits, HARTRateUnits);
                LowFlowRate = newval;
                newval = HARTMeasurementUnitsService.ConvertOldHARTRateToNewHARTRate(HighFlowRate, _prevHARTRateUnits, HARTRateUnits);
                HighFlowRate = newval;
                // Moving the baseline up to date means a second call with the same units converts
                // nothing, so values are never rescaled twice.
                _prevHARTRateUnits = HARTRateUnits;
            }
        }

        private void UpdateHARTSelectionItemsUnitsStrings()
        {
            WorkingUnits_HARTRateUnits = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForCategory(HARTMeasurementCategoryIndex.HARTrate, HARTRateUnits);
            WorkingUnits_HARTVolumeUnits = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForCategory(HARTMeasurementCategoryIndex.HARTtotal, HARTVolumeUnits);
            WorkingUnits_HARTTemperatureUnits = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForCategory(HARTMeasurementCategoryIndex.HARTtemp, HARTTemperatureUnits);

            // Here we calculate the MeterRangeLow and MeterRangeHigh HART units
            TurbineMeter tm = MC4DataStoreService.Current.DataObjects.Where(x => x is TurbineMeter).FirstOrDefault() as TurbineMeter;
            if (tm != null)
            {
                float t1High = tm.MeterRangeHigh;
                float t1Low = tm.MeterRangeLow;
                // Converts the meter's high and low range limits into text expressed in the page's
                // current rate units.
                MeterRangeHighHARTUnits = HARTMeasurementUnitsService.ConvertWorkingT1METER_To_HARTRateString(t1High, HARTRateUnits);
                MeterRangeLowHARTUnits = HARTMeasurementUnitsService.ConvertWorkingT1METER_To_HARTRateString(t1Low, HARTRateUnits);
            }

            // Walks the whole pool rather than only the displayed list, so undisplayed items also
            // carry current unit text.
            foreach (HARTSelectionItem item in SelectionItemsList)
            {
                UpdateHARTSelectionItemUnitsText(item);
            }
        }

        private void UpdateHARTSelectionItemUnitsText(HARTSelectionItem AItem)
        {
            HARTdvSelection_t id = (HARTdvSelection_t)AItem.DeviceVariableSelection;
            // The device variable selection decides the unit category, and the category decides
            // which page unit code is applied.
            HARTMeasurementCategoryIndex cat = HARTMeasurementUnitsService.HARTMeasurementUnitsXRef[id];
            switch (cat)
            {
                case HARTMeasurementCategoryIndex.HARTrate:
                    AItem.DynaCatUnitsData = HARTMeasurementUnitsService.Default.GetWorkingUnitsDataForDeviceVariable(id, HARTRateUnits);
                    AItem.DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(id, HARTRateUnits);
                    break;
                case HARTMeasurementCategoryIndex.HARTtotal:
                    AItem.DynaCatUnitsData = HARTMeasurementUnitsService.Default.GetWorkingUnitsDataForDeviceVariable(id, HARTVolumeUnits);
                    AItem.DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(id, HARTVolumeUnits);
                    break;
                case HARTMeasurementCategoryIndex.HARTtemp:
                    AItem.DynaCatUnitsData = HARTMeasurementUnitsService.Default.GetWorkingUnitsDataForDeviceVariable(id, HARTTemperatureUnits);
                    AItem.DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(id, HARTTemperatureUnits);
                    break;
                // Frequency and K-factor variables ignore the page unit settings and pass a unit
                // code of 0 instead.
                case HARTMeasurementCategoryIndex.HARTfreq:
                    AItem.DynaCatUnitsData = HARTMeasurementUnitsService.Default.GetWorkingUnitsDataForDeviceVariable(id, 0);
                    AItem.DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(id, 0);
                    break;
                case HARTMeasurementCategoryIndex.HARTkfact:
                    AItem.DynaCatUnitsData = HARTMeasurementUnitsService.Default.GetWorkingUnitsDataForDeviceVariable(id, 0);
                    AItem.DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForDeviceVariable(id, 0);
                    break;
                default:
                    // Any other category falls back to the HARTnone category lookup rather than a
                    // device-variable lookup.
                    AItem.DynaCatUnitsData = HARTMeasurementUnitsService.Default.GetWorkingUnitsDataForCategory(HARTMeasurementCategoryIndex.HARTnone, 0);
                    AItem.DeviceVariableUnitsString = HARTMeasurementUnitsService.Default.GetWorkingUnitsStringForCategory(HARTMeasurementCategoryIndex.HARTnone, 0);
                    break;
            }
        }

        [BindableProperty(true)]
        public virtual Boolean IsCalibrationLinkShowing
        {
            get
            {
                // Together with IsDisabledCalibrationLinkShowing, exactly one link shows when
                // connected and neither shows when not connected.
                return PageNavigationService.IsConnectedMode && LinksEnabled;
            }
            set
            {
                // Intentionally left empty.
            }
        }
        [BindableProperty(true)]
        public virtual Boolean IsDisabledCalibrationLinkShowing
        {
            get
            {
                return PageNavigationService.IsConnectedMode && (!LinksEnabled);
            }
            set
            {
                // Intentionally left empty
            }
        }
        public void GoToDeviceManagement()
        {
            // Yes and No both navigate and differ only in the flag sent with the command, true for
            // Yes and false for No; Cancel sends nothing and stays on the page.
            MessageResult rslt = PromptYesNoCancelDialogService.Show("Go To Device Management page", "Save changes made on this page before leaving?\r\n\r\n");
            switch (rslt)
            {
                case MessageResult.Yes:
                    Messenger.Default.Send<FrameViewCommandMessage>(new FrameViewCommandMessage(FrameViewCommandMessageType.DoGoFromHARTInterfaceToDeviceManagement, true));
                    break;
                case MessageResult.No:
                    Messenger.Default.Send<FrameViewCommandMessage>(new FrameViewCommandMessage(FrameViewCommandMessageType.DoGoFromHARTInterfaceToDeviceManagement, false));
                    break;
                case MessageResult.Cancel:
                    break;
            }
        }

        protected override void BeforeWriteFieldsValuesToDataStore()
        {
            // Every write sets the interface enable flag to 1, whatever value was loaded.
            HARTInterfaceEnable = 1;

            // String comparison is by value, so only real text changes count; a change between
            // null and empty also counts.
            if ((HARTTag != _HARTTagOnEntry) || (HARTDescriptor != _HARTDescriptorOnEntry))
            {
                DateTime dt = System.DateTime.Now;
                int year = dt.Year;
                int month = dt.Month;
                int day = dt.Day;
                // The date is formatted with zero padding, giving a four-digit year and two-digit
                // month and day separated by slashes.
                HARTTagDate = String.Format("{0:D4}/{1:D2}/{2:D2}", year, month, day);
            }
        }

        internal override Boolean ValidateBeforeOK()
        {
            // Equal rates are also rejected: with Low 100 and High 100 the user is warned and
            // false is returned.
            if (LowFlowRate >= HighFlowRate)
            {
                WarningDialogService.Show("Validation Warning", "'High Flow Rate' must be greater than 'Low Flow Rate'.");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Snapshots taken in Loaded; BeforeWriteFieldsValuesToDataStore compares against them to
        /// decide whether HARTTagDate is restamped.
        /// </summary>
        private string _HARTDescriptorOnEntry;
        private string _HARTTagOnEntry;

        /// <summary>
        /// Rate unit code from the last load or conversion; before Loaded runs it is 0.
        /// </summary>
        private UInt16 _prevHARTRateUnits = 0;
    }
}
