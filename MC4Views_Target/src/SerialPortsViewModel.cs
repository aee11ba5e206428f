/*
 * Backs a configuration page for two serial ports, with the same nine 16-bit settings for each
 * port exposed as POCO properties that the base page class moves to and from the data store.
 * Initialized sets plain titles for both port sections. Loaded then reads the device proxy's
 * latest device ID response and, when ActivePortID is 1 or 2, marks that port's title as the one
 * in use by the software. Before the dialog is accepted, ValidateBeforeOK requires each port's
 * lowest allowed register to be strictly below its highest. It checks port 1 first and stops at
 * the first failure.
 */
using System;
using System.Windows.Controls;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4Data_Target;
using MC4Device_Target;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class SerialPortsViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        /// <summary>
        /// This public field gets no change notification from the POCO proxy, unlike the virtual
        /// properties.
        /// </summary>
        public string PageObjectViewName = "SerialPorts";   //***hard coded***

        #region POCO members
        /// <summary>
        /// Each setting is a UInt16, so it holds 0 to 65535. The Port2_ block below mirrors these
        /// nine settings with its own UIDs and the same labels.
        /// </summary>
        [UID("75aaeffd-cbcd-41d5-af60-b525f9406c02")]
        [UILabel("Slave Address")]
        public virtual UInt16 Port1_SlaveAddress { get; set; }

        [UID("0d138ee7-417b-47c7-80e8-7d4960055ce4")]
        [UILabel("Baud Rate")]
        public virtual UInt16 Port1_BaudRate { get; set; }

        [UID("35528572-960e-473d-96bc-dfecdd936d9d")]
        [UILabel("Bus Delay")]
        public virtual UInt16 Port1_BusDelay { get; set; }

        [UID("2b8c3fcd-3f2e-4779-94f7-5e0bcd7a9eea")]
        [UILabel("Bus Timeout")]
        public virtual UInt16 Port1_BusTimeout { get; set; }

        [UID("bf5d6f25-370c-4195-9ff8-ef4aef0fb38d")]
        [UILabel("Enable Access Restrictions")]
        public virtual UInt16 Port1_EnableRestrictions { get; set; }

        [UID("108acd27-2bc7-4d16-aaef-2eca81d6ceb8")]
        [UILabel("Read Access Mode")]
        public virtual UInt16 Port1_ReadAccessMode { get; set; }

        [UID("6317e18e-6def-40ac-a32a-af726adc47e5")]
        [UILabel("Lowest Allowed Register")]
        public virtual UInt16 Port1_RegisterRangeLow { get; set; }

        [UID("80c490e5-d433-4395-8176-ebfc7f47d8e9")]
        [UILabel("Highest Allowed Register")]
        public virtual UInt16 Port1_RegisterRangeHigh { get; set; }

        [UID("fbe6a5b3-6e85-426c-a4fd-24d6f4e0df41")]
        [UILabel("Restrict Enron Archive Retrieval")]
        public virtual UInt16 Port1_RestrictEnronRetrieval { get; set; }


        [UID("8fb05434-74eb-49cd-9325-01a063ec40c7")]
        [UILabel("Slave Address")]
        public virtual UInt16 Port2_SlaveAddress { get; set; }

        [UID("0252f105-c21b-48f2-a84b-a78ce34061f5")]
        [UILabel("Baud Rate")]
        public virtual UInt16 Port2_BaudRate { get; set; }

        [UID("0dbf3be5-a06a-4fe0-b274-54fe36086fd9")]
        [UILabel("Bus Delay")]
        public virtual UInt16 Port2_BusDelay { get; set; }

        [UID("5a289111-b1d4-417e-8ad6-2d78cc4eab3b")]
        [UILabel("Bus Timeout")]
        public virtual UInt16 Port2_BusTimeout { get; set; }

        [UID("8d4ccd83-042b-4940-be77-0b03966eb54d")]
        [UILabel("Enable Access Restrictions")]
        public virtual UInt16 Port2_EnableRestrictions { get; set; }

        [UID("82613b6e-fd10-4256-b40b-dcf44b910a5b")]
        [UILabel("Read Access Mode")]
        public virtual UInt16 Port2_ReadAccessMode { get; set; }

        [UID("c727c93d-ce63-491b-adec-74adf4d811d2")]
        [UILabel("Lowest Allowed Register")]
        public virtual UInt16 Port2_RegisterRangeLow { get; set; }

        [UID("bef66a5b-e6a7-4a95-b537-e1e54553736e")]
        [UILabel("Highest Allowed Register")]
        public virtual UInt16 Port2_RegisterRangeHigh { get; set; }

        [UID("63627e90-47e8-416f-9035-48f40f01f365")]
        [UILabel("Restrict Enron Archive Retrieval")]
        public virtual UInt16 Port2_RestrictEnronRetrieval { get; set; }

        #endregion POCO members
        /// <summary>
        /// These section captions sit outside the POCO members region and carry no UID. Only
        /// Initialized and Loaded assign them.
        /// </summary>
        public virtual string SerialPort1Title { get; set; }

        public virtual string SerialPort2Title { get; set; }

        #region services
        /// <summary>
        /// The POCO proxy overrides these virtual, get-only service getters to return the view's
        /// registered services. The null body applies only to an instance created without the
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
        public void Initialized()
        {
            DoInitialized();

            // These titles are set after DoInitialized and stay as they are until Loaded checks
            // for an active port.
            SerialPort1Title = "Serial Port 1";
            SerialPort2Title = "Serial Port 2";
        }

        public void Loaded()
        {
            DoLoaded();

            // determine which port is communicating with software if it is
            if (MC4DeviceProxy.Default.DeviceIDResponse != null)
            {
                // Only ActivePortID values 1 and 2 change the titles. Any other value leaves them
                // as they were, which after Initialized are the plain captions. For example,
                // ActivePortID 2 sets port 2's title to "Serial Port 2 (Communicating with
                // software)" and resets port 1's title to "Serial Port 1".
                switch (MC4DeviceProxy.Default.DeviceIDResponse.ActivePortID)
                {
                    case 1:
                        SerialPort1Title = "Serial Port 1 (Communicating with software)";
                        SerialPort2Title = "Serial Port 2";
                        break;
                    case 2:
                        SerialPort1Title = "Serial Port 1";
                        SerialPort2Title = "Serial Port 2 (Communicating with software)";
                        break;
                }
            }
            else
            {
                // With no device ID response, neither port is marked, so a title left from an
                // earlier load is cleared.
                SerialPort1Title = "Serial Port 1";
                SerialPort2Title = "Serial Port 2";
            }
        }
        #endregion DevExpress event handlers

        /// <summary>
        /// The menu holds one static "No actions" item, the same as on the device identification
        /// page.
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

        public SerialPortsViewModel()
        {
        }

        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();
        }

        #region ITitledPage
        public virtual string Title
        {
            get { return "Serial Ports"; }
        }
        #endregion ITitledPage

        /// <summary>
        /// No null replacement is needed here, because every stored setting is a UInt16 value type.
        /// </summary>
        protected override void BeforeWriteFieldsValuesToDataStore()
        {
            if (MC4DeviceProxy.Default.DeviceIDResponse != null)
            {
                switch (MC4DeviceProxy.Default.DeviceIDResponse.ActivePortID)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                }
            }
        }

        /// <summary>
        /// The test is strict, so equal bounds fail as well. For example, with Port1 low 100 and
        /// high 100, !(100 &lt; 100) is true: the port 1 warning is shown, false is returned, and
        /// port 2 is never checked.
        /// </summary>
        internal override bool ValidateBeforeOK()
        {
            if (!(this.Port1_RegisterRangeLow < this.Port1_RegisterRangeHigh))
            {
                WarningDialogService.Show("Validation Warning", "Port 1: 'Highest Allowed Register' must be greater than 'Lowest Allowed Register'.");
                return false;
            }
            else if (!(this.Port2_RegisterRangeLow < this.Port2_RegisterRangeHigh))
            {
                // This is reached only when port 1's range passes, so at most one warning is shown
                // per call.
                WarningDialogService.Show("Validation Warning", "Port 2: 'Highest Allowed Register' must be greater than 'Lowest Allowed Register'.");
                return false;
            }

            // The method returns true only when both ports have a low bound below their high
            // bound.
            return true;
        }
    }
}
