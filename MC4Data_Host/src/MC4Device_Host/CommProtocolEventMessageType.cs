/*
 * Link state messages posted by the session's retry loop on retries and recovery.
 */
namespace MC4Device_Host
{
    public enum CommProtocolEventMessageType
    {
        NormalDeviceComm,
        DeviceCommProgress,
    }
}
