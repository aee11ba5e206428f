/*
 * View model for the home page that rebuilds the application's main menu and reports the page to
 * the main window each time the view loads. Loaded first builds three menu groups through
 * UpdateMainMenu and hands them to MainMenuService, then sends two MainWindowCommandMessage
 * notifications through the DevExpress Messenger. Only the Navigation group is visible and holds
 * items; their commands call Connect or Offline, which ask the host to show a start page by name.
 * VersionNumber formats the entry assembly's version for display.
 */
using System;
using System.Collections.Generic;
using System.Media;
using Newtonsoft.Json;
using MC4Core;
using MC4Core.GlobalServices;
using MC4DebugLogs;

using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using System.Windows;
using Raize.CodeSiteLogging;

namespace MC4Views_Host
{
    // The value of the Mode argument is Auto by default.
    // To learn more, see http://msdn.microsoft.com/en-us/library/dn445363(v=PandP.20).aspx
    [POCOViewModel]
    public class HomePageViewModel : ViewModelBase, IHasDoUnloaded
    {
        public HomePageViewModel()
        {
            CodeSite.EnterMethod("HomePageViewModel ctor");
            CodeSite.ExitMethod("HomePageViewModel ctor");
        }
        /// <summary>
        /// These getters return null as written; under the POCOViewModel attribute DevExpress
        /// generates a subclass that overrides such virtual service properties, and Quit relies on
        /// WindowService being supplied that way.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }
        public virtual ICurrentWindowService WindowService { get { return null; } }
        /// <summary>
        /// Effectively read-only: the setter discards any value, and the getter recomputes the text
        /// on each read.
        /// </summary>
        [BindableProperty(true)]
        public virtual string VersionNumber
        {
            get
            {
                string versiontext = MC4AssemblyInfo.EntryAssemblyInfo.Version;
                // version in form 1.9.9.2 with 1.9 as ver.rel. 9 as build # and 2 as revision #
                string[] versionArray = versiontext.Trim().Split('.');
                return "Version " + versionArray[0] + "." + versionArray[1] + "." + versionArray[2] + " build " + versionArray[3];
            }
            set { }
        }
        // for Control Actions command logging
        public string PageObjectViewName = "HomePage";

        public virtual string Title { get { return "Home Page"; } }

        /// <summary>
        /// Called with the view's loaded event arguments; the menu is rebuilt before the main
        /// window is told the content loaded, and the screen name message is sent last. The
        /// CodeSite exit trace sits in finally so it is written even if a step throws.
        /// </summary>
        public void Loaded(object arg)
        {
            CodeSite.EnterMethod("HomePageViewModel.Loaded");
            DebugLogsService.Default.Log_MenuUpdates(1, "*** HomePageViewModel.Loaded() ***");
            try
            {
                // The Source of these arguments, the element that raised the event, is forwarded
                // with the content-loaded message.
                var e = arg as RoutedEventArgs;

                UpdateMainMenu();
                // update main title to Disconnected
                Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleMainWindowContentLoaded, e.Source));

                // Update Actions Log to set current view using PageObjectViewName
                Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleRannorexScreenNameChanged, PageObjectViewName));
            }
            finally
            {
                CodeSite.ExitMethod("HomePageViewModel.Loaded");
            }
        }

        /// <summary>
        /// Builds a new list on each call, so the main menu collection is replaced rather than
        /// merged; groups are added in the order Navigation, Pages, Actions.
        /// </summary>
        public void UpdateMainMenu()
        {
            // recreate Main Menu hierarchy from beginning
            DebugLogsService.Default.Log_MenuUpdates(1, "HomePageViewModel.UpdateMainMenu()");
            try
            {
                // main list is the collection of menu groups; including: Navigation, Pages, Actions
                var menuItemInfoList = new List<BaseMenuItemInfo>();
                // each Menu Group Item is a list that displays a group header ("_Navigation")
                menuItemInfoList.Add(CreateNavigationMenu());
                // Pages and Actions are added empty and hidden, so their menu IDs are still
                // present in the collection.
                menuItemInfoList.Add(CreatePagesMenu());

                menuItemInfoList.Add(CreateActionsMenu());

                MainMenuService.Default.UpdateMainMenuCollection(menuItemInfoList);
            }
            finally
            {
                DebugMessageService.ExitMethod(DebugMessageTag.HomePageViewModel, 
                    "HomePageViewModel", "UpdateMainMenu");
            }
        }

        /// <summary>
        /// Each item's Command is a lambda that runs only when the menu item is invoked, not while
        /// the menu is built; glyphs are looked up by image name in 16 and 32 pixel sizes.
        /// </summary>
        private MenuGroupItemInfo CreateNavigationMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "HomePageViewModel.CreateNavigationMenu()");

            MenuGroupItemInfo navigateGroup = new MenuGroupItemInfo
            {
                MenuID = "Menu_Navigation",
                Caption = "_Navigation",
                IsVisible = true
            };
            // items under Navigation Group
            navigateGroup.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_HomeConnect",
                Caption = "_Connect To Device",
                SmallGlyph = MainMenuService.GetImageSource("Customization_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Customization_32x32"),
                Command = new Action(() => 
                {
                    Connect();
                })
            });

            navigateGroup.MenuItems.Add(new MenuItemInfo()
            {
                MenuID = "Nav_HomeOffline",
                Caption = "_Edit Configuration File",
                SmallGlyph = MainMenuService.GetImageSource("Article_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Article_32x32"),
                Command = new Action(() =>
                {
                    Offline();
                })
            });

            return navigateGroup;
        }

        private MenuGroupItemInfo CreatePagesMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "HomePageViewModel.CreatePagesMenu()");

            MenuGroupItemInfo pagesGroup = new MenuGroupItemInfo
            {
                MenuID = "Menu_Pages",
                Caption = "_Pages",
                IsVisible = false
            };

            return pagesGroup;
        }

        private MenuGroupItemInfo CreateActionsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "HomePageViewModel.CreateActionsMenu()");

            MenuGroupItemInfo actionsGroup = new MenuGroupItemInfo
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = false
            };

            return actionsGroup;
        }

        /// <summary>
        /// Connect and Offline only post a HostViews navigation message naming the target page; the
        /// Messenger's recipients perform the navigation.
        /// </summary>
        public void Connect()
        {
            Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.HostViews, "ConnectStartPage"));
        }

        public void Offline()
        {
            Messenger.Default.Send(new NavigationEventMessage(NavigationEventMessageType.HostViews, "OfflineStartPage"));
        }

        /// <summary>
        /// Closes the window through the service provided at runtime.
        /// </summary>
        public void Quit()
        {
            WindowService.Close();
        }

        /// <summary>
        /// Required by IHasDoUnloaded; this view model has nothing to release on unload.
        /// </summary>
        public virtual void DoUnloaded() { }
    }
}
