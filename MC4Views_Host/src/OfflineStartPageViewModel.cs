/*
 * Drives the offline start page, where the user reopens a recent configuration file, browses for
 * an existing one, or creates a new one for a chosen device platform. SelectedFileOpenMethodType
 * holds the current mode; the Is*Showing properties, the navigation menu commands and the
 * mode-dependent Actions menu are all built from it. Loaded discovers the installed device
 * platforms and fills the new-file choice list from TargetPlatformService. Both file-opening paths
 * go through InternalOpenSRFFile, which checks the file's target platform, sets the shared current
 * target device, records the file in the shared recent-files list and then navigates to the
 * offline editing frame.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;

using System.IO;

using MC4Core;
using MC4DebugLogs;
using MC4Data_Host;
using MC4File;

using Raize.CodeSiteLogging;


namespace MC4Views_Host
{
    [POCOViewModel]
    public class OfflineStartPageViewModel : HostPageBaseViewModel
    {
        #region Services

        /// <summary>
        /// DevExpress POCO generation overrides virtual service getters like this one to return the
        /// service registered for the view, so the null body is never what callers get at run time.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }

        public virtual IDialogService DialogService { get { return null; } }

        #endregion  // Services

        #region Data Properties

        /// <summary>
        /// Loaded from disk in the constructor, so each instance starts from the saved settings.
        /// </summary>
        public virtual HostViewsSettings HVSettings { get; set; }

        /// <summary>
        /// Forwards to the single shared recent-files collection, so every change made through
        /// MRUFilesService shows up in the bound grid; the empty setter ignores assignments so a
        /// binding cannot replace the shared list.
        /// </summary>
        [BindableProperty(true)]
        public virtual ObservableCollection<MRUFileItem> MRUFileItems
        {
            get
            {
                return MRUFilesService.Default.MRUFileItems;
            }
            set
            {
            }
        }

        /// <summary>
        /// Set by the grid binding; can be null when no row is selected, which the reopen and
        /// remove actions check for.
        /// </summary>
        public virtual MRUFileItem SelectedMRUFileItem { get; set; }

        /// <summary>
        /// Rebuilt on each Loaded from the discovered supported targets; the new-file list binds to
        /// it.
        /// </summary>
        public virtual ObservableCollection<TargetDeviceSelectionItem> TargetDeviceSelections { get; set; }

        /// <summary>
        /// Chosen platform for a new file; null until the user picks an entry.
        /// </summary>
        public virtual TargetDeviceSelectionItem SelectedTargetDevice { get; set; }

        /// <summary>
        /// Sent to the main window on Loaded so it knows which page object is current.
        /// </summary>
        public string PageObjectViewName = "OfflineStartPage";

        #endregion  // Data Properties

        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the OfflineStartPageViewModel class.
        /// </summary>
        public OfflineStartPageViewModel()
        {
            // Created here so design-mode and Loaded code can clear and fill it without a null
            // check.
            TargetDeviceSelections = new ObservableCollection<TargetDeviceSelectionItem>();
            HVSettings = SettingsBase.InitializeFromDisk<HostViewsSettings>();

        }

        #endregion  // Constructors and Destructor

        #region Public Interface

        #region Init and shutdown

        /// <summary>
        /// This method is called by the view when it is loaded.
        /// </summary>
        public void Initialized()
        {
            CodeSite.EnterMethod(nameof(OfflineStartPageViewModel) + "." + nameof(Initialized));
            try
            {
                // Reloads the shared recent-files list from saved settings each time the view
                // initializes, before the grid shows it.
                MRUFilesService.Default.RestoreItemsFromSettings();
                
            }
            finally
            {
                CodeSite.ExitMethod(nameof(OfflineStartPageViewModel) + "." + nameof(Initialized));
            }
        }

        #endregion  // Init and shutdown

        #region Simulation Support

        /// <summary>
        /// Fills sample recent files and one sample platform so the designer shows populated lists;
        /// all three panels show because the Is*Showing getters return true in design mode.
        /// </summary>
        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();

            MRUFileItem item1 = new MRUFileItem("file1", "target1") { FileModifyTime = DateTime.Now };
            MRUFileItems.Add(item1);
            MRUFileItem item2 = new MRUFileItem("file2", "target2") { FileModifyTime = DateTime.Now };
            MRUFileItems.Add(item2);
            MRUFileItem item3 = new MRUFileItem("file3", "target3") { FileModifyTime = DateTime.Now };
            MRUFileItems.Add(item3);
            MRUFileItem item4 = new MRUFileItem("file4", "target4") { FileModifyTime = DateTime.Now };
            MRUFileItems.Add(item4);

            TargetDeviceSelections.Clear();
            TargetDeviceSelectionItem item5 = new TargetDeviceSelectionItem(new TargetDevice(0x40u, 0x01u, 0x01u));
            TargetDeviceSelections.Add(item5);

            IsRecentShowing = true;
            IsExistingShowing = true;
            IsNewFileShowing = true;
        }

        #endregion  // Simulation Support

        #region Public Properties

        protected override void OnInitializeInRuntime()
        {
            // Restores the mode the user last started with; through SelectedOfflineMethodIndex the
            // stored int is cast straight to FileOpenMethodType.
            SelectedOfflineMethodIndex = UserOptionsHostService.Default.UserSettings.StartingOfflineMethodIndex;

            IsRecentShowing = true;
            IsExistingShowing = false;
            IsNewFileShowing = false;
        }

        /// <summary>
        /// Computed from the current mode, so the setter is empty; a change only reaches the view
        /// when RaisePropertiesChanged is called, as the SelectMode_* methods do.
        /// </summary>
        [BindableProperty(true)]
        public virtual bool IsRecentShowing
        {
            get
            {
                return (SelectedFileOpenMethodType == FileOpenMethodType.RecentlyOpened) || IsInDesignMode;
            }
            set
            {
            }
        }

        [BindableProperty(true)]
        public virtual bool IsExistingShowing
        {
            get
            {
                return (SelectedFileOpenMethodType == FileOpenMethodType.OpenFile) || IsInDesignMode;
            }
            set
            {
            }
        }
        
        [BindableProperty(true)]
        public virtual bool IsNewFileShowing
        {
            get
            {
                return (SelectedFileOpenMethodType == FileOpenMethodType.NewFile) || IsInDesignMode;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each SelectMode_* method sets the mode, refreshes every bound property so the panel
        /// visibility follows, and then rebuilds the Actions menu for the new mode.
        /// </summary>
        public void SelectMode_RecentFile()
        {
            SelectedFileOpenMethodType = FileOpenMethodType.RecentlyOpened;

            // Without this the computed Is*Showing getters would keep showing the old panel.
            RaisePropertiesChanged();
            UpdateActionsMenu();

        }

        public void SelectMode_ExistingFile()
        {
            SelectedFileOpenMethodType = FileOpenMethodType.OpenFile;

            RaisePropertiesChanged();
            UpdateActionsMenu();
        }

        public void SelectMode_NewFile()
        {
            SelectedFileOpenMethodType = FileOpenMethodType.NewFile;

            RaisePropertiesChanged();
            UpdateActionsMenu();
        }

        #region Navigation and actions

        /// <summary>
        /// Method called when this view is loaded.
        /// </summary>
        public void Loaded()
        {

            // Sets up the main menu, announces this page, discovers the installed platforms and
            // refills the new-file choices, with a wait indicator shown meanwhile.
            CodeSite.EnterMethod(nameof(OfflineStartPageViewModel) + "." + nameof(Loaded));

            DebugLogsService.Default.Log_MenuUpdates(1, "*** OfflineStartPageViewModel.Loaded() ***");

            UpdateMainMenu();

            // The finally block always hides the indicator, even if discovery throws.
            WaitIndicatorService.ShowIndicator("Preparing");
            try
            {

                MessengerExtensions.Send(Messenger.Default, new MainWindowCommandMessage(MainWindowCommandMessageType.HandleRannorexScreenNameChanged, PageObjectViewName));

                // Must run before reading SupportedTargets so the list reflects what is installed
                // now.
                TargetPlatformService.Default.DiscoverTargets();

                TargetDeviceSelections.Clear();
                foreach (TargetDevice t in TargetPlatformService.Default.SupportedTargets)
                {
                    TargetDeviceSelectionItem item = new TargetDeviceSelectionItem(t);
                    // Inserting at index 0 reverses the order: supported targets A, B, C appear in
                    // the list as C, B, A.
                    TargetDeviceSelections.Insert(0, item);
                }

            }
            finally
            {
                WaitIndicatorService.HideIndicator();
            
                CodeSite.ExitMethod(nameof(OfflineStartPageViewModel) + "." + nameof(Loaded));
            }
        }

        #endregion // Navigation and actions

        #region Define Navigation and Actions Menus

        /// <summary>
        /// Builds the fixed Navigation group: a return to the home page, then one entry per open
        /// mode that only switches the mode through the SelectMode_* methods.
        /// </summary>
        protected override MenuGroupItemInfo CreateNavigationMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, nameof(OfflineStartPageViewModel) + "." + nameof(CreateNavigationMenu) + "()");

            MenuGroupItemInfo navigationMenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Navigation",
                Caption = "_Navigation",
                IsVisible = true
            };

            navigationMenu.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_ReturnToHomeFromOffline",
                Caption = "Return to _Home Page",
                SmallGlyph = MainMenuService.GetImageSource("Left_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Left_32x32"),
                Command = new Action(() =>
                {

                    ReturnToHomePage();

                })
            });

            navigationMenu.MenuItems.Add(new MenuSeparatorInfo());

            navigationMenu.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_RecentlyFiles",
                Caption = "_Recently Opened Files",
                SmallGlyph = MainMenuService.GetImageSource("ContentArrangeInRows_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("ContentArrangeInRows_32x32"),
                Command = new Action(() =>
                {

                    SelectMode_RecentFile();

                })
            });

            navigationMenu.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_ExistingFile",
                Caption = "_Open Existing File",
                SmallGlyph = MainMenuService.GetImageSource("Open_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Open_32x32"),
                Command = new Action(() =>
                {

                    SelectMode_ExistingFile();

                })
            });

            navigationMenu.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_NewFile",
                Caption = "_Create New File",
                SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                Command = new Action(() =>
                {

                    SelectMode_NewFile();

                })
            });


            return navigationMenu;

        }

        /// <summary>
        /// Builds the Actions group from the current mode, so it must be rebuilt whenever the mode
        /// changes; any mode not handled in the switch yields an empty group.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, nameof(OfflineStartPageViewModel) + "." + nameof(CreateActionsMenu) + "()");

            MenuGroupItemInfo actionsMenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true
            };

            switch (SelectedFileOpenMethodType)
            {
                case FileOpenMethodType.RecentlyOpened:
                    actionsMenu.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_FileReOpen",
                        Caption = "Re-Open File",
                        SmallGlyph = MainMenuService.GetImageSource("LoadMap_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("LoadMap_32x32"),
                        Command = new Action(() =>
                        {

                            OfflineRecentFile();

                        })
                    });

                    actionsMenu.MenuItems.Add(new MenuSeparatorInfo());

                    actionsMenu.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ClearMRUFilesList",
                        Caption = "Clear Opened Files _List",
                        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"),
                        LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
                        Command = new Action(() =>
                        {

                            ClearMRUList();

                        })
                    });

                    actionsMenu.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_ClearMRUFilesItem",
                        Caption = "Remove _Selected File From List",
                        SmallGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_16x16"),
                        LargeGlyph = MainMenuService.GetDXOffice2013ImageSource("Next_32x32"),
                        Command = new Action(() =>
                        {

                            ClearMRUItem();

                        })
                    });


                    break;

                case FileOpenMethodType.OpenFile:
                    actionsMenu.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_FileOpen",
                        Caption = "_Open File",
                        SmallGlyph = MainMenuService.GetImageSource("Open_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("Open_32x32"),
                        Command = new Action(() =>
                        {

                            OfflineOpenFile();

                        })
                    });

                    break;

                case FileOpenMethodType.NewFile:
                    actionsMenu.MenuItems.Add(new MenuItemInfo()
                    {
                        MenuID = "Action_FileNew",
                        Caption = "_New File",
                        SmallGlyph = MainMenuService.GetImageSource("New_16x16"),
                        LargeGlyph = MainMenuService.GetImageSource("New_32x32"),
                        Command = new Action(() =>
                        {

                            OfflineNewFile();

                        })
                    });
                    break;

            }

            return actionsMenu;

        }

        /// <summary>
        /// Replaces only the Actions group in the main menu and leaves the Navigation group as it
        /// is.
        /// </summary>
        public void UpdateActionsMenu()
        {
            CodeSite.EnterMethod(nameof(OfflineStartPageViewModel) + "." + nameof(UpdateActionsMenu));
            try
            {
                List<BaseMenuItemInfo> updatedMenuItems = new List<BaseMenuItemInfo>();
                updatedMenuItems.Add(CreateActionsMenu());
                MainMenuService.Default.UpdateMainMenuCollection(updatedMenuItems);

            }
            finally
            {
                CodeSite.ExitMethod(nameof(OfflineStartPageViewModel) + "." + nameof(UpdateActionsMenu));
            }
        }

        #endregion // Define Navigation and Actions Menus

        public virtual string Title { get { return "Offline Start Page"; } }

        #region ViewModel Commands

        /// <summary>
        /// Double-clicking a recent-file row reopens the selected file, the same as the Re-Open
        /// File action.
        /// </summary>
        public void MRURowDoubleClick(object arg)
        {
            OfflineRecentFile();

        }

        public void MRURowCurrentItemChanged(object arg)
        {
        }

        /// <summary>
        /// Double-clicking a platform in the new-file list creates a new file for the selected
        /// platform.
        /// </summary>
        public void ListBoxDoubleClick()
        {
            OfflineNewFile();
        }

        #endregion  // ViewModel Commands

        #region Command Operation Methods

        /// <summary>
        /// Int view of the mode for index-based bindings; the setter casts without a range check,
        /// so the stored index must match FileOpenMethodType's values.
        /// </summary>
        [BindableProperty(true)]
        public virtual int SelectedOfflineMethodIndex
        {
            get
            {
                return (int)SelectedFileOpenMethodType;
            }
            set
            {
                SelectedFileOpenMethodType = (FileOpenMethodType)value;
            }
        }

        public virtual FileOpenMethodType SelectedFileOpenMethodType { get; set; }

        public void ReturnToHomePage()
        {
            // Asks whoever handles navigation messages to leave offline mode and return to the
            // home page.
            MessengerExtensions.Send(Messenger.Default, new NavigationEventMessage(NavigationEventMessageType.HostViews, "HomePage"));
        }


        /// <summary>
        /// Checks that a recent item is selected and that its file still exists on disk before
        /// opening it; either failure only shows an error, and the entry stays in the list.
        /// </summary>
        public void OfflineRecentFile()
        {
            CodeSite.EnterMethod(nameof(OfflineStartPageViewModel) + ".ReOpenSRFFile");
            try
            {
                if (SelectedMRUFileItem == null)
                {
                    ErrorDialogService.Show("No recent file selected.", "Can't open file");
                }
                else
                {
                    if (!File.Exists(SelectedMRUFileItem.FileName))
                    {
                        ErrorDialogService.Show("File no longer exists: " + SelectedMRUFileItem.FileName, "Can't open file");
                    }
                    else
                    {
                        InternalOpenSRFFile(SelectedMRUFileItem.FileName);
                    }
                }
            }
            finally
            {
                CodeSite.ExitMethod(nameof(OfflineStartPageViewModel) + ".ReOpenSRFFile");
            }
        }

        public void OfflineOpenFile()
        {
            CodeSite.EnterMethod(nameof(OfflineStartPageViewModel) + ".OpenSRFFile");
            try
            {
                // Opening goes ahead only when the dialog returns true; a cancelled dialog does
                // nothing.
                bool result = OpenFileService.Default.ShowDialog("OPENSRF", "");
                if (result)
                {
                    InternalOpenSRFFile(OpenFileService.Default.GetFullFileName());
                }

            }
            finally
            {
                CodeSite.ExitMethod(nameof(OfflineStartPageViewModel) + ".OpenSRFFile");
            }
        }

        /// <summary>
        /// Shared open path: read the header, check the loaded file's target, bind the matching
        /// supported target, update the recent list, then navigate.
        /// </summary>
        private void InternalOpenSRFFile(string filename)
        {
            try
            {
                // The header's target is kept for the platform lookup and the recent-list
                // description after the check below.
                TargetDevice filetarget = SDFFileService.ReadFileHeader(filename);

                // Checks the file now held by SDFFileService; the other outcomes fall out of the
                // switch and the open continues.
                var checkresult = MC4Views_Host.ExtensionMethods_SDFFile.SDFFileExtensionMethods.CheckFileTargetIsSupported(SDFFileService.File);
                switch (checkresult)
                {
                    case FileTargetCheckResult.FileIsNull:
                        ErrorDialogService.Show("SDFFileService.File is null", "Error on opening file");
                        return;

                    case FileTargetCheckResult.FileMissingTargetDevice:
                        ErrorDialogService.Show("The selected file does not contain configuration data for an MC Synergy Totalizer", "Error on opening file");
                        return;

                    case FileTargetCheckResult.TargetDeviceNotSupported:
                        string errmsg = "Incompatible file format"
                                        + "\n" + "Selected file's target device platform does not match any supported device platforms."
                                        + "\n" + "[File Target ID: " + SDFFileService.File.Target.TargetIDString + "]";

                        ErrorDialogService.Show(errmsg, "Error on opening file");
                        // Dropped here so an incompatible file does not stay loaded.
                        SDFFileService.ClearFile();
                        return;
                }


                // Matches by TargetIDString and takes the first hit; if nothing matches,
                // CurrentTargetDevice is left null after the error.
                TargetPlatformService.CurrentTargetDevice = TargetPlatformService.Default.SupportedTargets.Where(x => x.TargetIDString == filetarget.TargetIDString).FirstOrDefault();
                if (TargetPlatformService.CurrentTargetDevice == null)
                {
                    ErrorDialogService.Show("Target device platform not supported.", "Error on opening file");
                    return;
                }

                CodeSite.Send("#### InternalOpenSRFFile(" + filename + ") [" + TargetPlatformService.CurrentTargetDevice.TargetIDString + "]");
                // Capacity is set from user options before adding, so a changed list-size option
                // applies on this add.
                MRUFilesService.Default.MaxItemCount = UserOptionsHostService.Default.UserSettings.MRUListSize;
                // Recorded only after all checks have passed, so files that failed to open are
                // never added to the recent list.
                MRUFilesService.Default.AddUpdateMRUList(filename, filetarget.UserReadableTargetDescription);

                // Navigation to the editing frame comes last, once the file and the target device
                // are both set.
                MessengerExtensions.Send(Messenger.Default, new NavigationEventMessage(NavigationEventMessageType.TargetViews, "OfflineModeFrame"));
            }
            catch (Exception ex)
            {
                CodeSite.SendException(ex);
                ErrorDialogService.Show(ex, "Error on opening file");
                // Any exception during the open is logged, shown, and leaves no file loaded.
                SDFFileService.ClearFile();
            }
        }

        /// <summary>
        /// Requires a chosen platform; it becomes the current target device before a new file is
        /// created for it, then the editing frame is opened.
        /// </summary>
        public void OfflineNewFile()
        {
            CodeSite.EnterMethod(nameof(OfflineStartPageViewModel) + ".NewDefaultSRFFile");
            try
            {
                if (SelectedTargetDevice == null)
                {
                    ErrorDialogService.Show("No target device platform selected.", "Error on creating file");
                    return;
                }

                TargetPlatformService.CurrentTargetDevice = SelectedTargetDevice.TargetDeviceRef;
                SDFFileService.CreateNewFile(TargetPlatformService.CurrentTargetDevice);
                CodeSite.Send("#### NewDefaultSRFFile [" + TargetPlatformService.CurrentTargetDevice.TargetIDString + "]");

                MessengerExtensions.Send(Messenger.Default, new NavigationEventMessage(NavigationEventMessageType.TargetViews, "OfflineModeFrame"));
            }
            finally
            {
                CodeSite.ExitMethod(nameof(OfflineStartPageViewModel) + ".NewDefaultSRFFile");
            }
        }

        public void ClearMRUList()
        {
            if (PromptDialogService.Show("Clear Recently Opened Files list?"))
            {
                // The capacity is refreshed from user options before clearing, as it is before
                // adding.
                MRUFilesService.Default.MaxItemCount = UserOptionsHostService.Default.UserSettings.MRUListSize;
                MRUFilesService.Default.ClearMRUList();

            }
        }

        /// <summary>
        /// Removes the selected entry after confirmation; the index is taken from MRUFileItems,
        /// which is the service's own collection, so it matches the service's list position.
        /// </summary>
        public void ClearMRUItem()
        {
            if (SelectedMRUFileItem == null)
            {
                ErrorDialogService.Show("No file item selected.", "Error");
            }
            else 
            { 
                if (PromptDialogService.Show("Remove " + SelectedMRUFileItem.FileName + " from list?"))
                {
                    int selectedItemIndex = MRUFileItems.IndexOf(SelectedMRUFileItem);
                    MRUFilesService.Default.RemoveFromMRUList(selectedItemIndex);
                }
            }

        }
        #endregion

        #endregion  // Public Properties

        #endregion  // Public Interface

        #region Commands
        /// <summary>
        /// Opens the modal dialog listing installed platforms.
        /// </summary>
        public void ManageTargetDevices()
        {
            // Create view model and show manage device platforms dialog
            ManageDevicePlatformsViewModel viewModel = ViewModelSource.Create(() => new ManageDevicePlatformsViewModel());

            // Filled from SupportedTargets in their discovered order, unlike the reversed new-file
            // list.
            viewModel.InstalledDevicePlatforms.Clear();
            foreach (TargetDevice t in TargetPlatformService.Default.SupportedTargets)
            {
                InstalledDevicePlatformItem item = new InstalledDevicePlatformItem(t);
                viewModel.InstalledDevicePlatforms.Add(item);
            }

            // The view is looked up by the ManageDevicePlatformsView type name, and the dialog
            // gets the view model as its data.
            this.DialogService.ShowDialog((IEnumerable<UICommand>)null, viewModel.Title, typeof(ManageDevicePlatformsView).Name, viewModel);

            if (viewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
            {
            }
        }
        #endregion  // Commands
    }
}
