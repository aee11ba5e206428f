/*
 * Drives the main application window as a DevExpress POCO view model. The view calls Initialized,
 * Loaded, ContentRendered and Closing in window-lifecycle order, and the rest of the program
 * reaches it only through Messenger messages registered in the constructor. Startup restores the
 * window bounds, starts the debug log sessions and builds the ribbon menu. ContentRendered then
 * shows the home page behind a wait indicator, and a timer started when that page reports
 * HandleMainWindowContentLoaded hides the indicator and the splash screen. Navigation messages swap MainWindowContent
 * between host pages and target-device frames, while dialog, file-picker, progress and busy
 * messages become calls on the injected services.
 */
using MC4Core;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using System;
using System.Collections.Generic;
using Raize.CodeSiteLogging;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Reflection;
using MC4Interface.ExtensionMethods_Object;
using DevExpress.Mvvm.DataAnnotations;
using System.Collections.ObjectModel;
using MC4Data_Host;
using System.IO;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Timers;

namespace MC4Interface
{
    /// <summary>
    /// ViewModel for the MainAppWindow View.
    /// This is MVVM ViewModel.
    /// </summary>
    [POCOViewModel]
    public class MainAppWindowViewModel : BindableBase
    {
        /// <summary>
        /// Host-level view factory and dialog service, both taken from
        /// TargetPlatformService.Default in the constructor. They serve the home and start pages
        /// and the About, Versions and Options dialogs.
        /// </summary>
        private IMC4HostViewsFactory MC4HostViewsFactory = null;
        private IMC4HostViewsDialogs MC4HostViewsDialogs = null;

        /// <summary>
        /// These getters return null in this class. The DevExpress proxy generated for a
        /// [POCOViewModel] class overrides virtual service properties so that they return the
        /// services attached to the view. An instance made with new instead of through the proxy
        /// keeps them null, so every dialog, window or splash call on them would throw.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public virtual ISaveFileDialogService SaveFileDialogService { get { return null; } }
        public virtual IOpenFileDialogService OpenFileDialogService { get { return null; } }
        public virtual ICurrentWindowService WindowService { get { return null; } }
        public virtual ISplashScreenService SplashScreenService { get { return null; } }

        /// <summary>
        /// Application settings are saved and loaded from disk using the LastTarget_ProductCode and LastTarget_RegisterTableNumber properties.
        /// </summary>
        public virtual ApplicationSettings Settings { get; set; }
        /// <summary>
        /// The main window's settings are saved and loaded from disk, with form properties: Form_Top, Form_Left, Form_Width, Form_Height, Form_WindowState
        /// </summary>
        public virtual MainAppWindowSettings AppWindowSettings { get; set; }
        /// <summary>
        /// The title of the application as shown in the main window's chrome title. Bound to two-way.
        /// </summary>
        public virtual string Title { get; set; }
        /// <summary>
        /// The content of the panel that is next to the menu. Basically the content of the main window other than the Ribbon and Footbar. Initially, the HomePage is shown.
        /// Set this property to navigate and show a different page.
        /// </summary>
        public virtual UserControl MainWindowContent { get; set; }
        /// <summary>
        /// Returns null when there is no page or the page has no DataContext; a DataContext that is
        /// not a ViewModelBase makes the cast throw. Navigation calls DoUnloaded through this
        /// property before it replaces MainWindowContent, because after the assignment it would
        /// return the incoming page's view model.
        /// </summary>
        public ViewModelBase MainWindowContentViewModel { get { if (MainWindowContent == null || MainWindowContent.DataContext == null) return null; else return (ViewModelBase)MainWindowContent.DataContext; } }
        /// <summary>
        /// The horizontal alignment of the content panel inside which MainWindowContent is shown
        /// </summary>
        public virtual System.Windows.HorizontalAlignment ContentHorzAlign { get; set; }
        /// <summary>
        /// The vertical alignment of the content panel inside which MainWindowContent is shown
        /// </summary>
        public virtual System.Windows.VerticalAlignment ContentVertAlign { get; set; }
        /// <summary>
        /// Prompts the user to close application or not. True if yes.
        /// </summary>
        public virtual bool IsClosingConfirmed { get; set; }
        /// <summary>
        /// Used to cancel the application shutdown.
        /// </summary>
        public virtual bool IsClosingCancelled { get; set; }
        /// <summary>
        /// True to display the Busy Indicator that overlays the main window covering anything that is happening in the background 
        /// </summary>
        public virtual bool LoadingIndicatorEnable { get; set; }
        /// <summary>
        /// Text that appears in the Busy Indicator, that overlays the main window covering anything that is happening in the background
        /// </summary>
        public virtual string LoadingIndicatorString { get; set; }
        /// <summary>
        /// Sets the visibility of the main application entry window.
        /// </summary>
        public virtual Visibility WindowVisibility { get; set; }
        /// <summary>
        /// Sets whether the main application entry window is shown on top of other windows.
        /// </summary>
        public virtual bool WindowTopMost { get; set; }
        /// <summary>
        /// The name of the view that is currently shown in the main window content area.
        /// </summary>
        public virtual string CurrentScreenName { get; set; }
        /// <summary>
        /// The version number of the application.
        /// </summary>
        public virtual string AppVersion { get; set; }
        /// <summary>
        /// The name of the view pages that is currently shown in the main window content area.
        /// </summary>
        public virtual string LoadedViewID { get; set; }
        /// <summary>
        /// A free-form message area that can be written to by view pages to display notes related to the current state of the view pages.
        /// </summary>
        public virtual string OutputMsg { get; set; }
        /// <summary>
        /// True to adjust the content panel size and overflow attributes to allow use of inner-scrolling in the views
        /// </summary>
        public virtual bool IsInnerScroll { get; set; }
        /// <summary>
        /// The full menu that is shown in the Ribbon: File, Navigation, etc.
        /// </summary>
        [BindableProperty(true)]
        public virtual ObservableCollection<BaseMenuItemInfo> MainMenuCollection { get { return MainMenuService.Default.CurrentMainMenu; } set { } }

        public virtual bool IsNavMenuVisible { get; set; }
        public virtual bool IsActionsMenuVisible { get; set; }
        public virtual bool IsDebugMenuVisible { get; set; }

        // Enables or disables the main appliaction window
        public virtual bool IsMainWindowEnabled { get; set; } = true;

        // A cache of instances of pages created
        private Dictionary<string, UserControl> PageCache = new Dictionary<string, UserControl>();

        /// <summary>
        /// Runs before the view exists. It therefore only loads the persisted window settings,
        /// picks up the host services and wires the message handlers. Anything that needs the
        /// window or the injected services waits for Initialized and Loaded.
        /// </summary>
        public MainAppWindowViewModel()
        {
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName(true));

            // Get the application window settings object, which handles saves/loads NameValue Ini files on disk.
            AppWindowSettings = MC4Core.SettingsBase.InitializeFromDisk<MainAppWindowSettings>();

            // The window title starts as the entry assembly's product name, and a DoSetTitle command
            // message can replace it later.
            Title = MC4Core.MC4AssemblyInfo.EntryAssemblyInfo.Product;
            CodeSite.Send("App Version: " + MC4Core.MC4AssemblyInfo.EntryAssemblyInfo.Version);
            IsClosingConfirmed = false;

            // Both host services must be available from TargetPlatformService.Default by the time
            // this view model is built; nothing here checks them for null.
            MC4HostViewsFactory = TargetPlatformService.Default.HostViewsFactory;
            MC4HostViewsDialogs = TargetPlatformService.Default.HostViewsDialogsService;

            // Each handler receives messages of its type sent through Messenger.Default from
            // anywhere in the program. DevExpress sends synchronously, so a handler runs to
            // completion, or to its first await, before Send returns. Closing depends on this when
            // a view answers ApplicationClosingQuery with a DoCancelClosing command.
            Messenger.Default.Register<MainWindowCommandMessage>(this, msg => ProcessMainWindowCommandMessage(msg));
            Messenger.Default.Register<DialogServiceEventMessage>(this, msg => ProcessDialogServiceEventMessage(msg));
            Messenger.Default.Register<OpenSaveFileServiceEventMessage>(this, msg => ProcessOpenSaveFileServiceEventMessage(msg));
            Messenger.Default.Register<NavigationEventMessage>(this, msg => ProcessNavigationEventMessage(msg));
            Messenger.Default.Register<ProgressEventMessage>(this, msg => ProcessProgressEventMessage(msg));
            Messenger.Default.Register<WaitIndicatorEventMessage>(this, msg => ProcessWaitIndicatorEventMessage(msg));
            Messenger.Default.Register<MainMenuEventMessage>(this, msg => ProcessMainMenuEventMessage(msg));

            // At first the ViewLocator searches only the application and host-view assemblies,
            // which is enough to resolve host pages and dialogs. SyncViewLocatorToCurrentTarget
            // later rebuilds it with the target device's view assembly added.
            List<Assembly> assemblies = new List<Assembly>();
            assemblies.Add(typeof(App).Assembly);
            assemblies.Add(TargetPlatformService.Default.HostViewsAssembly);
            ViewLocator.Default = new ViewLocator(assemblies);

            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName(true));
        }

        /// <summary>
        /// Builds the six top-level ribbon groups in display order and hands them to
        /// MainMenuService, whose CurrentMainMenu is what MainMenuCollection returns. Loaded calls
        /// this after the debug log sessions are started, so the Log_MenuUpdates calls made here
        /// follow LogStart_MenuUpdates.
        /// </summary>
        protected void InitializeMainMenu()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(1, "MainAppWindowViewModel.InitializeMainMenu()");
            try
            {
                var menuitems = new List<BaseMenuItemInfo>()
                {
                    CreateFileMenu(),
                    CreateNavigationMenu(),
                    CreatePagesMenu(),
                    CreateActionsMenu(),
                    CreateToolsMenu(),
                    CreateHelpMenu(),
                    CreateDebugMenu()
                };
                MC4Core.MainMenuService.Default.InitializeMainMenuCollection(menuitems);

                // A second Tools group is built and registered under the key "ToolsMenu". It is a
                // separate object from the Tools group placed in the main collection, though both
                // come from the same factory method.
                MC4Core.MainMenuService.Default.AddRegisteredMenu("ToolsMenu",
                CreateToolsMenu());
            }
            finally
            {
            }
        }
        private MC4Core.MenuGroupItemInfo CreateFileMenu()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainAppWindowViewModel.CreateFileMenu()");

            // The underscore in a caption marks the WPF access key, so "_File" opens with Alt+F.
            var menu = new MenuGroupItemInfo() { MenuID = "Menu_File", Caption = "_File", IsVisible = true };
            // Quit does not end the process directly. FileExit asks the window service to close
            // the window, so shutdown goes through the window's normal closing sequence.
            menu.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "File_Exit",
                Caption = "_Quit",
                SmallGlyph = MainMenuService.GetImageSource("Close_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Close_32x32"),
                Command = () => { FileExit(); }
            });
            return menu;
        }
        private MC4Core.MenuGroupItemInfo CreateNavigationMenu()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainAppWindowViewModel.CreateNavigationMenu()");

            // The Navigation, Pages and Actions groups are created empty and hidden, with
            // IsVisible set to false. Their MenuIDs still hold their positions in the main
            // collection.
            var menu = new MenuGroupItemInfo() { MenuID = "Menu_Navigation", Caption = "_Navigation", IsVisible = false };
            return menu;
        }
        private MC4Core.MenuGroupItemInfo CreatePagesMenu()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainAppWindowViewModel.CreatePagesMenu()");

            var menu = new MenuGroupItemInfo() { MenuID = "Menu_Pages", Caption = "_Pages", IsVisible = false };
            return menu;
        }
        private MC4Core.MenuGroupItemInfo CreateActionsMenu()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainAppWindowViewModel.CreateActionsMenu()");

            var menu = new MenuGroupItemInfo() { MenuID = "Menu_Actions", Caption = "_Actions", IsVisible = false };
            return menu;
        }
        private MC4Core.MenuGroupItemInfo CreateToolsMenu()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainAppWindowViewModel.CreateToolsMenu()");

            // Tools holds one Options entry, which opens the host Options dialog through
            // ShowOptions.
            var menu = new MenuGroupItemInfo() { MenuID = "Menu_Tools", Caption = "_Tools", IsVisible = true,
                MenuItems = {

                    new MenuItemInfo() { MenuID = "Tools_Options", Caption = "_Options", SmallGlyph = MainMenuService.GetImageSource("Properties_16x16"), LargeGlyph = MainMenuService.GetImageSource("Properties_32x32"), Command = () => { ShowOptions(); } }
                    }, };

            return menu;
        }
        private MC4Core.MenuGroupItemInfo CreateHelpMenu()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainAppWindowViewModel.CreateHelpMenu()");

            // Help begins with a static, non-clickable heading, followed by one entry per PDF
            // manual, each resolved under GetHelpPath. Separators set the manuals apart from
            // Versions and About, which open host dialogs.
            var menu = new MenuGroupItemInfo() { MenuID = "Menu_Help", Caption = "Help", IsVisible = true,
                MenuItems = {
                    new MenuStaticItemInfo() { MenuID = "Help_UserDocumentation", Caption = "User Documentation", TextFontWeight = System.Windows.FontWeights.Normal },
                    new MenuItemInfo() { MenuID = "Help_QuickStartGuide", Caption = "Quick Start Guide", SmallGlyph = MainMenuService.GetImageSource("Article_16x16"), LargeGlyph = MainMenuService.GetImageSource("Article_32x32"), Command = () => { Help_QuickStartGuide(); } },
                    new MenuItemInfo() { MenuID = "Help_SoftwareManual", Caption = "Software Manual", SmallGlyph = MainMenuService.GetImageSource("Article_16x16"), LargeGlyph = MainMenuService.GetImageSource("Article_32x32"), Command = () => { Help_SoftwareManual(); } },
                    new MenuItemInfo() { MenuID = "Help_EXPHardwareManual", Caption = "EXP Hardware Manual", SmallGlyph = MainMenuService.GetImageSource("Article_16x16"), LargeGlyph = MainMenuService.GetImageSource("Article_32x32"), Command = () => { Help_EXPHardwareManual(); } },
                    new MenuItemInfo() { MenuID = "Help_WPHardwareManual", Caption = "WP Hardware Manual", SmallGlyph = MainMenuService.GetImageSource("Article_16x16"), LargeGlyph = MainMenuService.GetImageSource("Article_32x32"), Command = () => { Help_WPHardwareManual(); } },

                    new MenuSeparatorInfo(),
                        new MenuItemInfo() { MenuID = "Help_Versions", Caption = "Versions Information", SmallGlyph = MainMenuService.GetImageSource("Engineering_16x16"), LargeGlyph = MainMenuService.GetImageSource("Engineering_32x32"), Command = () => { HelpVersions(); } },

                    new MenuSeparatorInfo(),
                        new MenuItemInfo() { MenuID = "Help_About", Caption = "About", SmallGlyph = MainMenuService.GetImageSource("Info_16x16"), LargeGlyph = MainMenuService.GetImageSource("Info_32x32"), Command = () => { HelpAbout(); } },
                    }, };

            return menu;
        }
        private MC4Core.MenuGroupItemInfo CreateDebugMenu()
        {
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainAppWindowViewModel.CreateDebugMenu()");

            // Debug entries cover the fields inspector and manual splash-screen control. They also
            // offer fixed window sizes, passed as WIDTHxHEIGHT strings to DebugSetScreenSize.
            var menu = new MenuGroupItemInfo() { MenuID = "Menu_Debug", Caption = "_Debug", IsVisible = true,
                MenuItems = {
                    new MenuItemInfo() { MenuID = "Debug_FieldsInspector", Caption = "_Fields Inspector", SmallGlyph = MainMenuService.GetImageSource("Grid_16x16"), LargeGlyph = MainMenuService.GetImageSource("Grid_32x32"), Command = () => { DebugFieldsInspector(); } },
                    new MenuSeparatorInfo(),
                    new MenuItemInfo() { MenuID = "Debug_ShowSplashScreen", Caption = "Show _Splash Screen", SmallGlyph = MainMenuService.GetImageSource("Feature_16x16"), LargeGlyph = MainMenuService.GetImageSource("Feature_32x32"), Command = () => { DebugShowSplashScreen(); } },
                    new MenuItemInfo() { MenuID = "Debug_HideSplashScreen", Caption = "_Hide Splash Screen", SmallGlyph = MainMenuService.GetImageSource("Feature_16x16"), LargeGlyph = MainMenuService.GetImageSource("Feature_32x32"), Command = () => { DebugHideSplashScreen(); } },
                    new MenuSeparatorInfo(),
                    new MenuItemInfo() { MenuID = "Debug_Set1024x768", Caption = "Set 1024x768 Size", SmallGlyph = MainMenuService.GetImageSource("Window_16x16"), LargeGlyph = MainMenuService.GetImageSource("Window_32x32"), Command = () => { DebugSetScreenSize("1024x768"); } },
                    new MenuItemInfo() { MenuID = "Debug_Set1280x720", Caption = "Set 1280x720 Size", SmallGlyph = MainMenuService.GetImageSource("Window_16x16"), LargeGlyph = MainMenuService.GetImageSource("Window_32x32"), Command = () => { DebugSetScreenSize("1280x720"); } },
                    new MenuItemInfo() { MenuID = "Debug_Set1280x1024", Caption = "Set 1280x1024 Size", SmallGlyph = MainMenuService.GetImageSource("Window_16x16"), LargeGlyph = MainMenuService.GetImageSource("Window_32x32"), Command = () => { DebugSetScreenSize("1280x1024"); } },
                    new MenuItemInfo() { MenuID = "Debug_Set1440x900", Caption = "Set 1440x900 Size", SmallGlyph = MainMenuService.GetImageSource("Window_16x16"), LargeGlyph = MainMenuService.GetImageSource("Window_32x32"), Command = () => { DebugSetScreenSize("1440x900"); } },
                    new MenuItemInfo() { MenuID = "Debug_Set1600x1200", Caption = "Set 1600x1200 Size", SmallGlyph = MainMenuService.GetImageSource("Window_16x16"), LargeGlyph = MainMenuService.GetImageSource("Window_32x32"), Command = () => { DebugSetScreenSize("1600x1200"); } },
                    new MenuItemInfo() { MenuID = "Debug_Set1920x1080", Caption = "Set 1920x1080 Size", SmallGlyph = MainMenuService.GetImageSource("Window_16x16"), LargeGlyph = MainMenuService.GetImageSource("Window_32x32"), Command = () => { DebugSetScreenSize("1920x1080"); } },
                    new MenuItemInfo() { MenuID = "Debug_Set2048x1536", Caption = "Set 2048x1536 Size", SmallGlyph = MainMenuService.GetImageSource("Window_16x16"), LargeGlyph = MainMenuService.GetImageSource("Window_32x32"), Command = () => { DebugSetScreenSize("2048x1536"); } },
                    }, };

            return menu;
        }

        /// <summary>
        /// Initializes the ViewModel before its View is loaded (the UI is rendered). 
        /// Bound to the FrameworkElement.Initialized event of this ViewModel's View.
        /// </summary>
        public void Initialized()
        {
            // Runs on the view's Initialized event, before the window is laid out or rendered. The
            // saved bounds are therefore corrected before first display, which requires
            // AppWindowSettings to have been loaded in the constructor.
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName(true));

            RestoreWindowState();
            // A missing version becomes an empty string rather than null.
            AppVersion = MC4Core.MC4AssemblyInfo.EntryAssemblyInfo.Version ?? "";
            // "(none)" means no target-device view is loaded; target navigation replaces it with
            // the device's TargetIDString.
            LoadedViewID = "(none)";

            // The progress bar stays hidden until a ProgressStart message arrives.
            ProgressBarVisible = false;

            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName(true));
        }

        /// <summary>
        /// Loads the main view. Runs after the application window has initialized and loaded.
        /// </summary>
        public void Loaded()
        {
            CodeSite.EnterMethod("MainAppWindow.Loaded");
            MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(1, "*** MainAppWindow.Loaded() ***");

            // Gives the injected services and the UI thread's dispatcher to
            // PageNavigationService's static fields, so other code can show message boxes and file
            // dialogs and reach the UI thread. The services exist only once the view is attached,
            // which is why this happens here and not in the constructor.
            MC4Core.PageNavigationService.MainWindowMessageBoxService = MessageBoxService;
            MC4Core.PageNavigationService.MainWindowDispatcher = Dispatcher.CurrentDispatcher;
            MC4Core.PageNavigationService.MainWindowSaveFileDialogService = SaveFileDialogService;
            MC4Core.PageNavigationService.MainWindowOpenFileDialogService = OpenFileDialogService;

            // Debug logging follows the user's options: DebugLogFilesDirectory sets where the logs
            // go and CreateDebugLogs sets Enabled. The three sessions started here are ended by
            // the matching LogEnd calls in Closing.
            MC4DebugLogs.DebugLogsService.Default.Initialize(UserOptionsHostService.Default.UserSettings.DebugLogFilesDirectory);
            MC4DebugLogs.DebugLogsService.Default.Enabled = UserOptionsHostService.Default.UserSettings.CreateDebugLogs;
            MC4DebugLogs.DebugLogsService.Default.LogStart_UnitsInit("");
            MC4DebugLogs.DebugLogsService.Default.LogStart_UnitsConvert("");
            MC4DebugLogs.DebugLogsService.Default.LogStart_MenuUpdates("");

            // Populate the main Application Menu Ribbon Button's content items with default items.
            InitializeMainMenu();

            // The splash screen is queued on the dispatcher instead of shown directly, so it
            // appears after Loaded has returned. HomePageLoaded hides it again once the home page
            // has been ready for 2.5 s.
            Dispatcher.CurrentDispatcher.BeginInvoke((Action)(() =>
            {
                SplashScreenService.ShowSplashScreen();
            }));

            CodeSite.ExitMethod("MainAppWindow.Loaded");
        }

        public void LoadingDecorator_Loaded()
        {

        }

        /// <summary>
        /// Loads the main view. Runs after the application window has initialized and loaded.
        /// </summary>
        public void ContentRendered()
        {
            // Fires after the window first renders. The home page is loaded only at this point, so
            // the wait indicator it turns on covers a window that is already visible.
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName(true));

            InitializeView();

            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName(true));
        }

        /// <summary>
        /// Prompt the user to cancel or confirm closing application.
        /// <remarks>This is a poor MVVM. it really should be triggered by a Div.Command or a Command Message.</remarks>
        /// </summary>
        public async void Closing(System.ComponentModel.CancelEventArgs e)
        {
            // Serves as the window's Closing handler. Every cancel path sets e.Cancel before the
            // only await, which matters because an async void handler returns to WPF at its first
            // await. The steps run in order: ask the user, broadcast ApplicationClosingQuery, check
            // IsClosingCancelled, broadcast ApplicationShutdown, end the log sessions, save the
            // window settings, then commit the logs.
            IsClosingCancelled = false;

            // Prompt the user to exit
            if (PromptDialogService.Show("Exit application?") == false)
            {
                // Declining the prompt keeps the window open and skips both broadcasts, so no view
                // is told that the application is closing.
                e.Cancel = true;
                return;
            }

            // Notify the main view that we're exiting so they can save their workspace
            Messenger.Default.Send(new ApplicationEventMessage(ApplicationEventMessageType.ApplicationClosingQuery, this, null));

            // Check if the view has cancelled the exit (Ex: workspace is empty, no changes to save, etc.)
            if (IsClosingCancelled)
            {
                // A view set this flag by sending DoCancelClosing while it handled
                // ApplicationClosingQuery. ApplicationShutdown is then never sent, so views do not save as
                // if the application were shutting down.
                e.Cancel = true;
                return;
            }

            // Notify all views that we're exiting so they can save themselves 
            Messenger.Default.Send(new ApplicationEventMessage(ApplicationEventMessageType.ApplicationShutdown, this, null));

            // These end the UnitsInit, UnitsConvert and MenuUpdates sessions that Loaded started.
            MC4DebugLogs.DebugLogsService.Default.LogEnd_UnitsInit();
            MC4DebugLogs.DebugLogsService.Default.LogEnd_UnitsConvert();
            MC4DebugLogs.DebugLogsService.Default.LogEnd_MenuUpdates();

            // Writes the window bounds and state held in AppWindowSettings, which
            // RestoreWindowState reads back on the next start.
            AppWindowSettings.Save();
            // The window does not wait for this commit. The handler returns to WPF at this await,
            // and closing continues while the logs are committed.
            await MC4DebugLogs.DebugLogsService.Default.CommitAllLogs(); 
        }

        /// <summary>
        /// Raises the main window closing event command.
        /// </summary>
        public void FileExit()
        {
            // Closing the window raises its Closing event, so the exit prompt still applies.
            WindowService.Close();
        }

        /// <summary>
        /// Opens the current device's FieldsInspector dialog only when a device is selected, no
        /// communication task is running, and the content is one of the two target frames. The
        /// frames are matched by the view type's Name.
        /// </summary>
        public void DebugFieldsInspector()
        {
            // With no selected device, an alert is shown and nothing else happens.
            if (TargetPlatformService.CurrentTargetDevice == null)
            {
                CodeSite.Send("DebugFieldsInspector: TargetPlatformManager.CurrentTargetDevice == null");
                AlertDialogService.Show("Fields Inspector is not available.\r\n(TargetPlatformManager.CurrentTargetDevice == null)");
                return;
            }
            // TaskProgressService.InProgress keeps the inspector from opening while a
            // communication task is under way.
            if (TaskProgressService.InProgress)
            {
                WarningDialogService.Show("Communications services in use", "Communications already in progress. Try again after current task completes.");
                return;
            }

            if (MainWindowContent.GetType().Name == "OfflineModeFrameView")
            {
                // The ViewLocator is rebuilt to include the device's view assembly before the
                // dialog is requested, so the FieldsInspector view can be resolved through the
                // DialogService.
                SyncViewLocatorToCurrentTarget();
                LoadedViewID = TargetPlatformService.CurrentTargetDevice.TargetIDString;

                IMC4ViewsDialogs VD = TargetPlatformService.CurrentTargetDevice.DialogsService;
                VD.ShowDialog("FieldsInspector", DialogService);
            }
            else if (MainWindowContent.GetType().Name == "ConnectedModeFrameView")
            {
                // The connected frame takes exactly the same steps as the offline frame.
                SyncViewLocatorToCurrentTarget();
                LoadedViewID = TargetPlatformService.CurrentTargetDevice.TargetIDString;

                IMC4ViewsDialogs VD = TargetPlatformService.CurrentTargetDevice.DialogsService;
                VD.ShowDialog("FieldsInspector", DialogService);
            }
            else
                AlertDialogService.Show("Fields Inspector is only available when a configuration menu is showing");
        }
        /// <summary>
        /// Adds the current TargetDevice assembly view types to the list of assemblies that the View Locator will look into when navigating to a certain view 
        /// </summary>
        private void SyncViewLocatorToCurrentTarget()
        {
            // Always builds a new ViewLocator rather than adding to the current one, so the
            // assembly of a previously selected device is dropped. With no current device, the
            // list is the same as the one built in the constructor. Otherwise the device's
            // TargetViewAssembly is added after the application and host assemblies.
            if (TargetPlatformService.CurrentTargetDevice == null)
            {
                List<Assembly> assemblies = new List<Assembly>();
                assemblies.Add(typeof(App).Assembly);
                assemblies.Add(TargetPlatformService.Default.HostViewsAssembly);
                ViewLocator.Default = new ViewLocator(assemblies);
            }
            else
            {
                List<Assembly> assemblies = new List<Assembly>();
                assemblies.Add(typeof(App).Assembly);
                assemblies.Add(TargetPlatformService.Default.HostViewsAssembly);
                assemblies.Add(TargetPlatformService.CurrentTargetDevice.TargetViewAssembly);
                ViewLocator.Default = new ViewLocator(assemblies);
            }
        }

        public void DebugShowSplashScreen()
        {
            // Calls the splash service directly from the debug menu.
            SplashScreenService.ShowSplashScreen();
        }
        public void DebugHideSplashScreen()
        {
            SplashScreenService.HideSplashScreen();
        }

        /// <summary>
        /// Sets the main window size to a predefined value given as WIDTHxHEIGHT
        /// </summary>
        /// <param name="parameter"></param>
        public void DebugSetScreenSize(string parameter)
        {
            // Splits on 'x' and parses both halves, so "1280x720" sets Form_Width to 1280 and
            // Form_Height to 720. A string with no 'x' leaves a single element, and size[1]
            // throws. A non-numeric half makes double.Parse throw.
            string[] size = parameter.Split('x');
            AppWindowSettings.Form_Width = double.Parse(size[0]);
            AppWindowSettings.Form_Height = double.Parse(size[1]);
        }

        public void HelpAbout()
        {
            // Both dialogs are looked up by name in the host dialogs service and shown through the
            // injected DialogService.
            MC4HostViewsDialogs.ShowDialog("About", DialogService);
        }
        public void HelpVersions()
        {
            MC4HostViewsDialogs.ShowDialog("VersionsInfo", DialogService);
        }
        private void Help_WPHardwareManual()
        {
            // Each manual is opened by full path. Under .NET Framework, Process.Start(string) uses
            // the shell, so the PDF opens in whatever program is associated with it. A missing
            // file or a missing association throws from Process.Start, and nothing here catches
            // it.
            string helpFile = Path.Combine(GetHelpPath(), "MC Synergy WP Hardware Manual.pdf");
            Process.Start(helpFile);
        }
        private void Help_EXPHardwareManual()
        {
            string helpFile = Path.Combine(GetHelpPath(), "MC Synergy EXP Hardware Manual.pdf");
            Process.Start(helpFile);
        }
        private void Help_SoftwareManual()
        {
            string helpFile = Path.Combine(GetHelpPath(), "MC Synergy Interface Software Manual.pdf");
            Process.Start(helpFile);
        }
        private void Help_QuickStartGuide()
        {
            string helpFile = Path.Combine(GetHelpPath(), "MC Synergy Quick Start Guide.pdf");
            Process.Start(helpFile);
        }
        public static string GetHelpPath()
        {
            // The path is built from the entry assembly's location, not the current directory, so
            // it stays the same however the program is started.
            string exePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string helpPath = System.IO.Path.Combine(exePath, "Help");
            return helpPath;
        }

        public void ShowOptions()
        {
            // Shows the host Options dialog through the injected DialogService.
            MC4HostViewsDialogs.ShowDialog("Options", DialogService);
        }

        /// <summary>
        /// Each progress case writes this as an absolute position: Start sets 0, End sets 100, and
        /// the step messages copy in the sender's value.
        /// </summary>
        public virtual int ProgressBarValue { get; set; }
        public virtual bool ProgressBarVisible { get; set; }

        /// <summary>
        /// Updates the main application window's progress bar when asked by workers to do so.
        /// </summary>
        /// <param name="msg"></param>
        private async void ProcessProgressEventMessage(ProgressEventMessage msg)
        {
            // Handles ProgressEventMessage from workers. Because the method is async void, the
            // End case returns to the sender at its await, and the bar is hidden after that.
            CodeSite.Send(CodeSiteMsgType.Note, string.Format("MainAppWindowViewModel.ProcessProgressEventMessage {0}, {1}, {2}", msg.MsgType, msg.Message, msg.Param1));
            switch (msg.MsgType)
            {
                // The Step, SetParams, IncTotalSteps and SetTotalSteps cases copy Param1 (the percent done) into
                // ProgressBarValue.
                case ProgressEventMessageType.ProgressStep:
                    ProgressBarValue = (int)msg.Param1;
                    break;

                case ProgressEventMessageType.ProgressSetParams:
                    ProgressBarValue = (int)msg.Param1;
                    break;
                case ProgressEventMessageType.ProgressIncTotalSteps:
                    ProgressBarValue = (int)msg.Param1;
                    break;
                case ProgressEventMessageType.ProgressSetTotalSteps:
                    ProgressBarValue = (int)msg.Param1;
                    break;
                case ProgressEventMessageType.ProgressStart:
                    // Start resets the value before showing the bar, so the previous run's 100 is
                    // not shown again.
                    ProgressBarValue = 0;
                    ProgressBarVisible = true;
                    break;

                case ProgressEventMessageType.ProgressEnd:
                    // End fills the bar and keeps it visible for 500 ms, so the finished state is
                    // seen before the bar disappears.
                    ProgressBarValue = 100;
                    await Task.Delay(500);
                    ProgressBarVisible = false;
                    break;
            }
            // These log calls run after the switch; for End, they run only once the delay has
            // passed.
            CodeSite.Write("ProgressBarStep", TaskProgressService.ProgressBarStep);
            CodeSite.Write("ProgressBarTotal", TaskProgressService.ProgressBarTotal);
            CodeSite.Write("ProgressBarValue", ProgressBarValue);                
        }

        /// <summary>
        /// Updates the main application window's busy indicator when asked by workers to do so.
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessWaitIndicatorEventMessage(WaitIndicatorEventMessage msg)
        {
            // SetLoadingIndicatorEnable shows the busy overlay and SetLoadingIndicatorDisable hides it. SetLoadingIndicatorString only
            // replaces the overlay text and ignores a null Argument, so the previous text stays.
            MC4Core.GlobalServices.DebugMessageService.Send(MC4Core.GlobalServices.DebugMessageTag.Busy, CodeSiteMsgType.Note, string.Format("MainAppWindowViewModel.ProcessWaitIndicatorMessage {0}", msg.Type));
            switch (msg.Type)
            {
                case WaitIndicatorEventMessageType.SetLoadingIndicatorEnable:
                    LoadingIndicatorEnable = true;
                    RaisePropertyChanged("LoadingIndicatorEnable");
                    break;
                case WaitIndicatorEventMessageType.SetLoadingIndicatorDisable:
                    LoadingIndicatorEnable = false;
                    RaisePropertyChanged("LoadingIndicatorEnable");
                    break;
                case WaitIndicatorEventMessageType.SetLoadingIndicatorString:
                    if (msg.Argument != null)
                    {
                        LoadingIndicatorString = msg.Argument.ToString();
                        RaisePropertyChanged("LoadingIndicatorString");
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows a message box for every dialog message type. The window is disabled while the box
        /// is open and re-enabled in finally, even if ShowMessage throws.
        /// </summary>
        private void ProcessDialogServiceEventMessage(DialogServiceEventMessage msg)
        {
            CodeSite.Send(CodeSiteMsgType.Note, string.Format("MainAppWindowViewModel.ProcessDialogServiceEventMessage {0}", msg.MsgType));
            IsMainWindowEnabled = false;
            try
            {
                switch (msg.MsgType)
                {
                    // Each case runs ShowMessage through Application.Current.Dispatcher.Invoke.
                    // The box therefore opens on the UI thread, and a sender on a worker thread
                    // waits until the user answers.
                    case DialogServiceEventMessageType.AlertDialog:
                        Application.Current.Dispatcher.Invoke(() => MessageBoxService.ShowMessage(msg.MessageBoxText, msg.Caption, msg.Button, msg.Icon, MessageResult.Cancel));
                        break;

                    case DialogServiceEventMessageType.WarningDialog:
                        Application.Current.Dispatcher.Invoke(() => MessageBoxService.ShowMessage(msg.MessageBoxText, msg.Caption, msg.Button, msg.Icon, MessageResult.Cancel));
                        break;

                    // Alert, warning, info and error messages all show a plain box with Cancel as
                    // the default result and discard the answer.
                    case DialogServiceEventMessageType.InfoDialog:
                        Application.Current.Dispatcher.Invoke(() => MessageBoxService.ShowMessage(msg.MessageBoxText, msg.Caption, msg.Button, msg.Icon, MessageResult.Cancel));
                        break;

                    // The three prompt types use the sender's DefaultResult and store the answer
                    // in MessageBoxResult on their own prompt service.
                    case DialogServiceEventMessageType.PromptDialog:
                        Application.Current.Dispatcher.Invoke(() => PromptDialogService.MessageBoxResult = MessageBoxService.ShowMessage(msg.MessageBoxText, msg.Caption, msg.Button, msg.Icon, msg.DefaultResult));
                        break;

                    case DialogServiceEventMessageType.PromptOKCancelDialog:
                        Application.Current.Dispatcher.Invoke(() => PromptOKCancelDialogService.MessageBoxResult = MessageBoxService.ShowMessage(msg.MessageBoxText, msg.Caption, msg.Button, msg.Icon, msg.DefaultResult));
                        break;

                    case DialogServiceEventMessageType.PromptYesNoCancelDialog:
                        Application.Current.Dispatcher.Invoke(() => PromptYesNoCancelDialogService.MessageBoxResult = MessageBoxService.ShowMessage(msg.MessageBoxText, msg.Caption, msg.Button, msg.Icon, msg.DefaultResult));
                        break;

                    case DialogServiceEventMessageType.ErrorDialog:
                        Application.Current.Dispatcher.Invoke(() => MessageBoxService.ShowMessage(msg.MessageBoxText, msg.Caption, msg.Button, msg.Icon, MessageResult.Cancel));
                        break;
                }
            }
            finally
            {
                // This also overrides an earlier DoLockUserInput command, so the window is always
                // enabled when the dialog closes.
                IsMainWindowEnabled = true;
            }
            CodeSite.Send(CodeSiteMsgType.Red, string.Format("{0} returned", msg.MsgType));
        }

        /// <summary>
        /// Shows an open or save dialog set up from the selected profile of OpenFileService or
        /// SaveFileService. With no selected profile, no dialog appears and the previous
        /// ShowDialogResult is kept. The window is disabled while the dialog is open and re-enabled
        /// in finally.
        /// </summary>
        private void ProcessOpenSaveFileServiceEventMessage(OpenSaveFileServiceEventMessage msg)
        {
            CodeSite.Send(CodeSiteMsgType.Note, string.Format("MainAppWindowViewModel.ProcessDialogServiceEventMessage {0}", msg.MsgType));
            IsMainWindowEnabled = false;
            try
            {
                switch (msg.MsgType)
                {
                    case OpenSaveFileServiceEventMessageType.ShowOpenFileDialog:
                        OpenFileProfile Open_profile = OpenFileService.Default.SelectedProfile;
                        if (Open_profile != null)
                        {
                            OpenFileDialogService.Title = Open_profile.Title;
                            OpenFileDialogService.Filter = Open_profile.Filter;
                            OpenFileDialogService.InitialDirectory = Open_profile.DirectoryName;
                            // The result goes into OpenFileService.ShowDialogResult. After a
                            // confirmed pick, the profile's DirectoryName is set to the folder of
                            // the picked file.
                            OpenFileService.ShowDialogResult = OpenFileDialogService.ShowDialog(directory: Open_profile.DirectoryName);
                            if (OpenFileService.ShowDialogResult)
                                Open_profile.DirectoryName = OpenFileDialogService.File.DirectoryName;
                        }
                        break;
                    case OpenSaveFileServiceEventMessageType.ShowSaveFileDialog:
                        SaveFileProfile Save_profile = SaveFileService.Default.SelectedProfile;
                        if (Save_profile != null)
                        {
                            SaveFileDialogService.Title = Save_profile.Title;
                            SaveFileDialogService.Filter = Save_profile.Filter;
                            SaveFileDialogService.DefaultExt = Save_profile.DefaultExt;
                            SaveFileDialogService.InitialDirectory = Save_profile.DirectoryName;
                            // Only an empty FileName falls back to the profile's DefaultFileName.
                            // A non-empty name is suggested as given, and a null FileName is not
                            // equal to "", so null is passed on.
                            string suggestionFileName = msg.FileName == "" ? Save_profile.DefaultFileName : msg.FileName;
                            SaveFileService.ShowDialogResult = SaveFileDialogService.ShowDialog(null, Save_profile.DirectoryName, suggestionFileName);
                            // On confirmation, the save profile takes the folder of the picked file
                            // in the same way as the open case.
                            if (SaveFileService.ShowDialogResult)
                                Save_profile.DirectoryName = SaveFileDialogService.File.DirectoryName;
                        }
                        break;
                }
            }
            finally
            {
                IsMainWindowEnabled = true;
            }
            CodeSite.Send(CodeSiteMsgType.Red, string.Format("{0} returned", msg.MsgType));
        }

        /// <summary>
        /// Processes window related commands.
        /// </summary>
        /// <param name="msg"></param>
        private void ProcessMainWindowCommandMessage(MainWindowCommandMessage msg)
        {
            // Applies window-level commands sent by views and services. DoSetTitle and DoSetStatusMsg
            // ignore a null Argument, but HandleRannorexScreenNameChanged calls ToString on it and needs it
            // to be non-null.
            CodeSite.Send(CodeSiteMsgType.Note, string.Format("MainAppWindowViewModel.ProcessMainWindowCommandMessage {0}", msg.Type));
            switch (msg.Type)
            {
                case MainWindowCommandMessageType.DoSetTitle:
                    if (msg.Argument != null)
                    {
                        Title = msg.Argument.ToString();
                    }
                    break;
                case MainWindowCommandMessageType.DoCancelClosing:
                    // Closing sends ApplicationClosingQuery and reads this flag right after Send
                    // returns, so a view must send DoCancelClosing while it handles that message.
                    IsClosingCancelled = true;
                    break;
                // Shows the window if it is hidden and restores a minimized state through
                // AppWindowSettings, then activates it. Turning Topmost on and then off lifts the
                // window above the others without leaving it pinned.
                case MainWindowCommandMessageType.DoBringToFront:
                    if (WindowVisibility != Visibility.Visible)
                        WindowService.Show();

                    if (AppWindowSettings.Form_WindowState == WindowState.Minimized)
                        AppWindowSettings.Form_WindowState = WindowState.Normal;
                    WindowService.Activate();
                    WindowTopMost = true;
                    WindowTopMost = false;
                    break;
                case MainWindowCommandMessageType.HandleMainWindowContentLoaded:
                    // Only HomePageView is handled. A System.Timers.Timer calls HomePageLoaded 2.5
                    // s after the page reports ready. Its Elapsed event runs on a thread-pool
                    // thread, which is why HomePageLoaded passes its UI work to the dispatcher.
                    if (msg.Argument is UserControl uc)
                    {
                        Timer timer;
                        switch (uc.GetType().Name)
                        {
                            case "HomePageView":
                                timer = new Timer(2500);
                                timer.Elapsed += HomePageLoaded;
                                timer.Enabled = true;
                                break;
                        }
                    }
                    break;

                case MainWindowCommandMessageType.DoSetStatusMsg:
                    if (msg.Argument != null)
                    {
                        OutputMsg = msg.Argument.ToString();
                    }
                    break;
                
                case MainWindowCommandMessageType.HandleRannorexScreenNameChanged:
                    CurrentScreenName = msg.Argument.ToString();
                    break;

                // DoUpdateLayout forces a layout pass on the current page only.
                case MainWindowCommandMessageType.DoUpdateLayout:
                    if (MainWindowContent != null)
                        MainWindowContent.UpdateLayout();
                    break;
                // DoLockUserInput and DoUnlockUserInput set the same flag that the dialog handlers set, so a
                // dialog closing afterwards sets it back to true.
                case MainWindowCommandMessageType.DoLockUserInput:
                    IsMainWindowEnabled = false;
                    break;
                case MainWindowCommandMessageType.DoUnlockUserInput:
                    IsMainWindowEnabled = true;
                    break;

                // DEBUG COMMANDS
                case MainWindowCommandMessageType.OpenFieldsInspector:
                    DebugFieldsInspector();
                    break;
            }
        }

        private void ProcessMainMenuEventMessage(MainMenuEventMessage msg)
        {
            // MainMenuUpdated is accepted but changes nothing, and other menu message types are
            // ignored.
            CodeSite.Send(CodeSiteMsgType.Note, string.Format("MainAppWindowViewModel.ProcessMainMenuEventMessage {0}", msg.MsgType));
            switch (msg.MsgType)
            {
                case MainMenuEventMessageType.MainMenuUpdated:
                    break;
            }
        }

        /// <summary>
        /// Shows a wait indicator overlayed over the entire application main window
        /// </summary>
        /// <param name="message"></param>
        private void ShowWaitIndicator(string message = "")
        {
            // An empty message keeps the earlier text. For example, ShowWaitIndicator() after
            // ShowWaitIndicator("Loading...") still shows "Loading...".
            if (message != string.Empty)
                LoadingIndicatorString = message;
            LoadingIndicatorEnable = true;
        }
        /// <summary>
        /// Closes the wait indicator overlay
        /// </summary>
        private void HideWaitIndicator()
        {
            // Leaves LoadingIndicatorString unchanged, so the next ShowWaitIndicator() with no
            // text reuses it.
            LoadingIndicatorEnable = false;
        }
        /// <summary>
        /// Gets called by the timer that starts when the home page view reports it is ready
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void HomePageLoaded(object source, ElapsedEventArgs e)
        {
            // The source is the timer created for the HandleMainWindowContentLoaded command. It is stopped and
            // disposed first because a System.Timers.Timer repeats by default.
            Timer timer = source as Timer;
            timer.Stop();
            timer.Enabled = false;
            timer.Dispose();

            // Invoke moves the UI changes onto the UI thread. Turning next-instance handling back
            // on here pairs with LoadMainView turning it off, so it stays off until the home page
            // has been ready for 2.5 s.
            Application.Current.Dispatcher.Invoke(() =>
            {
                HideWaitIndicator();
                SplashScreenService.HideSplashScreen();
                ((App)Application.Current).EnableNextInstanceHandling = true;
            });
        }

        /// <summary>
        /// Replaces MainWindowContent based on the message type and destination name; an unlisted
        /// destination leaves the current page in place. Every branch calls DoUnloaded on the
        /// outgoing page's view model before it assigns the new content.
        /// </summary>
        private void ProcessNavigationEventMessage(NavigationEventMessage msg)
        {
            CodeSite.Send(CodeSiteMsgType.Note, "MainAppWindowViewModel.ProcessNavigationMessage " + msg.Destination);

            IMC4ViewsFactory VF;
            switch (msg.MsgType)
            {
                case NavigationEventMessageType.HostViews: // Host View pages
                    switch (msg.Destination)
                    {
                        // Going home clears the current target device and centers the content. It
                        // also raises a change for MainMenuCollection, whose empty setter never
                        // does, so the ribbon rebinds to MainMenuService's current menu. The wait
                        // indicator is left as it is here; the HandleMainWindowContentLoaded timer hides it.
                        case "HomePage":
                            ContentHorzAlign = System.Windows.HorizontalAlignment.Center;
                            ContentVertAlign = System.Windows.VerticalAlignment.Center;

                            IsInnerScroll = false;
                            MC4Core.TargetPlatformService.CurrentTargetDevice = null;
                            OutputMsg = "";
                            (MainWindowContentViewModel as IHasDoUnloaded)?.DoUnloaded();
                            CodeSite.AddSeparator();
                            MainWindowContent = MC4Core.PageNavigationService.NavigateHost(MC4HostViewsFactory, "HomePageView");
                            // The home page and the offline start page set IsConnectedMode to
                            // false; only the connect start page sets it to true.
                            MC4Core.PageNavigationService.IsConnectedMode = false;
                            LoadedViewID = "(none)";
                            base.RaisePropertyChanged("MainMenuCollection");
                            break;
                        // The connect and offline start pages differ only in their view and in
                        // IsConnectedMode. Both clear the device, reset LoadedViewID to "(none)"
                        // as the home page does, and hide the wait indicator at once.
                        case "ConnectStartPage":
                            ContentHorzAlign = System.Windows.HorizontalAlignment.Left;
                            ContentVertAlign = System.Windows.VerticalAlignment.Top;

                            IsInnerScroll = false;
                            MC4Core.TargetPlatformService.CurrentTargetDevice = null;
                            OutputMsg = "";
                            (MainWindowContentViewModel as IHasDoUnloaded)?.DoUnloaded();
                            CodeSite.AddSeparator();
                            MainWindowContent = MC4Core.PageNavigationService.NavigateHost(MC4HostViewsFactory, "ConnectStartPageView");
                            MC4Core.PageNavigationService.IsConnectedMode = true;
                            LoadedViewID = "(none)";
                            HideWaitIndicator();
                            break;
                        case "OfflineStartPage":
                            ContentHorzAlign = System.Windows.HorizontalAlignment.Left;
                            ContentVertAlign = System.Windows.VerticalAlignment.Top;

                            IsInnerScroll = false;
                            MC4Core.TargetPlatformService.CurrentTargetDevice = null;
                            OutputMsg = "";
                            (MainWindowContentViewModel as IHasDoUnloaded)?.DoUnloaded();
                            CodeSite.AddSeparator();
                            MainWindowContent = MC4Core.PageNavigationService.NavigateHost(MC4HostViewsFactory, "OfflineStartPageView");
                            MC4Core.PageNavigationService.IsConnectedMode = false;
                            LoadedViewID = "(none)";
                            HideWaitIndicator();
                            break;
                    }
                    break;
                
                case NavigationEventMessageType.TargetViews: // Target View pages
                    // The views factory is read from CurrentTargetDevice before the switch, so a
                    // TargetViews message with no current device throws whatever its destination.
                    VF = MC4Core.TargetPlatformService.CurrentTargetDevice.ViewsFactory;

                    switch (msg.Destination)
                    {
                        // Both target frames turn on inner scrolling and show "Loading..." before
                        // their view is built. The ViewLocator is resynced first so that views
                        // from the device's assembly resolve. This method never hides the
                        // indicator for these frames.
                        case "OfflineModeFrame":
                            {
                                ContentHorzAlign = System.Windows.HorizontalAlignment.Left;
                                ContentVertAlign = System.Windows.VerticalAlignment.Top;

                                IsInnerScroll = true;
                                ShowWaitIndicator("Loading...");
                                SyncViewLocatorToCurrentTarget();
                                // The offline frame uses the device ID, or an empty string when
                                // the ID is null.
                                LoadedViewID = MC4Core.TargetPlatformService.CurrentTargetDevice.TargetIDString ?? "";
                                OutputMsg = "";
                                (MainWindowContentViewModel as IHasDoUnloaded)?.DoUnloaded();
                                CodeSite.AddSeparator();
                                MainWindowContent = MC4Core.PageNavigationService.NavigateTarget(VF, "OfflineModeFrameView");
                            }
                            break;

                        case "ConnectedModeFrame":
                            {
                                ContentHorzAlign = System.Windows.HorizontalAlignment.Left;
                                ContentVertAlign = System.Windows.VerticalAlignment.Top;

                                IsInnerScroll = true;
                                ShowWaitIndicator("Loading...");
                                SyncViewLocatorToCurrentTarget();
                                // The connected frame appends a space to the device ID, so a null
                                // ID gives " ".
                                LoadedViewID = TargetPlatformService.CurrentTargetDevice.TargetIDString + " ";
                                OutputMsg = "";
                                (MainWindowContentViewModel as IHasDoUnloaded)?.DoUnloaded();
                                CodeSite.AddSeparator();
                                MainWindowContent = MC4Core.PageNavigationService.NavigateTarget(VF, "ConnectedModeFrameView");
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Fetches the page for the given type of view, creating and caching one instance per view type.
        /// </summary>
        /// <param name="AViewType"></param>
        /// <returns></returns>
        private UserControl GetCachedPage(Type AViewType)
        {
            // The cache is keyed by the type's short Name, so each name maps to one instance that
            // is reused for the life of this view model and never removed. A new page is made with
            // Activator.CreateInstance, which needs a public parameterless constructor.
            UserControl result = null;
            string ViewTypeName = AViewType.Name;
            if (PageCache.ContainsKey(ViewTypeName))
            {
                result = PageCache[ViewTypeName];
            }
            else
            {
                result = (UserControl)Activator.CreateInstance(AViewType);
                PageCache.Add(ViewTypeName, result);
            }
            return result;
        }

        private void InitializeView()
        {
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName(true));

            // ContentRendered reaches LoadMainView only through this wrapper.
            LoadMainView();

            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName(true));
        }

        /// <summary>
        /// Loads the initial user control to show inside the main application window.
        /// </summary>
        private void LoadMainView()
        {
            // Takes the home page through PageNavigationService rather than through a navigation
            // message, so the page is known as the main window content and the active view. The
            // HomePage branch's DoUnloaded call and menu change notification do not run on the
            // first display.
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName(true));

            // New instances are not handled until the home page has finished loading.
            ((App)Application.Current).EnableNextInstanceHandling = false;

            // This indicator stays up until HomePageLoaded hides it, 2.5 s after the home page
            // sends HandleMainWindowContentLoaded.
            ShowWaitIndicator("Loading...");

            ContentHorzAlign = System.Windows.HorizontalAlignment.Center;
            ContentVertAlign = System.Windows.VerticalAlignment.Center;
            // The home page is centered in both directions, matching the HomePage navigation
            // branch.
            MainWindowContent = MC4Core.PageNavigationService.NavigateHost(MC4HostViewsFactory, "HomePageView");

            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName(true));
        }

        /// <summary>
        /// Saves a very small amount of information so that the application knows what
        /// Unit number and Unit Code to look for the next time it's started:
        /// - Settings.LastTarget_ProductCode
        /// - Settings.LastTarget_RegisterTableNumber
        /// </summary>
        /// <param name="target"></param>
        private void UpdateTargetDevicePersistence(TargetDevice target)
        {
            // Reloads ApplicationSettings from disk, replacing whatever Settings held, then
            // changes the two fields and saves. Only the last product code and register table
            // number differ from what was on disk, and target must not be null.
            Settings = MC4Core.SettingsBase.InitializeFromDisk<ApplicationSettings>();
            Settings.LastTarget_ProductCode = target.ProductCode;
            Settings.LastTarget_RegisterTableNumber = target.RegisterTableNumber;
            Settings.Save();
        }

        /// <summary>
        /// Checks that the Form position and size is allowable on the available monitor, 
        /// and if it is not then we resize and/or move the Form to fit within the 
        /// bounds of the available monitor.
        /// </summary>
        private void RestoreWindowState()
        {
            // Works on the values in AppWindowSettings, which the window follows through its bindings. A saved
            // minimized state becomes a normal 1024x768 window; a rectangle not fully inside the
            // monitors' working areas is moved to 0,0.
            CodeSite.EnterMethod(this.GetCurrentExecutingMethodName(true));
            //This event occurs once while the Form is being initialized.

            if (AppWindowSettings.Form_WindowState == WindowState.Minimized)
            {
                //Minimize makes no sense when first starting the program.
                AppWindowSettings.Form_WindowState = WindowState.Normal;
                // The size is reset together with the state, since a saved minimized session is
                // not trusted to give a usable size.
                AppWindowSettings.Form_Width = 1024;
                AppWindowSettings.Form_Height = 768;
            }

            // Example: Left -100, Top 0, Width 1024 and Height 768 on one screen with a 1920x1040
            // working area at the origin. The overlap is 924x768, which is 709632 of 786432
            // pixels, so IsOnScreen returns false and the position is reset.
            if (!IsOnScreen(AppWindowSettings.Form_Left, AppWindowSettings.Form_Top, AppWindowSettings.Form_Width, AppWindowSettings.Form_Height))
            {
                //We know the Width/Height is okay, so we just need to move the position to be on
                //the screen. 
                AppWindowSettings.Form_Top = 0;
                AppWindowSettings.Form_Left = 0;
            }

            // Activate runs on the injected window service, which must already be attached when
            // Initialized runs.
            WindowService.Activate();
            CodeSite.ExitMethod(this.GetCurrentExecutingMethodName(true));
        }

        /// <summary>
        /// Adds up the window's overlap with each monitor's working area and compares the sum with
        /// the window's area times MinPercentOnScreen, used as a fraction. The default of 1.0
        /// requires the whole window and 0.5 requires half of it. A window of zero size has area 0
        /// and always passes.
        /// </summary>
        public bool IsOnScreen(double Left, double Top, double Width, double Height, double MinPercentOnScreen = 1.0)
        {
            double area = 0;
            // Position and size are cut to int here, so fractional values lose their fraction
            // before the test.
            System.Drawing.Rectangle window = new System.Drawing.Rectangle((int)Left, (int)Top, (int)Width, (int)Height);
            foreach (var screen in System.Windows.Forms.Screen.AllScreens)
            {
                // A monitor that does not touch the window yields an empty rectangle and adds
                // nothing to the total.
                System.Drawing.Rectangle r = System.Drawing.Rectangle.Intersect(window, screen.WorkingArea);
                if ((r.Width != 0) & (r.Height != 0))
                {
                    area += r.Width * r.Height;
                }
            }

            // The window's area is an int product; 1024x768 gives 786432 before the fraction is
            // applied.
            return area >= (window.Width * window.Height) * MinPercentOnScreen;
        }
    }
}
