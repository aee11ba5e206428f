/*
 * Message asking the main window to show the open or the save file dialog for the profile that
 * OpenFileService or SaveFileService has selected; FileName is the suggested file name.
 */
namespace MC4Core
{
    public class OpenSaveFileServiceEventMessage
    {
        public OpenSaveFileServiceEventMessageType MsgType { get; set; }
        public string FileName { get; set; }
        public OpenSaveFileServiceEventMessage(OpenSaveFileServiceEventMessageType msgtype, string filename)
        {
            MsgType = msgtype;
            FileName = filename;
        }
    }
}
