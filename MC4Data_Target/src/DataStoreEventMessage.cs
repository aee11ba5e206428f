namespace MC4Data_Target
{
    /// <summary>
    /// Message about a data store: what happened, the store or object that sends it, and optional data.
    /// </summary>
    public class DataStoreEventMessage
    {
        public DataStoreEventMessageType MsgType { get; set; }
        public object Source { get; set; }
        public object Data { get; set; }

        public DataStoreEventMessage(DataStoreEventMessageType AMsgType, object ASource, object AData)
        {
            MsgType = AMsgType;
            Source = ASource;
            Data = AData;
        }
    }
}
