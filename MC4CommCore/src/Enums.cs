/*
 * Declares enums for channel state, connect and channel results, abort-flag stages and
 * transmit-queue item kinds; the channel-state members carry Description text that
 * GetEnumDescription returns in place of the member name.
 */
using System.ComponentModel;

namespace MC4CommCore
{
    public enum CommChannelState
    {
        [Description("Not configured")]
        NotInitialized,

        [Description("Configured and Open")]
        Open,
        
        [Description("Configured but Closed")]
        Closed,

        [Description("Transceiver may not be on or connected")]
        Lost
    }

    public enum ConnectResult
    {
        Undefined,
        Success,
        Fail
    }

    public enum AbortFlagStates
    {
        Cleared,
        Armed,
        Triggered
    }

    public enum CommChannelResult
    {
        PortIsNull,
        InvalidParams,
        Success,
        CommException
    }
    public enum TransmitQueueItemType
    {
        Data,
        Delay,
        RTSEnable,
        RTSDisable,
        BaudRateChange,
        PrefixBytes
    }
}
