/*
 * Drives the alarm setup page. A fixed pool of eight AlarmSelectionItem objects is built once in
 * the constructor, and SelectionItems, the list the UI shows, is filled from that pool by
 * position. Add, edit, reset and move actions work on these shared objects in place, so a change
 * made through SelectionItems is also a change to the matching pool entry. Edits go through an
 * EditAlarmItemViewModel dialog: TransferIn runs before it opens and TransferOut runs only after
 * OK. Resets restore defaults and then resync name and units from the device register selections,
 * and moves shift item contents between fixed slots rather than reordering the objects.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Target;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace MC4Views_Target
{
    /// <summary>
    /// POCO view model: the virtual properties get change notification from the generated subclass,
    /// and that subclass replaces the null-returning service getters.
    /// </summary>
    [POCOViewModel]
    public class AlarmsSetupViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        //============ Services ==============

        public virtual IMessageBoxService MessageBoxService { get { return null; } }

        public virtual IDialogService DialogService { get { return null; } }

        //============ Page Properties ==============

        public String PageObjectViewName = "AlarmsSetup";

        /// <summary>
        /// Builds the pool in a fixed order, so pool position i holds AlarmItem number i + 1;
        /// AddItem and Loaded both rely on that order. SelectionItems starts empty and is filled
        /// only by Loaded, OnInitializeInDesignMode or AddItem.
        /// </summary>
        public AlarmsSetupViewModel()
        {
            //Create a new list that maps to the UI list items and matches the data items in the RTE.
            SelectionItemsList = new List<AlarmSelectionItem>();
            SelectionItemsList.Add(new AlarmItem1());
            SelectionItemsList.Add(new AlarmItem2());
            SelectionItemsList.Add(new AlarmItem3());
            SelectionItemsList.Add(new AlarmItem4());
            SelectionItemsList.Add(new AlarmItem5());
            SelectionItemsList.Add(new AlarmItem6());
            SelectionItemsList.Add(new AlarmItem7());
            SelectionItemsList.Add(new AlarmItem8());

            SelectionItems = new ObservableCollection<AlarmSelectionItem>();
        }

        /// <summary>
        /// The fixed pool. No method here adds to it or removes from it after construction, and the
        /// loops in Loaded and OnInitializeInDesignMode index it from 0 to 7, so it must hold at
        /// least eight items.
        /// </summary>
        public virtual List<AlarmSelectionItem> SelectionItemsList
        {
            get;
            set;
        }

        /// <summary>
        /// The list bound to the UI. It holds the same object references as the pool, never copies,
        /// and is always a prefix of the pool in pool order.
        /// </summary>
        public virtual ObservableCollection<AlarmSelectionItem> SelectionItems
        {
            get;
            set;
        }

        /// <summary>
        /// May be null. Every action that reads it checks for null first, except MoveItemUp and
        /// MoveItemDown, which depend on their Can methods.
        /// </summary>
        public virtual AlarmSelectionItem SelectedItem
        {
            get;
            set;
        }

        //============ View Model Methods ==============

        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();

            // Only the first pool item gets sample values, so the designer shows one filled row
            // and seven rows in their constructed state.
            AlarmSelectionItem item = SelectionItemsList[0];
            item.Index = 1;
            item.Enabled = 1;
            item.RegisterSelectionName = "Selection Name";
            item.AlarmLabel = "Alarm Label";
            item.ThresholdType = 0;
            item.Deadband = 11.0F;
            item.LowThreshold = 22.2F;
            item.HighThreshold = 33.3F;
            item.HoldOffPeriod = 2;
            item.DynaCatUnitsString = "Units";
            
            //Populate the UI list with sample items via the items list.
            SelectionItems.Clear();
            for (int i = 0; i < 8; i++)
            {
                SelectionItems.Add(SelectionItemsList[i]);
            }
        }

        public void Initialized()
        {
            DoInitialized();
        }

        public void Loaded()
        {
            DoLoaded();

            //Populate the UI list with the items via the items list.
            SelectionItems.Clear();
            // The old collection is cleared and then replaced by a new one; because the property
            // is virtual on a POCO view model, the assignment raises change notification and
            // bindings move to the new collection.
            SelectionItems = new ObservableCollection<AlarmSelectionItem>();
            // Adds all eight pool items, so after Loaded the count equals the pool count and
            // CanAddItem returns false.
            for (int i = 0; i < 8; i++)
            {
                SelectionItems.Add(SelectionItemsList[i]);
            }
        }

        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            // The underscore in each caption marks the access-key letter. These commands call
            // EditItem, ClearItem and ClearAllItems directly, bypassing the Can methods, so the
            // methods' own checks and prompts are what guard them.
            MenuGroupItemInfo menu = new MenuGroupItemInfo() { MenuID = "Menu_Actions", Caption = "_Actions", IsVisible = true };
            menu.MenuItems.Add(new MenuItemInfo { MenuID = "Action_AlarmsEditAlarmItem", Caption = "Edit _Alarm Item", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = new Action(() =>
            {
                this.EditItem();
            }) });
            menu.MenuItems.Add(new MenuItemInfo { MenuID = "Action_AlarmsResetAlarmItem", Caption = "_Reset Alarm Item", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = new Action(() =>
            {
                this.ClearItem();
            }) });
            menu.MenuItems.Add(new MenuItemInfo { MenuID = "Action_AlarmResetAllAlarmItems", Caption = "Reset _All Alarm Items", SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"), Command = new Action(() =>
            {
                this.ClearAllItems();
            }) });
            return menu;
        }

        //============ Data Properties ==============

        [UID("27c46eac-3e4e-4f8b-ad4b-6712cee56212"), UILabel("Number Of Alarm Items")]
        public virtual UInt16 NumberOfAlarmItems
        {
            // Set only by AddItem, to the current SelectionItems count; Loaded and the move and
            // reset actions leave it unchanged.
            get;
            set;
        }

        //============ UI Properties ==============

        public virtual string Title { get { return "Alarms Setup"; } }

        //============ UI Interactions ==============
        public void SelectionItemsRowDoubleClick(object arg)
        {
            // The item must be selected and also have a positive Index; a row whose Index is zero
            // or less does not open the editor.
            if (SelectedItem != null && SelectedItem.Index > 0) EditItem();
        }

        public void SelectionItemsCurrentItemChanged(object arg)
        {
        }

        //============ Selection List Sub Views ==============

        public bool CanAddItem()
        {
            // True while some pool entries are not yet shown. With eight in the pool and five
            // shown it is true, and AddItem would take pool entry 6.
            return SelectionItems.Count < SelectionItemsList.Count;
        }

        public void AddItem()
        {
            //Initialize dialog properties.
            if (SelectionItems.Count == SelectionItemsList.Count)
            {
                InfoDialogService.Show("Add Alarm Item", "No more items can be added");
                return;
            }
            EditAlarmItemViewModel viewModel = ViewModelSource.Create(() => new EditAlarmItemViewModel());
            // The new item's 1-based number is one past the current count. With 3 items shown,
            // index is 4 and pool position 3 is used, which keeps SelectionItems a prefix of the
            // pool.
            int index = SelectionItems.Count + 1;
            viewModel.ItemIndex = index;
            viewModel.DialogTitle = String.Format("Add Alarm Item {0}", index);

            //Populate working object from source object.
            AlarmSelectionItem dataProxy = SelectionItemsList[index - 1];
            // The slot is reset before the dialog opens, so its earlier content is lost even if
            // the dialog is cancelled.
            dataProxy.ResetToDefaults();
            viewModel.TransferIn(dataProxy);

            //Invoke Dialog. Write back on OK.
            DialogService.ShowDialog(null, viewModel.Title, typeof(EditAlarmItemView).Name, viewModel);
            // The outcome is read from the view model's ModalResult, not from the value ShowDialog
            // returns.
            if (viewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                //Copy working object back to source object.
                viewModel.TransferOut(dataProxy);

                //Add the item to UI list.
                SelectionItems.Add(dataProxy);
                // Selects the item just added, which now sits at position index - 1.
                SelectedItem = SelectionItems[index - 1];
            }
            // Runs on both OK and cancel; on cancel the count, and so this value, stays the same.
            NumberOfAlarmItems = (UInt16)SelectionItems.Count;
        }

        public bool CanEditItem()
        {
            return SelectedItem != null;
        }

        public void EditItem()
        {
            //Initialize dialog properties.
            if (SelectedItem == null)
            {
                InfoDialogService.Show("Edit Alarm Item", "No item selected");
                return;
            }
            EditAlarmItemViewModel viewModel = ViewModelSource.Create(() => new EditAlarmItemViewModel());
            // Title and ItemIndex use the item's own Index, not its position in the list.
            int index = SelectedItem.Index;
            viewModel.ItemIndex = index;
            viewModel.DialogTitle = String.Format("Edit Alarm Item {0}", index);

            //Populate working object from source object.
            viewModel.TransferIn(SelectedItem);

            //Invoke Dialog. Write back on OK.
            DialogService.ShowDialog(null, viewModel.Title, nameof(EditAlarmItemView), viewModel);
            // On OK the edited values go straight into SelectedItem, which is the same object held
            // in the pool, so both lists see the change; on cancel TransferOut is not called.
            if (viewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                //Copy working object back to source object.
                viewModel.TransferOut(SelectedItem);
            }
        }

        public bool CanClearItem()
        {
            return SelectedItem != null;
        }

        public void ClearItem()
        {
            if (SelectedItem == null)
            {
                InfoDialogService.Show("Reset Alarm Item", "No item selected");
                return;
            }
            int index = SelectedItem.Index;

            // Goes ahead only when the prompt returns true.
            if (PromptDialogService.Show(String.Format("Reset Alarm Item {0}?", index)))
            {
                //Resyncs name and units.
                SelectedItem.ResetToDefaults();
                // Must follow ResetToDefaults: the lookup matches on whatever RegisterSelection
                // value the item has after the reset, then copies that register's name and units
                // onto it.
                ResetItemLookupData(SelectedItem);
            }
        }

        public bool CanClearAllItems()
        {
            return SelectionItems.Count > 0;
        }

        public void ClearAllItems()
        {
            if (PromptDialogService.Show("Reset all Alarm Items?"))
            {
                // Walks the whole pool, not only SelectionItems, so entries not yet added are
                // reset too.
                foreach (var item in SelectionItemsList)
                {
                    //Resyncs name and units.
                    item.ResetToDefaults();
                    ResetItemLookupData(item);
                }
            }
        }

        private void ResetItemLookupData(AlarmSelectionItem item)
        {
            // Fetches the register selections for the ALAR usage type, and the item is matched
            // against them by address.
            List<RegisterSelectionItem> list = DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.ALAR);
            // FirstOrDefault yields null when no address matches, which leads to the else branch;
            // if several match, the first in list order wins.
            RegisterSelectionItem regitem = list.Where(x => x.Address == (int)item.RegisterSelection).FirstOrDefault();
            if (regitem != null)
            {
                // Writes back the matched address, converted to regaddr, together with the display
                // name and both units fields.
                item.RegisterSelection = (regaddr)regitem.Address;
                item.RegisterSelectionName = regitem.ResolvedAltDisplayName;
                item.DynaCatUnitsData = regitem.UnitsData;
                item.DynaCatUnitsString = regitem.UnitsString;
            }
            else
            {
                // On a miss only the name is blanked; RegisterSelection and both units fields keep
                // their values.
                item.RegisterSelectionName = "";
            }
        }

        public bool CanMoveItemUp()
        {
            // Index is treated as a 1-based position, so the first row, with Index 1, cannot move
            // up.
            return SelectedItem != null && SelectedItem.Index > 1;
        }

        public void MoveItemUp()
        {
            // Reads SelectedItem.Index without a null check, so it relies on CanMoveItemUp having
            // held.
            MoveItem(SelectedItem.Index, SelectedItem.Index - 1);
        }

        public bool CanMoveItemDown()
        {
            // The last row, where Index equals the count, cannot move down.
            return SelectedItem != null && SelectedItem.Index < SelectionItems.Count;
        }

        public void MoveItemDown()
        {
            MoveItem(SelectedItem.Index, SelectedItem.Index + 1);
        }

        private void MoveItem(int fromindex, int toindex)
        {
            // Equal positions, or positions outside 1 to SelectionItems.Count, leave the list
            // untouched.
            if (fromindex == toindex) return;
            if (fromindex < 1 || fromindex > SelectionItems.Count) return;
            if (toindex < 1 || toindex > SelectionItems.Count) return;

            int fi = fromindex - 1;
            int ti = toindex - 1;
            // A free-standing proxy holds the moving item's values while the others shift. No list
            // object is removed or reinserted, so SelectionItems and the pool keep the same
            // objects in the same slots.
            var temp = new AlarmSelectionItemProxy();

            // Moving down, for example from 2 to 4 (fi 1, ti 3) with contents B, C, D in slots 1
            // to 3: B goes to temp, slots 1 and 2 take C and D, and slot 3 takes B, giving C, D,
            // B.
            if (fi < ti)
            {
                SelectionItems[fi].CopyTo(temp);
                for (int i = fi; i < ti; i++) SelectionItems[i].CopyFrom(SelectionItems[i + 1]);
                SelectionItems[ti].CopyFrom(temp);
            }
            else
            {
                // Moving up mirrors this: contents shift one slot toward the end, from fi down to
                // ti + 1, and temp then fills slot ti.
                SelectionItems[fi].CopyTo(temp);
                for (int i = fi; i > ti; i--) SelectionItems[i].CopyFrom(SelectionItems[i - 1]);
                SelectionItems[ti].CopyFrom(temp);
            }

            // The selection follows the moved contents to their new slot.
            SelectedItem = SelectionItems[ti];
        }
    }

    /// <summary>
    /// Concrete AlarmSelectionItem whose overridden members are plain auto-properties, so an
    /// instance can hold a copy of an item's values; MoveItem uses it as the buffer while shifting
    /// contents.
    /// </summary>
    public class AlarmSelectionItemProxy : AlarmSelectionItem
    {
        public override Int32 Index { get; set; }
        public override UInt16 Enabled { get; set; }

        public override regaddr RegisterSelection { get; set; }
        public override String RegisterSelectionName { get; set; }

        public override String AlarmLabel { get; set; }

        public override UInt32 DynaCatUnitsData { get; set; }
        public override String DynaCatUnitsString { get; set; }
        public override UInt16 ThresholdType { get; set; }
        public override float HighThreshold { get; set; }
        public override float LowThreshold { get; set; }
        public override float Deadband { get; set; }
        public override UInt16 HoldOffPeriod { get; set; }
    }
}
