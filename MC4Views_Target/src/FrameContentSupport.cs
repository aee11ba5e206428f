using MC4Core;

namespace MC4Views_Target
{
    /***************************************************/
    #region Frame Messages
    // Possible messages to/from Frame View and Frame Content (pages)
    public enum FrameViewCommandMessageType
    {
        DoReloadInitialFrameState, // Frame View sends to Frame Content
        DoUpdateChangeStatus,      // Frame View sends to Frame Content
        DoReadMVFromMC4DataStore,  // Frame VIew send to Frame Content
        DoReturnToConnectStartPage,  // Frame View sends to Frame Content
        DoGoFromHARTInterfaceToDeviceManagement, // Frame View sends to Frame Content      
        DoGoFromTurbineInputToDeviceSetup,   // Frame View sends to Frame Content  
        GetScrollViewerHeight,        // FrameContent sends to FrameView
        ScrollToBottom
    }
    public enum FrameContentCommandMessageType { 
        SetPageHeight // In FrameView -- DoCommandsAndConditions.cs
    };


    /***************************************************/
    public enum FrameViewStateChangeMessageType {
        OKEnabled,
        OKDisabled
    };
    /***************************************************/
    public enum FrameContentEventMessageType
    {
        FrameContentLoaded, // FrameView Delegate EventHandlConditionStateMeetsOrExceedsTransferThreshold
        ArchiveDownloadOutputTextAppended //FrameView Event Handler RaiseMessageEventProcessArchiveDownloadAppendOutputTextMessage
    }
    #endregion
    /***************************************************/
}
