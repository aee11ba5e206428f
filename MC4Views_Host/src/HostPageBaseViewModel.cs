/*
 * Base for host page view models that rebuilds the main menu as three groups, navigation, pages
 * and actions, and hands the list to the shared main menu service. Each group comes from an
 * overridable factory; the base versions return hidden groups, so a page that overrides none of
 * them shows no menus. DoUnloaded is an empty hook for subclasses.
 */
using System.Collections.Generic;
using DevExpress.Mvvm;

using MC4Core;
using MC4DebugLogs;

namespace MC4Views_Host
{
    public abstract class HostPageBaseViewModel : ViewModelBase, IHasDoUnloaded
    {

        /// <summary>
        /// menu related
        /// </summary>
        public void UpdateMainMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(1, "HostPageBaseViewModel.UpdateMainMenu()");
            try
            {
                List<BaseMenuItemInfo> menuItems;
                menuItems = new List<BaseMenuItemInfo>();

                // The order of these adds fixes the order in which the groups reach the menu
                // service.
                menuItems.Add(CreateNavigationMenu());
                menuItems.Add(CreatePagesMenu());
                menuItems.Add(CreateActionsMenu());

                // A new list is built on every call, so the service always receives a complete set
                // of groups rather than changes.
                MainMenuService.Default.UpdateMainMenuCollection(menuItems);

            }
            finally
            {
            }
        }
        protected virtual MenuGroupItemInfo CreateNavigationMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "HostPageBaseViewModel CreateNavigationMenu - should not see");
            return new MenuGroupItemInfo()
            {
                 MenuID = "Menu_Navigation",
                  Caption = "_Navigation",
                  IsVisible = false,
            };
        }
        protected virtual MenuGroupItemInfo CreatePagesMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "HostPageBaseViewModel.CreatePagesMenu()");
            return new MenuGroupItemInfo()
            {
                MenuID = "Menu_Pages",
                Caption = "_Pages",
                IsVisible = false,
            };
        }
        protected virtual MenuGroupItemInfo CreateActionsMenu()
        {
            DebugLogsService.Default.Log_MenuUpdates(2, "HostPageBaseViewModel CreateActionsMenu - should not see");
            return new MenuGroupItemInfo()
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = false,
            };
        }

        public virtual void DoUnloaded()
        {
        }
    }
}
