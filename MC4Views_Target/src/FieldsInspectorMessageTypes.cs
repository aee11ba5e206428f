namespace MC4Views_Target
{
    #region FieldsInspectorCommandMessage
    // Possible messages to/from Frame View and FieldsInspector
    public enum FieldsInspectorCommandMessageType
    {
        DoSetTabIndex,      // Frame View sends to ConfigSectionBase
        DoAppendOutputText, // ConfigSectionBase sends to DeviceRebootProgressDialog
        DoSaveFocusedRowHandles, // Sent to SCU Links
        DoRestoreFocusedRowHandles, // Sent to SCU Links
        DoExpandAllGroups,
        DoCollapseAllGroups,
        DoLocateGridRow
    }
    #endregion

    #region FieldsInspectorEventMessage
    // Possible messages to/from FieldsInspector and Frame View
    public enum FieldsInspectorEventMessageType
    {
        BeginDataUpdate,   // ConfigSectionBase sends to Frame View
        EndDataUpdate   // ConfigSectionBase sends to Frame View
    }
    #endregion

}
