/*
 * The ways a user can choose to connect to a device.
 */
namespace MC4Views_Host
{
    // Connection
    public enum ConnectionMethodType
    {
        RecentConnections,
        ExpressConnect,
        SpecifyParameters,
        BluetoothConnect,
        DiscoverDevices,
    }
}
