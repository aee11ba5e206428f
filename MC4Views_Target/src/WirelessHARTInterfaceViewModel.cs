/*
 * Exposes the settings and live status of a Wireless HART interface as a DevExpress POCO view
 * model page. Each setting or reading is a virtual auto-property tagged with a UID and a UI label,
 * and the POCO framework builds a runtime subclass whose overrides of these properties raise
 * change notifications. Initialized and Loaded pass view lifecycle events to the base class's
 * DoInitialized and DoLoaded. CreateActionsMenu supplies a menu whose only entry is a static 'No
 * actions' item, and Title gives the fixed page caption.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Core;
using MC4Data_Target;
using MC4Device_Target;
using System.Windows;

namespace MC4Views_Target
{
    /// <summary>
    /// This attribute marks the class for DevExpress ViewModelSource, which creates the runtime
    /// subclass. An instance made with a plain new gets neither the generated property
    /// notifications nor the service overrides.
    /// </summary>
    [POCOViewModel]
    public class WirelessHARTInterfaceViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        [UID("ed9aa70f-1bc5-4fe0-a000-ac4e65021cd0"), UILabel("Enable Wireless HART Interface")]
        public virtual ushort EnableWirelessHARTInterface { get; set; }

        [UID("a62eaf2e-c336-4f61-a0b3-8b08da42ce50"), UILabel("Network ID")]
        public virtual ushort NetworkID { get; set; }

        /// <summary>
        /// The 128-bit join key is held as four 32-bit parts. Each uint covers eight hex digits,
        /// which matches the 4 x 8 label; only the first part carries the label for the whole key.
        /// </summary>
        [UID("db2eda73-c8d5-41c1-8ca2-651f0fcaeb31"), UILabel("Join Key (4 x 8 Hex)")]
        public virtual uint JoinKeyPart1 { get; set; }

        [UID("4d253821-0923-48a8-9e08-0b177e19348a"), UILabel("Join Key Part 2")]
        public virtual uint JoinKeyPart2 { get; set; }

        [UID("c7a70c1a-a925-44b6-a92d-c729bceff262"), UILabel("Join Key Part 3")]
        public virtual uint JoinKeyPart3 { get; set; }

        [UID("5b2baff0-699d-4434-b1fc-2543053a682f"), UILabel("Join Key Part 4")]
        public virtual uint JoinKeyPart4 { get; set; }

        [UID("f649ffb5-2355-44f3-ab40-4ccc140c4926"), UILabel("Join Mode")]
        public virtual ushort JoinMode { get; set; }

        /// <summary>
        /// The join shed time is split into three ushort fields for hours, minutes and seconds, and
        /// the combined hh:mm:ss label sits on the hours field.
        /// </summary>
        [UID("82756761-49b1-4f47-b5a5-d2d015a65491"), UILabel("Join Shed Time (hh:mm:ss)")]
        public virtual ushort JoinShedTime_Hours { get; set; }

        [UID("0fe53d3f-881f-4bae-b4fa-b0517828a849"), UILabel("Join Shed Time (mm)")]
        public virtual ushort JoinShedTime_Minutes { get; set; }

        [UID("d21c7fb4-ee22-4ec3-ba8f-8011103fa526"), UILabel("Join Shed Time (ss)")]
        public virtual ushort JoinShedTime_Seconds { get; set; }

        [UID("80dbb4a5-0d6e-4056-8376-879fd4b94187"), UILabel("Wireless Mode")]
        public virtual ushort WirelessMode { get; set; }

        /// <summary>
        /// From here the properties look like readings from the device: counters, timers and status
        /// flags, not values entered on the page.
        /// </summary>
        [UID("ae3b1435-5ac5-41e0-804f-5443c6551b49"), UILabel("Join Status")]
        public virtual ushort JoinStatus { get; set; }

        [UID("cff80bc9-c3d9-4da1-beb3-2bd46f5fff11"), UILabel("Available Neighbors")]
        public virtual ushort AvailableNeighbors { get; set; }

        [UID("37abdf61-4bc6-4665-aa87-4555da4b19b6"), UILabel("Advertising Packets Received")]
        public virtual ushort AdvertisingPacketsReceived { get; set; }

        [UID("5d84c97a-43b9-47e3-ba8f-f76e8eb31053"), UILabel("Join Attempts")]
        public virtual ushort JoinAttempts { get; set; }

        [UID("451eb494-e698-46a0-83e0-f013d178f4a5"), UILabel("Join Retry Timer")]
        public virtual ushort JoinRetryTimer { get; set; }

        [UID("f585078e-a612-4568-954f-474790da8bb3"), UILabel("Network Search Timer")]
        public virtual ushort NetworkSearchTimer { get; set; }

        /// <summary>
        /// The bool properties that follow are separate join-progress flags, each with its own UID,
        /// rather than one packed status word.
        /// </summary>
        [UID("ff544a16-410f-41ed-b099-1f40b2e131a7"), UILabel("Network Packets Heard")]
        public virtual bool NetworkPacketsHeard { get; set; }

        [UID("dc9c9489-17f5-4708-a84d-d55b9d5db428"), UILabel("ASN Acquired")]
        public virtual bool ASNAcquired { get; set; }

        [UID("155632e4-aa6f-4c52-97d1-b97d5e170f2b"), UILabel("Synchronized to Time Slot")]
        public virtual bool SynchronizedtoTimeSlot { get; set; }

        [UID("a9c31f22-eb06-410b-be4f-639d13fc4fce"), UILabel("Advertisement Heard")]
        public virtual bool AdvertisementHeard { get; set; }

        [UID("9791f1da-8aaa-40cd-b603-bc644f0a3d50"), UILabel("Join Requested")]
        public virtual bool JoinRequested { get; set; }

        [UID("3cad2087-d91b-4674-bc75-1f96ef6eda15"), UILabel("Join Retrying")]
        public virtual bool JoinRetrying { get; set; }

        [UID("ec1fe376-c64f-431e-91c8-e844106a0a51"), UILabel("Join Failed")]
        public virtual bool JoinFailed { get; set; }

        [UID("4ae36308-a6a9-4eb0-94db-e96df24b3a3b"), UILabel("Authenticated")]
        public virtual bool Authenticated { get; set; }

        [UID("218bdc0d-4370-4957-954c-cdf3b8c82faa"), UILabel("Network Joined")]
        public virtual bool NetworkJoined { get; set; }

        [UID("47c091e3-4b61-40da-b81a-11617b166c8a"), UILabel("Negotiated Network Properties")]
        public virtual bool NegotiatedNetworkProperties { get; set; }

        [UID("79d74652-8ddf-43bf-9ae8-92e1ddeaf564"), UILabel("Normal Operation Commenced")]
        public virtual bool NormalOperationCommenced { get; set; }

        [UID("685bd95e-230a-4f86-81a0-f150a096c996"), UILabel("Packets Generated")]
        public virtual ushort PacketsGenerated { get; set; }

        [UID("e5ac13a4-9bb4-4bfa-bab7-8c5b0477cfc3"), UILabel("Packets Terminated")]
        public virtual ushort PacketsTerminated { get; set; }

        [UID("ae1af7c8-067d-44c0-974d-ebb5f25fe029"), UILabel("MAC MIC Failures")]
        public virtual ushort MACMICFailures { get; set; }

        [UID("82f86a06-e197-4570-8d0c-c04f88630279"), UILabel("Network MIC Failures")]
        public virtual ushort NetworkMICFailures { get; set; }

        [UID("9b1ad9e4-30e2-46c3-b6a3-045a42664ff9"), UILabel("Power Status")]
        public virtual ushort PowerStatus { get; set; }

        [UID("7ab14423-6e80-4159-96e3-ccc8df7dbeb0"), UILabel("Battery Life Remaining")]
        public virtual ushort BatteryLifeRemaining { get; set; }

        /// <summary>
        /// Both getters return null. The POCO-generated subclass overrides virtual service
        /// properties so that they resolve services from the view, so these services are only
        /// available on an instance created through the POCO framework.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        /// <summary>
        /// This is a public field, not a virtual property, so the generated subclass raises no
        /// change notification for it.
        /// </summary>
        public string PageObjectViewName = "WirelessHARTInterface";

        public WirelessHARTInterfaceViewModel()
        {
        }

        /// <summary>
        /// Under DevExpress POCO conventions, public void methods are exposed as commands, so a
        /// view can bind its initialized and loaded events to these.
        /// </summary>
        public void Initialized()
        {
            DoInitialized();
        }

        public void Loaded()
        {
            DoLoaded();
        }

        /// <summary>
        /// This overrides the base class hook and builds a new menu object on every call.
        /// </summary>
        protected override MC4Core.MenuGroupItemInfo CreateActionsMenu()
        {
            MenuGroupItemInfo thisMenu = new MC4Core.MenuGroupItemInfo 
            { 
                MenuID = "Menu_Actions", 
                Caption = "_Actions", 
                IsVisible = true, 
            };

            // The static item stands in for the actions list, because this page offers no actions
            // of its own.
            thisMenu.MenuItems.Add(new MC4Core.MenuStaticItemInfo
            {
                MenuID = "Action_StaticNoActionItems",
                Caption = "No actions",
                TextFontWeight = System.Windows.FontWeights.Normal
            });

            return thisMenu;
        }

        public void JoinNow()
        {

        }

        /// <summary>
        /// This implements ITitledPage as a read-only virtual property that always returns the same
        /// caption.
        /// </summary>
        public virtual string Title
        {
            get
            {
                return "Wireless HART Interface";
            }
        }
    }
}
