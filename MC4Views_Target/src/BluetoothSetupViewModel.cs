/*
 * View model for the Bluetooth setup page. It exposes the enable flag, the session period (in
 * seconds, plus a display string) and the pair code for binding. It also adds an Actions menu
 * whose single item opens a time-interval dialog for the session period. The dialog and the
 * pre-save check both read the allowed range from the BluetoothLowEnergy "SessionPeriod" field
 * definition. Initialized and Loaded just forward to the base class's DoInitialized and DoLoaded.
 */
using System;
using MC4Core;
using MC4Data_Target;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using MC4Data_Target.ExtensionMethods_Int;

namespace MC4Views_Target
{
	// BluetoothSetupViewModel supports the following view interface methods:
	//      Initialized()
	//      Loaded()

    [POCOViewModel]
    public class BluetoothSetupViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        #region DataFields

        [UID("50077210-67f9-4f7b-954b-ddc94ebad102")]
        [UILabel("Enable Bluetooth")]
        public virtual ushort EnableBluetooth { get; set; }

        [UID("6132bde9-eab0-40ed-8289-f579d22e081e")]
        [UILabel("Session Period")]
        public virtual ushort SessionPeriod { get; set; }
        [UID("9d1a2a9f-35e4-48e2-a1fc-269cf47a39f3")]
        [UILabel("Session Period")]
        public virtual string SessionPeriodString { get; set; }

        [UID("c5a53767-c8a0-4400-9dc3-ceb7d9a4d881")]
        [UILabel("Pair Code")]
        public virtual uint PairCode { get; set; }
        #endregion

        /// <summary>
        /// These getters return null as written. DevExpress POCO view models created through
        /// ViewModelSource override such virtual service properties to supply the services
        /// registered for the view, so EditSessionPeriod depends on this instance coming from
        /// ViewModelSource.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

		// String defining the page view name. This should be the same as the xxxxview.xaml file view name. 
		public String PageObjectViewName = "BluetoothSetup";

        #region Constructors/Destructors

        public BluetoothSetupViewModel()
        {
        }

        #endregion

        #region Methods

        public void Initialized()
        {
            DoInitialized();
        }

        public void Loaded()
        {
			DoLoaded();
		}

        /// <summary>
        /// Builds the Actions menu group. Its only item's Command calls EditSessionPeriod, and its
        /// icons are looked up in MainMenuService by image name.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            MenuGroupItemInfo menu_actions = new MenuGroupItemInfo
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true
            };


            menu_actions.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Action_BluetoothEditSessionPeriod",
                Caption = "Edit _Session Period",
                SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
                Command = () => { this.EditSessionPeriod(); }
            });


            return menu_actions;
        }
        public virtual string Title => "Bluetooth Setup";


#region Edit SessionPeriod

        public virtual void EditSessionPeriod()
        {
            // The dialog starts from the current period via SetInterval. Its
            // SecondsLow/SecondsHigh come from the same field definition that ValidateBeforeOK
            // checks, so the dialog offers the same range that saving enforces.
            EditTimeIntervalViewModel et_vm = ViewModelSource.Create(() => new EditTimeIntervalViewModel());
            et_vm.FieldLabel = "Session Period";
            et_vm.InitializeIntervalTypes(false);
            et_vm.SetInterval(this.SessionPeriod, false);
            et_vm.SecondsLow = (int)MC4DataStoreService.Defaults.GetFieldDefByName(typeof(BluetoothLowEnergy), "SessionPeriod").DataLow;
            et_vm.SecondsHigh = (int)MC4DataStoreService.Defaults.GetFieldDefByName(typeof(BluetoothLowEnergy), "SessionPeriod").DataHigh;
            DialogService.ShowDialog(null, et_vm.Title, typeof(EditTimeIntervalView).Name, et_vm);

            // Only an OK result writes back, so on cancel both the period and its string stay
            // unchanged. The string is recomputed here because nothing else in this class keeps it
            // in step with SessionPeriod.
            if (et_vm.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                this.SessionPeriod = et_vm.GetIntervalSeconds();
                this.SessionPeriodString = this.SessionPeriod.SecondsToTimeIntervalString();
            }
        }
#endregion

#region Validate Before Save

        internal override bool ValidateBeforeOK()
        {
            double valid_low = MC4DataStoreService.Defaults.GetFieldDefByName(typeof(BluetoothLowEnergy), "SessionPeriod").DataLow;
            double valid_high = MC4DataStoreService.Defaults.GetFieldDefByName(typeof(BluetoothLowEnergy), "SessionPeriod").DataHigh;

            // The range is inclusive. For example, with bounds of 10 and 3600, a period of 5 shows
            // the warning and blocks the save, while 10 or 3600 pass.
            if ((this.SessionPeriod < valid_low) || (this.SessionPeriod > valid_high))
            {
                WarningDialogService.Show("Validation Warning", string.Format("Valid range for Session Period is {0} to {1} seconds.", valid_low, valid_high));
                return false;
            }
            return true;
        }
        #endregion

        #endregion

    }
}
