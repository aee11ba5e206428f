namespace MC4Views_Target
{
    #region ExtProgressDialogCommandMessage

    // Possible messages to/from Frame View and ExtProgressDialog
    public enum ExtProgressDialogCommandMessageType
    {
        DoShowActivateROMImagePrompt, // Frame View sends to dialog
        DoActivateROMImage,           // Frame View sends to dialog
        DoCloseExtProgressDialog      // Frame View sends to dialog
    }
    #endregion

    #region ExtProgressDialogEventMessage
    public enum ExtProgressDialogEventMessageType
    {
        ActivateROMImageClicked,    // Dialog does not send - Test harness issue - broken coupling
        DialogCancelled,  // Dialog sends to Frame View           
        OutputTextAppended   // Dialog sends to Frame View   
    }
    #endregion
}
