/*
 * Holds the settings of the Ethernet configuration page as one view model: network options, static
 * IPv4 addressing, and two TCP ports with access restrictions. The DevExpress POCO attribute has
 * the framework build a subclass at runtime, which is why each bindable property is virtual; that
 * subclass raises the change notifications. Initialized and Loaded hand off to the base page's
 * DoInitialized and DoLoaded. ValidateBeforeOK overrides the base page's check and rejects OK when
 * either port's register range is empty or inverted.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using System;
using System.Windows;
using MC4Core;
using MC4Data_Target;

namespace MC4Views_Target
{
	// Even though this class is declared public, you do not need to use the 'public' modifier for Views.
	[POCOViewModel]
	public class EthernetPortViewModel : ConfigPageBaseViewModel, ITitledPage
	{
        /// <summary>
        /// Plain public field rather than a virtual property, so the POCO subclass raises no change
        /// notification when it is set.
        /// </summary>
        public string PageObjectViewName = "EthernetPort";

        // This property is intended to be used by the View Model implementation and the View at runtime.
        // Use the DevExpress.Mvvm.ServiceContainer class to access services for design time purposes.
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        /// <summary>
        /// Empty parameterless constructor, which the POCO factory uses when it creates the
        /// generated subclass.
        /// </summary>
        public EthernetPortViewModel()
		{
		}

        public void Initialized()
        {
            // Delegates entirely to the base page, so any initialization for this page lives
            // there.
            DoInitialized();
        }

        public void Loaded()
		{
            // Likewise hands the load step to the base page unchanged.
            DoLoaded();
		}

        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            // The menu gets exactly one entry, a static item reading "No actions" in normal
            // weight, so this page offers no action commands.
            MenuGroupItemInfo actionsMenu = new MenuGroupItemInfo() { MenuID = "Menu_Actions", Caption = "_Actions", IsVisible = true };
            actionsMenu.MenuItems.Add(new MenuStaticItemInfo() { MenuID = "Action_StaticNoActionItems", Caption = "No actions", TextFontWeight = FontWeights.Normal });

            return actionsMenu;
        }

        /// <summary>
        /// Fixed title exposed through the page-title interface.
        /// </summary>
        public virtual string Title { get { return "Ethernet Port"; } }

        /// <summary>
        /// Returns true only when both register ranges are strictly increasing. Port 1 is checked
        /// first and the method returns at the first failure, so only one warning appears per
        /// attempt. If both ranges are bad, the port 2 message shows only after port 1 is fixed.
        /// Equal bounds fail: low 100 with high 100 is rejected, while low 100 with high 101
        /// passes.
        /// </summary>
        internal override bool ValidateBeforeOK()
        {
            // Both bounds are UInt16 (0 to 65535), so a high of 0 can never pass, whatever the low
            // value is.
            if (Port1_RegisterRangeLow >= Port1_RegisterRangeHigh)
            {
                WarningDialogService.Show("Validation Warning", "Modbus-TCP Port: 'Highest Allowed Register' must be greater than 'Lowest Allowed Register'.");
                return false;
            }
            else if (Port2_RegisterRangeLow >= Port2_RegisterRangeHigh)
            {
                WarningDialogService.Show("Validation Warning", "Modbus Over TCP Port: 'Highest Allowed Register' must be greater than 'Lowest Allowed Register'.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each setting carries an identifier string in UID and display text in UILabel; on/off
        /// settings such as this one are UInt16 values rather than bool.
        /// </summary>
        [UID("c40e68ff-53a3-4c1c-bdbc-ef710c9767c8")]
        [UILabel("Enable MTU Fragmentation")]
        public virtual UInt16 EnableMTUFragmentation { get; set; }

        [UID("7df9b4d9-c228-4bde-ac4f-785429d43883")]
        [UILabel("Maximum Transmission Unit (MTU)")]
        public virtual UInt16 IPv4MTU { get; set; }

        [UID("5dc0e3b2-554d-425b-981c-d41bc5eb0288")]
        [UILabel("Enable Ethernet VLAN")]
        public virtual UInt16 EnableVLAN { get; set; }

        [UID("aeac48d1-8e29-45f6-aba7-04d121675c77")]
        [UILabel("Ethernet VLAN ID")]
        public virtual UInt16 EthernetVLANID { get; set; }

        [UID("1ca59ab5-c411-4696-9555-8f3fe61c9708")]
        [UILabel("Enable Static IP Configuration")]
        public virtual UInt16 EnableStaticIPConfig { get; set; }

        /// <summary>
        /// The address is held twice, as four UInt32 parts and as a string, and all five share one
        /// label; this class does not convert between the two forms.
        /// </summary>
        [UID("e7f26384-6348-473a-8bcd-efa0fe8cef56")]
        [UILabel("IPv4 Address")]
        public virtual UInt32 IPv4AddressPart1 { get; set; }

        [UID("79001176-eca4-4a17-aeb3-f7904901234c")]
        [UILabel("IPv4 Address")]
        public virtual UInt32 IPv4AddressPart2 { get; set; }

        [UID("fcf8d7b1-c632-4d2f-a015-fca76556330a")]
        [UILabel("IPv4 Address")]
        public virtual UInt32 IPv4AddressPart3 { get; set; }

        [UID("c8b36966-794a-4d47-a840-821c810031f5")]
        [UILabel("IPv4 Address")]
        public virtual UInt32 IPv4AddressPart4 { get; set; }

        [UID("693b08e7-23e2-4c24-af3e-deaf3bc16613")]
        [UILabel("IPv4 Address")]
        public virtual string IPv4AddressString { get; set; }

        /// <summary>
        /// The subnet mask uses the same four-parts-plus-string layout as the address.
        /// </summary>
        [UID("eae62131-1e62-4012-a385-fff38c639497")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual UInt32 IPv4SubnetMaskPart1 { get; set; }

        [UID("ba06a331-73ed-4f82-8646-f65542ddbfdd")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual UInt32 IPv4SubnetMaskPart2 { get; set; }

        [UID("9b5703e6-ef50-43da-a116-94c77cf05ace")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual UInt32 IPv4SubnetMaskPart3 { get; set; }

        [UID("c06f1ef0-0197-401d-b9ed-6366dea37a3b")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual UInt32 IPv4SubnetMaskPart4 { get; set; }

        [UID("d0a6f7de-e410-4faa-8c24-20c49432e285")]
        [UILabel("IPv4 Subnet Mask")]
        public virtual string IPv4SubnetMaskString { get; set; }

        /// <summary>
        /// The gateway, primary DNS and secondary DNS below repeat that same five-field layout.
        /// </summary>
        [UID("47056db6-43c9-420c-94c2-28aa8cab70f4")]
        [UILabel("IPv4 Gateway")]
        public virtual UInt32 IPv4DefaultGatewayPart1 { get; set; }

        [UID("929975a4-bf00-4511-ac38-293ede15797c")]
        [UILabel("IPv4 Gateway")]
        public virtual UInt32 IPv4DefaultGatewayPart2 { get; set; }

        [UID("c6292fee-6844-4431-948f-b5419a4e134c")]
        [UILabel("IPv4 Gateway")]
        public virtual UInt32 IPv4DefaultGatewayPart3 { get; set; }

        [UID("752b7fe7-d1d6-47f1-8afd-8ca8879fffbb")]
        [UILabel("IPv4 Gateway")]
        public virtual UInt32 IPv4DefaultGatewayPart4 { get; set; }

        [UID("f30383e0-3668-4c8f-a817-2aed9f9613f3")]
        [UILabel("IPv4 Gateway")]
        public virtual string IPv4DefaultGatewayString { get; set; }

        [UID("6e065e24-517a-483f-bb31-7776fc9cee85")]
        [UILabel("IPv4 Primary DNS")]
        public virtual UInt32 IPv4PrimaryDNSPart1 { get; set; }

        [UID("bcdedf82-1b37-435b-b549-c66df1cc3bc1")]
        [UILabel("IPv4 Primary DNS")]
        public virtual UInt32 IPv4PrimaryDNSPart2 { get; set; }

        [UID("ef76c7cf-d575-4ae9-843c-9080b1d2c7cc")]
        [UILabel("IPv4 Primary DNS")]
        public virtual UInt32 IPv4PrimaryDNSPart3 { get; set; }

        [UID("d62bf359-6123-4ae2-aeeb-56bf30b06f47")]
        [UILabel("IPv4 Primary DNS")]
        public virtual UInt32 IPv4PrimaryDNSPart4 { get; set; }

        [UID("36361bea-9aa9-4347-b813-c14e177a8eeb")]
        [UILabel("IPv4 Primary DNS")]
        public virtual string IPv4PrimaryDNSString { get; set; }

        [UID("9fe120b8-91b6-41b0-970b-48bd06de01d9")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual UInt32 IPv4SecondaryDNSPart1 { get; set; }

        [UID("ce6adef5-81cf-48ab-b592-c04b482b2b60")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual UInt32 IPv4SecondaryDNSPart2 { get; set; }

        [UID("de6e6cfe-6413-4b68-b7c2-0a3e61db2a88")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual UInt32 IPv4SecondaryDNSPart3 { get; set; }

        [UID("aeecba9c-f56b-4e27-a340-bd037ab7d4fb")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual UInt32 IPv4SecondaryDNSPart4 { get; set; }

        [UID("600241d9-7704-4e90-a75c-3cd15632ac3b")]
        [UILabel("IPv4 Secondary DNS")]
        public virtual string IPv4SecondaryDNSString { get; set; }

        /// <summary>
        /// Port 1 settings; the ValidateBeforeOK warning names this port Modbus-TCP, and it has a
        /// Unit ID where port 2 has a Slave Address.
        /// </summary>
        [UID("c469e9ed-b15c-4be0-97c0-7063d22bfe47")]
        [UILabel("Disable TCP Port")]
        public virtual UInt16 Port1_DisableTCPPort { get; set; }

        [UID("415a8df0-e2ed-4f42-b3b6-1bb152eebb98")]
        [UILabel("TCP Port Number")]
        public virtual UInt16 Port1_TCPPortNumber { get; set; }

        [UID("fd5f7651-5083-42de-9822-d31feb03a999")]
        [UILabel("Unit ID")]
        public virtual UInt16 Port1_UnitID { get; set; }

        [UID("836aa93a-4a25-4e16-bf29-de917f7780d1")]
        [UILabel("Enable Access Restrictions")]
        public virtual UInt16 Port1_EnableRestrictions { get; set; }

        [UID("7c4db41b-4ca6-4ace-874b-4b3635bf22f3")]
        [UILabel("Read Access Mode")]
        public virtual UInt16 Port1_ReadAccessMode { get; set; }

        /// <summary>
        /// Must be strictly less than Port1_RegisterRangeHigh for ValidateBeforeOK to pass.
        /// </summary>
        [UID("c068a69a-7892-43a5-bf3a-cfd8d5eb9d27")]
        [UILabel("Lowest Allowed Register")]
        public virtual UInt16 Port1_RegisterRangeLow { get; set; }

        [UID("8e55e4d0-dd42-4324-bbc5-7fe17aa821fd")]
        [UILabel("Highest Allowed Register")]
        public virtual UInt16 Port1_RegisterRangeHigh { get; set; }

        [UID("a0a8cd6e-3195-43db-b62c-fa125b186d38")]
        [UILabel("Restrict Enron Archive Retrieval")]
        public virtual UInt16 Port1_RestrictEnronRetrieval { get; set; }

        /// <summary>
        /// Port 2 mirrors port 1 field for field, except for Slave Address in place of Unit ID; its
        /// validation message calls it Modbus Over TCP.
        /// </summary>
        [UID("526c921d-4c16-4092-a6b0-a091f0b67318")]
        [UILabel("Disable TCP Port")]
        public virtual UInt16 Port2_DisableTCPPort { get; set; }

        [UID("03b993bd-b8f1-42ab-9981-c973b0fb714b")]
        [UILabel("TCP Port Number")]
        public virtual UInt16 Port2_TCPPortNumber { get; set; }

        [UID("13522e06-c107-4137-8137-bc6e0cc0229c")]
        [UILabel("Slave Address")]
        public virtual UInt16 Port2_SlaveAddress { get; set; }

        [UID("93003f61-c6b8-436c-81fb-67577348274d")]
        [UILabel("Enable Access Restrictions")]
        public virtual UInt16 Port2_EnableRestrictions { get; set; }

        [UID("a7ca0fc1-ad63-4698-9f09-4f5fc3ad86ae")]
        [UILabel("Read Access Mode")]
        public virtual UInt16 Port2_ReadAccessMode { get; set; }

        /// <summary>
        /// Compared with Port2_RegisterRangeHigh only after port 1's range has passed.
        /// </summary>
        [UID("b45a40dd-5d91-4bd7-8a4f-036a30d0faa5")]
        [UILabel("Lowest Allowed Register")]
        public virtual UInt16 Port2_RegisterRangeLow { get; set; }

        [UID("263e5a08-0a03-4b41-be83-965a26a53446")]
        [UILabel("Highest Allowed Register")]
        public virtual UInt16 Port2_RegisterRangeHigh { get; set; }

        [UID("0543ebe1-6231-433c-a285-7f51c9712c58")]
        [UILabel("Restrict Enron Archive Retrieval")]
        public virtual UInt16 Port2_RestrictEnronRetrieval { get; set; }
	}
}
