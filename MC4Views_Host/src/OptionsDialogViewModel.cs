/*
 * Backs the options dialog: a list of pages whose selection decides which settings panel shows,
 * plain settings properties exchanged with UserOptionsHostService, and two pairs of
 * available/selected list boxes that build sample archive folder paths and file names. Loaded
 * reads the saved options, hands this view model to the service to fill in, then splits the two
 * ';'-joined selection strings into the list boxes. OK runs the reverse: it joins the list boxes
 * back into those strings, passes the view model to the service, and saves to disk. Each list-box
 * edit re-raises AutoFilePath and AutoFileName so the samples follow the choices, and dialog
 * outcomes go out over the Messenger.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4Data_Host;
using MC4DebugLogs;
using Raize.CodeSiteLogging;


namespace MC4Views_Host
  {
  /// <summary>
  /// POCOViewModel has the DevExpress runtime build a proxy that turns the virtual auto-properties
  /// into change-notifying properties and exposes the public void methods as commands, with a
  /// matching Can method acting as each command's enable check.
  /// </summary>
  [POCOViewModel]
  public class OptionsDialogViewModel : DialogBaseViewModel
    {
    /// <summary>
    /// Each Available/Selected pair starts from the same item list, and the commands move an item
    /// from one side to the other. The order of the Selected collection is the order in which parts
    /// are used to build the path or the name.
    /// </summary>
    public virtual ObservableCollection<ArchiveFileNamingItem> AvailableStoragePathItems { get; set; }
    public virtual ObservableCollection<ArchiveFileNamingItem> SelectedStoragePathItems { get; set; }
    public virtual ObservableCollection<ArchiveFileNamingItem> AvailableDataFileNameItems { get; set; }
    public virtual ObservableCollection<ArchiveFileNamingItem> SelectedDataFileNameItems { get; set; }

    /// <summary>
    /// The pages are shown as a list, and the selected page is matched by Name in the
    /// Is*PageShowing properties.
    /// </summary>
    public virtual ObservableCollection<OptionPageInfo> OptionPages { get; set; }
    public virtual OptionPageInfo SelectedOptionPage { get; set; }

    /// <summary>
    /// These hold the current list-box selections. The Can methods test them for null, and the Add,
    /// Remove and Move commands act on them.
    /// </summary>
    public virtual ArchiveFileNamingItem Selected_AvailableStoragePathItem { get; set; }
    public virtual ArchiveFileNamingItem Selected_SelectedStoragePathItem { get; set; }
    public virtual ArchiveFileNamingItem Selected_AvailableDataFileNameItem { get; set; }
    public virtual ArchiveFileNamingItem Selected_SelectedDataFileNameItem { get; set; }


    // Pages Group
    private OptionPageInfo pageGeneral = new OptionPageInfo() { Category = "Option Groups", Name = "General" };
    private OptionPageInfo pageCommunications = new OptionPageInfo() { Category = "Option Groups", Name = "Communications" };
    private OptionPageInfo pageArchiveData = new OptionPageInfo() { Category = "Option Groups", Name = "Archive Data" };
    private OptionPageInfo pageDeveloper = new OptionPageInfo() { Category = "Option Groups", Name = "Developer" };

    /// <summary>
    /// The getter returns null here, and the DevExpress POCO proxy overrides virtual service
    /// properties like this one to return the registered service.
    /// </summary>
    public virtual IMessageBoxService MessageBoxService
      {
      get { return null; }
      }

    public virtual IDialogService DialogService
      {
      get { return null; }
      }

    public virtual IFolderBrowserDialogService FolderBrowserDialogService
      {
      get { return null; }
      }

    public virtual SharedTargetSettings SharedTargetSettings { get; set; }

    /// <summary>
    /// The collections are created empty so bindings have a target before Loaded fills them, and
    /// the General page is selected first.
    /// </summary>
    public OptionsDialogViewModel()
      {
      AvailableStoragePathItems = new ObservableCollection<ArchiveFileNamingItem>();
      SelectedStoragePathItems = new ObservableCollection<ArchiveFileNamingItem>();
      AvailableDataFileNameItems = new ObservableCollection<ArchiveFileNamingItem>();
      SelectedDataFileNameItems = new ObservableCollection<ArchiveFileNamingItem>();

      OptionPages = new ObservableCollection<OptionPageInfo>(); 
      OptionPages.Add(pageGeneral);
      OptionPages.Add(pageCommunications);
      OptionPages.Add(pageArchiveData);
      OptionPages.Add(pageDeveloper);
      SelectedOptionPage = pageGeneral;
      }

    /// <summary>
    /// Title stays fixed, while DialogTitle is only set once Initialized runs.
    /// </summary>
    public virtual string Title
      {
      get { return "Options"; }
      }

    public virtual string DialogTitle { get; set; }
    public void Initialized()
      {
      DialogTitle = "MC Synergy Interface Options";
      }
    public void ItemSelected(Object args)
      {
      // This method is used to determine what settings page are shown in the option dialog window

      RaisePropertiesChanged();
      }


    /// <summary>
    /// The page flags are true only for the selected page, or for every page in design mode so the
    /// designer shows all panels. The flags are false whenever no page is selected, and the setters
    /// discard whatever is assigned to them.
    /// </summary>
    [BindableProperty(isBindable: true)]
    public virtual bool IsGeneralPageShowing
      {
      get { return (SelectedOptionPage != null && ((SelectedOptionPage.Name == "General") || IsInDesignMode)); }
      set { }
      }
 
    [BindableProperty(isBindable: true)]
    public virtual bool IsCommunicationsPageShowing
      {
      get { return (SelectedOptionPage != null && ((SelectedOptionPage.Name == "Communications") || IsInDesignMode)); }
      set { }
      }

    [BindableProperty(isBindable: true)]
    public virtual bool IsArchiveDataPageShowing
      {
      get { return (SelectedOptionPage != null && ((SelectedOptionPage.Name == "Archive Data") || IsInDesignMode)); }
      set { }
      }

    [BindableProperty(isBindable: true)]
    public virtual bool IsDeveloperPageShowing
      {
      get { return (SelectedOptionPage != null && ((SelectedOptionPage.Name == "Developer") || IsInDesignMode)); }
      set { }
      }

    /// <summary>
    /// Order matters here: options are read and copied in first, because PopulateArchiveListBoxes
    /// splits the two selection strings that the copy supplies. The properties are refreshed before
    /// DialogContentLoaded is announced.
    /// </summary>
    public void Loaded()
      {
      UserOptionsHostService.Default.ReadFromDisk();
      UserOptionsHostService.Default.TransferOptionsToDialogVM(this);
      PopulateArchiveListBoxes();
      RaisePropertiesChanged();


      CustomDialogEventMessage msg = new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this);
      Messenger.Default.Send<CustomDialogEventMessage>(msg);
      }

    protected override void OnInitializeInDesignMode()
      {
      base.OnInitializeInDesignMode();
      }

    protected override void OnInitializeInRuntime()
      {
      base.OnInitializeInRuntime();
      }


    /// <summary>
    /// This list is rebuilt on every call to PopulateArchiveListBoxes, so each reload or reset
    /// works with fresh item instances.
    /// </summary>
    private List<ArchiveFileNamingItem> filenameitems;
    /// <summary>
    /// Plain settings are exchanged with UserOptionsHostService through the Transfer calls, which
    /// are handed this view model.
    /// </summary>
    public virtual uint ClockSyncThreshold { get; set; }
    public virtual string DefaultSRFConfigFilesDirectory { get; set; }
    public virtual int MRUListSize { get; set; }
    public virtual int StartingConnectionMethodIndex { get; set; }
    public virtual int StartingOfflineMethodIndex { get; set; }
    public virtual bool UseRTSControl { get; set; }
    public virtual int PresendDelay { get; set; }
    public virtual int DeviceCommandTimeout { get; set; }
    public virtual int DeviceCommandRetries { get; set; }
    public virtual int AggregateOperationRetries { get; set; }
    public virtual bool UsePacketStreaming { get; set; }
    public virtual string DefaultArchiveDataDownloadDirectory { get; set; }
    public virtual bool AddFileNamePrefix { get; set; }
    public virtual string FileNamePrefix { get; set; }
    public virtual bool AppendFileNameTimestamp { get; set; }
    /// <summary>
    /// The getter starts from the archive directory and joins each selected part's sample text with
    /// Path.Combine, so the path is rebuilt on every read. For example, directory D:\Data with
    /// parts A then B gives D:\Data\A\B.
    /// </summary>
    [BindableProperty(isBindable: true)]
    public virtual string AutoFilePath
      {
      get
        {
        string autoname = DefaultArchiveDataDownloadDirectory;

        foreach (ArchiveFileNamingItem n in SelectedStoragePathItems)
          autoname = Path.Combine(autoname, n.ToSampleString());

        return autoname;
        }
      set { }
      }
    /// <summary>
    /// The name is built from the prefix, then each selected part joined with "_", then an optional
    /// _yyyyMMdd_HHmmss stamp of the current time. Leading underscores are trimmed, a blank result
    /// becomes "No Filename", and ".sdf" is always appended. For example, with the prefix off and
    /// parts X and Y, "" becomes "_X_Y", then "X_Y", then "X_Y.sdf".
    /// </summary>
    [BindableProperty(isBindable: true)]
    public virtual string AutoFileName
      {
      get
        {
        string autoname = (AddFileNamePrefix) ? FileNamePrefix : "";

        foreach (ArchiveFileNamingItem n in SelectedDataFileNameItems)
          autoname += "_" + n.ToSampleString();

        string timestr = string.Format(@"_{0:yyyyMMdd_HHmmss}", DateTime.Now);
        autoname += (AppendFileNameTimestamp) ? timestr : "";

        autoname = autoname.TrimStart('_');
        if (autoname == "") autoname = "No Filename";
        autoname += ".sdf";

        return autoname;
        }
      set { }
      }
    /// <summary>
    /// These strings hold the SampleText values of the selected parts joined with ';', in list
    /// order. They must be non-null before PopulateArchiveListBoxes runs, because it calls Split on
    /// them.
    /// </summary>
    public virtual string SelectedStoragePathItemsList { get; set; }
    public virtual string SelectedDataFileNameItemsList { get; set; }
    public virtual bool CreateDebugLogs { get; set; }
    public virtual string DebugLogFilesDirectory { get; set; }
    public virtual bool IsBatteryIndicatorTesting { get; set; }
    public virtual bool IsAllowBluetoothMethod { get; set; }

    /// <summary>
    /// The method fills both Available lists with the same six item instances, then moves saved
    /// selections across in their saved order. Tokens that match no remaining available item are
    /// skipped, so unknown or repeated names are dropped.
    /// </summary>
    private void PopulateArchiveListBoxes()
      {
      filenameitems = new List<ArchiveFileNamingItem>();
      filenameitems.Add(new ArchiveFileNamingItem("Company Name"));
      filenameitems.Add(new ArchiveFileNamingItem("Site/Well Name"));
      filenameitems.Add(new ArchiveFileNamingItem("Field/Lease Name"));
      filenameitems.Add(new ArchiveFileNamingItem("Location Name"));
      filenameitems.Add(new ArchiveFileNamingItem("Legal Description"));
      filenameitems.Add(new ArchiveFileNamingItem("Device/Meter Name"));


      string[] selstorpaths = SelectedStoragePathItemsList.Split(';');
      string[] selfilenames = SelectedDataFileNameItemsList.Split(';');

      AvailableStoragePathItems.Clear();
      AvailableDataFileNameItems.Clear();
      foreach (ArchiveFileNamingItem item in filenameitems)
        {
        AvailableStoragePathItems.Add(item);
        AvailableDataFileNameItems.Add(item);
        }



      SelectedStoragePathItems.Clear();
      foreach (string item in selstorpaths)
        {
        // The lookup only searches items still available, so a name listed twice is moved once.
        ArchiveFileNamingItem foundItem = AvailableStoragePathItems.Where(x => (x.SampleText == item)).FirstOrDefault();
        if (foundItem != null)
          {
          AvailableStoragePathItems.Remove(foundItem);
          SelectedStoragePathItems.Add(foundItem);
          }
        }

      SelectedDataFileNameItems.Clear();
      foreach (string item in selfilenames)
        {
        ArchiveFileNamingItem foundItem = AvailableDataFileNameItems.Where(x => (x.SampleText == item)).FirstOrDefault();
        if (foundItem != null)
          {
          AvailableDataFileNameItems.Remove(foundItem);
          SelectedDataFileNameItems.Add(foundItem);
          }
        }
      }

    /// <summary>
    /// This is the inverse of PopulateArchiveListBoxes: it joins SampleText values with ';' so the
    /// next load restores the same parts in the same order.
    /// </summary>
    private void SaveArchiveListBoxData()
      {
      List<string> storagepathtexts = new List<string>();
      List<string> datafilenametexts = new List<string>();
      foreach (ArchiveFileNamingItem it in SelectedStoragePathItems)
        storagepathtexts.Add(it.SampleText);
      SelectedStoragePathItemsList = string.Join(";", storagepathtexts);
      foreach (ArchiveFileNamingItem it in SelectedDataFileNameItems)
        datafilenametexts.Add(it.SampleText);
      SelectedDataFileNameItemsList = string.Join(";", datafilenametexts);
      }

    /// <summary>
    /// AutoFilePath and AutoFileName are computed values with no change notification of their own.
    /// These handlers raise them, which also refreshes the timestamp shown in the sample name.
    /// </summary>
    public void AddFilePrefixChanged()
      {
      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }

    public void FilePrefixChanged()
      {
      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }

    public void AppendTimestampChanged()
      {
      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }

    /// <summary>
    /// This is the enable check for AddStoragePathItem, so the command never runs with a null
    /// selection.
    /// </summary>
    public bool CanAddStoragePathItem()
      {
      return (Selected_AvailableStoragePathItem != null);
      }
    public void AddStoragePathItem()
      {
      SelectedStoragePathItems.Add(Selected_AvailableStoragePathItem);
      AvailableStoragePathItems.Remove(Selected_AvailableStoragePathItem);

      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }
    /// <summary>
    /// A double-click has no Can check of its own, so the null test is repeated here before the
    /// item is moved.
    /// </summary>
    public void AvailableStoragePathItemsDblClick()
      {
      if (Selected_AvailableStoragePathItem != null)
        AddStoragePathItem();
      }

    public bool CanRemoveStoragePathItem()
      {
      return (Selected_SelectedStoragePathItem != null);
      }
    public void RemoveStoragePathItem()
      {
      AvailableStoragePathItems.Add(Selected_SelectedStoragePathItem);
      SelectedStoragePathItems.Remove(Selected_SelectedStoragePathItem);

      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }
    public void SelectedStoragePathItemDblClick()
      {
      if (Selected_SelectedStoragePathItem != null)
        RemoveStoragePathItem();
      }


    /// <summary>
    /// The item can move up only when it has an item above it, which means index 0 is excluded.
    /// </summary>
    public bool CanMoveStoragePathItemUp()
      {
      return ((Selected_SelectedStoragePathItem != null) && (SelectedStoragePathItems.IndexOf(Selected_SelectedStoragePathItem) > 0));
      }
    /// <summary>
    /// Moving with Move keeps the same instance and shifts it one place, so the path parts swap
    /// order. For example, A, B with B selected becomes B, A.
    /// </summary>
    public void MoveStoragePathItemUp()
      {
      int index = SelectedStoragePathItems.IndexOf(Selected_SelectedStoragePathItem);
      SelectedStoragePathItems.Move(index, index - 1);

      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }
    /// <summary>
    /// The item can move down only when it is not the last one, so the index stays within the range
    /// 0 to Count-2.
    /// </summary>
    public bool CanMoveStoragePathItemDown()
      {
      return ((Selected_SelectedStoragePathItem != null) && (SelectedStoragePathItems.IndexOf(Selected_SelectedStoragePathItem) < SelectedStoragePathItems.Count - 1));
      }
    public void MoveStoragePathItemDown()
      {
      int index = SelectedStoragePathItems.IndexOf(Selected_SelectedStoragePathItem);
      SelectedStoragePathItems.Move(index, index + 1);

      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }


    /// <summary>
    /// The data file name lists mirror the storage path lists command for command, but they feed
    /// AutoFileName instead of AutoFilePath.
    /// </summary>
    public bool CanAddDataFileNameItem()
      {
      return (Selected_AvailableDataFileNameItem != null);
      }
    public void AddDataFileNameItem()
      {
      SelectedDataFileNameItems.Add(Selected_AvailableDataFileNameItem);
      AvailableDataFileNameItems.Remove(Selected_AvailableDataFileNameItem);

      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }
    public void AvailableDataFileNameItemsDblClick()
      {
      if (Selected_AvailableDataFileNameItem != null)
        AddDataFileNameItem();
      }

    public bool CanRemoveDataFileNameItem()
      {
      return (Selected_SelectedDataFileNameItem != null);
      }
    public void RemoveDataFileNameItem()
      {
      AvailableDataFileNameItems.Add(Selected_SelectedDataFileNameItem);
      SelectedDataFileNameItems.Remove(Selected_SelectedDataFileNameItem);

      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }
    public void SelectedDataFileNameItemsDblClick()
      {
      if (Selected_SelectedDataFileNameItem != null)
        RemoveDataFileNameItem();
      }


    public bool CanMoveDataFileNameItemUp()
      {
      return ((Selected_SelectedDataFileNameItem != null) && (SelectedDataFileNameItems.IndexOf(Selected_SelectedDataFileNameItem) > 0));
      }
    public void MoveDataFileNameItemUp()
      {
      int index = SelectedDataFileNameItems.IndexOf(Selected_SelectedDataFileNameItem);
      SelectedDataFileNameItems.Move(index, index - 1);

      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }
    public bool CanMoveDataFileNameItemDown()
      {
      return ((Selected_SelectedDataFileNameItem != null) && (SelectedDataFileNameItems.IndexOf(Selected_SelectedDataFileNameItem) < SelectedDataFileNameItems.Count - 1));
      }
    public void MoveDataFileNameItemDown()
      {
      int index = SelectedDataFileNameItems.IndexOf(Selected_SelectedDataFileNameItem);
      SelectedDataFileNameItems.Move(index, index + 1);

      RaisePropertiesChanged("AutoFilePath", "AutoFileName");
      }


    /// <summary>
    /// The list boxes are saved into their strings first so the transfer picks up the current
    /// selections. Debug logging is then switched to match the saved setting, and OptionsUpdated is
    /// sent before DialogReturnOK.
    /// </summary>
    protected override void DoBeforeOK()
      {
      SaveArchiveListBoxData();

      UserOptionsHostService.Default.TransferDialogVMToOptions(this);
      UserOptionsHostService.Default.SaveToDisk();

      DebugLogsService.Default.Enabled = UserOptionsHostService.Default.UserSettings.CreateDebugLogs;

      Messenger.Default.Send(new OptionsDialogEventMessage(OptionsDialogEventMessageType.OptionsUpdated, this));

      CustomDialogEventMessage msg = new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this);
      Messenger.Default.Send<CustomDialogEventMessage>(msg);
      }

    /// <summary>
    /// Nothing is saved on cancel, so edits stay only in this view model until the next Loaded or
    /// SetAllDefaults overwrites them.
    /// </summary>
    protected override void DoBeforeCancel()
      {
      CustomDialogEventMessage msg = new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this);
      Messenger.Default.Send<CustomDialogEventMessage>(msg);
      }


    /// <summary>
    /// The method returns to the General page and refreshes every binding, including the page
    /// flags.
    /// </summary>
    public void ResetView()
      {
      SelectedOptionPage = pageGeneral;
      RaisePropertiesChanged();
      }

    /// <summary>
    /// The browser opens at the current folder, and the property changes only when ShowDialog
    /// returns true, so a cancelled browse keeps the old value.
    /// </summary>
    public void BrowseConfigFileFolder()
      {
      FolderBrowserDialogService.StartPath = DefaultSRFConfigFilesDirectory;
      if (FolderBrowserDialogService.ShowDialog())
        DefaultSRFConfigFilesDirectory = FolderBrowserDialogService.ResultPath;
      }

    public void BrowseArchiveDataFolder()
      {
      FolderBrowserDialogService.StartPath = DefaultArchiveDataDownloadDirectory;
      if (FolderBrowserDialogService.ShowDialog())
        DefaultArchiveDataDownloadDirectory = FolderBrowserDialogService.ResultPath;
      }

    public void BrowseDebugLogFilesFolder()
      {
      FolderBrowserDialogService.StartPath = DebugLogFilesDirectory;
      if (FolderBrowserDialogService.ShowDialog())
        DebugLogFilesDirectory = FolderBrowserDialogService.ResultPath;
      }

    /// <summary>
    /// The CodeSite enter and exit calls are paired through finally, so the exit is logged even
    /// when the delete or the reload throws.
    /// </summary>
    public void DeleteSettingsFile()
      {
      CodeSite.EnterMethod("OptionsDialog.DeleteSettingsFile");
      try
        {
        // File.Delete does not throw when the file is already missing, so running this twice still
        // reaches the reload.
        File.Delete(UserOptionsHostService.Default.UserSettings.SettingsFilePath);
        // the settings in memory go back to the defaults too, so the save at quit keeps them
        UserOptionsHostService.Default.ReadFromDisk();
        // The dialog closes through Cancel rather than OK, so the saving steps in DoBeforeOK are
        // not run here.
        InfoDialogService.Show("Settings file deleted. Closing Options dialog box now.");
        Cancel();
        }
      finally
        {
        CodeSite.ExitMethod("OptionsDialog.DeleteSettingsFile");
        }
      }

    /// <summary>
    /// The method creates only the folders that are missing. Directory.CreateDirectory also makes
    /// any missing parent folders, and any IO failure propagates to the caller before the info
    /// message appears.
    /// </summary>
    public void CreateDefaultDirectories()
      {
      if (!Directory.Exists(DefaultArchiveDataDownloadDirectory))
        Directory.CreateDirectory(DefaultArchiveDataDownloadDirectory);
      if (!Directory.Exists(DefaultSRFConfigFilesDirectory))
        Directory.CreateDirectory(DefaultSRFConfigFilesDirectory);
      if(!Directory.Exists(DebugLogFilesDirectory))
        Directory.CreateDirectory(DebugLogFilesDirectory);

      InfoDialogService.Show("Default directories created");
      }

    /// <summary>
    /// Defaults are loaded into this view model and the list boxes are rebuilt from them, but
    /// nothing reaches disk until OK runs DoBeforeOK.
    /// </summary>
    public void SetAllDefaults()
      {
      CodeSite.EnterMethod("OptionsDialog.SetAllDefaults");
      try
        {
        UserOptionsHostService.Default.TransferDefaultsToDialogVM(this);
        PopulateArchiveListBoxes();
        RaisePropertiesChanged();
        }
      finally
        {
        CodeSite.ExitMethod("OptionsDialog.SetAllDefaults");
        }
      }

    }
  }
