/*
 * Holds the eight text fields of a device identification configuration page as POCO properties,
 * each tagged with a fixed GUID and a display label, for the base page class to move between the
 * view and the data store. The view's Initialized and Loaded handlers pass straight to the base
 * class's DoInitialized and DoLoaded. The actions menu has only a static "No actions" entry.
 * Before the base class writes values out, each null field is replaced with an empty string.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4Data_Target;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class DeviceIdentificationViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        /// <summary>
        /// This is a public field, not a virtual property, so the POCO proxy raises no change
        /// notification for it.
        /// </summary>
        public string PageObjectViewName = "DeviceIdentification";   //***hard coded***

        #region POCO members
        /// <summary>
        /// Each property is a virtual auto-property so the DevExpress POCO proxy can add change
        /// notification to it. The UID attribute gives each one a distinct GUID, and UILabel gives
        /// its caption.
        /// </summary>
        [UID("ede2c49c-d05e-4f38-b40c-9361c410700b")]
        [UILabel("Company Name")]
        public virtual string CompanyName { get; set; }

        [UID("dcc98517-df06-42f7-9083-2147be34cc53")]
        [UILabel("Site/Well Name")]
        public virtual string SiteWellName { get; set; }

        [UID("8e803d11-0e02-46f1-8dcc-cfe7da7f6034")]
        [UILabel("Field/Lease Name")]
        public virtual string FieldLeaseName { get; set; }

        [UID("f2217522-5524-4bca-8d86-93bbe6df2ce5")]
        [UILabel("Location Name")]
        public virtual string LocationName { get; set; }

        [UID("9a12e16e-81c4-474d-a348-65ea888de4f3")]
        [UILabel("Device/Meter Name")]
        public virtual string DeviceMeterName { get; set; }

        [UID("eef050a2-b0df-4057-90c9-7816963a9fbc")]
        [UILabel("Legal Description")]
        public virtual string LegalDescription { get; set; }

        [UID("4ba432cd-2508-4edd-ae6c-bc753deec46f")]
        [UILabel("Measurement Type")]
        public virtual string MeasurementType { get; set; }

        [UID("cd917ad6-9122-4b87-adbd-5aafb85f07e4")]
        [UILabel("User Note")]
        public virtual string UserNote { get; set; }

        #endregion POCO members

        #region services
        /// <summary>
        /// The POCO proxy overrides virtual, get-only service properties so they return the service
        /// registered for the view. The null body is used only if the class is created without the
        /// proxy.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService
        {
            get { return null; }
        }

        public virtual IDialogService DialogService
        {
            get { return null; }
        }
        #endregion services

        #region DevExpress event handlers
        /// <summary>
        /// Both handlers add nothing page-specific; all setup and load work comes from the base
        /// class.
        /// </summary>
        public void Initialized()
        {
            DoInitialized();
        }

        public void Loaded()
        {
            DoLoaded();
        }
        #endregion DevExpress event handlers

        /// <summary>
        /// The group holds one static item whose font weight is set to Normal.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            //we do this before the general stuff so it appears first in the menu
            MenuGroupItemInfo actionsMenu = new MenuGroupItemInfo
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true
            };
            actionsMenu.MenuItems.Add(new MenuStaticItemInfo() { MenuID = "Action_StaticNoActionItems", Caption = "No actions", TextFontWeight = System.Windows.FontWeights.Normal });
            return actionsMenu;
        }

        public DeviceIdentificationViewModel()
        {
        }

        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();
        }

        #region ITitledPage
        public virtual string Title
        {
            get { return "Device Identification"; }
        }
        #endregion ITitledPage

        protected override void BeforeWriteFieldsValuesToDataStore()
        {
            //if NULL we need to make empty string, else dfButterfly will not updated bound data when saving
            if (this.CompanyName == null) this.CompanyName = "";
            // Each check stands alone, so the order of these lines does not matter. A field that
            // already holds text, or an empty string, is left unchanged.
            if (this.SiteWellName == null) this.SiteWellName = "";
            if (this.FieldLeaseName == null) this.FieldLeaseName = "";
            if (this.LocationName == null) this.LocationName = "";
            if (this.DeviceMeterName == null) this.DeviceMeterName = "";
            if (this.MeasurementType == null) this.MeasurementType = "";
            if (this.LegalDescription == null) this.LegalDescription = "";
            if (this.UserNote == null) this.UserNote = "";
        }
    }
}
