/*
 * Device session events; ConnectedSuccessfully is posted with the session once a supported device
 * is found.
 */
namespace MC4Device_Host
{
    public enum DeviceServiceEventMessageType
    {
        ConnectedSuccessfully,
        CommProtocolFailure,
        DataRetrievedFromDevice,
        RealtimeRetrievedFromDevice,
        TimeRetrievedFromDevice,
        ValueChanged,
        WaitingForDestinationFrameLoaded,
    }
}
