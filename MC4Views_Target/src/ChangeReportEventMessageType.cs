/*
 * Events raised when a device or file change-report layout updates.
 */
namespace MC4Views_Target
{
    /***************************************************/
    public enum ChangeReportEventMessageType
    {
        DeviceChangeReportLayoutUpdated,
        FileChangeReportLayoutUpdated
    };
}
