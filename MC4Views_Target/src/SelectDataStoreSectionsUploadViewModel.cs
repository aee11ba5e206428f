/*
 * Drives a multi-page dialog in which the user picks which data-store sections to upload and edits
 * override values before confirming. The page moves from Selection through up to three override
 * pages (general configuration, network ports, wired ports) to Review, with each step chosen by
 * the check flags and the current page. The override properties are filled from a data store by
 * SetOverrideValues, copied into a DataStoreSelections snapshot by GetSelections, and listed as
 * text on the Review page. Dialog load, OK and Cancel are reported to other code through the
 * DevExpress default Messenger.
 */
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Enum;
using MC4Data_Target.ExtensionMethods_Generics;

namespace MC4Views_Target
{
    /// <summary>
    /// As a DevExpress POCO view model, its virtual properties get change notification and its
    /// public void methods are exposed as commands, so NextClick is guarded by CanNextClick.
    /// </summary>
    [POCOViewModel]
    public class SelectDataStoreSectionsUploadViewModel : DialogBaseViewModel
    {
        #region General Configuration

        /// <summary>
        /// The five general-configuration strings are loaded from the store's DeviceIdentification
        /// object, copied out by GetSelections, and printed on the Review page only when
        /// configuration is checked.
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

        #endregion General Configuration

        #region Network Ports Configuration

        /// <summary>
        /// Held as a raw ushort with no range check; the Review page prints its numeric value as it
        /// stands.
        /// </summary>
        [UID("1ca59ab5-c411-4696-9555-8f3fe61c9708")]
        [UILabel("Enable Static IP Configuration")]
        public virtual ushort EnableStaticIPConfig { get; set; } = new ushort();

        /// <summary>
        /// Each IPv4 value is split into four uint octet fields that share one label; Part1 is the
        /// leftmost octet when the Review page joins them with dots, so 192, 168, 1, 10 reads as
        /// 192.168.1.10. No 0–255 limit is enforced here.
        /// </summary>
        [UID("e7f26384-6348-473a-8bcd-efa0fe8cef56")]
        [UILabel("IPv4 Address")]
        public virtual uint IPv4AddressPart1 { get; set; } = new uint();
        [UID("79001176-eca4-4a17-aeb3-f7904901234c")]
        [UILabel("IPv4 Address")]
        public virtual uint IPv4AddressPart2 { get; set; } = new uint();
        [UID("fcf8d7b1-c632-4d2f-a015-fca76556330a")]
        [UILabel("IPv4 Address")]
        public virtual uint IPv4AddressPart3 { get; set; } = new uint();
        [UID("c8b36966-794a-4d47-a840-821c810031f5")]
        [UILabel("IPv4 Address")]
        public virtual uint IPv4AddressPart4 { get; set; } = new uint();

        [UID("eae62131-1e62-4012-a385-fff38c639497")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual uint IPv4SubnetMaskPart1 { get; set; } = new uint();
        [UID("ba06a331-73ed-4f82-8646-f65542ddbfdd")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual uint IPv4SubnetMaskPart2 { get; set; } = new uint();
        [UID("9b5703e6-ef50-43da-a116-94c77cf05ace")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual uint IPv4SubnetMaskPart3 { get; set; } = new uint();
        [UID("c06f1ef0-0197-401d-b9ed-6366dea37a3b")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual uint IPv4SubnetMaskPart4 { get; set; } = new uint();

        [UID("47056db6-43c9-420c-94c2-28aa8cab70f4")]
        [UILabel("IPv4 Gateway")]
        public virtual uint IPv4DefaultGatewayPart1 { get; set; } = new uint();
        [UID("929975a4-bf00-4511-ac38-293ede15797c")]
        [UILabel("IPv4 Gateway")]
        public virtual uint IPv4DefaultGatewayPart2 { get; set; } = new uint();
        [UID("c6292fee-6844-4431-948f-b5419a4e134c")]
        [UILabel("IPv4 Gateway")]
        public virtual uint IPv4DefaultGatewayPart3 { get; set; } = new uint();
        [UID("752b7fe7-d1d6-47f1-8afd-8ca8879fffbb")]
        [UILabel("IPv4 Gateway")]
        public virtual uint IPv4DefaultGatewayPart4 { get; set; } = new uint();

        [UID("6e065e24-517a-483f-bb31-7776fc9cee85")]
        [UILabel("IPv4 Primary DNS")]
        public virtual uint IPv4PrimaryDNSPart1 { get; set; } = new uint();
        [UID("bcdedf82-1b37-435b-b549-c66df1cc3bc1")]
        [UILabel("IPv4 Primary DNS")]
        public virtual uint IPv4PrimaryDNSPart2 { get; set; } = new uint();
        [UID("ef76c7cf-d575-4ae9-843c-9080b1d2c7cc")]
        [UILabel("IPv4 Primary DNS")]
        public virtual uint IPv4PrimaryDNSPart3 { get; set; } = new uint();
        [UID("d62bf359-6123-4ae2-aeeb-56bf30b06f47")]
        [UILabel("IPv4 Primary DNS")]
        public virtual uint IPv4PrimaryDNSPart4 { get; set; } = new uint();

        [UID("9fe120b8-91b6-41b0-970b-48bd06de01d9")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual uint IPv4SecondaryDNSPart1 { get; set; } = new uint();
        [UID("ce6adef5-81cf-48ab-b592-c04b482b2b60")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual uint IPv4SecondaryDNSPart2 { get; set; } = new uint();
        [UID("de6e6cfe-6413-4b68-b7c2-0a3e61db2a88")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual uint IPv4SecondaryDNSPart3 { get; set; } = new uint();
        [UID("aeecba9c-f56b-4e27-a340-bd037ab7d4fb")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual uint IPv4SecondaryDNSPart4 { get; set; } = new uint();

        #endregion Network Ports Configuration

        #region Wired Ports Configuration

        /// <summary>
        /// Port baud rates are kept as the raw ushort value; only the Review page casts them to
        /// BaudRate_t to show a description.
        /// </summary>
        [UID("75aaeffd-cbcd-41d5-af60-b525f9406c02")]
        [UILabel("Slave Address")]
        public virtual ushort Port1_SlaveAddress { get; set; } = new ushort();
        [UID("0d138ee7-417b-47c7-80e8-7d4960055ce4")]
        [UILabel("Baud Rate")]
        public virtual ushort Port1_BaudRate { get; set; } = new ushort();

        [UID("8fb05434-74eb-49cd-9325-01a063ec40c7")]
        [UILabel("Slave Address")]
        public virtual ushort Port2_SlaveAddress { get; set; } = new ushort();
        [UID("0252f105-c21b-48f2-a84b-a78ce34061f5")]
        [UILabel("Baud Rate")]
        public virtual ushort Port2_BaudRate { get; set; } = new ushort();

        #endregion Wired Ports Configuration

        #region Dialog lifecycle

        public void Initialized() { }

        /// <summary>
        /// Runs when the dialog content loads: it puts the wizard on its first page, then tells
        /// listeners that the content is ready.
        /// </summary>
        public void Loaded()
        {
            // Setting the page first means the visibility getters already report the Selection
            // page when listeners react to the message below.
            CurrentPage = UploadSelectionPage.Selection;

            Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
        }

        #endregion Dialog lifecycle

        #region Public properties

        /// <summary>
        /// Each Is...Checked flag is bound to one section check box, and all start unchecked.
        /// </summary>
        public virtual string DialogTitle { get; set; } = "Select Data Sections to Upload";

        public virtual bool IsConfigurationChecked { get; set; } = false;

        public virtual bool IsTCRChecked { get; set; } = false;

        public virtual bool IsCommunicationsChecked { get; set; } = false;

        public virtual bool IsNetworkChecked { get; set; } = false;

        public virtual bool IsWiredChecked { get; set; } = false;

        public virtual bool IsWirelessChecked { get; set; } = false;

        public virtual bool IsFieldCalChecked { get; set; } = false;

        public virtual bool IsMeterCalChecked { get; set; } = false;

        public virtual bool IsHARTConfigChecked { get; set; } = false;

        /// <summary>
        /// Rebuilt by GenerateReviewText each time the Review page is reached; the view shows one
        /// line per entry.
        /// </summary>
        public virtual ObservableCollection<string> ReviewText { get; set; } = new ObservableCollection<string>();

        #endregion Public properties

        #region Constructors

        public SelectDataStoreSectionsUploadViewModel() { }

        #endregion Constructors

        #region Page state

        public virtual int ItemIndex { get; set; } = 0;

        /// <summary>
        /// Page and button visibility is computed from CurrentPage, and the setter stores nothing,
        /// so the value always follows CurrentPage. In design mode every page and button reports
        /// visible, so the designer shows them all together.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool IsSelectionPageShowing { get => CurrentPage == UploadSelectionPage.Selection || ViewModelBase.IsInDesignMode; set { } }

        [BindableProperty(true)]
        public virtual bool IsGeneralConfigPageShowing { get => CurrentPage == UploadSelectionPage.GeneralConfigOverrides || ViewModelBase.IsInDesignMode; set { } }

        [BindableProperty(true)]
        public virtual bool IsNetworkConfigPageShowing { get => CurrentPage == UploadSelectionPage.NetworkOverrides || ViewModelBase.IsInDesignMode; set { } }

        [BindableProperty(true)]
        public virtual bool IsWiredPortsPageShowing { get => CurrentPage == UploadSelectionPage.WiredPortsOverrides || ViewModelBase.IsInDesignMode; set { } }

        [BindableProperty(true)]
        public virtual bool IsReviewPageShowing { get => CurrentPage == UploadSelectionPage.Review || ViewModelBase.IsInDesignMode; set { } }

        /// <summary>
        /// Next alone appears only on the Selection page, where there is no page to go back to.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool IsNextButtonShowing { get => CurrentPage == UploadSelectionPage.Selection || ViewModelBase.IsInDesignMode; set { } }

        /// <summary>
        /// Back/Next appear on the three override pages only, that is, on every page except
        /// Selection and Review.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool IsBackNextButtonsShowing { get => CurrentPage.In(UploadSelectionPage.Selection, UploadSelectionPage.Review) == false || ViewModelBase.IsInDesignMode; set { } }

        [BindableProperty(true)]
        public virtual bool IsOKCancelButtonsShowing { get => CurrentPage == UploadSelectionPage.Review || ViewModelBase.IsInDesignMode; set { } }

        /// <summary>
        /// Single source of truth for navigation: NextClick, BackClick, Loaded and ResetDialog
        /// change it, and every visibility getter reads it.
        /// </summary>
        public virtual UploadSelectionPage CurrentPage { get; set; }

        #endregion Page state

        #region View model logic

        /// <summary>
        /// Checks every section, then raises change notification for all properties so the check
        /// boxes refresh, and has the Next command re-query CanNextClick.
        /// </summary>
        public void SelectAllSelections()
        {
            IsConfigurationChecked = true;
            IsTCRChecked = true;
            IsCommunicationsChecked = true;
            IsNetworkChecked = true;
            IsWiredChecked = true;
            IsWirelessChecked = true;
            IsFieldCalChecked = true;
            IsMeterCalChecked = true;
            IsHARTConfigChecked = true;
            RaisePropertiesChanged();
            // Without this the Next button would keep its old enabled state, because CanNextClick
            // depends on the flags just changed.
            this.RaiseCanExecuteChanged(x => x.NextClick());
        }

        /// <summary>
        /// Mirror of SelectAllSelections; clearing every flag makes CanNextClick false, so Next
        /// becomes disabled once the command is re-queried.
        /// </summary>
        public void ClearAllSelections()
        {
            IsConfigurationChecked = false;
            IsTCRChecked = false;
            IsCommunicationsChecked = false;
            IsNetworkChecked = false;
            IsWiredChecked = false;
            IsWirelessChecked = false;
            IsFieldCalChecked = false;
            IsMeterCalChecked = false;
            IsHARTConfigChecked = false;
            RaisePropertiesChanged();
            this.RaiseCanExecuteChanged(x => x.NextClick());
        }

        /// <summary>
        /// Snapshots the current flags and override values into a new DataStoreSelections.
        /// Navigation, review text and callers all read this snapshot. IsCommunicationsChecked and
        /// IsFieldCalChecked are not copied into it.
        /// </summary>
        public DataStoreSelections GetSelections()
        {
            var selections = new DataStoreSelections()
            {
                IsConfigurationSelected = IsConfigurationChecked,
                IsTCRSelected = IsTCRChecked,
                IsNetworkSelected = IsNetworkChecked,
                IsWiredSelected = IsWiredChecked,
                IsWirelessSelected = IsWirelessChecked,
                IsMeterCalSelected = IsMeterCalChecked,
                IsHARTConfigSelected = IsHARTConfigChecked,

                CompanyName = this.CompanyName,
                SiteWellName = this.SiteWellName,
                FieldLeaseName = this.FieldLeaseName,
                LocationName = this.LocationName,
                DeviceMeterName = this.DeviceMeterName,

                EnableStaticIPConfig = this.EnableStaticIPConfig,

                IPv4AddressPart1 = this.IPv4AddressPart1,
                IPv4AddressPart2 = this.IPv4AddressPart2,
                IPv4AddressPart3 = this.IPv4AddressPart3,
                IPv4AddressPart4 = this.IPv4AddressPart4,

                IPv4SubnetMaskPart1 = this.IPv4SubnetMaskPart1,
                IPv4SubnetMaskPart2 = this.IPv4SubnetMaskPart2,
                IPv4SubnetMaskPart3 = this.IPv4SubnetMaskPart3,
                IPv4SubnetMaskPart4 = this.IPv4SubnetMaskPart4,

                IPv4DefaultGatewayPart1 = this.IPv4DefaultGatewayPart1,
                IPv4DefaultGatewayPart2 = this.IPv4DefaultGatewayPart2,
                IPv4DefaultGatewayPart3 = this.IPv4DefaultGatewayPart3,
                IPv4DefaultGatewayPart4 = this.IPv4DefaultGatewayPart4,

                IPv4PrimaryDNSPart1 = this.IPv4PrimaryDNSPart1,
                IPv4PrimaryDNSPart2 = this.IPv4PrimaryDNSPart2,
                IPv4PrimaryDNSPart3 = this.IPv4PrimaryDNSPart3,
                IPv4PrimaryDNSPart4 = this.IPv4PrimaryDNSPart4,

                IPv4SecondaryDNSPart1 = this.IPv4SecondaryDNSPart1,
                IPv4SecondaryDNSPart2 = this.IPv4SecondaryDNSPart2,
                IPv4SecondaryDNSPart3 = this.IPv4SecondaryDNSPart3,
                IPv4SecondaryDNSPart4 = this.IPv4SecondaryDNSPart4,

                Port1_BaudRate = this.Port1_BaudRate,
                Port1_SlaveAddress = this.Port1_SlaveAddress,
                Port2_BaudRate = this.Port2_BaudRate,
                Port2_SlaveAddress = this.Port2_SlaveAddress,
            };
            return selections;
        }

        /// <summary>
        /// Seeds the override fields from a data store before the dialog is used. Each lookup takes
        /// the first DataObjects entry of the matching type; if the store has no
        /// DeviceIdentification, EthernetPort, SerialPort1 or SerialPort2, the as-cast yields null
        /// and the following member access throws.
        /// </summary>
        public void SetOverrideValues(MC4DataStore ADataStore)
        {
            // Where(...).FirstOrDefault() returns null on no match, and the as-cast turns a match
            // into the typed object to read from.
            var deviceIdDO = ADataStore.DataObjects.Where(x => x is DeviceIdentification).FirstOrDefault() as DeviceIdentification;
            CompanyName = deviceIdDO.CompanyName;
            SiteWellName = deviceIdDO.SiteWellName;
            FieldLeaseName = deviceIdDO.FieldLeaseName;
            LocationName = deviceIdDO.LocationName;
            DeviceMeterName = deviceIdDO.DeviceMeterName;

            var ethPort1DO = ADataStore.DataObjects.Where(x => x is EthernetPort).FirstOrDefault() as EthernetPort;
            EnableStaticIPConfig = ethPort1DO.EnableStaticIPConfig;
            IPv4AddressPart1 = ethPort1DO.IPv4AddressPart1;
            IPv4AddressPart2 = ethPort1DO.IPv4AddressPart2;
            IPv4AddressPart3 = ethPort1DO.IPv4AddressPart3;
            IPv4AddressPart4 = ethPort1DO.IPv4AddressPart4;
            // The subnet-mask members on EthernetPort are named ...SubnetMask1 to 4, without the
            // Part infix that the other address groups use.
            IPv4SubnetMaskPart1 = ethPort1DO.IPv4SubnetMask1;
            IPv4SubnetMaskPart2 = ethPort1DO.IPv4SubnetMask2;
            IPv4SubnetMaskPart3 = ethPort1DO.IPv4SubnetMask3;
            IPv4SubnetMaskPart4 = ethPort1DO.IPv4SubnetMask4;
            IPv4DefaultGatewayPart1 = ethPort1DO.IPv4DefaultGatewayPart1;
            IPv4DefaultGatewayPart2 = ethPort1DO.IPv4DefaultGatewayPart2;
            IPv4DefaultGatewayPart3 = ethPort1DO.IPv4DefaultGatewayPart3;
            IPv4DefaultGatewayPart4 = ethPort1DO.IPv4DefaultGatewayPart4;
            IPv4PrimaryDNSPart1 = ethPort1DO.IPv4PrimaryDNSPart1;
            IPv4PrimaryDNSPart2 = ethPort1DO.IPv4PrimaryDNSPart2;
            IPv4PrimaryDNSPart3 = ethPort1DO.IPv4PrimaryDNSPart3;
            IPv4PrimaryDNSPart4 = ethPort1DO.IPv4PrimaryDNSPart4;
            IPv4SecondaryDNSPart1 = ethPort1DO.IPv4SecondaryDNSPart1;
            IPv4SecondaryDNSPart2 = ethPort1DO.IPv4SecondaryDNSPart2;
            IPv4SecondaryDNSPart3 = ethPort1DO.IPv4SecondaryDNSPart3;
            IPv4SecondaryDNSPart4 = ethPort1DO.IPv4SecondaryDNSPart4;

            // Each serial port is matched by its own type, so Port1_ and Port2_ fields always come
            // from SerialPort1 and SerialPort2 respectively.
            var serialPort1DO = ADataStore.DataObjects.Where(x => x is SerialPort1).FirstOrDefault() as SerialPort1;
            Port1_BaudRate = serialPort1DO.BaudRate;
            Port1_SlaveAddress = serialPort1DO.SlaveAddress;

            var serialPort2DO = ADataStore.DataObjects.Where(x => x is SerialPort2).FirstOrDefault() as SerialPort2;
            Port2_BaudRate = serialPort2DO.BaudRate;
            Port2_SlaveAddress = serialPort2DO.SlaveAddress;
        }

        /// <summary>
        /// Returns the wizard to a fresh state so the dialog can be reused: back on Selection with
        /// every section unchecked. Override values and ReviewText are left as they were.
        /// </summary>
        public void ResetDialog()
        {
            CurrentPage = UploadSelectionPage.Selection;
            // Clearing the selections also disables Next through the re-query in
            // ClearAllSelections.
            ClearAllSelections();
            // These assignments do not change what the visibility getters return, which still
            // comes from CurrentPage set above.
            IsSelectionPageShowing = true;
            IsGeneralConfigPageShowing = false;
            IsNetworkConfigPageShowing = false;
            IsWiredPortsPageShowing = false;
            IsNextButtonShowing = true;
            IsBackNextButtonsShowing = false;
            IsOKCancelButtonsShowing = false;
        }

        /// <summary>
        /// Enables Next when at least one of seven flags is set. IsCommunicationsChecked and
        /// IsFieldCalChecked are not part of the test, so checking only those leaves Next disabled.
        /// </summary>
        public bool CanNextClick()
        {
            return IsConfigurationChecked || IsTCRChecked || IsNetworkChecked || IsWiredChecked || IsWirelessChecked || IsMeterCalChecked || IsHARTConfigChecked;
        }

        /// <summary>
        /// Moves forward through the fixed page order Selection → GeneralConfigOverrides →
        /// NetworkOverrides → WiredPortsOverrides → Review, skipping any override page whose
        /// section is unchecked.
        /// </summary>
        public void NextClick()
        {
            // The snapshot is taken fresh so the decision uses the flags as they are at the moment
            // Next is clicked.
            var selections = GetSelections();

            switch (CurrentPage)
            {
                case UploadSelectionPage.Selection:
                    // Example: with only Network and HART checked, Selection goes to
                    // NetworkOverrides; the next click finds Wired unchecked and goes to Review.
                    // With only TCR checked, Selection goes straight to Review.
                    if (selections.IsConfigurationSelected) CurrentPage = UploadSelectionPage.GeneralConfigOverrides;
                    else if (selections.IsNetworkSelected) CurrentPage = UploadSelectionPage.NetworkOverrides;
                    else if (selections.IsWiredSelected) CurrentPage = UploadSelectionPage.WiredPortsOverrides;
                    else CurrentPage = UploadSelectionPage.Review;
                    break;
                case UploadSelectionPage.GeneralConfigOverrides:
                    if (selections.IsNetworkSelected) CurrentPage = UploadSelectionPage.NetworkOverrides;
                    else if (selections.IsWiredSelected) CurrentPage = UploadSelectionPage.WiredPortsOverrides;
                    else CurrentPage = UploadSelectionPage.Review;
                    break;
                case UploadSelectionPage.NetworkOverrides:
                    if (selections.IsWiredSelected) CurrentPage = UploadSelectionPage.WiredPortsOverrides;
                    else CurrentPage = UploadSelectionPage.Review;
                    break;
                case UploadSelectionPage.WiredPortsOverrides:
                    CurrentPage = UploadSelectionPage.Review;
                    break;
            }

            // The review lines are built only on arrival at Review, so they reflect the override
            // values as edited on the earlier pages.
            if (CurrentPage == UploadSelectionPage.Review)
                GenerateReviewText();

            // Notifies every property, including the computed visibility flags, which depend on
            // CurrentPage.
            RaisePropertiesChanged();
        }

        /// <summary>
        /// Walks the same page order in reverse and skips unchecked override pages. From Review it
        /// returns to the last override page shown going forward, so Back undoes Next step by step.
        /// </summary>
        public void BackClick()
        {
            var selections = GetSelections();

            switch (CurrentPage)
            {
                case UploadSelectionPage.Review:
                    // Example: with Configuration and Wired checked, Back from Review goes to
                    // WiredPortsOverrides, then to GeneralConfigOverrides (Network unchecked),
                    // then to Selection.
                    if (selections.IsWiredSelected) CurrentPage = UploadSelectionPage.WiredPortsOverrides;
                    else if (selections.IsNetworkSelected) CurrentPage = UploadSelectionPage.NetworkOverrides;
                    else if (selections.IsConfigurationSelected) CurrentPage = UploadSelectionPage.GeneralConfigOverrides;
                    else CurrentPage = UploadSelectionPage.Selection;
                    break;
                case UploadSelectionPage.WiredPortsOverrides:
                    if (selections.IsNetworkSelected) CurrentPage = UploadSelectionPage.NetworkOverrides;
                    else if (selections.IsConfigurationSelected) CurrentPage = UploadSelectionPage.GeneralConfigOverrides;
                    else CurrentPage = UploadSelectionPage.Selection;
                    break;
                case UploadSelectionPage.NetworkOverrides:
                    if (selections.IsConfigurationSelected) CurrentPage = UploadSelectionPage.GeneralConfigOverrides;
                    else CurrentPage = UploadSelectionPage.Selection;
                    break;
                case UploadSelectionPage.GeneralConfigOverrides:
                    CurrentPage = UploadSelectionPage.Selection;
                    break;
            }

            RaisePropertiesChanged();
        }

        /// <summary>
        /// Builds the Review page's lines from a fresh snapshot, grouping the sections under
        /// General Configuration, Communications and Field Calibrations headings. A blank line
        /// closes each group that was written.
        /// </summary>
        private void GenerateReviewText()
        {
            // Clearing first keeps repeated trips to Review, such as Back followed by Next, from
            // stacking duplicate lines.
            ReviewText.Clear();

            var selections = GetSelections();

            ReviewText.Add("Selected data sections:");

            if (selections.IsConfigurationSelected)
            {
                ReviewText.Add("> General Configuration");
                ReviewText.Add("   Company Name = " + selections.CompanyName);
                ReviewText.Add("   Site/Well Name = " + selections.SiteWellName);
                ReviewText.Add("   Field/Lease Name = " + selections.FieldLeaseName);
                ReviewText.Add("   Location Name = " + selections.LocationName);
                ReviewText.Add("   Device/Meter Name = " + selections.DeviceMeterName);
                ReviewText.Add("");
            }

            // The Communications heading is written only when at least one of its three
            // sub-sections is selected, so an empty group never appears.
            if (selections.IsNetworkSelected || selections.IsWiredSelected || selections.IsWirelessSelected)
            {
                ReviewText.Add("> Communications");

                if (selections.IsNetworkSelected)
                {
                    ReviewText.Add("- Network Ports");
                    ReviewText.Add($"   Static IP Enabled = {selections.EnableStaticIPConfig}");

                    // Octets are joined with dots in Part1 to Part4 order; the value of each uint
                    // is printed as it is, without validation.
                    ReviewText.Add($"   IP Address = {selections.IPv4AddressPart1}.{selections.IPv4AddressPart2}.{selections.IPv4AddressPart3}.{selections.IPv4AddressPart4}");
                    ReviewText.Add($"   Subnet Mask = {selections.IPv4SubnetMaskPart1}.{selections.IPv4SubnetMaskPart2}.{selections.IPv4SubnetMaskPart3}.{selections.IPv4SubnetMaskPart4}");
                    ReviewText.Add($"   Default Gateway = {selections.IPv4DefaultGatewayPart1}.{selections.IPv4DefaultGatewayPart2}.{selections.IPv4DefaultGatewayPart3}.{selections.IPv4DefaultGatewayPart4}");

                    ReviewText.Add($"   Primary DNS = {selections.IPv4PrimaryDNSPart1}.{selections.IPv4PrimaryDNSPart2}.{selections.IPv4PrimaryDNSPart3}.{selections.IPv4PrimaryDNSPart4}");
                    ReviewText.Add($"   Secondary DNS = {selections.IPv4SecondaryDNSPart1}.{selections.IPv4SecondaryDNSPart2}.{selections.IPv4SecondaryDNSPart3}.{selections.IPv4SecondaryDNSPart4}");
                }

                if (selections.IsWiredSelected)
                {
                    ReviewText.Add("- Wired Ports");

                    // The stored ushort is cast to BaudRate_t so GetEnumDescription can return
                    // that value's description text instead of a bare number.
                    var port1BaudRate = (BaudRate_t)selections.Port1_BaudRate;
                    var port2BaudRate = (BaudRate_t)selections.Port2_BaudRate;

                    ReviewText.Add("   Serial Port 1 Baud Rate = " + port1BaudRate.GetEnumDescription("GenerateReviewText"));
                    ReviewText.Add($"   Serial Port 1 Slave Address = {selections.Port1_SlaveAddress}");
                    ReviewText.Add("   Serial Port 2 Baud Rate = " + port2BaudRate.GetEnumDescription("GenerateReviewText"));
                    ReviewText.Add($"   Serial Port 2 Slave Address = {selections.Port2_SlaveAddress}");
                }

                // Wireless, turbine meter calibration and HART are listed by heading only; this
                // view model holds no override values for them.
                if (selections.IsWirelessSelected)
                {
                    ReviewText.Add("- Wireless Ports");
                }

                ReviewText.Add("");
            }

            // Groups meter calibration and HART settings under one heading, written only if either
            // one is selected.
            if (selections.IsMeterCalSelected || selections.IsHARTConfigSelected)
            {
                ReviewText.Add("> Field Calibrations");

                if (selections.IsMeterCalSelected)
                {
                    ReviewText.Add("- Turbine Meter Calibration");
                }

                if (selections.IsHARTConfigSelected)
                {
                    ReviewText.Add("- HART Settings");
                }

                ReviewText.Add("");
            }
        }

        /// <summary>
        /// Reports OK with this view model attached, so a listener can call GetSelections on it.
        /// </summary>
        protected override void DoBeforeOK() { Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this)); }

        /// <summary>
        /// Reports Cancel through the same Messenger channel, so listeners can tell the two
        /// outcomes apart by message type.
        /// </summary>
        protected override void DoBeforeCancel() { Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this)); }

        #endregion View model logic
    }
}
