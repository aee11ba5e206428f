/*
 * View model for a dialog in which the user picks one entry of TargetDeviceSelections into
 * SelectedTargetDevice. It reports its life cycle over the default DevExpress Messenger as
 * CustomDialogEventMessage objects that carry the view model itself. DialogContentLoaded is sent
 * when the view loads, DialogReturnOK just before OK and DialogReturnCancel just before Cancel,
 * so listeners read the selection from the sender. The collection is created empty in the
 * constructor and is filled here only in design mode.
 */
using System;
using System.Collections.ObjectModel;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;

namespace MC4Views_Host
{
    /// <summary>
    /// The POCO attribute makes DevExpress generate a runtime subclass, which is why the properties
    /// are virtual and why the null-returning service getters are overridden to supply the real
    /// services.
    /// </summary>
    [POCOViewModel]
  public class SelectDevicePlatformViewModel : DialogBaseViewModel
  {
    #region Service Properties Block (this region must be at the top of the viewmodel)

    public virtual IMessageBoxService MessageBoxService { get { return null; } }
    public virtual IDialogService DialogService { get { return null; } }

    #endregion

    #region Public Properties
    public virtual SharedTargetSettings SharedTargetSettings { get; set; }
    public virtual String WorkingDirectory { get; set; }

      #endregion

    #region Public Methods

      public void Initialized()
      {
          DialogTitle = "Select Target Device";
      }

      public void Loaded()
      {
          Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogContentLoaded, this));
      }
      #endregion

      #region Protected Methods

      protected override void OnInitializeInDesignMode()
      {
          base.OnInitializeInDesignMode();
          TargetDeviceSelections.Clear();
          // This sample entry makes the designer show a populated list.
          var td = new TargetDeviceSelectionItem(new TargetDevice(64, 1, 1));
          TargetDeviceSelections.Add(td);
      }

      protected override void OnInitializeInRuntime()
      {
          base.OnInitializeInRuntime();
      }

      #endregion

      #region Constructors

      public SelectDevicePlatformViewModel()
      {
          TargetDeviceSelections = new ObservableCollection<TargetDeviceSelectionItem>();
      }

      #endregion

      #region Public Properties
      public virtual String Title => "Select Target Device";
      public virtual String DialogTitle { get; set; }

      public virtual ObservableCollection<TargetDeviceSelectionItem> TargetDeviceSelections { get; set; }
      public virtual TargetDeviceSelectionItem SelectedTargetDevice { get; set; }
      public virtual String SelectedTargetDeviceID { get; set; }
      #endregion


      #region Protected Methods

      protected override void DoBeforeOK()
      {
          Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnOK, this));
      }


      protected override void DoBeforeCancel()
      {
          Messenger.Default.Send(new CustomDialogEventMessage(CustomDialogEventMessageType.DialogReturnCancel, this));
      }

      public void ListBoxDoubleClick()
      {
          // Double-clicking an item accepts it through the same OK path, so DoBeforeOK still sends
          // its message.
          OK();
      }

      #endregion


  }
}
