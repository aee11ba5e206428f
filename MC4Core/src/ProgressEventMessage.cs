/*
 * Message reporting the progress of a task: the event type, the name of the task, the progress in
 * percent (Param1) and the total number of steps (Param2).
 */
namespace MC4Core
{
    public class ProgressEventMessage
    {
        public ProgressEventMessageType MsgType { get; set; }
        public string Message { get; set; }
        public int Param1 { get; set; }
        public int Param2 { get; set; }
        public ProgressEventMessage(ProgressEventMessageType msgtype, string message, int param1 = 0, int param2 = 0)
        {
            MsgType = msgtype;
            Message = message;
            Param1 = param1;
            Param2 = param2;
        }
    }
}
