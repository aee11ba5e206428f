/*
 * Base for level-2 page view models: it fills page properties from the MC4 data store and builds
 * the main menu. Properties are found by reflection on the class directly derived from this base.
 * Each one marked with a non-empty UIDAttribute is set through the measurement-units helper from
 * the PFLink for its UID, and afterwards all property changes are raised. DoLoaded opens a
 * units-data debug log named after that class; DoUnloaded ends it and unregisters the page from
 * the messenger. UpdateMainMenu gathers four groups from virtual factories, each hidden by
 * default.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Core;
using MC4Data_Target;
using MC4DebugLogs;
using Raize.CodeSiteLogging;

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;

namespace MC4Views_Target
{
    /// <summary>
    /// The Level 2 Page Base ViewModel.
    /// </summary>
    [POCOViewModel]
    public class Level2PageBaseViewModel : ViewModelBase, IHasDoUnloaded
    {
        /// <summary>
        /// Gets the PropInfoArray.
        /// </summary>
        [BindableProperty]
        public virtual PropertyInfo[] PropInfoArray
        {
            // Walks up from the runtime type to the class whose direct base is
            // Level2PageBaseViewModel and returns that class's public properties. For example,
            // with C : B : Level2PageBaseViewModel the walk stops at B, so properties declared
            // only on C are left out. For an instance of this base itself, the guard skips the
            // walk.
            get
            {
                Type vmtype = this.GetType();
                if (vmtype.IsSubclassOf(typeof(Level2PageBaseViewModel)))
                {
                    while (vmtype.BaseType != typeof(Level2PageBaseViewModel))
                        vmtype = vmtype.BaseType;
                }
                return vmtype.GetProperties();
            }
            // Assignments are ignored; the getter always recomputes the array from the type.
            set { }
        }

        /// <summary>
        /// Restores the persistent properties.
        /// </summary>
        protected virtual void RestorePersistentProperties()
        {
        }

        /// <summary>
        /// Read the view model values from the MC4 Data Store.
        /// </summary>
        protected void ReadModelViewValuesFromMC4DataStore()
        {
	        CodeSite.EnterMethod("Level2PageBaseViewModel.ReadModelViewValuesFromMC4DataStore");
            DebugLogsService.Default.Log_UnitsData(
                0, 
                "Level2PageBaseViewModel[" + this.GetType().Name + "].ReadModelViewValuesFromMC4DataStore");

            // The overload sets values one property at a time, so raising all property changes
            // afterwards refreshes every binding together.
            ReadModelViewValuesFromMC4DataStore(this);
            this.RaisePropertiesChanged();

	        CodeSite.ExitMethod("Level2PageBaseViewModel.ReadModelViewValuesFromMC4DataStore");
        }

        /// <summary>
        /// Read the view model values from the MC4 Data Store.
        /// </summary>
        protected void ReadModelViewValuesFromMC4DataStore(object targetobj)
        {
	        CodeSite.Send("Level2PageBaseViewModel.ReadModelViewValuesFromMC4DataStore(" + targetobj.GetType().Name + ")");
            DebugLogsService.Default.Log_UnitsData(
                1, 
                string.Format("[{0}] {1}", DateTime.Now, 
                    "Level2PageBaseViewModel.ReadModelViewValuesFromMC4DataStore(" + targetobj.GetType().Name + ")"));

            // First, get the underlying model object.
            Type objtype = targetobj.GetType();
            // Unlike PropInfoArray, this walk has no IsSubclassOf guard, so targetobj must be of a
            // type strictly derived from Level2PageBaseViewModel; the walk has no other stop.
            while (objtype.BaseType != typeof(Level2PageBaseViewModel))
                objtype = objtype.BaseType;
            DebugLogsService.Default.Log_UnitsData(
                1,
                "Resolved object: " + objtype.Name);

            // Get its property list.
            PropertyInfo[] propinfoarray = objtype.GetProperties();
            // Worked out once per call and passed to the helper with every property.
            bool isdevicestatusviewmodel = targetobj is DeviceStatusViewModel;
            foreach (PropertyInfo pi in propinfoarray)
            {
                object[] customattrarray = pi.GetCustomAttributes(true);

                // Find the UIDAttribute.
                foreach (object attr in customattrarray)
                {
                    UIDAttribute uidattr = attr as UIDAttribute;
                    // Properties with no UID attribute, or with Guid.Empty, are left untouched.
                    if (uidattr != null && uidattr.UID != Guid.Empty)
                    {
                        // Got a UID attribute.
                        DebugLogsService.Default.Log_UnitsData(
                            1,
                            string.Format("set {0} [{1}]", pi.Name, uidattr.UID));

                        // Find the PFLink.
                        PFLink pflink = MC4DataStoreService.Current.AllPFLinks[uidattr.UID];

                        // Convert the field value to its display representation and set it into the property.
                        MeasurementUnitsServiceHelper.SetModelViewPropertyFromMC4DataStoreWithConversion(
                            pi, targetobj, pflink, isdevicestatusviewmodel);
                    }
                }
            }
        }

        /// <summary>
        /// DoLoaded.
        /// </summary>
	    protected virtual void DoLoaded()
	    {
            string viewmodelname = this.GetType().Name;
	        CodeSite.Send("### Level2PageBaseViewModel.DoLoaded ### " + viewmodelname);

            // Resolves the same class as PropInfoArray, so in the C : B example the log is named
            // UnitsData_B.
            Type objtype = this.GetType();
            if (objtype.IsSubclassOf(typeof(Level2PageBaseViewModel)))
            {
                while (objtype.BaseType != typeof(Level2PageBaseViewModel))
                    objtype = objtype.BaseType;
            }
            // Opens the units-data log that DoUnloaded closes with LogEnd_UnitsData.
            DebugLogsService.Default.LogStart_UnitsData("UnitsData_" + objtype.Name);
        }

        /// <summary>
        /// Does the unloaded.
        /// </summary>
        public virtual void DoUnloaded()
        {
            string viewmodelname = this.GetType().Name;
	        CodeSite.EnterMethod("### Level2PageBaseViewModel.DoUnloaded ### " + viewmodelname);

            // Ends the log opened in DoLoaded; a derived page that overrides either method keeps
            // this pairing only by calling the base.
            DebugLogsService.Default.LogEnd_UnitsData();
            // A page left is not shown again: it answers no more messages.
            Messenger.Default.Unregister(this);

	        CodeSite.ExitMethod("### Level2PageBaseViewModel.DoUnloaded ### " + viewmodelname);
        }

        /// <summary>
        /// Updates the main menu.
        /// </summary>
        public virtual void UpdateMainMenu()
        {
            CodeSite.EnterMethod("Level2PageBaseViewModel.UpdateMainMenu");

            // The finally keeps the ExitMethod trace paired with EnterMethod even when a menu
            // factory or the menu update throws.
            try
            {
                // Create the menu list.
                List<BaseMenuItemInfo> menulist = new List<BaseMenuItemInfo>();
                // Four groups go in, in this order; CreateDebugMenu is not among them.
                menulist.Add(CreateNavigationMenu());
                menulist.Add(CreatePagesMenu());
                menulist.Add(CreateActionsMenu());
                menulist.Add(CreateToolsMenu());
                // Refresh the main menu.
                MainMenuService.Default.UpdateMainMenuCollection(menulist);
            }
            finally
            {
                CodeSite.ExitMethod("Level2PageBaseViewModel.UpdateMainMenu");
            }
        }

        /// <summary>
        /// Creates the navigation menu.
        /// </summary>
        protected virtual MenuGroupItemInfo CreateNavigationMenu()
        {
            // Every default group is hidden; a derived page overrides the factory to supply a
            // visible group with its own items.
            MenuGroupItemInfo navigationmenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Navigation",
                Caption = "_Navigation",
                IsVisible = false,
            };

            return navigationmenu;
        }

        /// <summary>
        /// Creates the pages menu.
        /// </summary>
        protected virtual MenuGroupItemInfo CreatePagesMenu()
        {
            MenuGroupItemInfo pagesmenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Pages",
                Caption = "_Pages",
                IsVisible = false,
            };

            return pagesmenu;
        }

        /// <summary>
        /// Creates the actions menu.
        /// </summary>
        protected virtual MenuGroupItemInfo CreateActionsMenu()
        {
            MenuGroupItemInfo actionsmenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = false,
            };

            return actionsmenu;
        }

        /// <summary>
        /// Creates the tools menu.
        /// </summary>
        protected virtual MenuGroupItemInfo CreateToolsMenu()
        {
            MenuGroupItemInfo toolsmenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Tools",
                Caption = "_Tools",
                IsVisible = false,
            };

            return toolsmenu;
        }
        /// <summary>
        /// Creates the debug menu.
        /// </summary>
        protected virtual MenuGroupItemInfo CreateDebugMenu()
        {
            // Hidden like the other defaults, and not called by UpdateMainMenu.
            MenuGroupItemInfo debugmenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Debug",
                Caption = "_Debug",
                IsVisible = false,
            };

            return debugmenu;
        }

    }
}
