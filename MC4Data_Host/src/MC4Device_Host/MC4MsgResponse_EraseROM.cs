namespace MC4Device_Host
{
    /// <summary>
    /// Reply to erasing the firmware buffer.
    /// </summary>
    public class MC4MsgResponse_EraseROM : MC4MsgResponse
    {
        public bool IsErased => !IsNak && Param1 == 1;

        public MC4MsgResponse_EraseROM(MC4MsgResponse AResponse) : base(AResponse)
        {
        }
    }
}
