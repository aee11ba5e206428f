/*
 * Drives the device change report page, binding ChangeReportItems to either the full or the
 * filtered item list of FieldsChangeReportService.Device. Loaded reads stored values, rebuilds the
 * main menu, shows a wait indicator, regenerates the report and picks a list according to
 * IsFilteredToChanges. It then announces that the page has loaded. The indicator is hidden only
 * later, when the view's layout-updated message comes back through the messenger. The two Actions
 * menu items switch lists through ShowAllFields and ShowChangedFields.
 */
using System.Collections.ObjectModel;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Data_Target;
using MC4Core;

namespace MC4Views_Target
{
  [POCOViewModel]
  public class ChangeReportDeviceViewModel : ConfigPageBaseViewModel, ITitledPage
  {
    #region Properties, Members

    /// <summary>
    /// With POCOViewModel, DevExpress generates a subclass that overrides these virtual service
    /// properties, so the null bodies are not what callers receive at runtime.
    /// </summary>
    public virtual IMessageBoxService MessageBoxService { get { return null; } }
    public virtual IDialogService DialogService { get { return null; } }

    /// <summary>
    /// It is virtual so the generated POCO subclass raises change notifications when it is set.
    /// </summary>
    public virtual ObservableCollection<ChangeReportItem> ChangeReportItems { get; set; }

    /// <summary>
    /// Sent as the screen name with the HandleRannorexScreenNameChanged message at the end of
    /// Loaded.
    /// </summary>
    public string PageObjectViewName = "ChangeReportDevice";

    #endregion

    #region Constructors

    public ChangeReportDeviceViewModel()
    {
      // This registration completes the wait-indicator round trip that Loaded, ShowAllFields and
      // ShowChangedFields begin.
      Messenger.Default.Register<ChangeReportEventMessage>(this, msg => ProcessChangeReportEventMessage(msg));
    }

    #endregion

    #region Command Execution Handlers

    /// <summary>
    /// It keeps its value between Loaded calls, so a return to the page shows the list that was
    /// last chosen.
    /// </summary>
    public virtual bool IsFilteredToChanges { get; set; }

    #endregion

    #region Methods

    public void Initialized()
    {
      this.Title = "Change Report";
      // Binds to the unfiltered list without regenerating the report; Loaded does the
      // regeneration.
      this.ChangeReportItems = FieldsChangeReportService.Device.ChangeReportItems;
    }

    public void Loaded()
    {
      this.ReadModelViewValuesFromMC4DataStore();

      this.UpdateMainMenu();

      // Nothing in this method hides the indicator. It stays up until the view reports a layout
      // update.
      WaitIndicatorService.ShowIndicator("Preparing report");

      // Clearing to null first means the next assignment is a change even if the service hands
      // back the same collection instance, so the binding sees a new value.
      this.ChangeReportItems = null;
      // The report is produced before either list is read, so both lists come from the same run.
      FieldsChangeReportService.Device.ProduceFieldsChangeReport();
      if (this.IsFilteredToChanges) this.ChangeReportItems = FieldsChangeReportService.Device.FilteredChangeReportItems;
      else this.ChangeReportItems = FieldsChangeReportService.Device.ChangeReportItems;

      Messenger.Default.Send(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));
      Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleRannorexScreenNameChanged, PageObjectViewName));
    }

    protected override MenuGroupItemInfo CreateNavigationMenu()
    {
      // The navigation menu is a copy of the menu registered under this name, not a new one.
      MenuGroupItemInfo PageNavigationMenuGroup = MainMenuService.Default.CloneRegisteredMenu("ConnectedChangeReportNavigationMenu");
      return PageNavigationMenuGroup;
    }

    protected override MenuGroupItemInfo CreateActionsMenu()
    {
      MenuGroupItemInfo PageActionsMenuGroup = new MenuGroupItemInfo() { MenuID = "Menu_Actions", Caption = "_Actions", IsVisible = true};

      // Each command closes over this view model, so the menu item switches the list on this page
      // instance.
      PageActionsMenuGroup.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_ChangeReportShowAllFields", Caption = "Show _All Fields",
                                                              SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
                                                              Command = () => { this.ShowAllFields(); } });
      PageActionsMenuGroup.MenuItems.Add(new MenuItemInfo() { MenuID = "Action_ChangeReportShowChangedFields", Caption = "Show _Changed Fields Only",
                                                              SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"), LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
                                                              Command = () => { this.ShowChangedFields(); } });
      return PageActionsMenuGroup;
    }
    protected override void OnInitializeInDesignMode()
    {
      // this will get called when running in the designer, it will cause the sample data to appear in the designer
      base.OnInitializeInDesignMode();
      // The items list is the service's own collection, so Clear and the sample adds change it in
      // the designer.
      this.ChangeReportItems = FieldsChangeReportService.Device.ChangeReportItems;
      this.ChangeReportItems.Clear();
      this.ChangeReportItems.Add(new ChangeReportItem(null, 0, 0, "Device Setup", "Item 1", ""));
      this.ChangeReportItems.Add(new ChangeReportItem(null, 0, 1, "Device Setup", "Item 2", ""));
    }

    public virtual string Title { get; set; }

    public void ShowAllFields()
    {
      // Unlike Loaded, this does not regenerate the report; it shows the items from the last
      // ProduceFieldsChangeReport.
      WaitIndicatorService.ShowIndicator("Collecting data");
      this.Title = "Change Report - Show All Fields";
      this.IsFilteredToChanges = false;
      this.ChangeReportItems = null;
      this.ChangeReportItems = FieldsChangeReportService.Device.ChangeReportItems;
    }

    public void ShowChangedFields()
    {
      WaitIndicatorService.ShowIndicator("Collecting data");
      this.Title = "Change Report - Show Changed Fields";
      this.IsFilteredToChanges = true;
      this.ChangeReportItems = null;
      this.ChangeReportItems = FieldsChangeReportService.Device.FilteredChangeReportItems;
    }

    private void ProcessChangeReportEventMessage(ChangeReportEventMessage msg)
    {
      switch (msg.MsgType)
      {
        case ChangeReportEventMessageType.DeviceChangeReportLayoutUpdated:
        {
          // The indicator is hidden only when the navigation service reports the frame's content
          // view model as this same type.
          if (PageNavigationService.IsSameTypeAsContentViewModelInModeFrame(this)) WaitIndicatorService.HideIndicator();
            break;
        }
        default:
        {
          break;
        }
      }
    }

    #endregion

  }
}
