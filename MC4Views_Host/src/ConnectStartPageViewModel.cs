/*
 * Backs the connection start page, where the user picks a connection method, fills in or chooses
 * serial settings, and connects to a device. The selected ConnectionMethodType decides which panel
 * flags read true and which Actions menu group is built. Loaded registers one shared
 * SerialConnectionParams object, and every connect action later looks it up by type and fills it.
 * Each path then hands a params object to an Internal*Connect method. That method awaits the
 * device service's connection check and, if a current target device is set afterwards, records the
 * connection in the recent list and sends a message to navigate to the connected view. The
 * Bluetooth path first drives an adapter over a raw serial port, gathering its replies in a locked
 * text buffer that a polling wait checks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO.Ports;
using System.Threading.Tasks;
using DevExpress.Xpf.Core.Native;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using Raize.CodeSiteLogging;
using MC4Core;
using MC4CommCore;
using MC4Device_Host;
using MC4File;
using System.Management;
using MC4Data_Host;
using System.Collections;
using MC4Core.ExtensionMethods_Object;

namespace MC4Views_Host
{
    /// <summary>
    /// The attribute lets DevExpress MVVM build a runtime subclass in which the virtual
    /// auto-properties raise property-change notifications, which is why the bound state below is
    /// declared virtual.
    /// </summary>
    [POCOViewModel]
    public class ConnectStartPageViewModel : HostPageBaseViewModel
    {
        /// <summary>
        /// In the DevExpress POCO pattern, the generated subclass overrides this getter to return
        /// the dialog service attached to the view, so the null body applies only to an instance
        /// created without that subclass.
        /// </summary>
        public virtual IDialogService DialogService { get { return null; } }

        /// <summary>
        /// Sent as the message payload in Loaded to identify this screen.
        /// </summary>
        public string PageObjectViewName = "ConnectStartPage";

        /// <summary>
        /// Creates the list collections up front, so Discover and ClearDiscoveryList can clear
        /// DiscoverItems without a null check.
        /// </summary>
        public ConnectStartPageViewModel()
        {
            DiscoverItems = new ObservableCollection<DiscoverItem>();
            DiscoverSelectedItems = new ObservableCollection<DiscoverItem>();
            MRUConnectionSelectedItems = new ObservableCollection<MC4Core.MRUConnectionItem>();
        }

        /// <summary>
        /// Orders port names by their number rather than by text, so COM2 sorts before COM10,
        /// whereas plain string order would put COM10 first.
        /// </summary>
        public class ComPortNameComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                string left = (string)x;
                string right = (string)y;
                // Removing "COM" must leave only digits: for "COM10" this gives 10. Any other name
                // makes int.Parse throw a FormatException, which escapes from Array.Sort.
                var leftval = int.Parse(left.Replace("COM", ""));
                var rightval = int.Parse(right.Replace("COM", ""));
                return (Math.Sign(leftval.CompareTo(rightval)));
            }
        }

        /// <summary>
        /// Pairs the CodeSite enter and exit log calls through try/finally, so the exit is logged
        /// even if restoring the settings throws.
        /// </summary>
        public void Initialized()
        {
            CodeSite.EnterMethod("ConnectStartPageViewModel.Initialized");
            try
            {
                // Restore these lists early, since the MRU buttons are created before the page is loaded
                MRUConnectionsService.Default.RestoreItemsFromSettings();
                // The list size setting is applied after the restore, so the service's cap
                // reflects the current user option.
                MRUConnectionsService.Default.MaxItemCount = UserOptionsHostService.Default.UserSettings.MRUListSize;
            }
            finally
            {
                CodeSite.ExitMethod("ConnectStartPageViewModel.Initialized");
            }
        }

        /// <summary>
        /// Runs each time the page loads. The menu and the computed flags are refreshed first, and
        /// the wait indicator is always hidden in the finally block.
        /// </summary>
        public void Loaded()
        {
            CodeSite.EnterMethod("ConnectStartPageViewModel.Loaded");
            UpdateMainMenu();
            // The Is*Showing properties are computed, so they only reach the view through this
            // bulk notification.
            RaisePropertiesChanged();
            WaitIndicatorService.ShowIndicator("Preparing");
            try
            {
                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleRannorexScreenNameChanged, PageObjectViewName));
                // The port list is rebuilt on every load. It must exist before
                // PopulateAvailableComPorts clears it, and ReadUISettings must run after
                // population because it checks the saved port against the detected names.
                ComPorts = new ObservableCollection<string>();
                PopulateAvailableComPorts();

                ReadUISettings();
                // Every load resets the address range to 1 through 255.
                StartAddress = 1;
                EndAddress = 255;

                // Builds the shared params as 8 data bits, no parity, one stop bit, using the
                // restored port and baud. ComPort may already be blank here if the saved port was
                // not detected. Later code finds this object by type, not by the registered name.
                var serialparams = new SerialConnectionParams(ComPort, BaudRate, 8, Parity.None, StopBits.One);
                GlobalsRegistry.Default.RegisterObject("SerialChannelParams", serialparams);

                // Clears the device core state and reruns target discovery before any connect
                // attempt from this page.
                MC4DeviceCore.DefaultCore.ResetInternalState();
                TargetPlatformService.Default.DiscoverTargets();


                // Starts with every result panel hidden. The express and Bluetooth connect paths
                // turn these on.
                IsExpressNotFoundShowing = false;
                IsBluetoothNotFoundShowing = false;
                IsFoundDeviceGridShowing = false;
            }
            finally
            {
                WaitIndicatorService.HideIndicator();
                CodeSite.ExitMethod("ConnectStartPageViewModel.Loaded");
            }
        }

        public virtual bool IsExpressNotFoundShowing { get; set; }
        public virtual bool IsBluetoothNotFoundShowing { get; set; }
        public virtual bool IsFoundDeviceGridShowing { get; set; }

        /// <summary>
        /// Text for the found-device grid, filled by the express and Bluetooth connect paths after
        /// a device answers.
        /// </summary>
        public virtual string FoundDevice_SerialNo { get; set; }
        public virtual string FoundDevice_CommParams { get; set; }
        public virtual string FoundDevice_FirmwareVer { get; set; }



        #region Navigation Menu management

        /// <summary>
        /// Builds the navigation group. Captions use an underscore to mark the access key letter,
        /// as WPF does.
        /// </summary>
        protected override MenuGroupItemInfo CreateNavigationMenu()
        {
            var menugrp = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Navigation",
                Caption = "_Navigation",
                IsVisible = true,
            };
            menugrp.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_ReturnToHomeFromConnect",
                Caption = "Return to _Home Page",
                SmallGlyph = MainMenuService.GetImageSource("Left_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Left_32x32"),
                Command = () => { ReturnToHomePage(); },
            });
            menugrp.MenuItems.Add(new MenuSeparatorInfo());

            menugrp.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_RecentConnections",
                Caption = "_Recent Connections",
                SmallGlyph = MainMenuService.GetImageSource("ContentArrangeInRows_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("ContentArrangeInRows_32x32"),
                Command = () => { SelectMode_Recent(); },
            });

            menugrp.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_ExpressConnect",
                Caption = "_Express Connect",
                SmallGlyph = MainMenuService.GetImageSource("Media_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Media_32x32"),
                Command = () => { SelectMode_Express(); },
            });

            menugrp.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_SpecifyParameters",
                Caption = "_Specify Parameters",
                SmallGlyph = MainMenuService.GetImageSource("RadioButtons_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("RadioButtons_32x32"),
                Command = () => { SelectMode_Specify(); },
            });

            // The Bluetooth item is added only when the user option allows it, the same option
            // IsAllowBluetoothMethod reads.
            if (UserOptionsHostService.Default.UserSettings.IsAllowBluetoothMethod)
                menugrp.MenuItems.Add(new MenuItemInfo()
                {
                    MenuID = "Nav_BluetoothConnect",
                    Caption = "_Bluetooth Connect",
                    SmallGlyph = MainMenuService.GetImageSource("PieArguments_16x16"),
                    LargeGlyph = MainMenuService.GetImageSource("PieArguments_32x32"),
                    Command = () => { SelectMode_Bluetooth(); },
                });

            return menugrp;
        }

        /// <summary>
        /// Builds the Actions group for the current method type only. For an enum value with no
        /// case below, the group is returned empty.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            var menugrp = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true,
            };

            switch (SelectedConnectionMethodType)
            {
                case ConnectionMethodType.RecentConnections:
                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ConnectRecent",
                        Caption = "_Connect (Recent Connections)",
                        SmallGlyph = MainMenuService.GetImageSource("Right_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("Right_32x32"),
                        Command = () => { ConnectRecent(); },
                    });
                    menugrp.MenuItems.Add(new MenuSeparatorInfo());

                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ClearMRUConnectionsList",
                        Caption = "Clear Recent Connections _List",
                        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"),
                        LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
                        Command = () => { ClearMRUList(); },
                    });
                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ClearMRUConnectionsItem",
                        Caption = "Remove _Selected Connection From List",
                        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"),
                        LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
                        Command = () => { ClearMRUItem();},
                    });
                    break;

                case ConnectionMethodType.ExpressConnect:
                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ConnectExpress",
                        Caption = "_Connect (Express Connect)",
                        SmallGlyph = MainMenuService.GetImageSource("Media_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("Media_32x32"),
                        Command = () => { ConnectExpress(); },
                    });
                    break;

                case ConnectionMethodType.SpecifyParameters:
                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ConnectSpecify",
                        Caption = "_Connect (Specify Parameters)",
                        SmallGlyph = MainMenuService.GetImageSource("Right_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("Right_32x32"),
                        Command = () => { ConnectParameters(); },
                    });
                    break;

                case ConnectionMethodType.BluetoothConnect:
                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ConnectBluetooth",
                        Caption = "_Search (Bluetooth Connect)",
                        SmallGlyph = MainMenuService.GetImageSource("PieArguments_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("PieArguments_32x32"),
                        Command = () => { ConnectBluetooth(); },
                    });
                    break;

                case ConnectionMethodType.DiscoverDevices:
                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ConnectDiscover",
                        Caption = "_Connect (Discover Devices)",
                        SmallGlyph = MainMenuService.GetImageSource("Right_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("Right_32x32"),
                        Command = () => { ConnectDiscover(); },
                    });
                    menugrp.MenuItems.Add(new MenuSeparatorInfo());

                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_Discover",
                        Caption = "_Discover",
                        SmallGlyph = MainMenuService.GetImageSource("Zoom_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("Zoom_32x32"),
                        Command = () => { Discover(); },
                    });

                    menugrp.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Nav_ClearDiscoveryList",
                        Caption = "Clear Discovered Devices _List",
                        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"),
                        LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
                        Command = () => { ClearDiscoveryList(); },
                    });
                    break;
            }
            return menugrp;
        }

        /// <summary>
        /// Replaces only the Actions group in the main menu. It must run after
        /// SelectedConnectionMethodType changes, because CreateActionsMenu reads that type.
        /// </summary>
        public void UpdateActionsMenu()
        {
            CodeSite.EnterMethod("ConnectStartPageViewModel.UpdateActionsMenu");
            try
            {
                var MainMenuItems = new List<BaseMenuItemInfo>();
                MainMenuItems.Add(CreateActionsMenu());
                MainMenuService.Default.UpdateMainMenuCollection(MainMenuItems);
            }
            finally
            {
                CodeSite.ExitMethod("ConnectStartPageViewModel.UpdateActionsMenu");
            }
        }

        #endregion Navigation Menu management

        /// <summary>
        /// Passes the MRU service's collection straight through, so the grid shows the service's
        /// live list. The empty setter means a binding's write has no effect.
        /// </summary>
        [BindableProperty(true)]
        public virtual ObservableCollection<MC4Core.MRUConnectionItem> MRUConnectionItems { get { return MRUConnectionsService.Default.MRUConnectionItems; } set { } }
        public virtual ObservableCollection<MC4Core.MRUConnectionItem> MRUConnectionSelectedItems { get; set; }
        public virtual MC4Core.MRUConnectionItem MRUConnectionSelectedItem { get; set; }

        public virtual ObservableCollection<DiscoverItem> DiscoverItems { get; set; }
        public virtual ObservableCollection<DiscoverItem> DiscoverSelectedItems { get; set; }
        public virtual DiscoverItem DiscoverSelectedItem { get; set; }


        protected override void OnInitializeInDesignMode()
        {
        }

        /// <summary>
        /// Starts on the method saved in the user settings. This goes through the index setter, so
        /// the stored number must match an enum value.
        /// </summary>
        protected override void OnInitializeInRuntime()
        {
            SelectedConnectionMethodIndex = UserOptionsHostService.Default.UserSettings.StartingConnectionMethodIndex;
        }

        #region UI mode manipulation

        /// <summary>
        /// Computed from the selected method type, so the setter is empty. In design mode every
        /// panel reads true so the designer shows all of them.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool IsRecentShowing { get { return (SelectedConnectionMethodType == ConnectionMethodType.RecentConnections || ViewModelBase.IsInDesignMode); } set { } }

        [BindableProperty(true)]
        public virtual bool IsDiscoverShowing { get { return (SelectedConnectionMethodType == ConnectionMethodType.DiscoverDevices || ViewModelBase.IsInDesignMode); } set { } }

        [BindableProperty(true)]
        public virtual bool IsExpressShowing { get { return (SelectedConnectionMethodType == ConnectionMethodType.ExpressConnect || ViewModelBase.IsInDesignMode); } set { } }

        [BindableProperty(true)]
        public virtual bool IsSpecifyShowing { get { return (SelectedConnectionMethodType == ConnectionMethodType.SpecifyParameters || ViewModelBase.IsInDesignMode); } set { } }

        [BindableProperty(true)]
        public virtual bool IsBluetoothShowing { get { return (SelectedConnectionMethodType == ConnectionMethodType.BluetoothConnect || ViewModelBase.IsInDesignMode); } set { } }

        /// <summary>
        /// Follows the same user option that CreateNavigationMenu checks before adding the
        /// Bluetooth item.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool IsAllowBluetoothMethod
        {
            get
            {
                return (UserOptionsHostService.Default.UserSettings.IsAllowBluetoothMethod || ViewModelBase.IsInDesignMode);
            }
            set { }
        }

        /// <summary>
        /// Each SelectMode_* method follows the same order. It sets the type, notifies the computed
        /// panel flags, and then rebuilds the Actions menu, which reads the new type.
        /// </summary>
        public void SelectMode_Recent()
        {
            SelectedConnectionMethodType = ConnectionMethodType.RecentConnections;
            RaisePropertiesChanged();
            UpdateActionsMenu();
        }

        public void SelectMode_Discover()
        {
            SelectedConnectionMethodType = ConnectionMethodType.DiscoverDevices;
            RaisePropertiesChanged();
            UpdateActionsMenu();
        }

        public void SelectMode_Express()
        {
            SelectedConnectionMethodType = ConnectionMethodType.ExpressConnect;
            RaisePropertiesChanged();
            UpdateActionsMenu();
        }

        public void SelectMode_Specify()
        {
            SelectedConnectionMethodType = ConnectionMethodType.SpecifyParameters;
            RaisePropertiesChanged();
            UpdateActionsMenu();
        }

        public void SelectMode_Bluetooth()
        {
            SelectedConnectionMethodType = ConnectionMethodType.BluetoothConnect;
            RaisePropertiesChanged();
            UpdateActionsMenu();
        }
        #endregion UI mode manipulation

        #region Common properties

        public virtual string Title { get { return ("Connect Start Page"); } }
        /// <summary>
        /// Filled from the sorted detected port names by PopulateAvailableComPorts.
        /// </summary>
        public virtual ObservableCollection<string> ComPorts { get; set; }
        public virtual ushort SlaveAddress { get; set; }

        public virtual string ComPort { get; set; }
        public virtual int BaudRate { get; set; }
        public virtual int Timeout { get; set; }
        public virtual int Retries { get; set; }

        /// <summary>
        /// Set to 1 and 255 on each load.
        /// </summary>
        public virtual ushort StartAddress { get; set; }
        public virtual ushort EndAddress { get; set; }

        /// <summary>
        /// Copies the saved serial settings into the bound properties. A saved port that is no
        /// longer detected is blanked: saved "COM5" with only COM1 and COM3 present gives "".
        /// DetectedComPorts must already be filled, or the Contains call throws.
        /// </summary>
        private void ReadUISettings()
        {
            ComPort = ApplicationSettingsService.Default.AppSettings.ComPort;
            SlaveAddress = ApplicationSettingsService.Default.AppSettings.SlaveAddress;
            BaudRate = ApplicationSettingsService.Default.AppSettings.BaudRate;
            Timeout = ApplicationSettingsService.Default.AppSettings.Timeout;
            Retries = ApplicationSettingsService.Default.AppSettings.Retries;
            if (!DetectedComPorts.Contains(ComPort))
                ComPort = "";
        }

        /// <summary>
        /// Writes the bound serial settings back and persists them with Save. ConnectParameters and
        /// ConnectExpress call it after filling the shared params.
        /// </summary>
        private void SaveUISettingsToProperties()
        {
            ApplicationSettingsService.Default.AppSettings.ComPort = ComPort;
            ApplicationSettingsService.Default.AppSettings.BaudRate = BaudRate;
            ApplicationSettingsService.Default.AppSettings.SlaveAddress = SlaveAddress;
            ApplicationSettingsService.Default.AppSettings.Timeout = Timeout;
            ApplicationSettingsService.Default.AppSettings.Retries = Retries;
            ApplicationSettingsService.Default.AppSettings.Save();
        }

        /// <summary>
        /// Holds the last GetPortNames result, sorted. ReadUISettings uses it to validate the saved
        /// port.
        /// </summary>
        string[] DetectedComPorts;
        private void PopulateAvailableComPorts()
        {
            // GetPortNames returns the names in no guaranteed order, hence the numeric sort.
            DetectedComPorts = SerialPort.GetPortNames();
            Array.Sort(DetectedComPorts, new ComPortNameComparer());

            ComPorts.Clear();
            foreach (var port in DetectedComPorts)
                ComPorts.Add(port);
        }

        /// <summary>
        /// Rescans the ports, then selects the first one. With no ports found, FirstOrDefault gives
        /// null rather than "".
        /// </summary>
        public async void RefreshSerialPorts()
        {
            WaitIndicatorService.ShowIndicator("Refreshing");
            PopulateAvailableComPorts();
            await Task.Delay(500);
            ComPort = ComPorts.FirstOrDefault();
            WaitIndicatorService.HideIndicator();
        }
        #endregion Common properties

        #region Recent, Specify, and Express selection
        /// <summary>
        /// Maps the selector's integer straight onto the enum by cast, so position 2 selects the
        /// member whose value is 2.
        /// </summary>
        [BindableProperty(true)]
        public virtual int SelectedConnectionMethodIndex
        {
            get { return (int)SelectedConnectionMethodType; }
            set { SelectedConnectionMethodType = (ConnectionMethodType)value; }
        }
        public virtual ConnectionMethodType SelectedConnectionMethodType { get; set; }
        #endregion Recent, Specify, and Express selection

        public void ReturnToHomePage()
        {
            Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.HostViews, "HomePage"));
        }

        /// <summary>
        /// Success is judged only by whether a current target device is set after the awaited
        /// check. On failure this method itself shows nothing and stays on the page.
        /// </summary>
        public async void InternalConnect(SerialConnectionParams serialparams)
        {
            if (serialparams == null)
                return;

            await MC4DeviceCoreService.CheckDeviceConnection(serialparams);
            if (TargetPlatformService.CurrentTargetDevice != null)
            {
                // On success the recent list is updated first, then the file source is switched to
                // the live device, and the navigation message is sent last.
                AddToRecentConnections(serialparams);
                SDFFileService.FileSource = SDFFileSource.DeviceLive;
                Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ConnectedModeFrame"));
            }
        }

        /// <summary>
        /// Uses the express check instead of the plain one. On success it fills the found-device
        /// grid from the core's device ID reply before navigating. On failure it shows the
        /// not-found panel and stays on the page.
        /// </summary>
        public async void InternalExpressConnect(SerialConnectionParams serialparams)
        {
            if (serialparams == null)
                return;

            await MC4DeviceCoreService.CheckDeviceConnectionExpress(serialparams);
            if (TargetPlatformService.CurrentTargetDevice != null)
            {
                AddToRecentConnections(serialparams);
                var devid = MC4DeviceCore.DefaultCore.DeviceIDResponse;
                var serparams = MC4DeviceCore.DefaultCore.SerialParameters;

                FoundDevice_SerialNo = $"{devid.SerialNumber1}";
                FoundDevice_CommParams = $"{serparams}, Slave Address {devid.SlaveAddress}";
                // FirmwareVersion is shown divided by 1000 with three decimals: 1234 gives
                // "1.234", followed by the register table version in parentheses.
                FoundDevice_FirmwareVer = $"{devid.FirmwareVersion / 1000.0:F3}  (RT {devid.RegisterTableVersion})";
                IsFoundDeviceGridShowing = true;
                IsExpressNotFoundShowing = false;
                // Leaves the filled grid on screen for a quarter second before the navigation
                // message is sent.
                await Task.Delay(250);

                SDFFileService.FileSource = SDFFileSource.DeviceLive;
                Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ConnectedModeFrame"));
            }
            else
            {
                IsExpressNotFoundShowing = true;
                IsFoundDeviceGridShowing = false;
            }
        }
        /// <summary>
        /// Records only port, baud, data bits, parity, stop bits and slave address, so timeouts and
        /// retries are not part of a recent entry.
        /// </summary>
        private void AddToRecentConnections(SerialConnectionParams AParams)
        {
            MRUConnectionsService.Default.AddToMRUList(new MC4Core.MRUConnectionItem() { ComPort = AParams.PortName, BaudRate = AParams.BaudRate, DataBits = AParams.DataBits, Parity = AParams.Parity, StopBits = AParams.StopBits, SlaveAddress = AParams.SlaveAddress });
        }

        /// <summary>
        /// Fills the given params from the bound fields, with the frame fixed at 8 data bits, no
        /// parity and one stop bit. Retry, RTS, presend and streaming options come from the user
        /// settings.
        /// </summary>
        private void SaveUISettingsToSerialConnectionParams(SerialConnectionParams AParams)
        {
            AParams.PortName = ComPort;
            AParams.BaudRate = BaudRate;
            AParams.DataBits = 8;
            AParams.Parity = Parity.None;
            AParams.StopBits = StopBits.One;
            AParams.DeviceCommandTimeout = Timeout;
            AParams.DeviceCommandRetries = Retries;
            AParams.AggregateOperationRetries = UserOptionsHostService.Default.UserSettings.AggregateOperationRetries;
            AParams.SlaveAddress = SlaveAddress;
            AParams.UseRTSControl = UserOptionsHostService.Default.UserSettings.UseRTSControl;
            AParams.PresendDelay = UserOptionsHostService.Default.UserSettings.PresendDelay;
            AParams.UsePacketStreaming = UserOptionsHostService.Default.UserSettings.UsePacketStreaming;
        }
        /// <summary>
        /// Same flow as InternalExpressConnect, including the express check, but it drives the
        /// Bluetooth not-found panel.
        /// </summary>
        public async void InternalBluetoothConnect(SerialConnectionParams serialparams)
        {
            if (serialparams == null)
                return;

            await MC4DeviceCoreService.CheckDeviceConnectionExpress(serialparams);
            if (TargetPlatformService.CurrentTargetDevice != null)
            {
                AddToRecentConnections(serialparams);
                var devid = MC4DeviceCore.DefaultCore.DeviceIDResponse;
                var serparams = MC4DeviceCore.DefaultCore.SerialParameters;

                FoundDevice_SerialNo = $"{devid.SerialNumber1}";
                FoundDevice_CommParams = $"{serparams}, Slave Address {devid.SlaveAddress}";
                FoundDevice_FirmwareVer = $"{devid.FirmwareVersion / 1000.0:F3}  (RT {devid.RegisterTableVersion})";
                IsFoundDeviceGridShowing = true;
                IsBluetoothNotFoundShowing = false;
                await Task.Delay(250);

                SDFFileService.FileSource = SDFFileSource.DeviceLive;
                Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ConnectedModeFrame"));
            }
            else
            {
                IsBluetoothNotFoundShowing = true;
                IsFoundDeviceGridShowing = false;
            }

        }


        /// <summary>
        /// Rejects a blank port before touching the shared params. It then fills the shared object,
        /// persists the settings, and passes that same object to InternalConnect.
        /// </summary>
        public void ConnectParameters()
        {
            if (ComPort == "")
            {
                ErrorDialogService.Show("No Serial Port selected.", "Connection error");
                return;
            }
            var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
            SaveUISettingsToSerialConnectionParams(serialparams);
            SaveUISettingsToProperties();

            InternalConnect(serialparams);
        }

        /// <summary>
        /// Same checks and fill as ConnectParameters, but connects through the express check.
        /// </summary>
        public void ConnectExpress()
        {
            if (ComPort == "")
            {
                ErrorDialogService.Show("No Serial Port selected.", "Connection error");
                return;
            }
            var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
            SaveUISettingsToSerialConnectionParams(serialparams);
            SaveUISettingsToProperties();

            InternalExpressConnect(serialparams);
        }

        public virtual bool IsBluetoothFoundShowing { get; set; }
        public virtual string BluetoothFoundDevice { get; set; }
        /// <summary>
        /// Prepares a Bluetooth link in stages. It finds the adapter's port, writes fixed Bluetooth
        /// params into the shared object, and opens a raw port. It then sends the escape sequence
        /// and waits for the prompt, runs a scan and waits for a result marker, and opens
        /// connection 1. The raw port is closed before the device connection starts. Each failed
        /// stage sets BluetoothFoundDevice to a message and returns.
        /// </summary>
        public async void ConnectBluetooth()
        {
            WaitIndicatorService.ShowIndicator("Detecting Bluetooth adapter");
            try
            {
                IsBluetoothFoundShowing = false;

                // Attempting a COM port connection
                var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'");

                var portnames = SerialPort.GetPortNames();

                // Reads the caption of each matching plug-and-play device. The query only keeps
                // entries whose caption contains "(COM".
                var portcaptions = searcher.Get().Cast<ManagementBaseObject>().ToList().Select(p => p["Caption"].ToString());
                // The adapter is the first caption that contains this marker text. Without one,
                // the method reports no adapter and returns.
                var bluetoothport = portcaptions.Where(x => x.Contains("CP210x")).FirstOrDefault();
                if (bluetoothport == null)
                {
                    WaitIndicatorService.HideIndicator();
                    BluetoothFoundDevice = "No Bluetooth adapter found";
                    IsBluetoothFoundShowing = true;
                    ErrorDialogService.Show("No supported USB Bluetooth adapter detected.\r\nCheck your connections and try again.", "Connection error");
                    return;
                }

                WaitIndicatorService.ShowIndicator("Waiting for connection");
                // Captures the first parenthesised run of non-space characters: a caption ending
                // "(COM7)" gives "COM7", which is used as the port name.
                var pattern = new System.Text.RegularExpressions.Regex(@"\((?<content>\S+)\)");
                var match = pattern.Match(bluetoothport);

                string content = match.Groups["content"].Value;
                BluetoothFoundDevice = "Adpater found on " + content + ". Activate the STEP button on device, then activate the ENTER button to initiate Bluetooth pairing mode. Scan timeout is 30 seconds.";
                IsBluetoothFoundShowing = true;

                // Bluetooth uses its own fixed settings, 115200 baud 8N1 at slave address 1,
                // rather than the page's fields. Presend and streaming still come from the user
                // options.
                var bluetoothparams = new SerialConnectionParams(content, 115200, 8, Parity.None, StopBits.One)
                {
                    SlaveAddress = 1,
                    DeviceCommandTimeout = 5000,
                    DeviceCommandRetries = 5,
                    AggregateOperationRetries = 2,
                    IsBluetoothConnection = true,
                    UseRTSControl = false,
                    PresendDelay = UserOptionsHostService.Default.UserSettings.PresendDelay,
                    UsePacketStreaming = UserOptionsHostService.Default.UserSettings.UsePacketStreaming,
                };

                var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
                // Copies the values into the registered shared object, so code that looks up the
                // params by type sees the Bluetooth settings.
                bluetoothparams.CopyMemberValuesTo(serialparams);

                var serialchannel = MC4DeviceCoreService.DeviceCore.CommChannel;
                if (serialchannel == null)
                {
                    BluetoothFoundDevice = "ERROR: Could not acquire CommChannel object";
                    WaitIndicatorService.HideIndicator();
                    return;
                }
                // Kept in the field so the DataReceived handler and SendAndWaitForReply use this
                // same port.
                serialport = serialchannel.OpenRawSerialPort(serialparams);
                if (serialport == null)
                {
                    BluetoothFoundDevice = "ERROR: Could not acquire SerialPort object";
                    WaitIndicatorService.HideIndicator();
                    return;
                }

                // Subscribed only for the adapter dialogue. The finally block below unsubscribes
                // and closes the port, also on each early return.
                serialport.DataReceived += Serialport_DataReceived;
                try
                {
                    ClearReceivedData();

                    // Send a few breakouts to ensure escape mode
                    serialport.Write("$$$$$$$$$$");
                    await Task.Delay(250);
                    serialport.Write("$$$$$$$$$$");
                    await Task.Delay(250);
                    CodeSite.Send(CodeSiteMsgType.Orange, "breakout sent");

                    // Makes each WriteLine end with CR LF.
                    serialport.NewLine = "\r\n";
                    serialport.WriteLine("");
                    await Task.Delay(100);
                    serialport.WriteLine("");
                    await Task.Delay(100);
                    serialport.WriteLine("");
                    CodeSite.Send(CodeSiteMsgType.Orange, "Enters sent");

                    // Success means the ">" prompt appears within 5 seconds.
                    bool received = await WaitForReplyTask(">", 5000);
                    if (!received)
                    {
                        BluetoothFoundDevice = "ERROR: No response from adapter. Disconnecting and reconnecting the USB Bluetooth adapter may resolve the problem.";
                        WaitIndicatorService.HideIndicator();
                        return;
                    }
                    CodeSite.Send(CodeSiteMsgType.Orange, "ready prompt seen");

                    // Waits up to 30 seconds for "#" to appear in the scan output.
                    received = await SendAndWaitForReply("scan high", "#", 30000);
                    if (!received)
                    {
                        BluetoothFoundDevice = "ERROR: No devices found in scan after 30 seconds.";
                        WaitIndicatorService.HideIndicator();
                        return;
                    }
                    CodeSite.Send(CodeSiteMsgType.Orange, "scan results seen");

                    // Start SPP connection.
                    received = await SendAndWaitForReply("con 1", "Success", 2000);
                    if (!received)
                    {
                        BluetoothFoundDevice = "ERROR: Unable to open Bluetooth connection to device.";
                        WaitIndicatorService.HideIndicator();
                        return;
                    }
                    CodeSite.Send(CodeSiteMsgType.Orange, "connection success");
                    BluetoothFoundDevice = "Connection success";
                }
                finally
                {
                    ClearReceivedData();
                    serialport.DataReceived -= Serialport_DataReceived;
                    // the protocol opens the port again itself, with its receive and transmit cycles
                    serialport.Close();
                }

                // Reached only after a successful adapter dialogue. The device connection then
                // uses the Bluetooth params.
                WaitIndicatorService.ShowIndicator("Working");

                InternalBluetoothConnect(bluetoothparams);
            }
            catch
            {
                WaitIndicatorService.HideIndicator();
                throw;
            }
        }

        /// <summary>
        /// Clears the buffer before sending, so only text received after this command can match.
        /// Without this, an earlier reply containing the same text would count as a match.
        /// </summary>
        private async Task<bool> SendAndWaitForReply(string ASendMsg, string AWaitText, int ATimeout)
        {
            ClearReceivedData();
            serialport.WriteLine(ASendMsg);
            CodeSite.Send(CodeSiteMsgType.Orange, "Sent: "+ASendMsg);
            bool received = await WaitForReplyTask(AWaitText, ATimeout);
            if (received)
                CodeSite.Send(CodeSiteMsgType.Orange, "Seen: " + AWaitText);
            else
                CodeSite.Send(CodeSiteMsgType.Orange, "Timeout");

            return received;
        }

        /// <summary>
        /// Guards ReceivedData. The serial DataReceived event is raised on a secondary thread,
        /// while the waiting code reads the buffer from the caller's context.
        /// </summary>
        private readonly object receiveddatalock = new object();
        private string ReceivedData = "";
        private void ClearReceivedData()
        {
            lock(receiveddatalock)
            {
                ReceivedData = "";
            }
        }

        private SerialPort serialport = null;
        /// <summary>
        /// Drains all bytes available now and appends each one as a char, so each byte maps to the
        /// code point of the same value.
        /// </summary>
        private void Serialport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int count = serialport.BytesToRead;
            if (count > 0)
            {
                byte[] data = new byte[count];
                serialport.Read(data, 0, count);
                lock(receiveddatalock)
                {
                    foreach (Byte receivedbyte in data)
                    {
                        ReceivedData += ((char)receivedbyte).ToString();
                        CodeSite.Send(CodeSiteMsgType.Blue, $"{(char)receivedbyte}");
                    }
                }
            }
        }

        /// <summary>
        /// Polls the buffer every 250 ms until the match appears or the deadline passes. With
        /// ATimeout 300 it checks at about 0 ms and 250 ms, then returns false after the second
        /// delay ends near 500 ms. Text arriving during the final delay is not seen. The deadline
        /// uses wall-clock DateTime.Now.
        /// </summary>
        private async Task<bool> WaitForReplyTask(string AMatch, int ATimeout)
        {
            var start = DateTime.Now;
            var timeout = start.AddMilliseconds(ATimeout);

            do
            {
                lock (receiveddatalock)
                {
                    if (ReceivedData.Contains(AMatch))
                        return true;
                }
                await Task.Delay(250);

            } while (DateTime.Now < timeout);

            return false;
        }



        /// <summary>
        /// Requires a selected discovered device with a port. Builds params from that row plus the
        /// user options, copies them into the shared object, and connects with the local copy.
        /// </summary>
        public void ConnectDiscover()
        {
            if (DiscoverSelectedItem == null)
            {
                ErrorDialogService.Show("No discovered device selected.", "Connection error");
                return;
            }
            if (DiscoverSelectedItem.ComPort == "")
            {
                ErrorDialogService.Show("No Serial Port selected.", "Connection error");
                return;
            }
            var serialparams = new SerialConnectionParams(DiscoverSelectedItem.ComPort, DiscoverSelectedItem.BaudRate, DiscoverSelectedItem.DataBits, DiscoverSelectedItem.Parity, DiscoverSelectedItem.StopBits)
            {
                SlaveAddress = DiscoverSelectedItem.SlaveAddress,
                UseRTSControl = UserOptionsHostService.Default.UserSettings.UseRTSControl,
                PresendDelay = UserOptionsHostService.Default.UserSettings.PresendDelay,
                UsePacketStreaming = UserOptionsHostService.Default.UserSettings.UsePacketStreaming,
            };
            var gserialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
            serialparams.CopyMemberValuesTo(gserialparams);

            InternalConnect(serialparams);
        }
        /// <summary>
        /// Same flow as ConnectDiscover, but built from the selected recent-connection entry.
        /// </summary>
        public void ConnectRecent()
        {
            if (MRUConnectionSelectedItem == null)
            {
                ErrorDialogService.Show("No recent connection selected.", "Connection error");
                return;
            }
            if (MRUConnectionSelectedItem.ComPort == "")
            {
                ErrorDialogService.Show("No Serial Port selected.", "Connection error");
                return;
            }
            var serialparams = new SerialConnectionParams(MRUConnectionSelectedItem.ComPort, MRUConnectionSelectedItem.BaudRate, MRUConnectionSelectedItem.DataBits, MRUConnectionSelectedItem.Parity, MRUConnectionSelectedItem.StopBits)
            {
                SlaveAddress = MRUConnectionSelectedItem.SlaveAddress,
                UseRTSControl = UserOptionsHostService.Default.UserSettings.UseRTSControl,
                PresendDelay = UserOptionsHostService.Default.UserSettings.PresendDelay,
                UsePacketStreaming = UserOptionsHostService.Default.UserSettings.UsePacketStreaming,
            };
            var gserialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
            serialparams.CopyMemberValuesTo(gserialparams);

            InternalConnect(serialparams);
        }

        /// <summary>
        /// Looks for a device on each listed port with the Express Connect baud search, at the
        /// address and with the options of the settings; each device that answers is listed.
        /// </summary>
        public async void Discover()
        {
            WaitIndicatorService.ShowIndicator("Searching for devices");
            // Results from an earlier search are dropped before the new one starts.
            DiscoverItems.Clear();
            MC4DeviceCore core = MC4DeviceCore.DefaultCore;
            var serialparams = GlobalsRegistry.Default.FindObjectByType<SerialConnectionParams>();
            try
            {
                // Iterates over a snapshot of the port list, so a refresh during the awaits does
                // not break the loop.
                foreach (string port in ComPorts.ToList())
                {
                    // The shared params object is reused across ports, so it is refilled from the
                    // page fields on each pass before the port name is swapped in.
                    SaveUISettingsToSerialConnectionParams(serialparams);
                    serialparams.PortName = port;
                    core.SerialParameters = serialparams;
                    try
                    {
                        await core.ExpressConnectToDeviceAsync();
                        var devid = core.DeviceIDResponse;
                        var item = new DiscoverItem(ConnectionPortType.Serial, port, serialparams.BaudRate, serialparams.DataBits, SerialConnectionParams.ParityToLetter(serialparams.Parity), SerialConnectionParams.StopBitsToNumber(serialparams.StopBits), serialparams.SlaveAddress);
                        item.SerialNumber = $"{devid.SerialNumber1}";
                        // If no known target matches the product code and register table version,
                        // the description is left null.
                        item.TargetDevicePlatform = TargetPlatformService.Default.FindTarget(devid.ProductCode, devid.RegisterTableVersion)?.UserReadableTargetDescription;
                        DiscoverItems.Add(item);
                    }
                    catch (Exception ex)
                    {
                        // A port where the connect throws is logged and skipped, so one failure
                        // does not end the search.
                        CodeSite.SendException("ConnectStartPageViewModel.Discover " + port, ex);
                    }
                    finally
                    {
                        // Disconnects after every port, whether or not a device answered, before
                        // the next port is tried.
                        await core.DisconnectDeviceAsync();
                    }
                }
            }
            finally
            {
                WaitIndicatorService.HideIndicator();
            }
        }

        /// <summary>
        /// Clears the discovered list only after the user confirms.
        /// </summary>
        public void ClearDiscoveryList()
        {
            if (PromptDialogService.Show("Clear Discovered Devices list?"))
            {
                DiscoverItems.Clear();
            }
        }


        #region RecentList_DataGridView events

        /// <summary>
        /// A double-click on a recent row connects, using MRUConnectionSelectedItem as the row to
        /// connect.
        /// </summary>
        public void MRUConnectionRowDoubleClick(object arg)
        {
            ConnectRecent();
        }
        public void MRUConnectionRowCurrentItemChanged(object arg)
        {
        }
        #endregion RecentList_DataGridView events

        #region Discover_DataGridView events
        /// <summary>
        /// A double-click on a discovered row connects, using DiscoverSelectedItem.
        /// </summary>
        public void DiscoverRowDoubleClick(object arg)
        {
            ConnectDiscover();
        }
        public void DiscoverRowCurrentItemChanged(object arg)
        {
        }
        #endregion Discover_DataGridView events


        /// <summary>
        /// After a confirmed clear, the size cap is applied again from the current user option.
        /// </summary>
        public void ClearMRUList()
        {
            if (PromptDialogService.Show("Clear Recent Connections list?"))
            {
                MRUConnectionsService.Default.ClearMRUList();
                MRUConnectionsService.Default.MaxItemCount = UserOptionsHostService.Default.UserSettings.MRUListSize;
            }
        }

        /// <summary>
        /// Removes the selected entry after confirmation. The service is given the entry's position
        /// in its own collection, found with IndexOf.
        /// </summary>
        public void ClearMRUItem()
        {
            if (MRUConnectionSelectedItem == null)
            {
                WarningDialogService.Show("Unable to proceed", "No connection item selected.");
                return;
            }
            if (PromptDialogService.Show($"Remove {MRUConnectionSelectedItem.ConnectionParameters}, Address {MRUConnectionSelectedItem.SlaveAddress} from list?"))
            {
                int index = MRUConnectionItems.IndexOf(MRUConnectionSelectedItem);
                MRUConnectionsService.Default.RemoveFromMRUList(index);
            }
        }
    }
}
