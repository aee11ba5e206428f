/*
 * Base view model for configuration pages that copies values between the MC4DataStore and the
 * page's properties by reflection. On load, DoLoaded starts a units log and reads every
 * UIDAttribute-tagged property through MeasurementUnitsServiceHelper with units conversion,
 * recursing into List<> and ObservableCollection<> items. It then lets the derived page adjust
 * itself, rebuilds the main menu and notifies the main window through the Messenger.
 * WriteModelViewValuesToMC4DataStore walks the same properties in the other direction, after a
 * derived-class hook and a store-wide secondary-field update. DoUnloaded closes the log and
 * unregisters the page from Messenger.Default.
 */
#region Using Statements

using MC4Data_Target;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using Raize.CodeSiteLogging;
using MC4Core;
using GlobalServices = MC4Core.GlobalServices;
using System.Collections;
using DevExpress.Mvvm.POCO;
using MC4DebugLogs;
using MC4Data_Target.ExtensionMethods_Object;

#endregion 

namespace MC4Views_Target
{
    #region ConfigPageBaseViewModel  ================================
    /// <summary>
    /// Implements IHasDoUnloaded through the public DoUnloaded below; derived pages customise
    /// behaviour through the virtual hooks and menu factories rather than the reflection loops.
    /// </summary>
    [POCOViewModel()]
    public class ConfigPageBaseViewModel : ViewModelBase, IHasDoUnloaded
    {

        #region Virtual Methods

        /// <summary>
        /// Hook called from DoInitialized; the base version does nothing, so a derived page
        /// overrides it only when it has values to restore.
        /// </summary>
        protected virtual void RestorePersistentProperties()
        {
        }

        #endregion

        #region Read Values from MC4DataStore into ModelView properties

        /// <summary>
        /// Reads the whole page and then raises change notification for all properties, so bindings
        /// refresh even for properties the reflection walk did not touch one by one.
        /// </summary>
        protected void ReadModelViewValuesFromMC4DataStore()
        {
            CodeSite.EnterMethod($"ConfigPageBaseViewModel.ReadModelViewValuesFromMC4DataStore");
            DebugLogsService.Default.Log_UnitsData(0, $"ConfigPageBaseViewModel[{GetType().Name}].ReadModelViewValuesFromMC4DataStore");
            ReadModelViewValuesFromMC4DataStore(this);
            RaisePropertiesChanged();
            CodeSite.ExitMethod($"ConfigPageBaseViewModel.ReadModelViewValuesFromMC4DataStore");

        }

        //target is PageObjectModel
        protected void ReadModelViewValuesFromMC4DataStore(object targetobj)
        {
            // Recursive worker: targetobj is either the page itself or one element of a collection
            // property, and the same rules apply at every level.
            GlobalServices.DebugMessageService.Send(GlobalServices.DebugMessageTag.UnitsConversion, $">>> ConfigPageBaseViewModel.ReadModelViewValuesFromMC4DataStore({targetobj.GetType().Name})");
            DebugLogsService.Default.Log_UnitsData(0, $"ConfigPageBaseViewModel.ReadModelViewValuesFromMC4DataStore({targetobj.GetType().Name})");
            Type configType = targetobj.GetType();
            // Walks up from the runtime type to the class that derives directly from
            // ConfigPageBaseViewModel. For example, if C : B and B : ConfigPageBaseViewModel, an
            // object of type C resolves to B, so only public properties visible on B (its own and
            // inherited ones) are processed. Objects outside this hierarchy, such as collection
            // elements, keep their own type.
            if (configType.IsSubclassOf(typeof(ConfigPageBaseViewModel)))
            {
                //check if the target object has ConfigPageBaseViewModel as a subclass
                while (configType.BaseType != typeof(ConfigPageBaseViewModel)) // find BaseType whose subclass is ConfigPageBaseViewModel
                {
                    configType = configType.BaseType;
                }
            }
            DebugLogsService.Default.Log_UnitsData(1, "Resolved object: " + configType.Name);

            //Get Each property
            PropertyInfo[] propinfoarray = configType.GetProperties();
            foreach (PropertyInfo pi in propinfoarray)
            {
                // Only constructed List<T> and ObservableCollection<T> count as collections;
                // arrays, other IEnumerable types and strings fall through to the attribute check.
                if (pi.PropertyType.IsGenericType &&
                    (pi.PropertyType.GetGenericTypeDefinition() == typeof(List<>) ||
                     pi.PropertyType.GetGenericTypeDefinition() == typeof(ObservableCollection<>)))
                {
                    Type collectionType = pi.PropertyType.GetGenericArguments()[0];
                    DebugLogsService.Default.Log_UnitsData(1, "Enter Collection: " + pi.Name);
                    //private units items properties only
                    IEnumerable list = (IEnumerable)pi.GetValue(targetobj, null);
                    foreach (var item in list)
                    {
                        // Each element is processed as its own target, so its tagged properties
                        // are filled from the store and its own change notifications are forced at
                        // the end of that nested call.
                        ReadModelViewValuesFromMC4DataStore(item);
                    }
                    DebugLogsService.Default.Log_UnitsData(1, "Exit Collection: " + pi.Name);
                }
                else
                {
                    //Find out whether current Property has UIDAttribute
                    object[] attrs = pi.GetCustomAttributes(true);
                    // Every UIDAttribute with a non-empty Guid on the property triggers a read; a
                    // property with no such attribute is left untouched.
                    foreach (object attr in attrs)
                    {
                        //Has UIDAttribute
                        UIDAttribute pfLinkUIDAttr = attr as UIDAttribute;

                        if (pfLinkUIDAttr !=null && pfLinkUIDAttr.UID != Guid.Empty)
                        {
                            DebugLogsService.Default.Log_UnitsData(2,$"set {pi.Name} [{pfLinkUIDAttr.UID}]");
                            // The PFLink is looked up by the attribute's Guid in the store-wide
                            // AllPFLinks table, and the final false argument is passed unchanged
                            // to the conversion helper.
                            PFLink matchedPFLink = MC4DataStoreService.Current.AllPFLinks[pfLinkUIDAttr.UID];

                            //Read value from MC4DataStore, with UnitsConversion
                            MeasurementUnitsServiceHelper.SetModelViewPropertyFromMC4DataStoreWithConversion(
                                pi,
                                targetobj,
                                matchedPFLink,
                                false);
                            // Raised on this view model with the property's name even when
                            // targetobj is a collection element, in addition to that element's own
                            // notifications below.
                            RaisePropertyChanged(pi.Name);
                        } 
                    }//end foreach CustomAttributes
                }//end else
            } //end for (PropertyInfo pi in propinfoarray)

            // Once every property of this object is set, BaseNotifyPropertyChanged objects force
            // their own change notifications and page objects raise notification for all
            // properties.
            if (targetobj is BaseNotifyPropertyChanged)
                (targetobj as BaseNotifyPropertyChanged).ForcePropertiesChanged();

            if (targetobj is ConfigPageBaseViewModel)
                targetobj.RaisePropertiesChanged();
        }
        #endregion


        #region Write ModelView properties to MC4DataStore
        /// <summary>
        /// Hook called first in WriteModelViewValuesToMC4DataStore(), before secondary fields are
        /// updated and before any property is written; empty in the base class.
        /// </summary>
        protected virtual void BeforeWriteFieldsValuesToDataStore()
        {

        }

        /// <summary>
        /// Returns true unconditionally; an override returns false to report the page as not valid.
        /// </summary>
        virtual internal bool ValidateBeforeOK()
        {
            return true;
        }

        /// <summary>
        /// Order matters: the derived hook runs first, then the store-wide secondary-field update,
        /// and only after both are the page's own property values copied into the store.
        /// </summary>
        internal void WriteModelViewValuesToMC4DataStore()
        {
            CodeSite.EnterMethod($"ConfigPageBaseViewModel.WriteModelViewValuesToMC4DataStore");
            DebugLogsService.Default.Log_UnitsData(0, $"ConfigPageBaseViewModel[{GetType().Name}].WriteModelViewValuesToMC4DataStore");

            //allows derived classes call MC4DataView methods that needs some calculations
            BeforeWriteFieldsValuesToDataStore();

            //calculate secondary fields in all MC4DataView objs
            MC4DataStoreService.Current.UpdateSecondaryFieldsInAllDataObjects();

            //read from Model View Properties to MC4DataStore
            WriteModelViewValuesToMC4DataStore(this);

            CodeSite.ExitMethod($"ConfigPageBaseViewModel.WriteModelViewValuesToMC4DataStore");

        }

        /// <summary>
        /// Mirror of the read walk, with the same type resolution, collection recursion and
        /// UIDAttribute matching, but values flow from srcobj into the store and no property change
        /// notification is raised.
        /// </summary>
        internal void WriteModelViewValuesToMC4DataStore(object srcobj)
        {
            GlobalServices.DebugMessageService.Send(GlobalServices.DebugMessageTag.UnitsConversion, $">>> ConfigPageBaseViewModel.WriteModelViewValuesToMC4DataStore({srcobj.GetType().Name})");
            DebugLogsService.Default.Log_UnitsData(1, $" >>> ConfigPageBaseViewModel.WriteModelViewValuesToMC4DataStore({srcobj.GetType().Name})");
            Type configType = srcobj.GetType();
            if (configType.IsSubclassOf(typeof(ConfigPageBaseViewModel)))
            {
                //check if the target object has ConfigPageBaseViewModel as a subclass
                while (configType.BaseType != typeof(ConfigPageBaseViewModel)) // find BaseType whose subclass is ConfigPageBaseViewModel
                {
                    configType = configType.BaseType;
                }
            }
            DebugLogsService.Default.Log_UnitsData(1, "Resolved object: " + configType.Name);

            //Get Each property
            PropertyInfo[] propinfoarray = configType.GetProperties();
            foreach (PropertyInfo pi in propinfoarray)
            {
                if (pi.PropertyType.IsGenericType &&
                    (pi.PropertyType.GetGenericTypeDefinition() == typeof(List<>) ||
                     pi.PropertyType.GetGenericTypeDefinition() == typeof(ObservableCollection<>)))
                {
                    Type collectionType = pi.PropertyType.GetGenericArguments()[0];
                    //private units items properties only
                    IEnumerable list = (IEnumerable)pi.GetValue(srcobj, null);
                    foreach (var item in list)
                    {
                        // Collection elements are written recursively, each resolved by its own
                        // type.
                        WriteModelViewValuesToMC4DataStore(item);
                    }
                }
                else
                {
                    //Find out whether current Property has UIDAttribute
                    object[] attrs = pi.GetCustomAttributes(true);
                    foreach (object attr in attrs)
                    {
                        //Has UIDAttribute
                        UIDAttribute pfLinkUIDAttr = attr as UIDAttribute;
                        if (pfLinkUIDAttr != null && pfLinkUIDAttr.UID != Guid.Empty)
                        {
                            DebugLogsService.Default.Log_UnitsData(2, $"get {pi.Name} [{pfLinkUIDAttr.UID}]");
                            // For each tagged property, the matching PFLink receives the
                            // property's value through the conversion helper, which is given the
                            // property, its owner object and the link.
                            PFLink matchedPFLink = MC4DataStoreService.Current.AllPFLinks[pfLinkUIDAttr.UID];

                            //Read value from Model View, with UnitsConversion
                            MeasurementUnitsServiceHelper.GetModelViewPropertyForMC4DataStoreWithConversion(
                                pi,
                                srcobj,
                                matchedPFLink);

                        }
                    }

                }
            }
        }
        #endregion


        #region Core Events Handling

        /// <summary>
        /// load persistent properties and other initial properties
        /// </summary>
        protected virtual void DoInitialized()
        {
            // Base initialisation logs and then calls RestorePersistentProperties; an override
            // that skips the base call also skips the restore.
            CodeSite.Send("### ConfigPageBaseViewModel.DoInitialized ###");
            RestorePersistentProperties();
        }

        /// <summary>
        /// read values from MC4DataStore into Page properties
        /// </summary>
        protected virtual void DoLoaded()
        {  
            // Load sequence: resolve the page's direct ConfigPageBaseViewModel subclass, start a
            // units log named after it, read values from the store, let the page update its
            // selections, rebuild the main menu, announce FrameContentLoaded and finally request a
            // layout update.
            string pageObjectType = GetType().Name;
            CodeSite.Send("### ConfigPageBaseViewModel.DoLoaded ### " + pageObjectType);
            //if the page object has ConfigPageBaseViewModel in its type-chain, 
            //then use the class derived from ConfigPageBaseViewModel to let UnitsInternal and UnitsInput properties work
            //examples:  PF_Units_ConfigPageViewModel, C1_Units_ConfigPageViewModel, G2R1_Units_TableViewModel, SYS_Outputs_ConfigPageViewModel
            Type PageTargetType = this.GetType();
            if (PageTargetType.IsSubclassOf(typeof(ConfigPageBaseViewModel)))
            {
                //check if the target object has ConfigPageBaseViewModel as a subclass
                while (PageTargetType.BaseType != typeof(ConfigPageBaseViewModel)) // find BaseType whose subclass is ConfigPageBaseViewModel
                {
                    PageTargetType = PageTargetType.BaseType;
                }
            }
            CodeSite.Send("### " + PageTargetType.Name);
            // The log started here is closed by LogEnd_UnitsData in DoUnloaded, so each load is
            // expected to be paired with an unload.
            DebugLogsService.Default.LogStart_UnitsData("UnitsData_"+PageTargetType.Name);

            //convert values to ModelView member properties
            ReadModelViewValuesFromMC4DataStore();

            //let ConfigPages update selections in its page objects
            UpdatePageAfterReadFromDataStore();

            //update main menus
            UpdateMainMenu();

            //send Frame Loaded event to main windows
            Messenger.Default.Send<FrameContentEventMessage>(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));

            //a static field "PageObjectViewName" is expected
            //send main window a command to update its ContentView
            FieldInfo fi = PageTargetType.GetField("PageObjectViewName");
            // GetField(name) without binding flags finds only public fields on the resolved class;
            // when PageObjectViewName is absent the layout request is skipped without any message.
            if (fi != null)
            {
                // GetValue(this) also reads a static field, since the instance argument is ignored
                // for static fields.
                string Name = (string)fi.GetValue(this);
                Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.DoUpdateLayout, Name));
            }

        }
        /// <summary>
        /// Closes the units log opened by DoLoaded and drops every handler this page registered on
        /// Messenger.Default.
        /// </summary>
        virtual public void DoUnloaded()
        {
            string PageObjectInfo = GetType().Name;
            CodeSite.EnterMethod("### ConfigPageBaseViewModel.DoUnloaded ### " + PageObjectInfo);
            DebugLogsService.Default.LogEnd_UnitsData();
            // A page left is not shown again: it answers no more messages.
            Messenger.Default.Unregister(this);
            CodeSite.ExitMethod("### ConfigPageBaseViewModel.DoUnloaded ### " + PageObjectInfo);
        }



        /// <summary>
        /// Public properties of the resolved direct subclass, computed afresh on each read by the
        /// same type walk used for reading and writing; the setter discards any assigned value.
        /// </summary>
        [BindableProperty]
        public virtual PropertyInfo[] PropInfoArray {
            get
            {
                //if the target object has ConfigPageBaseViewModel as a subclass
                Type configType = GetType();
                if (configType.IsSubclassOf(typeof(ConfigPageBaseViewModel)))
                {
                    //check if the target object has ConfigPageBaseViewModel as a subclass
                    while (configType.BaseType != typeof(ConfigPageBaseViewModel)) // find BaseType whose subclass is ConfigPageBaseViewModel
                    {
                        configType = configType.BaseType;
                    }
                }
                return configType.GetProperties();
            }
            set
            {
            }
        }

        #endregion



        #region ... UpdateMainMenu

        /// <summary>
        /// Hook run in DoLoaded right after the store values are read and before the main menu is
        /// rebuilt; empty in the base class.
        /// </summary>
        virtual protected void UpdatePageAfterReadFromDataStore()
        {

        }
        /// <summary>
        /// Rebuilds the main menu from three groups in fixed order (navigation, pages, actions),
        /// each from an overridable factory; the finally block writes the exit log even when a
        /// factory or the menu service throws.
        /// </summary>
        public void UpdateMainMenu()
        {
            GlobalServices.DebugMessageService.EnterMethod(GlobalServices.DebugMessageTag.MainWindowCommand, "ConfigPageBaseViewModel", "UpdateMainMenu");
            {
                try
                {
                    List<MC4Core.BaseMenuItemInfo> menugroups = new List<MC4Core.BaseMenuItemInfo>();
                    menugroups.Add(CreateNavigationMenu());
                    menugroups.Add(CreatePagesMenu());
                    menugroups.Add(CreateActionsMenu());
                    MainMenuService.Default.UpdateMainMenuCollection(menugroups);

                }
                finally
                {
                    GlobalServices.DebugMessageService.ExitMethod(GlobalServices.DebugMessageTag.MainWindowCommand, "ConfigPageBaseViewModel", "UpdateMainMenu");
                }
            }


        }
        virtual protected MC4Core.MenuGroupItemInfo CreateNavigationMenu()
        {
            GlobalServices.DebugMessageService.EnterMethod(GlobalServices.DebugMessageTag.MainWindowCommand, "ConfigPageBaseViewModel", "CreateNavigationMenu");
            try
            {
                // Logs the type of the main window's current content before cloning the registered
                // navigation menu.
                CodeSite.Send("PageNavigationService.MainWindowContent = " + MC4Core.PageNavigationService.ContentViewInMainWindow.GetType().Name);

                // Each call clones the menu registered under this id for the current page.
                MC4Core.MenuGroupItemInfo navMenuItem = MC4Core.MainMenuService.Default.CloneRegisteredMenu("ConfigPageNavigationMenu");
                return navMenuItem;
            }
            finally
            {
                GlobalServices.DebugMessageService.ExitMethod(GlobalServices.DebugMessageTag.MainWindowCommand, "ConfigPageBaseViewModel", "CreateNavigationMenu");
            }
        }

        virtual protected MC4Core.MenuGroupItemInfo CreatePagesMenu()
        {
            // The base page supplies an empty, hidden Pages group; an override can return a
            // populated, visible group instead.
            MC4Core.MenuGroupItemInfo pagesMenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Pages",
                Caption = "_Pages",
                IsVisible = false
            };
            return pagesMenu;
        }

        /// <summary>
        /// As with Pages, an empty, hidden Actions group unless a derived page overrides this
        /// factory.
        /// </summary>
        virtual protected MC4Core.MenuGroupItemInfo CreateActionsMenu()
        {
            //Create submenu for Actions
            MC4Core.MenuGroupItemInfo actionsMenu = new MenuGroupItemInfo()
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = false
            };
            return actionsMenu;
        }


        #endregion




        #region ... ConfigPageBaseViewModel

        #endregion

    }
    #endregion
}
