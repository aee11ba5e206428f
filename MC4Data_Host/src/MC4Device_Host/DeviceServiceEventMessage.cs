namespace MC4Device_Host
{
    /// <summary>
    /// Message about the device session: what happened, the object that asked for it and any detail.
    /// </summary>
    public class DeviceServiceEventMessage
    {
        public DeviceServiceEventMessageType MsgType { get; set; }
        public object Argument1 { get; set; }
        public object Argument2 { get; set; }

        public DeviceServiceEventMessage(DeviceServiceEventMessageType AMsgType, object AArgument1, object AArgument2 = null)
        {
            MsgType = AMsgType;
            Argument1 = AArgument1;
            Argument2 = AArgument2;
        }
    }
}
