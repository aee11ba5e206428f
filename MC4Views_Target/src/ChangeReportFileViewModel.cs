/*
 * Backs the change report page. On each load it asks the file change-report service to rebuild its
 * report, then binds either the full list or the changed-only list from that service, depending on
 * IsFilteredToChanges. The two actions-menu entries flip that flag and rebind the list, and the
 * flag carries over to the next load of this instance. Each rebuild or switch shows a wait
 * indicator. That indicator is hidden only when a FileChangeReportLayoutUpdated message arrives
 * while a view model of this type is the content of the mode frame.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;

using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;

using MC4Data_Target;
using MC4Core;

namespace MC4Views_Target
{
    [POCOViewModel]
    public class ChangeReportFileViewModel : ConfigPageBaseViewModel, ITitledPage
    {
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        public virtual IDialogService DialogService { get { return null; } }

        /// <summary>
        /// Gets or sets the ChangeReportItems collection.
        /// </summary>
        public virtual ObservableCollection<ChangeReportItem> ChangeReportItems
        {
            get;
            set;
        }

        /// <summary>
        /// Sent to the main window on every load as the payload of the
        /// HandleRannorexScreenNameChanged command.
        /// </summary>
        public string PageObjectViewName = "ChangeReportFile";

        //-------------------------------------------------------------------------
        public ChangeReportFileViewModel()
            : base()
        {
            // Register to the change report event message.
            Messenger.Default.Register<ChangeReportEventMessage>(this, (msg) => ProcessChangeReportEventMessage(msg));
        }

        /// <summary>
        /// Gets or sets IsFilteredToChanges flag.
        /// </summary>
        public virtual bool IsFilteredToChanges
        {
            // Set by ShowAllFields and ShowChangedFields and read by Loaded, so the chosen filter
            // holds on later loads. It starts false, so the first load shows all fields.
            get;
            set;
        }

        /// <summary>
        /// Callback to finalize the initialization of the view-model.
        /// </summary>
        public void Initialized()
        {
            // Binds the service's full list at first; Loaded replaces it after the report is
            // rebuilt.
            this.Title = "Change Report";
            this.ChangeReportItems = FieldsChangeReportService.File.ChangeReportItems;
        }

        /// <summary>
        /// Callback to complete the display of the view.
        /// </summary>
        public void Loaded()
        {
            // Read the MC4DataStore values into the view model.
            ReadModelViewValuesFromMC4DataStore();
            this.UpdateMainMenu();

            // Prepare the report.
            WaitIndicatorService.ShowIndicator("Preparing report");
            // Clearing first makes the later assignment a real change even when the service
            // returns the same collection instance, so bindings refresh.
            ChangeReportItems = null;
            // The report is rebuilt before either list is read; the filter flag only decides which
            // of the two lists is bound.
            FieldsChangeReportService.File.ProduceFieldsChangeReport();
            if (IsFilteredToChanges)
                ChangeReportItems = FieldsChangeReportService.File.FilteredChangeReportItems;
            else
                ChangeReportItems = FieldsChangeReportService.File.ChangeReportItems;

            // Tells the frame the content is loaded, then gives the main window PageObjectViewName
            // as the current screen name.
            Messenger.Default.Send(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));
            Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.HandleRannorexScreenNameChanged, PageObjectViewName));
        }

        /// <summary>
        /// Creates the navigation menu.
        /// </summary>
        protected override MenuGroupItemInfo CreateNavigationMenu()
        {
            // Returns the menu registered under this key with the main menu service instead of
            // building one here.
            MenuGroupItemInfo navigationmenu = 
                MainMenuService.Default.CloneRegisteredMenu("OfflineChangeReportNavigationMenu");

            return navigationmenu;
        }

        /// <summary>
        /// Creates the actions menu.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {
            // Create the actions menu.
            MenuGroupItemInfo actionsmenu =
                new MenuGroupItemInfo()
                {
                    MenuID = "Menu_Actions",
                    Caption = "_Actions",
                    IsVisible = true,
                    MenuItems = {
                        new MenuItemInfo()
                        {
                            // Each entry calls its filter method directly on this view model, and
                            // the group itself is visible.
                            MenuID = "Action_ChangeReportShowAllFields",
                            Caption = "Show _All Fields",
                            SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
                            LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
                            Command = new Action(() => { ShowAllFields(); })
                        },
                        new MenuItemInfo()
                        {
                            MenuID = "Action_ChangeReportShowChangedFields",
                            Caption = "Show _Changed Fields Only",
                            SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
                            LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
                            Command = new Action(() => { ShowChangedFields(); })
                        }
                    }
                };

            return actionsmenu;
        }

        /// <summary>
        /// Initializes in design mode.
        /// </summary>
        protected override void OnInitializeInDesignMode()
        {
            base.OnInitializeInDesignMode();

            ChangeReportItems = MC4Data_Target.FieldsChangeReportService.File.ChangeReportItems;
            ChangeReportItems.Clear();

            // In design mode the page shows two sample rows in the Device Setup group instead of a
            // real report.
            ChangeReportItems.Add(new ChangeReportItem(null, 0, 0, "Device Setup", "Item 1", ""));
            ChangeReportItems.Add(new ChangeReportItem(null, 0, 1, "Device Setup", "Item 2", ""));
        }

        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        public virtual string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Shows all fields.
        /// </summary>
        public void ShowAllFields()
        {
            // The indicator stays up until ProcessChangeReportEventMessage sees the next
            // layout-updated message. The report is not rebuilt here; only the full list is
            // rebound.
            WaitIndicatorService.ShowIndicator("Collecting data");
            this.Title = "Change Report - Show All Fields";
            IsFilteredToChanges = false;
            // Null first, so the binding sees a change even if this list is already bound.
            ChangeReportItems = null;
            ChangeReportItems = MC4Data_Target.FieldsChangeReportService.File.ChangeReportItems;
        }

        /// <summary>
        /// Shows only changed fields.
        /// </summary>
        public void ShowChangedFields()
        {
            WaitIndicatorService.ShowIndicator("Collecting data");
            this.Title = "Change Report - Show Changed Fields";
            // Remembered for the next Loaded, which rebuilds the report and then binds this
            // filtered list again.
            IsFilteredToChanges = true;
            ChangeReportItems = null;
            ChangeReportItems = MC4Data_Target.FieldsChangeReportService.File.FilteredChangeReportItems;

        }

        /// <summary>
        /// Processes a ChangeReportEventMessage.
        /// </summary>
        private void ProcessChangeReportEventMessage(ChangeReportEventMessage msg)
        {
            // Only FileChangeReportLayoutUpdated is handled; other message types fall through and
            // are ignored.
            switch (msg.MsgType)
            {
                case ChangeReportEventMessageType.FileChangeReportLayoutUpdated:
                    // The indicator is hidden only when this page's type fills the mode frame;
                    // otherwise it is left as it is.
                    if (PageNavigationService.IsSameTypeAsContentViewModelInModeFrame(this))
                        WaitIndicatorService.HideIndicator();
                    break;
            }
        }
    }
}
