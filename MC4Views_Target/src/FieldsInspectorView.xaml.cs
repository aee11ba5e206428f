/*
 * Shows two grids (the device data store and the fields list) in a tabbed layout, plus an output
 * text box, and changes them only in response to messages on the default Messenger. Command
 * messages switch tabs, append output, expand or collapse groups, locate a row by value, and save
 * or restore the focused row of each grid. Event messages bracket bulk changes with paired
 * BeginDataUpdate and EndDataUpdate calls on both grids. Table-loaded messages refresh a grid
 * through the UI dispatcher. The save command must come before the restore command, because
 * restore reads the two handle fields that save writes.
 */
using DevExpress.Mvvm;
using MC4Data_Target;
using MC4DebugLogs;
using System;
using System.Windows.Controls;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for FieldsInspectorView.xaml
    /// </summary>
    public partial class FieldsInspectorView : UserControl
    {
        public FieldsInspectorView()
        {
            this.InitializeComponent();


            // The view itself is the recipient of all three registrations, so each lambda runs for
            // every message of its type for as long as the registration is active.
            Messenger.Default.Register<FieldsInspectorComamndMessage>(this, msg => ProcessFieldsInspectorCommandMessage(msg));
            Messenger.Default.Register<FieldsInspectorEventMessage>(this, msg => ProcessFieldsInspectorEventMessage(msg));
            Messenger.Default.Register<DataStoreEventMessage>(this, msg => ProcessDataStoreEventMessage(msg));

        }

        /// <summary>
        /// Until a save command sets these handles they stay at 0, so a restore that runs first
        /// focuses handle 0 if that handle is valid.
        /// </summary>
        int DDSfocusedrowhandle;
        int FLfocusedrowhandle;

        private void ProcessFieldsInspectorCommandMessage(FieldsInspectorComamndMessage message)
        {
            switch (message.MsgType)
            {
                case FieldsInspectorCommandMessageType.DoSetTabIndex:
                    // The cast works only when Data holds a boxed int; any other payload throws
                    // here.
                    this.lgTabControl.SelectedTabIndex = (int)message.Data;
                    break;

                case FieldsInspectorCommandMessageType.DoAppendOutputText:
                    this.txtOutput.AppendText((string)message.Data);
                    break;

                case FieldsInspectorCommandMessageType.DoSaveFocusedRowHandles:
                    this.DDSfocusedrowhandle = this.tvDeviceDataStore.FocusedRowHandle;
                    this.FLfocusedrowhandle = this.tvFieldsList.FocusedRowHandle;
                    break;

                case FieldsInspectorCommandMessageType.DoRestoreFocusedRowHandles:
                    try
                    {
                        // A handle saved before a reload may no longer exist, so an invalid one
                        // falls back to the first row. Each grid has its own empty catch, so a
                        // failure on the device grid still lets the fields list be restored.
                        if (this.gcDeviceDataStore.IsValidRowHandle(this.DDSfocusedrowhandle))
                            this.tvDeviceDataStore.FocusedRowHandle = this.DDSfocusedrowhandle;
                        else
                            this.tvDeviceDataStore.MoveFirstRow();
                    }
                    catch { }

                    try
                    {
                        if (this.gcUIFieldsList.IsValidRowHandle(this.FLfocusedrowhandle))
                            this.tvFieldsList.FocusedRowHandle = this.FLfocusedrowhandle;
                        else
                            this.tvFieldsList.MoveFirstRow();
                    }
                    catch { }

                    break;

                case FieldsInspectorCommandMessageType.DoExpandAllGroups:
                    gcDeviceDataStore.ExpandAllGroups();
                    // Data is refreshed after expanding so that the expanded groups are shown. The
                    // collapse case below has no matching refresh.
                    gcDeviceDataStore.RefreshData();

                    gcUIFieldsList.ExpandAllGroups();
                    gcUIFieldsList.RefreshData();
                    break;

                case FieldsInspectorCommandMessageType.DoCollapseAllGroups:
                    gcDeviceDataStore.CollapseAllGroups();
                    gcUIFieldsList.CollapseAllGroups();  
                    break;

                case FieldsInspectorCommandMessageType.DoLocateGridRow:

                    int locatedrowhandle = 0;

                    GridRowLocateInfo info = message.Data as GridRowLocateInfo;
                    // A missing or wrongly typed payload returns from the whole handler before any
                    // tab changes.
                    if (info == null) return;

                    // Names are matched exactly and case-sensitively; an unknown name leaves the
                    // tab and focus as they are.
                    switch (info.TableName)
                    {
                        case "FIELDLIST":
                            this.lgTabControl.SelectedTabIndex = 0;  //select tab showing the FieldLst GridControl
                            // The located handle is assigned to the view without any check, unlike
                            // the validity test used by the restore command.
                            locatedrowhandle = this.gcUIFieldsList.DataController.FindRowByValue(info.FieldName, info.Value);
                            this.gcUIFieldsList.View.FocusedRowHandle = locatedrowhandle;
                            this.gcUIFieldsList.Focus();
                            break;
                        case "DEVICEDATASTORE":
                            this.lgTabControl.SelectedTabIndex = 1; //select tab showing the device data store GridControl
                            locatedrowhandle = this.gcDeviceDataStore.DataController.FindRowByValue(info.FieldName, info.Value);
                            this.gcDeviceDataStore.View.FocusedRowHandle = locatedrowhandle;
                            this.gcDeviceDataStore.Focus();
                            break;
                    }


                    break;
            }

        }

        private void ProcessFieldsInspectorEventMessage(FieldsInspectorEventMessage message)
        {
            switch (message.MsgType)
            {
                // Both grids suspend updates together, so every BeginDataUpdate message needs a
                // matching EndDataUpdate message or the grids stay frozen.
                case FieldsInspectorEventMessageType.BeginDataUpdate:
                    this.gcDeviceDataStore.BeginDataUpdate();
                    this.gcUIFieldsList.BeginDataUpdate();
                    break;
                case FieldsInspectorEventMessageType.EndDataUpdate:
                    this.gcDeviceDataStore.EndDataUpdate();
                    this.gcUIFieldsList.EndDataUpdate();
                    break;
            }
        }

        private void ProcessDataStoreEventMessage(DataStoreEventMessage message)
        {
            switch (message.MsgType)
            {
                case DataStoreEventMessageType.DEVICEDATASTORETableLoaded:  //if waiting to fill in data after db load, do it now

                    // The load message may arrive on a worker thread, so the grid work runs
                    // through the dispatcher. Invoke blocks the sender until the refresh finishes.
                    System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        this.gcDeviceDataStore.ExpandAllGroups();
                        this.gcDeviceDataStore.RefreshData();

                    }));
                    break;

                case DataStoreEventMessageType.MC4DATASTORETableLoaded:

                    System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        this.gcUIFieldsList.ExpandAllGroups();
                        this.gcUIFieldsList.RefreshData();
                    }));

                    break;
            }
        }

    }
}
