namespace MC4Device_Host
{
    /// <summary>
    /// Reply to a prepare-read: how many packets the structure has.
    /// </summary>
    public class MC4MsgResponse_InitiateSend : MC4MsgResponse
    {
        public int TotalPacketCount => Param1 | (Param2 << 8);

        public MC4MsgResponse_InitiateSend(MC4MsgResponse AResponse) : base(AResponse)
        {
        }
    }
}
