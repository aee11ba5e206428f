/*
 * Keeps the application's main menu as top-level group entries and exposes them to the UI through
 * CurrentMainMenu. InitializeMainMenuCollection rebuilds the groups from scratch.
 * UpdateMainMenuCollection and UpdateMainMenuGroup replace groups by MenuID in place or append new
 * ones, then refill CurrentMainMenu from TopLevelMenusList. Every group added is walked to index
 * its leaf MenuItemInfo entries by MenuID in MenuItemsDictionary, and that index is what lets a
 * MenuCommandClicked message run a command. A separate Registry stores named groups that can be
 * fetched or copied.
 */
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using Raize.CodeSiteLogging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Media;

namespace MC4Core {
  public class MainMenuService : BaseNotifyPropertyChanged {
    private static MainMenuService _Default;

    public static MainMenuService Default {
      get {
        if (_Default == null)
          _Default = new MainMenuService();
        return _Default;
      }
      // Assignments are ignored, so Default always returns the lazily created instance.
      set { }
    }

    public ObservableCollection<BaseMenuItemInfo> InitialMainMenu  { get; set; } = new ObservableCollection<BaseMenuItemInfo>();

    public ObservableCollection<BaseMenuItemInfo> CurrentMainMenu { get; set; } = new ObservableCollection<BaseMenuItemInfo>();

    //   This is working menulist - DONT use it in a binding
    public List<MenuGroupItemInfo> TopLevelMenusList = new List<MenuGroupItemInfo>();

    /// <summary>
    /// Entries are added or overwritten but never cleared here, so items from a replaced group stay
    /// invokable until another item takes their MenuID.
    /// </summary>
    public Dictionary<string, MenuItemInfo> MenuItemsDictionary = new Dictionary<string, MenuItemInfo>();

    /// <summary>
    /// Named menu groups kept apart from the displayed menu; they are filled only by
    /// AddRegisteredMenu.
    /// </summary>
    public Dictionary<string, MenuGroupItemInfo> Registry { get; set; } = new Dictionary<string, MenuGroupItemInfo>();

    /// <summary>
    /// Registering in the constructor is how the shared Default instance comes to handle
    /// MenuCommandClicked messages; any instance created directly registers as well.
    /// </summary>
    public MainMenuService() {
      // MainMenuCommandMessage   - request to invoke a menu action
      Messenger.Default.Register<MainMenuCommandMessage>(this, (msg) => ProcessMainMenuCommandMessage(msg));
    }
    /*
     *  Image source from a DevExpress image name
     *  
     *   e.g. MainMenuService.GetDXOffice2013ImageSource("Add_16x16.png"); //   16x16
     *        MainMenuService.GetDXOffice2013ImageSource("Add_32x32.png"); // 32x32
     */
    public static ImageSource GetImageSource(string AImageName) {
      // ChangeExtension forces a .png name, so "Add_16x16" or "Add_16x16.bmp" becomes
      // "Add_16x16.png".
      string pngName = System.IO.Path.ChangeExtension(AImageName, "png");

      DXImageExtension dxImage = new DXImageExtension();

      dxImage.Image = new DXImageConverter().ConvertFrom(pngName) as DXImageInfo;

      // ProvideValue is called outside XAML with no service provider, and the as-cast yields null
      // if no ImageSource comes back.
      return dxImage.ProvideValue(null) as ImageSource;
    }

    public static ImageSource GetDXOffice2013ImageSource(string AImageName) {

      string pngName = System.IO.Path.ChangeExtension(AImageName, "png");

      DXImageOffice2013Extension dxImage = new DXImageOffice2013Extension();

      // Same steps as GetImageSource, but resolved through the Office 2013 image set.
      dxImage.Image = new DXImageOffice2013Converter().ConvertFrom(pngName) as DXImageInfo;

      return dxImage.ProvideValue(null) as ImageSource;
    }


    // - Process menu request
    public void InitializeMainMenuCollection(List<BaseMenuItemInfo> AMenuList) {
      MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainMenuService.InitializeMainMenuCollection()");
      try {

        // Previous groups are dropped from the working list, but MenuItemsDictionary keeps its
        // earlier entries.
        TopLevelMenusList.Clear();
        CurrentMainMenu.Clear();

        // Add
        foreach (var item in AMenuList) {
          // Only MenuGroupItemInfo entries are kept, and other top-level entries are skipped
          // without notice.
          if (item is MenuGroupItemInfo) {
            TopLevelMenusList.Add((MenuGroupItemInfo)item);
            AddUpdateMenuItemsRecursive(item);
          }
        }
        // CurrentMainMenu is filled only after the working list is complete. Unlike
        // UpdateMainMenuCollection, no MainMenuUpdated message is sent here.
        foreach (var gmi in TopLevelMenusList)
          CurrentMainMenu.Add(gmi);

      }
      finally {
      }
    }

    // - Process menu request
    public void UpdateMainMenuCollection(List<BaseMenuItemInfo> AMenuList) {

      MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(2, "MainMenuService.UpdateMainMenuCollection()");      

      CurrentMainMenu.Clear();

      try {

        // Add
        foreach (var item in AMenuList) {
          if (item is MenuGroupItemInfo) {

            // Groups are matched by MenuID. For example, existing [File, Edit] plus incoming
            // [Edit2, View] with Edit2 sharing Edit's MenuID gives [File, Edit2, View], so the
            // replaced group keeps its position.
            var  existing = TopLevelMenusList.Where(x => x.MenuID == item.MenuID).FirstOrDefault();
            if (existing != null) {

              MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(3, string.Format("- Replacing menu item: {0}",((MenuGroupItemInfo)item).Caption));
              // Replace existing
              var  i = TopLevelMenusList.IndexOf(existing);
              TopLevelMenusList.RemoveAt(i);
              TopLevelMenusList.Insert(i, (MenuGroupItemInfo)item);
            }
            else {
              MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(3, string.Format("- Adding menu item: {0}", ((MenuGroupItemInfo)item).Caption));
              TopLevelMenusList.Add((MenuGroupItemInfo)item);
            }

            AddUpdateMenuItemsRecursive(item);
          }
        }

        // The rebuilt collection is followed by a MainMenuUpdated message so that listeners can
        // refresh the ribbon.
        foreach (var gmi in TopLevelMenusList) {
          MC4DebugLogs.DebugLogsService.Default.Log_MenuUpdates(3, string.Format("- Populate CurrentMainMenu: {0}", gmi.Caption));
          CurrentMainMenu.Add(gmi);
        }

        // Update Menu ribbon
        Messenger.Default.Send(new MainMenuEventMessage(MainMenuEventMessageType.MainMenuUpdated));

      }
      finally {
      }

    }

    // Process menu update request - update the menu in real-time
    public async Task UpdateMainMenuGroup(MenuGroupItemInfo AGroupItem) {
      // There is no await, so this runs synchronously and returns a completed Task. It sends no
      // MainMenuUpdated message.
      CodeSite.EnterMethod("UpdateMainMenuGroup");
      try {

        // Look for existing groups
        MenuGroupItemInfo existing = TopLevelMenusList.Where(x => x.MenuID == AGroupItem.MenuID).FirstOrDefault();
        if (existing != null) {
          int index = TopLevelMenusList.IndexOf(existing);
          TopLevelMenusList.RemoveAt(index);
          TopLevelMenusList.Insert(index, AGroupItem);
        }
        else {
          TopLevelMenusList.Add(AGroupItem);
        }

        AddUpdateMenuItemsRecursive(AGroupItem);

        //  Rebuild the CurrentMainMenu collection for the UI
        CurrentMainMenu.Clear();
        foreach (MenuGroupItemInfo item in TopLevelMenusList)
          CurrentMainMenu.Add(item);

      } finally {
        CodeSite.ExitMethod("UpdateMainMenuGroup");
      }
    }

    /*
     *    Track menu items and activation commands
     */
    void AddUpdateMenuItemsRecursive(BaseMenuItemInfo AItem) {

      // Groups recurse into their MenuItems and only MenuItemInfo leaves are indexed; entries that
      // are neither are skipped.
      if (AItem is MenuGroupItemInfo) {
        foreach (var item in (AItem as MenuGroupItemInfo).MenuItems)
          AddUpdateMenuItemsRecursive(item);
      }
      else if (AItem is MenuItemInfo) {
        // Removing before adding makes a duplicate MenuID overwrite the earlier item, so the last
        // one walked wins.
        if (MenuItemsDictionary.ContainsKey(AItem.MenuID))
          MenuItemsDictionary.Remove(AItem.MenuID);
        MenuItemsDictionary.Add(AItem.MenuID, (MenuItemInfo)AItem);
      }

    }

    /*
     * Activate menu item
     * 
     * https://docs.devexpress.com/CoreLibraries/DevExpress.Mvvm/Messenger.Register
     */
    void ProcessMainMenuCommandMessage(MainMenuCommandMessage AMsg) {
      switch (AMsg.MsgType) {
        case MainMenuCommandMessageType.MenuCommandClicked:
          // Activate the menu item
          var key = AMsg.MenuID;
          MenuItemInfo mi;
          // Unknown MenuIDs and null entries are ignored without notice.
          if (MenuItemsDictionary.TryGetValue(key, out mi) && mi != null) {
            mi.Invoke();
          }
          break;
      }
    }

    /// <summary>
    /// Registering an existing key replaces its menu.
    /// </summary>
    public void AddRegisteredMenu(string AKey, MenuGroupItemInfo AMenu) {
      if (Registry.ContainsKey(AKey))
        Registry.Remove(AKey);
      Registry.Add(AKey, AMenu);
    }

    public MenuGroupItemInfo GetRegisteredMenu(string AKey) {
      // Throws KeyNotFoundException for a key that was never registered.
      return Registry[AKey];
    }

    // Clone a menu
    public MenuGroupItemInfo CloneRegisteredMenu(string AKey) {

      MenuGroupItemInfo src = Registry[AKey];
      // Builds a new group with new child objects for menu items, separators and static items.
      // Child entries of any other kind are left out of the copy.
      MenuGroupItemInfo  result = new MenuGroupItemInfo() { MenuID = src.MenuID, Caption = src.Caption, IsVisible = src.IsVisible };

      foreach (var item in src.MenuItems) {
        if (item is MenuItemInfo) {
          MenuItemInfo  e = (item as MenuItemInfo);
          // Only Caption, MenuID, the glyphs and Command are copied. Delegate.Clone makes a new
          // delegate with the same target and methods. A null glyph or Command is copied as
          // null.
          MenuItemInfo  newItem = new MenuItemInfo() { Caption = e.Caption, MenuID = e.MenuID,
                    SmallGlyph = e.SmallGlyph?.Clone(), LargeGlyph = e.LargeGlyph?.Clone(), Command = (Action)e.Command?.Clone() };
          result.MenuItems.Add(newItem);
        }
        else if (item is MenuSeparatorInfo) {
          MenuSeparatorInfo  s = (item as MenuSeparatorInfo);
          MenuSeparatorInfo  newItem = new MenuSeparatorInfo() { MenuID = s.MenuID };
          result.MenuItems.Add(newItem);
        }
        else if (item is MenuStaticItemInfo) {
          MenuStaticItemInfo  e = (item as MenuStaticItemInfo);
          MenuStaticItemInfo  newItem = new MenuStaticItemInfo() { Caption = e.Caption, MenuID = e.MenuID };
          result.MenuItems.Add(newItem);
        }
      }

      return result;
    }
  }

}
