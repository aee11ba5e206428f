#region Using directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using Raize.CodeSiteLogging;
using MC4Data_Target;

#endregion Using directives

namespace MC4Views_Target
{
    [POCOViewModel]
    public class DeviceSetupViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        // Services and Commands ---------------------------------------------------
        public virtual IMessageBoxService MessageBoxService { get { return null; } } // Declare the message box service
        public virtual IDialogService DialogService { get { return null; } }         // Declare the dialog service

        public String PageObjectViewName = "DeviceSetup";

        // Constructor - will be called from "DevExpress.Mvvm.POCO.ViewModelSource.GetPOCO" through "ConfigPageBaseViewModel.cs"
        public DeviceSetupViewModel()
        {
            // Create the static list of selection items that correspond to the working device
            // The number of items in the SelectionItemsList should exactly the match the required number of items for all configurations
            SelectionItemsList = new List<UnitSelectionItem>();
            SelectionItemsList.Add(new UnitsItem1());
            SelectionItemsList.Add(new UnitsItem2());
            SelectionItemsList.Add(new UnitsItem3());
            SelectionItemsList.Add(new UnitsItem4());

            // Always initialize the observable selection items list
            SelectionItems = new ObservableCollection<UnitSelectionItem>();
        }

        // Bound Properties and Commands ----------------------------------------------
        // Declare all the bindable properties that need to be exposed as 'get/set' properties.
        // The property setter SHOULD change the 'ConfigIsDirty' property IF the value of the property actually changes.
        // When the value of the property changes, the 'OnChanged' method can be used to make other property changes and updates.
        // NOTE:  The virtual keyword is NEEDED to attach the code that will automatically generate the INotifyPropertyChanged implemenation.
        // see:  http://documentation.devexpress.com/#WPF/CustomDocument15142 
        // and:  http://documentation.devexpress.com/#WPF/DevExpressMvvmPOCOViewModelsOverview

        public virtual List<UnitSelectionItem> SelectionItemsList { get; set; }
        public virtual ObservableCollection<UnitSelectionItem> SelectionItems { get; set; }
        public virtual UnitSelectionItem SelectedItem { get; set; }

        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();

            UnitSelectionItem item = SelectionItemsList[0];
            item.Index = 1;
            item.Units_Name = "Device Value Name";
            item.UnitsString = "Units";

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
            // Reload the collection items
            SelectionItems.Clear();
            SelectionItems = new ObservableCollection<UnitSelectionItem>();
            for (int count = 0; count < SelectionItemsList.Count; count++)
            {
                SelectionItems.Add(SelectionItemsList[count]);
                CodeSite.Send(SelectionItemsList[count].UnitsString + " added to SelectionItems");
            }

            DoLoaded();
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
                    new MenuItemInfo() { Caption = "Edit _Value Units", MenuID = "Action_DeviceSetupEditValueUnits", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = () => EditItem() },
                }
            };
            return (actionsMenuItem);
        }

        // Define the text for the config page navigation control
        public virtual String Title { get { return "Device Units"; } }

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

        // Define Edit item enabled/disabled functions
        public bool CanEditItem()
        {
            return (SelectedItem != null);
        }

        // Edit the current selected item
        public void EditItem()
        {
            if (SelectedItem == null)
            {
                InfoDialogService.Show("Edit Value Units", "No item selected");
            }
            else
            {
                // Create the view model
                var editUnitsSettingsViewModel = ViewModelSource.Create(() => new EditUnitsSettingsViewModel());

                int itemIndex = SelectedItem.Index;
                editUnitsSettingsViewModel.ItemIndex = itemIndex;
                editUnitsSettingsViewModel.DialogTitle = "Edit Units Item - " + SelectedItem.Units_Name;
                editUnitsSettingsViewModel.TransferIn(SelectedItem);
                editUnitsSettingsViewModel.PrepareSelectionLists(SelectedItem);

                // Show the modal editing dialog box
                DialogService.ShowDialog(null, editUnitsSettingsViewModel.Title, typeof(EditUnitsSettingsView).Name, editUnitsSettingsViewModel);

                // Process the results
                if (editUnitsSettingsViewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
                {
                    editUnitsSettingsViewModel.TransferOut(SelectedItem);
                }

                // Force a refresh of the collection and row contents
                for (int count = 0; count < SelectionItems.Count; count++) SelectionItems.Move(count, count);
            }
        }

        public void SetUSCustomaryUnits(object parameter)
        {
            if (PromptDialogService.Show("Set the Default Units System and all user-configurable units to US Customary units?"))
            {
                DefaultUnitsSystem = (UInt16)UnitsSystems_t.Customary;
                foreach (UnitSelectionItem unitsSelection in SelectionItems)
                {
                    FixedMeasurementCategory unitsCategory = MeasurementUnitsService.Working.MeasurementCategories[(MeasurementCategoryIndex)unitsSelection.Category] as FixedMeasurementCategory;
                    unitsSelection.Numerator = unitsCategory.IMPDefaultNumeratorIntegerIndex;
                    unitsSelection.Denominator = unitsCategory.IMPDefaultDenominatorIntegerIndex;
                    String newUnitsString = MeasurementUnitsService.GenerateWorkingUnitsString(
                                                                            unitsSelection.Category,
                                                                            unitsSelection.RateScalar,
                                                                            unitsSelection.Numerator,
                                                                            unitsSelection.Denominator,
                                                                            unitsSelection.IsRate != 0,
                                                                            unitsSelection.Decimals,
                                                                            false,
                                                                            unitsSelection.IsX1000 != 0);
                    unitsSelection.UnitsString = newUnitsString;
                }
            }
        }

        public void SetSIMetricUnits(object parameter)
        {
            if (PromptDialogService.Show("Set the Default Units System and all user-configurable units to SI Metric units?"))
            {
                DefaultUnitsSystem = (UInt16)UnitsSystems_t.Metric;
                foreach (UnitSelectionItem unitsSelection in SelectionItems)
                {
                    FixedMeasurementCategory unitsCategory = MeasurementUnitsService.Working.MeasurementCategories[(MeasurementCategoryIndex)unitsSelection.Category] as FixedMeasurementCategory;
                    unitsSelection.Numerator = unitsCategory.SIDefaultNumeratorIntegerIndex;
                    unitsSelection.Denominator = unitsCategory.SIDefaultDenominatorIntegerIndex;
                    String newUnitsString = MeasurementUnitsService.GenerateWorkingUnitsString(
                                                                            unitsSelection.Category,
                                                                            unitsSelection.RateScalar,
                                                                            unitsSelection.Numerator,
                                                                            unitsSelection.Denominator,
                                                                            unitsSelection.IsRate != 0,
                                                                            unitsSelection.Decimals,
                                                                            false,
                                                                            unitsSelection.IsX1000 != 0);
                    unitsSelection.UnitsString = newUnitsString;
                }
            }
        }


        // id and label extensions
        [UID("017efa7b-8839-4f2e-946e-114b75111f82"), UILabel("Default Units System")]
        public virtual UInt16 DefaultUnitsSystem { get; set; }

    }
}
