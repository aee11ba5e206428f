/*
 * Plain menu models that menu views bind to. The base type carries an ID and visibility. Command
 * items add a caption, glyphs and an action; there are also separators, static text labels,
 * drop-down groups holding mixed items, and a bar view model holding command items. Constructors
 * set non-null defaults and make items visible.
 */

using System;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.Windows;

namespace MC4Core
{
    // menu baseclass
    public class BaseMenuItemInfo : BaseNotifyPropertyChanged
    {
        public virtual string MenuID { get; set; }
        public virtual bool IsVisible { get; set; }
    }

    //standard command button item
    public class MenuItemInfo : BaseMenuItemInfo
    {
        public virtual string Caption { get; set; }
        public virtual ImageSource LargeGlyph { get; set; }
        public virtual ImageSource SmallGlyph { get; set; }
        /// <summary>
        /// Action run by Invoke. Null means the item does nothing when invoked.
        /// </summary>
        public virtual Action Command { get; set; }
        public MenuItemInfo()
        {
            Caption = "";
            MenuID = "";
            SmallGlyph = null;
            LargeGlyph = null;
            IsVisible = true;
            Command = null;
        }
        public void Invoke()
        {
            // Null-conditional, so invoking an item without a command does nothing instead of
            // throwing.
            Command?.Invoke();
        }
    }

    //separator ite
    public class MenuSeparatorInfo : BaseMenuItemInfo
    {
        public MenuSeparatorInfo()
        {
            IsVisible = true;
        }
    }

    /// <summary>
    /// The menu pop up list
    /// </summary>
    [DevExpress.Mvvm.DataAnnotations.POCOViewModel]
    public class BarViewModel
    {
        /// <summary>
        /// When the type is created through ViewModelSource, DevExpress POCO generation adds change
        /// notification to the virtual properties. Created with new, they stay plain properties.
        /// </summary>
        public BarViewModel()
        {
            Name = "";
            Commands = new ObservableCollection<MenuItemInfo>();
        }

        public virtual string Name { get; set; }
        public virtual ObservableCollection<MenuItemInfo> Commands { get; set; }
    }

    //the popup menu caller button Dropdown menu style
    public class MenuGroupItemInfo : BaseMenuItemInfo
    {
        public string Caption { get; set; }
        public MenuGroupItemInfo()
        {
            IsVisible = true;
            MenuItems = new ObservableCollection<BaseMenuItemInfo>();
        }
        /// <summary>
        /// Holds BaseMenuItemInfo, so a group can mix command items, separators, static labels and
        /// nested groups.
        /// </summary>
        public virtual ObservableCollection<BaseMenuItemInfo> MenuItems { get; set; }
    }

    /// <summary>
    /// The menu static text label.
    /// </summary>
    public class MenuStaticItemInfo : BaseMenuItemInfo
    {
        public virtual string Caption { get; set; }
        public virtual FontWeight TextFontWeight { get; set; }
        public MenuStaticItemInfo()
        {
            Caption = "";
            MenuID = "";
            TextFontWeight = FontWeights.Normal;
            IsVisible = true;
        }
    }


}
