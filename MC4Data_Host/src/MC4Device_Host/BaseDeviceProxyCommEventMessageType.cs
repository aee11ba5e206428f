/*
 * Kinds of session status messages: CommProgress carries a step count, GenericStatus only text.
 */
namespace MC4Device_Host
{
    public enum BaseDeviceProxyCommEventMessageType
    {
        CommProgress,
        GenericStatus,
    }
}
