/*
 * View model for the offline configuration menu page, which edits a device configuration held in
 * the data store instead of on a live device. On Loaded it rebuilds the main menu, reads its
 * values and sets one IsChanged flag per configuration page by comparing the current data store
 * with MC4DataStoreService.FileOriginal. It then announces through Messenger.Default that the
 * content is loaded. Its Pages menu commands send navigation messages that carry a page key, and
 * its Actions menu saves to an SRF file or opens the change report. The constructor subscribes to
 * ConfigMenuCommandMessage, so the frame view model can ask for the flags to be recomputed, and
 * every save recomputes them as well.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.IO;
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.DataAnnotations;
using Raize.CodeSiteLogging;
using MC4Core;
using MC4Data_Target;
using MC4DebugLogs;
using MC4File;

namespace MC4Views_Target
{
    /// <summary>
    /// With POCOViewModel, DevExpress ViewModelSource builds a runtime subclass that adds change
    /// notification to the virtual properties and supplies the service getters. Instances must
    /// therefore come from ViewModelSource to get that behaviour.
    /// </summary>
    [POCOViewModel()]
    public class OfflineConfigurationMenuViewModel : Level2PageBaseViewModel, ITitledPage
    {  
		private ExtProgressDialogView ProgressDialog;

		[UID("bcd95b2f-d472-4b91-95fd-16917baa73e0")]
        [UILabel("Product Name")]		
        public virtual string ProductName { get; set; }

        [UID("dd953094-a913-482d-8d97-d7c31fa8b889")]
        [UILabel("Firmware")]
        public virtual float FirmwareVersion { get; set; }

        [UID("9fbc4688-6495-4981-aaa9-b67488c7211b")]
        [UILabel("File Name")]
        public virtual string CurrentFileName { get; set; }

		/// <summary>
		/// Created on the first call to ShowProgressDialog and reused by every later call, so its
		/// state carries over between dialogs.
		/// </summary>
		private ExtProgressDialogViewModel ExtProgressDialogVM;

		/// <summary>
		/// These null bodies are placeholders that the generated POCO subclass overrides to return
		/// the registered services.
		/// </summary>
		public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        /// <summary>
        /// The key selects the dialog service registered as "ExtProgressDialogService" instead of
        /// the default IDialogService, so the progress dialog and DialogService resolve separately.
        /// </summary>
        [ServiceProperty(Key = "ExtProgressDialogService")]
        public virtual IDialogService ExtProgressDialogService { get { return null; } }

        /// <summary>
        /// Screen name sent with the HandleRannorexScreenNameChanged message at the end of Loaded.
        /// </summary>
        public string PageObjectViewName = "OfflineConfigurationMenu";
        public void Initialized()
        {
        }

        /// <summary>
        /// Order matters: the menu is rebuilt and values are read first, and the change flags are
        /// set before FrameContentLoaded is sent, so the page is complete when the frame shows it.
        /// </summary>
        public void Loaded()
        {
            CodeSite.EnterMethod("OfflineConfigurationMenuViewModel.Loaded");
            DebugLogsService.Default.Log_MenuUpdates(1, "*** OfflineConfigurationMenuViewModel.Loaded() ***");
            UpdateMainMenu();
            DoLoaded();
            ReadModelViewValuesFromMC4DataStore();

            UpdatePageChangeStates();

            //display the content page
            Messenger.Default.Send(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));
            // Tells the main window which screen is now displayed, using PageObjectViewName.
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleRannorexScreenNameChanged, PageObjectViewName));

            CodeSite.ExitMethod("OfflineConfigurationMenuViewModel.Loaded");
        }

        /// <summary>
        /// One flag per menu page. Each is true when that page's data objects differ from
        /// FileOriginal, and it is refreshed only by UpdatePageChangeStates.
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
        /// Sets every IsChanged flag by asking MC4DataStoreService whether a given data type
        /// differs from FileOriginal. Some page names differ from their types, for example
        /// DeviceSetup checks DeviceUnitsUser, KFactorEntry checks TurbineMeter and BluetoothLE
        /// checks BluetoothLowEnergy.
        /// </summary>
        public void UpdatePageChangeStates()
        {
            CodeSite.EnterMethod("OfflineConfigurationMenuViewModel.UpdatePageChangeStates");

            MC4DataStore FileOriginal = MC4DataStoreService.FileOriginal;
            // The file name is re-read on every call, so after Save As the displayed name follows
            // the new file once this method runs again.
            CurrentFileName = SDFFileService.File.FileName;

            IsChanged_DeviceSetup = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceUnitsUser), FileOriginal);
            IsChanged_DeviceIdentification = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceIdentification), FileOriginal);
            // Pages that cover several data types combine them with ||: SerialPorts is true if
            // either port differs. If SerialPort1 already differs, SerialPort2 is not checked
            // because of short-circuit evaluation.
            IsChanged_SerialPorts = MC4DataStoreService.IsDataObjectChanged(typeof(SerialPort1), FileOriginal) ||
                MC4DataStoreService.IsDataObjectChanged(typeof(SerialPort2), FileOriginal);
            // The Ethernet page also covers both TCP ports, so a change to any one of the three
            // types marks it changed.
            IsChanged_EthernetPort = MC4DataStoreService.IsDataObjectChanged(typeof(EthernetPort), FileOriginal) ||
                MC4DataStoreService.IsDataObjectChanged(typeof(TCPPort1), FileOriginal) ||
                MC4DataStoreService.IsDataObjectChanged(typeof(TCPPort2), FileOriginal);
            IsChanged_DeviceInterface = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceInterface), FileOriginal);
            IsChanged_ArchivesSetup = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceArchive), FileOriginal);
            IsChanged_AlarmsSetup = MC4DataStoreService.IsDataObjectChanged(typeof(DeviceAlarms), FileOriginal);
            IsChanged_TurbineInput = MC4DataStoreService.IsDataObjectChanged(typeof(TurbineInputT1), FileOriginal);
            IsChanged_KFactorEntry = MC4DataStoreService.IsDataObjectChanged(typeof(TurbineMeter), FileOriginal);
            IsChanged_FlowCorrection = MC4DataStoreService.IsDataObjectChanged(typeof(FlowCorrection), FileOriginal);
            IsChanged_HARTInterface = MC4DataStoreService.IsDataObjectChanged(typeof(HARTInterface), FileOriginal);
            IsChanged_WirelessHART = MC4DataStoreService.IsDataObjectChanged(typeof(WirelessHARTInterface), FileOriginal);
            // Both digital outputs feed one flag, in the same way as the serial ports.
            IsChanged_DigitalOutputs = MC4DataStoreService.IsDataObjectChanged(typeof(DigitalOutput1), FileOriginal) ||
                MC4DataStoreService.IsDataObjectChanged(typeof(DigitalOutput2), FileOriginal);
            IsChanged_BluetoothLE = MC4DataStoreService.IsDataObjectChanged(typeof(BluetoothLowEnergy), FileOriginal);

            CodeSite.ExitMethod("OfflineConfigurationMenuViewModel.UpdatePageChangeStates");
        }

        //Constructor
        public OfflineConfigurationMenuViewModel()
        {
            // Subscribes for the lifetime of the Messenger registration. The lambda captures this,
            // so every instance reacts to each ConfigMenuCommandMessage.
            Messenger.Default.Register<ConfigMenuCommandMessage>(this, msg => ProcessConfigMenuCommandMessage(msg));
        }

        public virtual string Title { get => "Offline Configuration Menu"; }

        /// <summary>
        /// Acts only on DoUpdateChangeStatus when the argument is an OfflineModeFrameViewModel.
        /// Other message types, or the same type with any other argument such as null, are ignored.
        /// </summary>
        private void ProcessConfigMenuCommandMessage(ConfigMenuCommandMessage msg)
        {
            switch (msg.MsgType)
            {
                case ConfigMenuCommandMessageType.DoUpdateChangeStatus:
                    if (msg.Argument is OfflineModeFrameViewModel)
                    {
                        CodeSite.Send(CodeSiteMsgType.Note, "OfflineConfigurationMenuViewModel.ProcessNotifyMessage " + Enum.GetName(typeof(ConfigMenuCommandMessageType), msg.MsgType));
                        UpdatePageChangeStates();
                    }
                    break;
                default:
                    break;
            }
        }

        //Main menu items
        protected override MenuGroupItemInfo CreateNavigationMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "OfflineConfigurationMenuViewModel.CreateNavigationMenu()");
            MenuGroupItemInfo result = null;
            OfflineModeFrameViewModel offModeFrameVM = PageNavigationService.GetMainWindowContentViewModel<OfflineModeFrameViewModel>();
            result = offModeFrameVM?.CreateNonConfigurationNavigationMenu();
            return result;
        }

        /// <summary>
        /// Builds the Pages menu. Bold static items act as group headers (System, Turbine,
        /// Outputs), and each following item navigates with a fixed page key. The underscore in a
        /// caption marks the access-key letter, for example "_Device Units" uses D.
        /// </summary>
        protected override MenuGroupItemInfo CreatePagesMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "OfflineConfigurationMenuViewModel.CreatePagesMenu()");
            MenuGroupItemInfo result = new MenuGroupItemInfo
            {
                MenuID = "Menu_Pages",
                Caption = "_Pages",
                IsVisible = true
            }
            ;
            result.MenuItems.Add(new MenuStaticItemInfo
            {
                MenuID = "Pages_ConfigMenuStaticSystem",
                Caption = "System",
                TextFontWeight = FontWeights.Bold,

            });
            // Each command lambda passes a literal page key to GoToConfigPage. The key must match
            // a target view known to the navigation handler.
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuDeviceSetup",
                Caption = "_Device Units",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("DeviceSetup")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuDeviceIdentification",
                Caption = "D_evice Identification",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("DeviceIdentification")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuSerialPorts",
                Caption = "_Serial Ports",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("SerialPorts")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuEthernetPort",
                Caption = "Ethernet _Port",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("EthernetPort")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuDeviceInterface",
                Caption = "De_vice Interface",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("DeviceInterface")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuBluetoothSetup",
                Caption = "_Bluetooth Setup",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("BluetoothSetup")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuArchivesSetup",
                Caption = "_Archives Setup",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("ArchivesSetup")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuAlarmsSetup",
                Caption = "Alar_ms Setup",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("AlarmsSetup")
            }
            );
            // Header with no command; it only groups the turbine pages below it.
            result.MenuItems.Add(new MenuStaticItemInfo
            {
                MenuID = "Pages_ConfigMenuStaticTurbine",
                Caption = "Turbine",
                TextFontWeight = FontWeights.Bold
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuTurbineInput",
                Caption = "_Turbine Input",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("TurbineInput")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuKFactorEntry",
                Caption = "_K-Factor Entry",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("KFactorEntry")
            }
            );
            // Header for the output pages, again with no command.
            result.MenuItems.Add(new MenuStaticItemInfo
            {
                MenuID = "Pages_ConfigMenuStaticOutputs",
                Caption = "Outputs",
                TextFontWeight = FontWeights.Bold
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuHARTInterface",
                Caption = "Analog / _HART",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("HARTInterface")
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Pages_ConfigMenuDigitalOutputs",
                Caption = "Digital _Outputs",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = () => GoToConfigPage("DigitalOutputs")
            }
            );
            return result;
        }

        /// <summary>
        /// Builds the Actions menu: save, save as, then a separator and the change report.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "OfflineConfigurationMenuViewModel.CreateActionsMenu()");
            MenuGroupItemInfo result = new MenuGroupItemInfo
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true
            }
            ;
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Action_OfflineMenuSaveToSRF",
                Caption = "_Save SRF File",
                SmallGlyph = MainMenuService.GetImageSource("Save_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Save_32x32"),
                Command = () => SaveSRFFile()
            }
            );
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Action_OfflineMenuSaveToSRFAs",
                Caption = "Save SRF File _As...",
                SmallGlyph = MainMenuService.GetImageSource("SaveAs_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("SaveAs_32x32"),
                Command = () => SaveSRFFileAs()
            }
            );

            ((ObservableCollection<BaseMenuItemInfo>)result.MenuItems).Add(new MenuSeparatorInfo());

            // Just before this item, a separator is added through a cast to
            // ObservableCollection<BaseMenuItemInfo>. That cast throws InvalidCastException if
            // MenuItems is any other collection type.
            result.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Action_OfflineMenuViewChangeReport",
                Caption = "_View Change Report",
                SmallGlyph = MainMenuService.GetImageSource("CopyModelDifferences_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("CopyModelDifferences_32x32"),
                Command = () => ShowChangeReport()
            }
            );
            return result;
        }

        /// <summary>
        /// Clones the menu registered as "ToolsMenu", so this page gets its own copy instead of
        /// sharing the registered instance.
        /// </summary>
        protected override MenuGroupItemInfo CreateToolsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "OfflineConfigurationMenuViewModel.CreateToolsMenu()");

            MenuGroupItemInfo result = MainMenuService.Default.CloneRegisteredMenu("ToolsMenu");

            return result;
        }

        /// <summary>
        /// The parameter is cast to string: a non-string argument throws InvalidCastException, and
        /// null is sent on as a null page key.
        /// </summary>
        public void GoToConfigPage(object param)
        {
            string PageCaption = (string)param;
            Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.ConfigTargetViews, PageCaption));
        }

        /// <summary>
        /// The view model is created through ViewModelSource so it receives the POCO behaviour, and
        /// it is then shown modally through DialogService.
        /// </summary>
        public void ShowFieldsInspector()
        {
            var vm = ViewModelSource.Create(() => new FieldsInspectorViewModel());
            DialogService.ShowDialog(null, vm.Title, typeof(FieldsInspectorView).Name, vm);
        }

        /// <summary>
        /// Shows a wait indicator and navigates to the "ChangeReportFile" view. It then sizes that
        /// page from the frame's scroll viewer height.
        /// </summary>
        public void ShowChangeReport()
        {
            WaitIndicatorService.ShowIndicator("Working");
            Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.TargetViews, "ChangeReportFile"));

            FrameViewCommandMessage msg = new FrameViewCommandMessage(FrameViewCommandMessageType.GetScrollViewerHeight, this);
            Messenger.Default.Send(msg);
            // msg.Argument is read after Send returns, so this depends on a recipient having
            // stored a boxed double there during the send. The value is truncated to int, for
            // example 612.8 becomes 612, and a null or non-double argument makes the cast throw.
            Messenger.Default.Send(new FrameContentCommandMessage(FrameContentCommandMessageType.SetPageHeight, (int)(double)msg.Argument));
            }

        public void SaveSRFFile()
        {
            // Prompts for a file name only when the current source is NewFileFromNothing. For any
            // other source it passes false and saves to the existing source.
            InternalSaveSRFFile((MC4File.SDFFileSource)MC4File.SDFFileService.FileSource == SDFFileSource.NewFileFromNothing);
        }

        public void SaveSRFFileAs()
        {
            // Always asks the helper to prompt for a file name.
            InternalSaveSRFFile(true);
        }

        /// <summary>
        /// async void, so callers cannot await the save or observe its exceptions. After the save
        /// completes, the change flags are recomputed and the frame is told to refresh its change
        /// status.
        /// </summary>
        private async void InternalSaveSRFFile(bool ADoPromptForFilename)
        {
            await SDFFileServiceHelper.SaveDataStoreToSRFFile((MC4File.SDFFileSource)MC4File.SDFFileService.FileSource, ADoPromptForFilename);
            UpdatePageChangeStates();
            // This is a FrameViewCommandMessage, not a ConfigMenuCommandMessage, so it does not
            // come back into ProcessConfigMenuCommandMessage.
            Messenger.Default.Send(new FrameViewCommandMessage(FrameViewCommandMessageType.DoUpdateChangeStatus, null));
        }

        public void ShowProgressDialog()
        {
            // The dialog view model is created once and reused, and only its title is reset on
            // each call.
            if (ExtProgressDialogVM == null) ExtProgressDialogVM = ViewModelSource.Create(() => new ExtProgressDialogViewModel());
            ExtProgressDialogVM.DialogTitle = "Upload ROM Image";
            // BeginInvoke queues the dialog on the dispatcher, so this method returns before the
            // dialog opens or closes.
            GetService<IDispatcherService>().BeginInvoke(() => ExtProgressDialogService.ShowDialog(null, "Progress", typeof(ExtProgressDialogView).Name, ExtProgressDialogVM));
        }
    }
}
