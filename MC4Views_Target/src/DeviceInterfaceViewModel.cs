#region Using directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using Raize.CodeSiteLogging;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Enum;

#endregion Using directives

namespace MC4Views_Target
{
    [POCOViewModel]
    public class DeviceInterfaceViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        // Services and Commands ---------------------------------------------------
        public virtual IMessageBoxService MessageBoxService { get { return null; } } // Declare the message box service
        public virtual IDialogService DialogService { get { return null; } }         // Declare the dialog service

        public String PageObjectViewName = "DeviceInterface";

        // Constructor - will be called from "DevExpress.Mvvm.POCO.ViewModelSource.GetPOCO" through "ConfigPageBaseViewModel.cs"
        public DeviceInterfaceViewModel()
        {
            // Create the static list of selection items that correspond to the working device
            // The number of items in the SelectionItemsList should exactly the match the required number of items for all configurations
            SelectionItemsList = new List<DisplaySelectionItem>();
            SelectionItemsList.Add(new DisplayItem1());
            SelectionItemsList.Add(new DisplayItem2());
            SelectionItemsList.Add(new DisplayItem3());
            SelectionItemsList.Add(new DisplayItem4());
            SelectionItemsList.Add(new DisplayItem5());
            SelectionItemsList.Add(new DisplayItem6());
            SelectionItemsList.Add(new DisplayItem7());
            SelectionItemsList.Add(new DisplayItem8());

            // Always initialize the observable selection items list
            SelectionItems = new ObservableCollection<DisplaySelectionItem>();
        }

        // Bound Properties and Commands ----------------------------------------------
        // Declare all the bindable properties that need to be exposed as 'get/set' properties.
        // The property setter SHOULD change the 'ConfigIsDirty' property IF the value of the property actually changes.
        // When the value of the property changes, the 'OnChanged' method can be used to make other property changes and updates.
        // NOTE:  The virtual keyword is NEEDED to attach the code that will automatically generate the INotifyPropertyChanged implemenation.
        // see:  http://documentation.devexpress.com/#WPF/CustomDocument15142 
        // and:  http://documentation.devexpress.com/#WPF/DevExpressMvvmPOCOViewModelsOverview

        public virtual List<DisplaySelectionItem> SelectionItemsList { get; set; }
        public virtual ObservableCollection<DisplaySelectionItem> SelectionItems { get; set; }
        public virtual DisplaySelectionItem SelectedItem { get; set; }

        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();

            DisplaySelectionItem item = SelectionItemsList[0];
            item.Index = 1;
            item.Enabled = 1;
            item.RegisterSelectionName = "Selection Name";
            item.DisplayLabel = "Display Label";
            item.DynaCatUnitsString = "Units";

            SelectionItems.Clear();
            for (int count = 0; count < SelectionItemsList.Count; count++)
            {
                SelectionItems.Add(SelectionItemsList[count]);
            }
        }

        // Lifecycle events - called by the view
        public void Initialized() // called when UserControl is Initialized
        {
            DoInitialized();
        }

        public void Loaded() // called when UserControl is Loaded
        {
            DoLoaded();

            SelectionItems.Clear();
            SelectionItems = new ObservableCollection<DisplaySelectionItem>();
            for (int count = 0; count < SelectionItemsList.Count; count++)
            {
                SelectionItems.Add(SelectionItemsList[count]);
            }
        }

        // Menu Creation - Action menu
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            MenuGroupItemInfo actionsMenuItem = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true,
                MenuItems =
                {
                    new MenuItemInfo() { Caption = "Change _LCD Display Mode", MenuID = "Action_DeviceInterfaceChangeLCDDisplayMode", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ChangeLCDDisplayMode() },
                }
            };

            switch ((LCDDisplayMode_t)LCDDisplayMode)
            {
                case LCDDisplayMode_t.DisplayItems:
                    actionsMenuItem.MenuItems.Add(new MenuSeparatorInfo());
                    actionsMenuItem.MenuItems.Add(new MenuItemInfo() { Caption = "Edit _Display Item", MenuID = "Action_DeviceInterfaceEditDisplayItem", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => EditItem() });
                    actionsMenuItem.MenuItems.Add(new MenuItemInfo() { Caption = "_Reset Display Item", MenuID = "Action_DeviceInterfaceResetDisplayItem", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ClearItem() });
                    actionsMenuItem.MenuItems.Add(new MenuItemInfo() { Caption = "Reset _All Display Items", MenuID = "Action_DeviceInterfaceResetAllDisplayItems", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => ClearAllItems() });
                    break;

                case LCDDisplayMode_t.TotalRate:
                    break;
            }
            return actionsMenuItem;
        }

        // Force update the Action menu items
        public void UpdateActionsMenu()
        {
            CodeSite.EnterMethod("DeviceInterfaceViewModel.UpdateActionsMenu");
            try
            {
                List<BaseMenuItemInfo> menuItemList = new List<BaseMenuItemInfo>();
                menuItemList.Add(CreateActionsMenu());
                MainMenuService.Default.UpdateMainMenuCollection(menuItemList);
            }
            finally
            {
                CodeSite.ExitMethod("DeviceInterfaceViewModel.UpdateActionsMenu");
            }
        }

        // Define the text for the config page navigation control
        public virtual String Title { get { return "Device Interface"; } }

        // ListView control events -----------------------------------------------------------
        // Method called when a row item is double-clicked
        public void SelectionItemsRowDoubleClick(object arg)
        {
            if ((SelectedItem != null) && (SelectedItem.Index > 0))
                EditItem();
        }

        // Method called when the current item changes
        public void SelectionItemsCurrentItemChanged(object arg)
        {
        }

        public void ChangeDisplayCyclePeriod(object parameter)
        {
            String[] parameters = ((String)parameter).Split(',');
            switch (parameters[0])
            {
                case "+":
                    int incMax = Int32.Parse(parameters[1]);
                    DisplayCyclePeriod = (ushort)Math.Min((DisplayCyclePeriod + 1), incMax);
                    break;
                case "-":
                    int decMin = Int32.Parse(parameters[1]);
                    DisplayCyclePeriod = (ushort)Math.Max(decMin, (DisplayCyclePeriod - 1));
                    break;
            }
        }

        public void ChangeLCDContrastSetting(object parameter)
        {
            String[] parameters = ((String)parameter).Split(',');
            switch (parameters[0])
            {
                case "+":
                    int incMax = Int32.Parse(parameters[1]);
                    LCDContrastSetting = (ushort)Math.Min((LCDContrastSetting + 1), incMax);
                    break;
                case "-":
                    int decMin = Int32.Parse(parameters[1]);
                    LCDContrastSetting = (ushort)Math.Max(decMin, (LCDContrastSetting - 1));
                    break;
            }
        }

        // Define Add Display Item enabled/disabled functions
        public bool CanAddItem()
        {
            return SelectionItems.Count < 8;
        }

        // Add a new Display Item
        public void AddItem()
        {
            if (SelectionItems.Count == 8)
            {
                InfoDialogService.Show("Add Display Item", "No more items can be added");
            }
            else
            {
                // Create the view model
                var editDisplayItemViewModel = ViewModelSource.Create(() => new EditDisplayItemViewModel());

                // Start the new index at the end of the exiting collection - the service doesn't send a new collection each time until the collection closes
                int itemIndex = SelectionItems.Count + 1;
                editDisplayItemViewModel.ItemIndex = itemIndex;
                editDisplayItemViewModel.DialogTitle = String.Format("Add Display Item {0}", itemIndex);

                // The selection item being edited
                DisplaySelectionItem selection = SelectionItemsList[itemIndex - 1] as DisplaySelectionItem;

                selection.ResetToDefaults();
                editDisplayItemViewModel.TransferIn(selection);

                // Show the modal editing dialog box
                DialogService.ShowDialog(null, editDisplayItemViewModel.Title, typeof(EditDisplayItemView).Name, editDisplayItemViewModel);

                // Process the results
                if (editDisplayItemViewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
                {
                    editDisplayItemViewModel.TransferOut(selection);
                    SelectionItems.Add(selection);
                    SelectedItem = SelectionItems[itemIndex - 1];
                }
            }
        }

        // Define Edit Display Item enabled/disabled functions
        public bool CanEditItem()
        {
            return (SelectedItem != null);
        }

        // Edit the current selected Display Item
        public void EditItem()
        {
            if (SelectedItem == null)
            {
                InfoDialogService.Show("Edit Display Item", "No item selected");
            }
            else
            {
                // Create the view model
                var editDisplayItemViewModel = ViewModelSource.Create(() => new EditDisplayItemViewModel());

                int itemIndex = SelectedItem.Index;
                editDisplayItemViewModel.ItemIndex = itemIndex;
                editDisplayItemViewModel.DialogTitle = String.Format("Edit Display Item {0}", itemIndex);
                editDisplayItemViewModel.TransferIn(SelectedItem);

                // Show the modal editing dialog box
                DialogService.ShowDialog(null, editDisplayItemViewModel.Title, typeof(EditDisplayItemView).Name, editDisplayItemViewModel);

                // Process the results
                if (editDisplayItemViewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
                {
                    editDisplayItemViewModel.TransferOut(SelectedItem);
                }
            }
        }

        // Define Clear item enabled/disabled functions
        public bool CanClearItem()
        {
            return (SelectedItem != null);
        }

        // Clear the current selected Item
        public void ClearItem()
        {
            if (SelectedItem == null)
            {
                InfoDialogService.Show("Reset Display Item", "No item selected");
            }
            else
            {
                int itemIndex = SelectedItem.Index;
                if (PromptDialogService.Show(String.Format("Reset Display Item {0}?", itemIndex)))
                {
                    SelectedItem.ResetToDefaults();
                    ResetItemLookupData(SelectedItem);
                }
            }
        }

        // Define Clear all items enabled/disabled functions
        public bool CanClearAllItems()
        {
            return (SelectionItems.Count > 0);
        }

        // Clear all the Display Items
        public void ClearAllItems()
        {
            if (PromptDialogService.Show("Reset all Display Items?"))
            {
                foreach (DisplaySelectionItem item in SelectionItemsList)
                {
                    item.ResetToDefaults();
                    ResetItemLookupData(item);
                }
            }
        }

        private void ResetItemLookupData(DisplaySelectionItem item)
        {
            List<RegisterSelectionItem> dsList = DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.DISP);
            RegisterSelectionItem regItem = dsList.Where(x => x.Address == (int)item.RegisterSelection).FirstOrDefault();
            if (regItem != null)
            {
                item.RegisterSelection = (regaddr)regItem.Address;
                item.RegisterSelectionName = regItem.ResolvedAltDisplayName;
                item.DynaCatUnitsData = regItem.UnitsData;
                item.DynaCatUnitsString = regItem.UnitsString;
            }
            else
            {
                item.RegisterSelectionName = "";
            }
        }

        // Define Move Item up/down enabled/disabled functions
        public bool CanMoveItemUp()
        {
            return ((SelectedItem != null) && (SelectedItem.Index > 1));
        }

        // Move item up
        public void MoveItemUp()
        {
            MoveItem(SelectedItem.Index, SelectedItem.Index - 1);
        }

        public bool CanMoveItemDown()
        {
            return ((SelectedItem != null) && (SelectedItem.Index < SelectionItems.Count));
        }

        // Move item down
        public void MoveItemDown()
        {
            MoveItem(SelectedItem.Index, SelectedItem.Index + 1);
        }

        // Move Item from one index to another index
        private void MoveItem(int fromindex, int toindex)
        {
            if (fromindex == toindex) return;
            if ((fromindex < 1) || (fromindex > SelectionItems.Count)) return;      // The from index is not within range
            if ((toindex < 1) || (toindex > SelectionItems.Count)) return;          // The to index is not within range

            int fromi = fromindex - 1;
            int toi = toindex - 1;

            DisplaySelectionItemProxy temp = new DisplaySelectionItemProxy();

            // Create a temporary item to track the 'FROM' item as we move items accross the list
            if (fromi < toi)
            {
                // Copy the 'from' item into the temp item
                SelectionItems[fromi].CopyTo(temp);

                for (int x = fromi; x < toi; x++) SelectionItems[x].CopyFrom(SelectionItems[x + 1]);

                // Copy 'from' item from the temp into the 'to' item
                SelectionItems[toi].CopyFrom(temp);
            }
            else
            {
                // Copy the 'from' item into the temp item
                SelectionItems[fromi].CopyTo(temp);

                for (int x = fromi; x > toi; x--) SelectionItems[x].CopyFrom(SelectionItems[x - 1]);

                // Copy 'from' item from the temp into the 'to' item
                SelectionItems[toi].CopyFrom(temp);
            }

            // Select the moved item
            SelectedItem = SelectionItems[toi];
        }

        // Handle visibility of the display modes
        [BindableProperty(true)]
        public virtual bool IsDisplayItemsShowing
        {
            get { return LCDDisplayMode == (ushort)LCDDisplayMode_t.DisplayItems || IsInDesignMode; }
            set { }
        }
        [BindableProperty(true)]
        public virtual bool IsTotalAndRateShowing
        {
            get { return LCDDisplayMode == (ushort)LCDDisplayMode_t.TotalRate || IsInDesignMode; }
            set { }
        }

        // Change LCD display mode dialog
        public void ChangeLCDDisplayMode()
        {
            // Create the view model
            var changeMode_LCDDisplayModeViewModel = ViewModelSource.Create(() => new ChangeMode_LCDDisplayModeViewModel());

            changeMode_LCDDisplayModeViewModel.CurrentOption = (LCDDisplayMode_t)LCDDisplayMode;

            // Show the modal editing dialog box
            DialogService.ShowDialog(null, changeMode_LCDDisplayModeViewModel.Title, typeof(ChangeMode_LCDDisplayModeView).Name, changeMode_LCDDisplayModeViewModel);

            // Process the results
            if (changeMode_LCDDisplayModeViewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                LCDDisplayMode = (ushort)changeMode_LCDDisplayModeViewModel.CurrentOption;
                LCDDisplayModeString = changeMode_LCDDisplayModeViewModel.CurrentOption.GetEnumDescription("ChangeLCDDisplayMode");
                UpdateActionsMenu();
                RaisePropertiesChanged();
            }
        }


        // id and label extensions
        [UID("4d7d1804-7db2-4447-ad60-28824f8f3df2"), UILabel("Display Cycle Period")]
        public virtual ushort DisplayCyclePeriod { get; set; }
        [UID("da264eda-9687-4335-a064-8f5b647680ea"), UILabel("LCD Contrast Setting")]
        public virtual ushort LCDContrastSetting { get; set; }
        [UID("6b39b605-c831-463c-aae7-d03e7781ce79"), UILabel("Suppress User Alarms")]
        public virtual ushort SuppressUserAlarms { get; set; }
        [UID("528fa52d-fba0-4aa8-928e-20dcc5baf30e"), UILabel("Suppress System Alarms Display")]
        public virtual ushort SuppressSystemAlarms { get; set; }
        [UID("0e5fd946-025c-42c5-8240-8110efd81721"), UILabel("Suppress Turbine Alarms Display")]
        public virtual ushort SuppressTurbineAlarms { get; set; }
        [UID("46c5dfdb-5ef1-4a32-b7ce-caf5b94fcb64"), UILabel("Disable Auto Rate Decimal")]
        public virtual ushort SuppressAutoRateDecimal { get; set; }
        [UID("f92dc7ca-bd6f-4aef-8e75-efd7bb2f8ea2"), UILabel("Enable Keypad Lock")]
        public virtual ushort EnableKeypadLock { get; set; }
        [UID("eda16e3d-c8ff-419a-b6ed-92ae18811a8b"), UILabel("Lock Code")]
        public virtual ushort KeypadLockCode { get; set; }
        [UID("f92dc7ca-bd6f-4aef-8e75-efd7bb2f8ea3"), UILabel("Keypad Sensitivity Mode")]
        public virtual ushort KeypadSensitivityMode { get; set; }
        [UID("c4b40650-ecad-4548-b699-cc14aec06582"), UILabel("Keypad Sensitivity Mode")]
        public virtual string KeypadSensitivityModeString { get; set; }
        [UID("3a8f3359-140b-490a-b852-c83e4c13784e"), UILabel("Enable Card Reader for TCR Import")]
        public virtual ushort EnableCardReaderTCR { get; set; }
        [UID("07b74a1d-e125-465a-a407-695039ae4f2c"), UILabel("Enable Clear Grand Flow Totals")]
        public virtual ushort EnableClearTotals { get; set; }
        [UID("061c9fe2-e149-4622-b761-0c02a672149c"), UILabel("Enable Clear Unacknowledge Alarms")]
        public virtual ushort EnableAckAlarms { get; set; }
        [UID("64a3058c-94e5-4b77-942f-d9766b70ce73"), UILabel("Enable Create Archive Partial Record")]
        public virtual ushort EnableCreateArchivePartials { get; set; }
        [UID("01d7d615-2548-48d2-9216-14561c1d59d4"), UILabel("Enable Publish Polling Accumulators")]
        public virtual ushort EnablePublishPolling { get; set; }
        [UID("e00d439b-ad8f-43cb-a9b6-436fdd698dcb"), UILabel("LCD Display Mode")]
        public virtual ushort LCDDisplayMode { get; set; }
        [UID("41a6a2a1-b38f-480a-9052-534c470f9440"), UILabel("LCD Display Mode")]
        public virtual string LCDDisplayModeString { get; set; }
        [UID("ece11f48-1561-47e7-b443-bc3b4ec3003b"), UILabel("Number Of Display Items")]
        public virtual ushort NumberOfDisplayItems { get; set; }


    }
}
