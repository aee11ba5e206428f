/*
 * Backs the archives setup page. It holds the device archive settings as bindable properties:
 * contract hour, interval period, record counts, head and tail values and ID fields. It also holds
 * a ten-row table of archive sample items. Loaded, and the design-mode setup, fill the table in
 * this order: a fixed date row, a fixed time row, the first seven entries of SelectionItemsList,
 * then a fixed device status row. Menu actions and row double-click open edit dialogs through
 * DialogService, or reset items to defaults and re-resolve their register name and units from the
 * archive register selection list. Three item types pin Index to 0 or 8, and the edit and reset
 * guards test for those values to keep the fixed rows out of editing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Int;
using System.Windows.Forms;

namespace MC4Views_Target
{
	/// <summary>
	/// The DevExpress POCO proxy turns the virtual properties into notifying properties and the
	/// public void methods into commands, with each CanX method as the enable check. These
	/// behaviours exist only on an instance created through ViewModelSource.
	/// </summary>
	[POCOViewModel()]
	public class ArchivesSetupViewModel : ConfigPageBaseViewModel, ITitledPage
	{
		/// <summary>
		/// The three fixed rows live in fields rather than in SelectionItemsList, so ClearAllItems,
		/// which walks that list, never resets them.
		/// </summary>
		private ArchiveSelectionItem itemDate;
		private ArchiveSelectionItem itemTime;
		private ArchiveSelectionItem itemDeviceStatus;

		/// <summary>
		/// The getter returns null here. On a POCO proxy instance the getter is replaced to supply
		/// the registered service, so EditInterval and EditItem need a proxy instance to show their
		/// dialogs.
		/// </summary>
		public virtual IMessageBoxService MessageBoxService { get { return null; }}

		public virtual IDialogService DialogService { get { return null; }}


		public string PageObjectViewName = "ArchivesSetup";

		#region CONSTRUCTOR

		public ArchivesSetupViewModel () 
		{

			//construct the arch sample "systems", first two items constant
			itemDate = new ArchiveItemDate ();
			// The Index setters of the fixed item types discard the value. These assignments
			// therefore leave the fixed indexes as 0, 0 and 8.
			itemDate.Index = 0;
			itemDate.RegisterSelectionName = "Record Date";
			itemDate.DynaCatUnitsString = "n/a";
			itemTime = new ArchiveItemTime ();
			itemTime.Index = 0;
			itemTime.RegisterSelectionName = "Record Time";
			itemTime.DynaCatUnitsString = "n/a";
			itemDeviceStatus = new ArchiveItemDeviceStatus ();
			itemDeviceStatus.Index = 8;
			itemDeviceStatus.RegisterSelectionName = "Device Status";
			itemDeviceStatus.DynaCatUnitsString = "n/a";

			// Eight user-configurable items. Loaded and design mode show only positions 0 through
			// 6, so the eighth entry is reached only by the reset-all loop.
			SelectionItemsList = new List<ArchiveSelectionItem> ();
			SelectionItemsList.Add (new ArchiveItem1 ());
			SelectionItemsList.Add (new ArchiveItem2 ());
			SelectionItemsList.Add (new ArchiveItem3 ());
			SelectionItemsList.Add (new ArchiveItem4 ());
			SelectionItemsList.Add (new ArchiveItem5 ());
			SelectionItemsList.Add (new ArchiveItem6 ());
			SelectionItemsList.Add (new ArchiveItem7 ());
			SelectionItemsList.Add (new ArchiveItem8 ());

			// Stays empty until Loaded or design-mode initialisation fills it, so CanClearAllItems
			// is false before then.
			SelectionItems = new System.Collections.ObjectModel.ObservableCollection<ArchiveSelectionItem> ();
		}

		public virtual List<ArchiveSelectionItem> SelectionItemsList { get; set; }

		public virtual System.Collections.ObjectModel.ObservableCollection<ArchiveSelectionItem> SelectionItems { get; set; }

		public virtual ArchiveSelectionItem SelectedItem { get; set; }
			
		#endregion CONSTRUCTOR

		protected override void OnInitializeInDesignMode ()
		{
			base.OnInitializeInDesignMode ();
			// Gives the first list item sample text so the designer table shows a filled-in row.
			ArchiveSelectionItem system1 = SelectionItemsList [0];
			system1.Index = 1;
			system1.RegisterSelectionName = "Selection Name";
			system1.DynaCatUnitsString = "Units";

			// The design-time table is built the same way as in Loaded: date, time, seven list
			// items, device status, ten rows in all.
			SelectionItems.Clear();
			//load items not loadable from disk
			SelectionItems.Add(itemDate);
			SelectionItems.Add(itemTime);
			//load 7 user-loadable items
			for (int index = 0; index < 7; index++)
			{
				SelectionItems.Add (SelectionItemsList [index]);
			}
			//load final, device status unloadable item
			SelectionItems.Add(itemDeviceStatus);
		}

		/// <summary>
		/// View lifecycle hooks. Each calls the base class handler before any page-specific work.
		/// </summary>
		public void Initialized ()
		{
			DoInitialized ();
		}

		public void Loaded ()
		{
			DoLoaded ();
			//load full list
			SelectionItems.Clear();
			// Replacing the cleared collection with a new one also raises a change on the
			// SelectionItems property itself, not only collection events.
			SelectionItems = new System.Collections.ObjectModel.ObservableCollection<ArchiveSelectionItem> ();
			SelectionItems.Add(itemDate);
			SelectionItems.Add(itemTime);
			for (int index = 0; index < 7; index++)
			{
				SelectionItems.Add (SelectionItemsList [index]);
			}
			SelectionItems.Add(itemDeviceStatus);
		}

		/// <summary>
		/// Each menu Command calls its method directly rather than through the Can* checks. That is
		/// why EditItem and ClearItem repeat their own selection guard.
		/// </summary>
		protected override MenuGroupItemInfo CreateActionsMenu ()
		{
			MenuGroupItemInfo menuGroup = new MenuGroupItemInfo () {
				MenuID = "Menu_Actions", //must be unique
				Caption = "_Actions",
				IsVisible = true,
			};

			menuGroup.MenuItems.Add (new MenuItemInfo () {
				MenuID = "Action_ArchiveEditIntervalPeriod", //must be unique
				Caption = "Edit Interval _Period", //code accel key,
				SmallGlyph = MainMenuService.GetImageSource ("Edit_16x16"),
				LargeGlyph = MainMenuService.GetImageSource ("Edit_32x32"),
				Command = new Action (() => EditInterval ()),
			});
			menuGroup.MenuItems.Add (new MenuSeparatorInfo ());
			menuGroup.MenuItems.Add (new MenuItemInfo () {
				MenuID = "Action_ArchivesEditArchiveItem", //must be unique
				Caption = "Edit _Archive Item", //code accel key,
				SmallGlyph = MainMenuService.GetImageSource ("Edit_16x16"),
				LargeGlyph = MainMenuService.GetImageSource ("Edit_32x32"),
				Command = new Action (() => EditItem ()),
			});
			menuGroup.MenuItems.Add (new MenuItemInfo () {
				MenuID = "Action_ArchivesResetArchiveItem", //must be unique
				Caption = "_Reset Archive Item", //code accel key,
				SmallGlyph = MainMenuService.GetImageSource ("Edit_16x16"),
				LargeGlyph = MainMenuService.GetImageSource ("Edit_32x32"),
				Command = new Action (() => ClearItem ()),
			});
			menuGroup.MenuItems.Add (new MenuItemInfo () {
				MenuID = "Action_ArchiveResetAllArchiveItems", //must be unique
				Caption = "Reset _All Archive Items", //code accel key,
				SmallGlyph = MainMenuService.GetImageSource ("Edit_16x16"),
				LargeGlyph = MainMenuService.GetImageSource ("Edit_32x32"),
				Command = new Action (() => ClearAllItems ()),
			});
			return menuGroup;
		}

		#region PROPERTIES

		// ITitledPage interface
		public virtual string Title { get => "Archives Setup"; }

		[UILabel("Contract Hour"), UID("9538c52c-3e45-4605-923d-603e7d558fa5")]
		public virtual ushort ContractHour { get; set; }

		/// <summary>
		/// IntervalPeriod holds seconds and IntervalPeriodString is its text form. EditInterval
		/// updates both, but assigning IntervalPeriod directly does not refresh the string.
		/// </summary>
		[UILabel("Interval Period"), UID("b62c8f29-ae69-47e8-95b2-5f0ea82dad0b")]
		public virtual ushort IntervalPeriod { get; set; }

		[UILabel("Interval Period"), UID("e759794a-8008-4eb6-9920-2ec1c19308c9")]
		public virtual string IntervalPeriodString { get; set; }

		[UILabel("Number Of Daily Records"), UID("3d777b51-d4e6-4a7a-944b-b541798ebaba")]
		public virtual uint NumberOfDailyRecords { get; set; }

		[UILabel("Number Of Interval Records"), UID("3c618542-5e3a-4969-bccb-d6ce30c886d5")]
		public virtual uint NumberOfIntervalRecords { get; set; }

		[UILabel("Number Of Monthly Records"), UID("9c16392d-4dfe-4fcc-b643-97dfee39d647")]
		public virtual uint NumberOfMonthlyRecords { get; set; }

		[UILabel("Number Of Event Records"), UID("ca62d082-d914-4d01-bb03-36b4a9ef4a09")]
		public virtual uint NumberOfEventRecords { get; set; }

		[UILabel("Number Of Alarm Records"), UID("a9ae88c4-421c-4b71-b24d-6fee335e35e3")]
		public virtual uint NumberOfAlarmRecords { get; set; }

		[UILabel("Daily Total Records"), UID("b332c036-fb42-485b-b854-5fb56a273ae5")]
		public virtual uint DailyTotalRec { get; set; }

		[UILabel("Interval Total Records"), UID("f1f9cbf5-3b6c-46ff-ad5b-a3e2e9ca0dda")]
		public virtual uint IntervalTotalRec { get; set; }

		[UILabel("Monthly Total Records"), UID("5b695ef5-e78c-47bd-9702-67f24ebf790d")]
		public virtual uint MonthlyTotalRec { get; set; }

		[UILabel("Event Total Records"), UID("b1fcedd6-0230-4a97-bd4b-e78cd3796e3f")]
		public virtual uint EventTotalRec { get; set; }

		[UILabel("Alarm Total Records"), UID("e02b2d98-8fe4-4d0d-a8c3-dea5c3d90567")]
		public virtual uint AlarmTotalRec { get; set; }

		[UILabel("Daily Records Stored"), UID("2e1c1f87-2e75-447a-a1e9-e0c7c1908f60")]
		public virtual uint DailyRecStored { get; set; }

		[UILabel("Interval Records Stored"), UID("1c1ca49c-422e-4109-9bd6-4a26c0f11d6a")]
		public virtual uint IntervalRecStored { get; set; }

		[UILabel("Monthly Records Stored"), UID("1ea9c1c0-b501-41af-ba99-2951d305816b")]
		public virtual uint MonthlyRecStored { get; set; }

		[UILabel("Event Records Stored"), UID("c5dd56ad-2a5d-47a5-90f1-8c92290d7045")]
		public virtual uint EventRecStored { get; set; }

		[UILabel("Alarm Records Stored"), UID("3553728b-dd0a-4f6a-9963-f79d8038820f")]
		public virtual uint AlarmRecStored { get; set; }

		[UILabel("Daily Head"), UID("6af77a7d-9f9d-446f-a256-09fd06e67b6f")]
		public virtual uint DailyHead { get; set; }

		[UILabel("Interval Head"), UID("38b8e5b2-f91c-44ee-ab54-f4d4d292df4b")]
		public virtual uint IntervalHead { get; set; }

		[UILabel("Monthly Head"), UID("687a7170-f7a6-42dc-8045-926a1ad7d433")]
		public virtual uint MonthlyHead { get; set; }

		[UILabel("Event Head"), UID("ca36c1fc-5a89-47e0-a467-757e7236ab2d")]
		public virtual uint EventHead { get; set; }

		[UILabel("Alarm Head"), UID("ac191ab7-5849-4121-944a-cbdbfce26240")]
		public virtual uint AlarmHead { get; set; }

		[UILabel("Daily Tail"), UID("c684eb67-cc1f-452c-8862-f9c2b89dd507")]
		public virtual uint DailyTail { get; set; }

		[UILabel("Interval Tail"), UID("c10a3025-834c-46dc-898b-7a83733dc6a6")]
		public virtual uint IntervalTail { get; set; }

		[UILabel("Monthly Tail"), UID("82f118cc-7858-4516-856b-c507ade3de28")]
		public virtual uint MonthlyTail { get; set; }

		[UILabel("Event Tail"), UID("d3b644d6-d5d8-4977-a148-9238ce2711ae")]
		public virtual uint EventTail { get; set; }

		[UILabel("Alarm Tail"), UID("ad65b698-2e29-4f20-b895-bcf98ddb1ad0")]
		public virtual uint AlarmTail { get; set; }

		[UILabel("Daily Enron Index"), UID("8c9e581b-14ab-4b59-89e1-5f2c7064099a")]
		public virtual uint DailyEnron {
			get;
			set;
		}

		[UILabel("Interval Enron Index"), UID("12ec84b2-4765-464f-a810-08243dbb0b2b")]
		public virtual uint IntervalEnron {
			get;
			set;
		}

		[UILabel("Monthly Enron Index"), UID("7a13add7-9a91-4941-b14d-08d7c3a176a9")]
		public virtual uint MonthlyEnron {
			get;
			set;
		}

		[UILabel("Event ID"), UID("ffcfa3dc-a362-428a-93ad-8bd4c0609f91")]
		public virtual uint EventID {
			get;
			set;
		}

		[UILabel("Alarm ID"), UID("84eaf17f-4e9d-47bb-a07e-7aa08fa4a9e2")]
		public virtual uint AlarmID {
			get;
			set;
		}



		#endregion PROPERTIES

		#region METHODS

		public virtual void EditInterval ()
		{
			// The dialog view model is created through ViewModelSource so it gets the same POCO
			// proxy behaviour as this page.
			EditTimeIntervalViewModel vm = ViewModelSource.Create(() => new EditTimeIntervalViewModel ());
			vm.FieldLabel = "Interval Period";
			vm.InitializeIntervalTypes (false);
			vm.SetInterval (IntervalPeriod, false);
			// The bounds come from the DeviceArchive IntervalPeriod field definition, the same
			// source ValidateBeforeOK checks. They are cast to int for the dialog.
			vm.SecondsHigh = (int)MC4DataStoreService.Defaults.GetFieldDefByName (typeof (DeviceArchive), "IntervalPeriod").DataHigh;
			vm.SecondsLow = (int)MC4DataStoreService.Defaults.GetFieldDefByName (typeof (DeviceArchive), "IntervalPeriod").DataLow;
			DialogService.ShowDialog (null, vm.Title, nameof (EditTimeIntervalView), vm);
			// Any result other than OK leaves both interval properties unchanged. On OK the
			// dialog's seconds value replaces IntervalPeriod and the text is recomputed from it.
			if (vm.ModalResult == DialogResult.OK) {
				IntervalPeriod = vm.GetIntervalSeconds ();
				IntervalPeriodString = IntExtensionMethods.SecondsToTimeIntervalString (IntervalPeriod); //update string as well
			}
		}

		/// <summary>
		/// True only for Index 1 through 7. For example, device status gives 8 &lt; 8, which is
		/// false, and the date and time rows give 0 &gt; 0, which is false.
		/// </summary>
		public bool CanEditItem ()
		{
			return (SelectedItem != null && SelectedItem.Index > 0 && SelectedItem.Index < 8); //not DateTime or DeviceStatus
		}

		public void EditItem ()
		{

			//not DateTime, interval DateTime, or DeviceStatus
			if ((SelectedItem == null) || (SelectedItem.Index == 0) || (SelectedItem.Index == 8))
			{
				InfoDialogService.Show ("Edit Archive Item", "No editable item selected");
				return;
			}

			EditArchiveItemViewModel vm = ViewModelSource.Create(() => new EditArchiveItemViewModel ());
			// The index is captured before the dialog opens and is used both for the dialog title
			// and for ItemIndex.
			Int32 itemIndex = SelectedItem.Index;
			vm.ItemIndex = itemIndex; //must set this first because it triggers lookup observed collection update
			vm.DialogTitle = String.Format ("Edit Archive Item {0}", itemIndex);
			// TransferIn copies the selected item into the dialog. On OK, TransferOut writes back
			// into that same object, so the table row changes in place with no new item added.
			vm.TransferIn (SelectedItem); //use standard iteam polymorphic transfer

			DialogService.ShowDialog (null, vm.Title, nameof (EditArchiveItemView), vm);
			if (vm.ModalResult == DialogResult.OK) {
				vm.TransferOut (SelectedItem); //use standard iteam polymorphic transfer
			}
		}

		public bool CanClearItem ()
		{
			// Uses the same 1 to 7 range as CanEditItem, so editing and resetting are enabled for
			// exactly the same rows.
			return (SelectedItem != null && SelectedItem.Index > 0 && SelectedItem.Index < 8); //not DateTime or DeviceStatus
		}

		public void ClearItem ()
		{

			if ((SelectedItem == null) || (SelectedItem.Index == 0) || (SelectedItem.Index == 8))
			{
				InfoDialogService.Show ("Reset Archive Item", "No editable item selected");
				return;
			}

			Int32 index = SelectedItem.Index;
			// The prompt returns true only on confirmation. Declining leaves the item as it was.
			Boolean result1 = PromptDialogService.Show (String.Format("Reset Archive Item {0}?", index));
			if (result1)
			{
				// Defaults are applied first, so the lookup that follows uses the default
				// RegisterSelection to refill the name and units.
				SelectedItem.ResetToDefaults ();
				ResetItemLookupData (SelectedItem);
			}
		}

		public bool CanClearAllItems ()
		{
			// Only checks that the table has rows; after Loaded the count is 10.
			return (SelectionItems.Count > 0);
		}

		public void ClearAllItems ()
		{
			// One confirmation covers every list item. There is no per-item prompt.
			Boolean result1 = PromptDialogService.Show ("Reset all Archive Items?");
			if (result1)
			{
				// Walks the eight list items rather than the table. The Index > 0 test also skips
				// any list item that reports index 0.
				foreach (ArchiveSelectionItem item in SelectionItemsList)
				{
					if (item.Index > 0) //skip DateTime and DeviceStatus
					{
						item.ResetToDefaults ();
						ResetItemLookupData (item);
					}
				}
			}
		}

		private void ResetItemLookupData (ArchiveSelectionItem item)
		{
			// Matches on register address. The first ARCH selection whose Address equals the
			// item's RegisterSelection, cast to int, supplies the display name, units data and
			// units text.
			List<RegisterSelectionItem> list = DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.ARCH);
			var currentItem = list.Where (x => x.Address == (Int32)item.RegisterSelection).FirstOrDefault ();
			if (currentItem != null) {
				item.RegisterSelection = (regaddr)currentItem.Address;
				item.RegisterSelectionName = currentItem.ResolvedArchDisplayName;
				item.DynaCatUnitsData = currentItem.UnitsData;
				item.DynaCatUnitsString = currentItem.UnitsString;
			} else {
				// With no match only the name is blanked. DynaCatUnitsData and DynaCatUnitsString
				// keep whatever values they had.
				item.RegisterSelectionName = "";
			}
		}

		public void SelectionItemsRowDoubleClick(object arg)
		{
			// Mirrors CanEditItem's 1 to 7 range, so double-clicking a fixed row does nothing
			// instead of showing EditItem's info message.
			if ((SelectedItem != null) && //not DateTime or DeviceStatus
				((SelectedItem.Index > 0) && (SelectedItem.Index < 8)))
			{
				EditItem ();
			}
		}

		public void SelectionItemsCurrentItemChanged(object arg)
		{
		}

		#region TABLESUMMARY

		public virtual Boolean ArchiveSizesShowDetails { get; set; }

		public void ArchiveSizesShowMore()
		{
			// Flips the flag that the summary table binds to for showing or hiding the detail
			// columns.
			ArchiveSizesShowDetails = !ArchiveSizesShowDetails;
		}

		#endregion TABLESUMMARY

		#region MISCELLANEOUS

		/// <summary>
		/// Returning false blocks the OK exit. For example, if the field definition gave 60 to
		/// 3600, an IntervalPeriod of 30 shows the warning with that range and returns false, while
		/// 60 or 3600 passes because both ends are inclusive.
		/// </summary>
		internal override bool ValidateBeforeOK ()
		{
			//override in derived class to validate before emitting ok; return false to prevent ok exit
			Double minInterval = MC4DataStoreService.Defaults.GetFieldDefByName (typeof (DeviceArchive), "IntervalPeriod").DataLow;
			Double maxInterval = MC4DataStoreService.Defaults.GetFieldDefByName (typeof (DeviceArchive), "IntervalPeriod").DataHigh;
			// IntervalPeriod is a ushort and is widened to double for the comparison, so no
			// overflow can occur here.
			if ((IntervalPeriod < minInterval) || (IntervalPeriod > maxInterval))
			{
				WarningDialogService.Show ("Validation Warning", String.Format ("Valid range for Interval Period is {0} to {1} seconds.", minInterval, maxInterval));
				return false;
			}
			return true; //success
		}

		#endregion MISCELLANEOUS

		#endregion METHODS

	}

	#region ARCHIVAL ITEMS FOR DEVICE READ (SPECIALIZED)

	//declare 3 additional items, index 0 and 8, that are not device read editable in the collection
	/// <summary>
	/// Archive record date item.
	/// </summary>
	public class ArchiveItemDate : ArchiveSelectionItem
	{
		/// <summary>
		/// Backing fields for the overridden properties. The setters store into them through the
		/// base type's SetField.
		/// </summary>
		protected regaddr _RegisterSelection;
		protected String _RegisterSelectionName;
		protected UInt32 _DynaCatUnitsData;
		protected String _DynaCatUnitsString;

		/// <summary>
		/// Fixed at 0, and the setter ignores any assignment. The edit and reset guards rely on
		/// this value to keep the date row read-only.
		/// </summary>
		public override int Index
		{
			get => 0;
			set { return; }
		}

		public override regaddr RegisterSelection
		{
			get => _RegisterSelection;
			set => SetField (ref _RegisterSelection, value);
		}

		public override String RegisterSelectionName
		{
			get => _RegisterSelectionName;
			set => SetField (ref _RegisterSelectionName, value);
		}

		public override UInt32 DynaCatUnitsData
		{
			get => _DynaCatUnitsData;
			set => SetField (ref _DynaCatUnitsData, value);
		}

		public override String DynaCatUnitsString
		{
			get => _DynaCatUnitsString;
			set => SetField (ref _DynaCatUnitsString, value);
		}
	}

	/// <summary>
	/// Archive record time item.
	/// </summary>
	public class ArchiveItemTime : ArchiveSelectionItem
	{
		protected regaddr _RegisterSelection;
		protected String _RegisterSelectionName;
		protected UInt32 _DynaCatUnitsData;
		protected String _DynaCatUnitsString;

		/// <summary>
		/// Also fixed at 0, so the time row is blocked by the same index checks as the date row.
		/// </summary>
		public override int Index
		{
			get => 0;
			set { return; }
		}

		public override regaddr RegisterSelection
		{
			get => _RegisterSelection;
			set => SetField (ref _RegisterSelection, value);
		}

		public override String RegisterSelectionName
		{
			get => _RegisterSelectionName;
			set => SetField (ref _RegisterSelectionName, value);
		}

		public override UInt32 DynaCatUnitsData
		{
			get => _DynaCatUnitsData;
			set => SetField (ref _DynaCatUnitsData, value);
		}

		public override String DynaCatUnitsString
		{
			get => _DynaCatUnitsString;
			set => SetField (ref _DynaCatUnitsString, value);
		}
	}

	/// <summary>
	/// Archive device status item.
	/// </summary>
	public class ArchiveItemDeviceStatus : ArchiveSelectionItem
	{
		protected regaddr _RegisterSelection;
		protected String _RegisterSelectionName;
		protected UInt32 _DynaCatUnitsData;
		protected String _DynaCatUnitsString;

		public override int Index
		{
			// Fixed at 8, which is the upper bound the Can* checks exclude and the value EditItem
			// and ClearItem reject.
			get => 8;
			set { return; }
		}

		public override regaddr RegisterSelection
		{
			get => _RegisterSelection;
			set => SetField (ref _RegisterSelection, value);
		}

		public override String RegisterSelectionName
		{
			get => _RegisterSelectionName;
			set => SetField (ref _RegisterSelectionName, value);
		}

		public override UInt32 DynaCatUnitsData
		{
			get => _DynaCatUnitsData;
			set => SetField (ref _DynaCatUnitsData, value);
		}

		public override String DynaCatUnitsString
		{
			get => _DynaCatUnitsString;
			set => SetField (ref _DynaCatUnitsString, value);
		}
	}

	#endregion ARCHIVAL ITEMS SPECIALIZED


}
