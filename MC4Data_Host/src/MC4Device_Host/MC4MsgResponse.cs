namespace MC4Device_Host
{
    /// <summary>
    /// One reply frame from the device: its operation, structure, the four parameter bytes
    /// (Param1 echoes the packet id of a packet reply) and its payload.
    /// </summary>
    public class MC4MsgResponse
    {
        public byte SlaveAddress { get; set; }
        public byte Operation { get; set; }
        public ushort StructureID { get; set; }
        public byte Param1 { get; set; }
        public byte Param2 { get; set; }
        public byte Param3 { get; set; }
        public byte Param4 { get; set; }
        public byte[] Payload { get; set; } = new byte[0];

        /// <summary>
        /// The device refused the request.
        /// </summary>
        public bool IsNak => (Operation & 0x80) != 0;

        public MC4MsgResponse()
        {
        }

        public MC4MsgResponse(MC4MsgResponse AResponse)
        {
            SlaveAddress = AResponse.SlaveAddress;
            Operation = AResponse.Operation;
            StructureID = AResponse.StructureID;
            Param1 = AResponse.Param1;
            Param2 = AResponse.Param2;
            Param3 = AResponse.Param3;
            Param4 = AResponse.Param4;
            Payload = AResponse.Payload;
        }
    }
}
