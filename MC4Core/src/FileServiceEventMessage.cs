/*
 * Message telling that a configuration (.srf) or archive data (.sdf) file was saved, with the
 * saved file where there is one.
 */
namespace MC4Core
{
    public class FileServiceEventMessage
    {
        public FileServiceEventMessageType MsgType { get; set; }
        public object Argument { get; set; }
        public FileServiceEventMessage(FileServiceEventMessageType msgtype, object arg = null)
        {
            MsgType = msgtype;
            Argument = arg;
        }
    }
}
