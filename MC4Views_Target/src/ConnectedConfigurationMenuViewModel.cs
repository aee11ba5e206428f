/*
 * Hosts the connected-mode configuration menu page of the WPF app as a DevExpress POCO view model.
 * It builds the page's Pages, Actions, Tools, Navigation and Debug menus. It also keeps one
 * "changed" flag per configuration page by comparing the live data store against the device's
 * original snapshot. On load, on matching Messenger events and after each data transfer, the flags
 * are recomputed and change and reload requests are broadcast to the surrounding frame. The
 * actions upload the store to the device and then re-read it, re-read it alone, import chosen
 * sections from an SRF file, save to an SRF file, or open a change report.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Collections.Generic;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Target;
using MC4Device_Host;
using MC4DebugLogs;
using MC4Device_Target;
using MC4Views_Target.ExtensionMethods_SDFFile;
using MC4File;
using Raize.CodeSiteLogging;

namespace MC4Views_Target
{
    /// <summary>
    /// Because of [POCOViewModel], instances are meant to be made through ViewModelSource, which
    /// subclasses the virtual properties so that each setter raises change notification for
    /// bindings such as the IsChanged_ flags and InDataTransfer.
    /// </summary>
    [POCOViewModel]
    public class ConnectedConfigurationMenuViewModel : Level2PageBaseViewModel, ITitledPage
    {
        // -- a standard viewmodel object --> updated from MC4Data points in a UMV mapping based system
        // These are mapped to UI control controls via names specified in the object attribute
        [UID("bcd95b2f-d472-4b91-95fd-16917baa73e0")]
        [UILabel("Product Name")]
        public virtual string ProductName { get; set; }

        [UID("dd953094-a913-482d-8d97-d7c31fa8b889")]
        [UILabel("Firmware")]
        public virtual float FirmwareVersion { get; set; }

        [UID("10c9d176-6bcf-4a8d-8e9b-e8a891a25e14")]
        [UILabel("Connected Device")]
        public virtual string ConnectedDeviceID { get; set; }

        [UID("9cf3e6b5-d76c-4caa-93c1-9a79480ec8db")]
        [UILabel("Connected Device Communications Port")]
        public virtual string ConnectedDeviceComms { get; set; }

        /// <summary>
        /// The body returns null; the POCO-generated subclass replaces this getter with one that
        /// resolves a registered IDialogService, so SelectDataStoreSectionsToImport only works on
        /// an instance created through ViewModelSource.
        /// </summary>
        public virtual IDialogService DialogService { get { return null; } }


        public void Initialized()
        {
        }


        /// <summary>
        /// Runs when the view is loaded: rebuild the main menu through the base class, run the base
        /// load step, clear both mode flags, then pull values and change states before telling
        /// other listeners the page is ready.
        /// </summary>
        public void Loaded()
        {
            CodeSite.EnterMethod("ConnectedConfigurationMenuViewModel.Loaded");

            DebugLogsService.Default.Log_MenuUpdates(1, "*** ConnectedConfigurationMenuViewModel.Loaded() ***");

            UpdateMainMenu();


            DoLoaded();

            // Both mode flags are reset here so that a page entered after an interrupted transfer
            // or configuration session does not keep showing a busy state.
            InConfiguration = false;

            InDataTransfer = false;
            // Values are read from the data store before the change flags are computed, so the
            // page's mapped properties and its change markers reflect the same store contents.
            ReadModelViewValuesFromMC4DataStore();
            UpdatePageChangeStates();

            // Broadcast only after the page state is complete, so a frame reacting to
            // FrameContentLoaded sees the final values and flags.
            Messenger.Default.Send<FrameContentEventMessage>(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));

            // Passes PageObjectViewName ("ConfigurationMenu") to the main window as the current
            // screen name.
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleRannorexScreenNameChanged, PageObjectViewName));

            CodeSite.ExitMethod("ConnectedConfigurationMenuViewModel.Loaded");
        }

        /// <summary>
        /// One flag per menu page; each is set only by UpdatePageChangeStates and is true when that
        /// page's data differs from the device original.
        /// </summary>
        public virtual bool IsChanged_DeviceSetup { get; set; }
        public virtual bool IsChanged_DeviceIdentification { get; set; }
        public virtual bool IsChanged_SerialPorts { get; set; }
        public virtual bool IsChanged_EthernetPort { get; set; }
        public virtual bool IsChanged_DeviceInterface { get; set; }
        public virtual bool IsChanged_ArchivesSetup { get; set; }
        public virtual bool IsChanged_AlarmsSetup { get; set; }

        public virtual bool IsChanged_TurbineInput { get; set; }
        public virtual bool IsChanged_KFactorEntry { get; set; }
        public virtual bool IsChanged_FlowCorrection { get; set; }

        public virtual bool IsChanged_HARTInterface { get; set; }
        public virtual bool IsChanged_WirelessHART { get; set; }

        public virtual bool IsChanged_DigitalOutputs { get; set; }

        public virtual bool IsChanged_BluetoothLE { get; set; }

        /// <summary>
        /// Recomputes every IsChanged_ flag from scratch by asking the data store service whether
        /// the current copy of a data object type differs from the same type in DeviceOriginal. It
        /// is called on load, after re-reads, uploads and imports, and on matching frame messages.
        /// </summary>
        public void UpdatePageChangeStates()
        {
            CodeSite.EnterMethod("ConnectedConfigurationMenuViewModel.UpdatePageChangeStates");

            // The original snapshot is fetched once so every comparison in this pass uses the same
            // baseline.
            var orgObject = MC4DataStoreService.DeviceOriginal;

            // -- General System
            IsChanged_DeviceSetup = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceUnitsUser), orgObject);
            IsChanged_DeviceIdentification = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceIdentification), orgObject);
            // A page that covers several data objects is marked changed if any one of them
            // differs; with ||, evaluation stops at the first true, so with SerialPort1 changed,
            // SerialPort2 is not compared.
            IsChanged_SerialPorts = MC4DataStoreService.IsDataObjectChanged(typeof(SerialPort1), orgObject) || MC4DataStoreService.IsDataObjectChanged(typeof(SerialPort2), orgObject);
            // The Ethernet page flag covers three objects: the Ethernet port and both TCP ports.
            IsChanged_EthernetPort = MC4DataStoreService.IsDataObjectChanged(typeof(EthernetPort), orgObject) || MC4DataStoreService.IsDataObjectChanged(typeof(TCPPort1), orgObject) || MC4DataStoreService.IsDataObjectChanged(typeof(TCPPort2), orgObject);
            IsChanged_DeviceInterface = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceInterface), orgObject);
            IsChanged_ArchivesSetup = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceArchive), orgObject);
            IsChanged_AlarmsSetup = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceAlarms), orgObject);

            // -- Turbine
            IsChanged_TurbineInput = MC4DataStoreService.IsDataObjectChanged(typeof(TurbineInputT1), orgObject);
            // The K-Factor page flag is driven by the TurbineMeter data object rather than a type
            // named after the page.
            IsChanged_KFactorEntry = MC4DataStoreService.IsDataObjectChanged(typeof(TurbineMeter), orgObject);
            IsChanged_FlowCorrection = MC4DataStoreService.IsDataObjectChanged(typeof(FlowCorrection), orgObject);

            IsChanged_HARTInterface = MC4DataStoreService.IsDataObjectChanged(typeof(HARTInterface), orgObject);
            IsChanged_WirelessHART = MC4DataStoreService.IsDataObjectChanged(typeof(WirelessHARTInterface), orgObject);

            // Like the serial ports, either digital output differing sets the single Digital
            // Outputs flag.
            IsChanged_DigitalOutputs = MC4DataStoreService.IsDataObjectChanged(typeof(DigitalOutput1), orgObject) || MC4DataStoreService.IsDataObjectChanged(typeof(DigitalOutput2), orgObject);

            IsChanged_BluetoothLE = MC4DataStoreService.IsDataObjectChanged(typeof(BluetoothLowEnergy), orgObject);

            CodeSite.ExitMethod("ConnectedConfigurationMenuViewModel.UpdatePageChangeStates");
        }


        /// <summary>
        /// Cleared on every Loaded call.
        /// </summary>
        public virtual bool InConfiguration { get; set; }
        /// <summary>
        /// Sent to the main window in Loaded as the page's screen name.
        /// </summary>
        public string PageObjectViewName = "ConfigurationMenu";


        // ################################################################################
        // Constructor

        public ConnectedConfigurationMenuViewModel() : base()
        {
            // Both registrations use this instance as recipient, so the handlers run for every
            // matching message sent through Messenger.Default while the registration lasts.
            Messenger.Default.Register<ConfigMenuCommandMessage>(this, msg => ProcessConfigMenuCommandMessage(msg));
            Messenger.Default.Register<DeviceServiceEventMessage>(this, msg => ProcessDeviceServiceEventMessage(msg));
        }

        /// <summary>
        /// Read-only title from ITitledPage.
        /// </summary>
        public virtual string Title { get => "MC Synergy Configuration Menu"; }

        /// <summary>
        /// Only DoUpdateChangeStatus is handled; any other command type falls through the switch
        /// and is ignored.
        /// </summary>
        private void ProcessConfigMenuCommandMessage(ConfigMenuCommandMessage msg)
        {
            switch (msg.MsgType)
            {
                case ConfigMenuCommandMessageType.DoUpdateChangeStatus:
                    // The refresh happens only when the sender passed a
                    // ConnectedModeFrameViewModel as the argument; the same message type sent with
                    // any other argument, including null, is ignored here.
                    if (msg.Argument is ConnectedModeFrameViewModel)
                    {
                        CodeSite.Send(CodeSiteMsgType.Note, "ConfigurationMenuViewModel.ProcessNotifyMessage " + Enum.GetName(typeof(ConfigMenuCommandMessageType), msg.MsgType));
                        this.UpdatePageChangeStates();
                    };

                    break;
            }
        }

        /// <summary>
        /// Reacts to ValueChanged events from the device host service by recomputing the change
        /// flags; other event types are ignored.
        /// </summary>
        private void ProcessDeviceServiceEventMessage(DeviceServiceEventMessage msg)
        {
            switch (msg.MsgType)
            {
                case DeviceServiceEventMessageType.ValueChanged: // when something in the host service changed
                    // As with the config-menu command, only events whose first argument is a
                    // ConnectedModeFrameViewModel trigger the refresh.
                    if (msg.Argument1 is ConnectedModeFrameViewModel)
                    {
                        CodeSite.Send(CodeSiteMsgType.Note, "ConfigurationMenuViewModel.ProcessDeviceServiceEventMessage " + Enum.GetName(typeof(DeviceServiceEventMessageType), msg.MsgType));
                        this.UpdatePageChangeStates();
                    }

                    break;
            }
        }


        /// <summary>
        /// Uses a clone of the registered "NonConfigNavigationMenu" group, so changes made to this
        /// page's copy do not alter the registered original.
        /// </summary>
        protected override MenuGroupItemInfo CreateNavigationMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedConfigurationMenuViewModel.CreateNavigationMenu()");

            // A cloned version of the registered navigation menu
            MenuGroupItemInfo navMenu;
            navMenu = MainMenuService.Default.CloneRegisteredMenu("NonConfigNavigationMenu");

            return navMenu;
        }


        /// <summary>
        /// Builds the Pages group fresh on each call. Bold static items act as section headers
        /// (System, Turbine, Outputs), and the selectable items below each header open a
        /// configuration page.
        /// </summary>
        protected override MenuGroupItemInfo CreatePagesMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedConfigurationMenuViewModel.CreatePagesMenu()");

            MenuGroupItemInfo menuPages;

            menuPages = new MenuGroupItemInfo();
            menuPages.MenuID = "Menu_Pages";
            menuPages.Caption = "_Pages";
            menuPages.IsVisible = true;


            // In the captions, the underscore marks the WPF access-key character, e.g. "_Device
            // Units" uses D and "D_evice Identification" uses e.
            menuPages.MenuItems.Add(new MenuStaticItemInfo() { MenuID = "Pages_ConfigMenuStaticSystem", Caption = "System", TextFontWeight = FontWeights.Bold });

            // Each command passes a page key string to GoToConfigPage; the key must match a name
            // known to the ConfigTargetViews navigation handler.
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuDeviceSetup", Caption = "_Device Units", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("DeviceSetup"); } });
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuDeviceIdentification", Caption = "D_evice Identification", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("DeviceIdentification"); } });
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuSerialPorts", Caption = "_Serial Ports", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("SerialPorts"); } });
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuEthernetPort", Caption = "Ethernet _Port", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("EthernetPort"); } });
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuDeviceInterface", Caption = "De_vice Interface", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("DeviceInterface"); } });
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuBluetoothSetup", Caption = "_Bluetooth Setup", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("BluetoothSetup"); } });

            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuArchivesSetup", Caption = "_Archives Setup", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("ArchivesSetup"); } });
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuAlarmsSetup", Caption = "Alar_ms Setup", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("AlarmsSetup"); } });


            menuPages.MenuItems.Add(new MenuStaticItemInfo() { MenuID = "Pages_ConfigMenuStaticTurbine", Caption = "Turbine", TextFontWeight = FontWeights.Bold });

            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuTurbineInput", Caption = "_Turbine Input", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("TurbineInput"); } });
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuKFactorEntry", Caption = "_K-Factor Entry", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("KFactorEntry"); } });


            menuPages.MenuItems.Add(new MenuStaticItemInfo() { MenuID = "Pages_ConfigMenuStaticOutputs", Caption = "Outputs", TextFontWeight = FontWeights.Bold });

            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuHARTInterface", Caption = "Analog / _HART", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("HARTInterface"); } });
            menuPages.MenuItems.Add(new MenuItemInfo() { MenuID = "Pages_ConfigMenuDigitalOutputs", Caption = "Digital _Outputs", SmallGlyph = MainMenuService.GetImageSource("New_16x16"), LargeGlyph = MainMenuService.GetImageSource("New_32x32"), Command = () => { GoToConfigPage("DigitalOutputs"); } });


            return menuPages;
        }

        /// <summary>
        /// Builds the Actions group: device transfer actions, then SRF file actions, then the
        /// change report, with separators between the three groups.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedConfigurationMenuViewModel.CreateActionsMenu()");

            MenuGroupItemInfo actionsMenu;

            actionsMenu = new MenuGroupItemInfo();
            actionsMenu.MenuID = "Menu_Actions";
            actionsMenu.Caption = "_Actions";
            actionsMenu.IsVisible = true;

            // UploadToDevice is async void, so this command returns as soon as the upload reaches
            // its first await.
            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_ConfigMenuUpload", Caption = "_Upload To Device", SmallGlyph = MainMenuService.GetImageSource("Up2_16x16"), LargeGlyph = MainMenuService.GetImageSource("Up2_32x32"), Command = () => { UploadToDevice(); } });
            // RereadFromDevice returns a Task, so this lambda awaits it, and any exception comes
            // back through the awaited task.
            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_ConfigMenuReread", Caption = "_Re-Read From Device", SmallGlyph = MainMenuService.GetImageSource("Down_16x16"), LargeGlyph = MainMenuService.GetImageSource("Down_32x32"), Command = async () => { await RereadFromDevice(); } });
            actionsMenu.MenuItems.Add(new MenuSeparatorInfo());

            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_ConfigMenuImportFromSRF", Caption = "_Import From SRF File", SmallGlyph = MainMenuService.GetImageSource("LoadFrom_16x16"), LargeGlyph = MainMenuService.GetImageSource("LoadFrom_32x32"), Command = () => { ImportFromSRFFile(); } });
            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_ConfigMenuSaveToSRF", Caption = "_Save To SRF File", SmallGlyph = MainMenuService.GetImageSource("Open2_16x16"), LargeGlyph = MainMenuService.GetImageSource("Open2_32x32"), Command = () => { SaveToSRF(); } });
            actionsMenu.MenuItems.Add(new MenuSeparatorInfo());

            actionsMenu.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_ConfigMenuViewChangeReport", Caption = "_View Change Report", SmallGlyph = MainMenuService.GetImageSource("CopyModelDifferences_16x16"), LargeGlyph = MainMenuService.GetImageSource("CopyModelDifferences_32x32"), Command = () => { ShowChangeReport(); } });

            return actionsMenu;
        }

        /// <summary>
        /// The Tools group is a clone of the registered "ToolsMenuWithDeviceID" menu.
        /// </summary>
        protected override MenuGroupItemInfo CreateToolsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedConfigurationMenuViewModel.CreateToolsMenu()");

            MenuGroupItemInfo toolsMenu;

            toolsMenu = MainMenuService.Default.CloneRegisteredMenu("ToolsMenuWithDeviceID");

            return toolsMenu;
        }


        /// <summary>
        /// The Debug group is likewise a clone of the registered "DebugMenu".
        /// </summary>
        protected override MenuGroupItemInfo CreateDebugMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "ConnectedConfigurationMenuViewModel.CreateDebugMenu()");

            MenuGroupItemInfo navMenu;
            navMenu = MainMenuService.Default.CloneRegisteredMenu("DebugMenu");

            return navMenu;
        }



        /// <summary>
        /// The parameter is cast directly to string, so a non-string argument throws
        /// InvalidCastException; the string is sent as the target of a ConfigTargetViews
        /// navigation.
        /// </summary>
        public void GoToConfigPage(object param)
        {
            string configPage = (string)param;
            Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.ConfigTargetViews, configPage));
        }


        /// <summary>
        /// Shows a busy indicator, navigates to the device change report view, then reads the
        /// frame's scroll viewer height and applies it as the new page's height.
        /// </summary>
        public void ShowChangeReport()
        {
            WaitIndicatorService.ShowIndicator("Working");

            Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ChangeReportDevice"));

            // The message carries this page as its argument; a handler receiving it during the
            // synchronous Send is expected to replace Argument with the height.
            var send1 = new FrameViewCommandMessage(FrameViewCommandMessageType.GetScrollViewerHeight, this);
            Messenger.Default.Send(send1);

            // The argument is unboxed as a double and then truncated to int, e.g. 612.8 becomes
            // 612; a value that is not a boxed double makes the cast throw.
            var send2 = new FrameContentCommandMessage(FrameContentCommandMessageType.SetPageHeight, (int)(double)(send1.Argument));    // double collection ref passed is weird

            Messenger.Default.Send(send2);
        }


        /// <summary>
        /// InDataTransfer stays true for the whole read and is cleared in finally, even when the
        /// read throws.
        /// </summary>
        public async Task RereadFromDevice()
        {
            InDataTransfer = true;
            try
            {
                // Reads the whole data store back from the device into the current store; the
                // string names the caller for logging.
                await MC4DeviceProxyService.ReadDataStoreFromDevice(this, "ConnectedConfigurationMenu.RereadFromDevice", true);

                // Logs every field of the freshly read store to a debug file under the given
                // label.
                MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_B2_AfterRead_OnlyRead");

                // Update dirty/changed states
                UpdatePageChangeStates();
                // After the read, this page's flags are refreshed, then the frame is asked to
                // refresh its change status and reload its bound values from the data store.
                Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoUpdateChangeStatus, null));
                Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReadMVFromMC4DataStore, null));

            }
            finally
            {
                InDataTransfer = false;
            }
        }

        /// <summary>
        /// Imports only when the "OPENSRF" open dialog returns true; the chosen full path is then
        /// handed to InternalImportSRFFile.
        /// </summary>
        public void ImportFromSRFFile()
        {
            if (OpenFileService.Default.ShowDialog("OPENSRF", ""))
                this.InternalImportSRFFile(OpenFileService.Default.GetFullFileName());
        }

        /// <summary>
        /// Validates the file header against the current target, switches the current target to the
        /// file's platform, asks the user which data store sections to import, and then imports
        /// them. Any exception is caught, logged, shown to the user and followed by clearing the
        /// loaded file.
        /// </summary>
        private void InternalImportSRFFile(string AFileName)
        {
            try
            {
                // -- Semantic Analysis
                TargetDevice filetarget;
                FileTargetCheckResult retval;
                // Reading the header loads SDFFileService.File, which the target check on the next
                // line inspects.
                filetarget = MC4File.SDFFileService.ReadFileHeader(AFileName);

                // Compares the loaded file's target against the current target device's ID;
                // results other than the three handled below fall out of the switch and the import
                // continues.
                retval = SDFFileExtensionMethods.CheckFileTargetMatches(MC4File.SDFFileService.File, TargetPlatformService.CurrentTargetDevice.TargetIDString);
                switch (retval)
                {
                    case FileTargetCheckResult.ftcNoFile:
                        ErrorDialogService.Show("SDFFileService.File is null", "Unable to open file");
                        return;
                    case FileTargetCheckResult.ftcNotSupported:
                        ErrorDialogService.Show("The selected file does not contain configuration data for an MC Synergy Totalizer", "Unable to open file");
                        return; // Early exit

                    // Only this mismatch branch clears the loaded file before returning; the two
                    // branches above return without clearing it.
                    case FileTargetCheckResult.ftcFileTargetAndCurrentTargetDoNotMatch:
                        string msg = $"Incompatible file format\r\n\r\nSelected file's target device platform does not match the connected device platform. [File Target ID: {SDFFileService.File.Target.TargetIDString}]";
                        ErrorDialogService.Show(msg, "Unable to open file");
                        SDFFileService.ClearFile();
                        return;
                }

                // Looks up the supported target whose ID string equals the file header's;
                // FirstOrDefault yields null when none matches, which is handled just below.
                TargetPlatformService.CurrentTargetDevice = TargetPlatformService.Default.SupportedTargets.Where(x => x.TargetIDString == filetarget.TargetIDString).FirstOrDefault();
                if (TargetPlatformService.CurrentTargetDevice == null)
                {
                    ErrorDialogService.Show("Target device platform not supported.", "Unable to open file");
                    return;
                }



                DataStoreSelections selections;
                // The modal section picker returns false when the user does not confirm; the
                // loaded file is then cleared and the import reported as canceled.
                if (!this.SelectDataStoreSectionsToImport(out selections))
                {
                    WaitIndicatorService.HideIndicator();
                    SDFFileService.ClearFile();
                    InfoDialogService.Show("Import canceled");
                    return;
                }

                // A confirmed dialog with no sections ticked ends the import with a message and
                // leaves the loaded file in place.
                if (selections.IsNothingSelected)
                {
                    InfoDialogService.Show("No data sections selected to import.");
                    return;
                }

                CodeSite.Send("#### InternalOpenSRFFile(" + AFileName + ") [" + TargetPlatformService.CurrentTargetDevice.TargetIDString + "]");
                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "Reading..."));
                WaitIndicatorService.ShowIndicator("Reading file data");
                try
                {
                    // Copies only the chosen sections from the loaded SRF file into the data
                    // store, then recomputes flags so imported differences from the device
                    // original show as changed pages.
                    SDFFileServiceHelper.ImportDataStoreFromSRFFile(selections);

                    UpdatePageChangeStates();

                    // Raise messages so the screen updates with dirty states, mostly
                    Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoUpdateChangeStatus, null));

                    Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.DoSetStatusMsg, "SRF file imported"));
                    WaitIndicatorService.HideIndicator();

                    // formal complete message
                    InfoDialogService.Show("Import SRF File", "Imported from file: " + AFileName + "\r\n\r\n" + $"Data Sections: {selections}");
                }
                finally
                {
                    // Hides the indicator even when the import throws; the exception then reaches
                    // the outer catch.
                    WaitIndicatorService.HideIndicator();
                }
            }
            catch (Exception excp)
            {
                // Any failure, including one inside the import block above, is logged to CodeSite,
                // its message shown, and the loaded file cleared.
                CodeSite.SendException(excp);
                ErrorDialogService.Show(excp.Message);
                SDFFileService.ClearFile();
            }
        }

        // This is a "Modal" mode pop-up dialog --> freezes the UI and app until user chooses to close or cancel dialog
        private bool SelectDataStoreSectionsToImport(out DataStoreSelections ASelections)
        {
            // The picker view model is created through ViewModelSource so that it gets POCO
            // behavior, like this class.
            SelectDataStoreSectionsViewModel vm = ViewModelSource.Create<SelectDataStoreSectionsViewModel>();

            // The picker starts with nothing selected.
            vm.ClearAllSelections();    // set initial selections (ALL should be false here)
            // ShowDialog blocks until the dialog closes; passing null for the commands leaves the
            // buttons to the dialog view, which sets ModalResult.
            this.DialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, nameof(SelectDataStoreSectionsView), vm);

            // Only DialogResult.OK counts as confirmation; any other result, such as Cancel or
            // closing the window, leaves ASelections null and returns false.
            if (vm.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
                ASelections = vm.GetSelections();
                return true;
            }
            else
            {
                ASelections = null;
                return false;
            }
        }

        /// <summary>
        /// Saves the data store to an SRF file with the device as the source; as async void, the
        /// caller does not wait for the save to finish.
        /// </summary>
        public async void SaveToSRF()
        {
            await SDFFileServiceHelper.SaveDataStoreToSRFFile(SDFFileSource.Device, true);
        }


        /// <summary>
        /// True while an upload or re-read is running; set at the start and cleared in finally by
        /// RereadFromDevice and UploadToDevice, and reset in Loaded.
        /// </summary>
        public virtual bool InDataTransfer { get; set; }

        /// <summary>
        /// Uploads the configuration, then reads the device back so the store and change flags show
        /// what the device actually holds. InDataTransfer is cleared and the method exit logged in
        /// finally whether or not any step throws.
        /// </summary>
        public async void UploadToDevice()
        {
            CodeSite.EnterMethod("ConnectedConfigurationMenu.UploadToDevice");

            try
            {
                InDataTransfer = true;

                // Snapshots the current store into CurrentOnSave before uploading and logs the
                // snapshot, so the values being sent are recorded as they were when the upload
                // began.
                MC4DataStoreService.CurrentOnSave.CopyFrom(MC4DataStoreService.Current);
                MC4DataStoreService.CurrentOnSave.LogAllFieldsToDebugFile("MC4DataStore_B1_BeforeSave");

                // The string identifies the caller for logging.
                await MC4DeviceProxyService.UploadRT6ConfigurationAsync("ConnectedConfigurationMenu.UploadToDevice");

                // These dropdowns auto-sense their current value on read but aren't written by values set in the terminal activity, so this write other places after program completes
                MC4DeviceProxyService.SyncDeviceSerialParamsToDataStoreValues();


                // Shown before the pause and the re-read so the user sees activity during the
                // delay.
                WaitIndicatorService.ShowIndicator("Preparing to re-read data");

                // Pauses 700 ms after the upload before the re-read starts.
                await Task.Delay(700); // wait a little time to let the device finish up after checksum test - before read new data

                // The re-read replaces the current store with device values, so flags computed
                // next compare device data against the original.
                await MC4DeviceProxyService.ReadDataStoreFromDevice(this, "ConnectedConfigurationMenu.UploadToDevice", true);

                MC4DataStoreService.Current.LogAllFieldsToDebugFile("MC4DataStore_B1_AfterRead");

                // Update dirty/changed states
                UpdatePageChangeStates();
                // Unlike RereadFromDevice, this DoUpdateChangeStatus message carries this page as
                // its argument instead of null.
                Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoUpdateChangeStatus, this));
                Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoReadMVFromMC4DataStore, null));
            }
            finally
            {
                // Runs on both success and failure, so a failed upload does not leave the page
                // marked as mid-transfer.
                InDataTransfer = false;
                CodeSite.ExitMethod("ConnectedConfigurationMenu.UploadToDevice");
            }
        }
    }

}
