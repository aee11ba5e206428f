namespace MC4Device_Host
{
    /// <summary>
    /// Message about the device session: what happened and the object that asked for it.
    /// </summary>
    public class DeviceServiceEventMessage
    {
        public DeviceServiceEventMessageType MsgType { get; set; }
        public object Source { get; set; }

        public DeviceServiceEventMessage(DeviceServiceEventMessageType AMsgType, object ASource)
        {
            MsgType = AMsgType;
            Source = ASource;
        }
    }
}
