namespace MC4Device_Host
{
    /// <summary>
    /// Message about the state of the link: normal, or a request being retried (Argument1 = attempt,
    /// Argument2 = attempts allowed).
    /// </summary>
    public class CommProtocolEventMessage
    {
        public CommProtocolEventMessageType MsgType { get; set; }
        public object Argument1 { get; set; }
        public object Argument2 { get; set; }

        public CommProtocolEventMessage(CommProtocolEventMessageType AMsgType, object AArgument1 = null, object AArgument2 = null)
        {
            MsgType = AMsgType;
            Argument1 = AArgument1;
            Argument2 = AArgument2;
        }
    }
}
