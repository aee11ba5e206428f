namespace MC4Device_Host
{
    /// <summary>
    /// Status text or progress (Argument1 = step, Argument2 = steps) of a device operation.
    /// </summary>
    public class BaseDeviceProxyCommEventMessage
    {
        public BaseDeviceProxyCommEventMessageType MsgType { get; set; }
        public string Msg { get; set; }
        public object Argument1 { get; set; }
        public object Argument2 { get; set; }

        public BaseDeviceProxyCommEventMessage(BaseDeviceProxyCommEventMessageType AMsgType, string AMsg, object AArgument1 = null, object AArgument2 = null)
        {
            MsgType = AMsgType;
            Msg = AMsg;
            Argument1 = AArgument1;
            Argument2 = AArgument2;
        }
    }
}
