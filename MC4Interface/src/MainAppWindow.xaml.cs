/*
 * Hosts the main window: the constructor loads the XAML layout, logging entry, exit and any load
 * failure to CodeSite before rethrowing it. Clicks on bar button items in the menu are broadcast
 * through the default DevExpress messenger as MainMenuCommandMessage values carrying the item's
 * Tag, so subscribers decide what each menu entry does.
 */
using System;
using System.Windows.Controls;

using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Bars;

using Raize.CodeSiteLogging;

using MC4Core;

namespace MC4Interface
{
  /// <summary>
  /// Interaction logic for MainAppWindow.xaml
  /// </summary>
  public partial class MainAppWindow : ThemedWindow
  {
    public MainAppWindow()
    {
      try
      {
        CodeSite.EnterMethod("MainAppWindow ctor");
        InitializeComponent();
        CodeSite.ExitMethod("MainAppWindow ctor");
      }
      catch (Exception e)
      {
        CodeSite.Send($"MainAppWindow InitializeComponent Exception: msg = {e.Message}, InnerException = {e.InnerException}");

        throw;
      }
    }

    private void MenuItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (sender is BarButtonItem)
      {
        BarButtonItem item = sender as BarButtonItem;
        Messenger.Default.Send<MainMenuCommandMessage>(new MainMenuCommandMessage(MainMenuCommandMessageType.MenuCommandClicked, item.Tag, null));
      }
    }
  }
}
