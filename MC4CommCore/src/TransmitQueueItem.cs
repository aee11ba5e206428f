/*
 * One entry of a channel transmit queue. ItemType decides which field matters: Data for Data and
 * PrefixBytes items, Delay for Delay items, and NewBaudRate for baud changes. RTS items carry
 * their state in the type alone. Each factory sets only the fields its type uses and leaves the
 * rest at null or 0.
 */
namespace MC4CommCore
{
  public class TransmitQueueItem
  {
    public TransmitQueueItemType ItemType;
    public byte[] Data;
    public int Delay;
    public int NewBaudRate;

    public static TransmitQueueItem InitializeDataQueueItem(byte[] AData)
    {
      var newitem = new TransmitQueueItem();
      newitem.ItemType = TransmitQueueItemType.Data;
      newitem.Data = AData;
      return newitem;
    }

    public static TransmitQueueItem InitializePrefixBytesQueueItem(byte[] AData)
    {
      var newitem = new TransmitQueueItem();
      newitem.ItemType = TransmitQueueItemType.PrefixBytes;
      newitem.Data = AData;
      return newitem;
    }

    public static TransmitQueueItem InitializeDelayQueueItem(int ADelay)
    {
      var newitem = new TransmitQueueItem();
      newitem.ItemType = TransmitQueueItemType.Delay;
      newitem.Delay = ADelay;
      return newitem;
    }

    public static TransmitQueueItem InitializeRTSQueueItem(bool AState)
    {
      var newitem = new TransmitQueueItem();
      // The requested RTS level is encoded in the item type.
      newitem.ItemType = (AState) ? TransmitQueueItemType.RTSEnable : TransmitQueueItemType.RTSDisable; 
      return newitem;
    }

    public static TransmitQueueItem InitializeBaudRateQueueItem(int ANewBaudRate)
    {
      var newitem = new TransmitQueueItem();
      newitem.ItemType = TransmitQueueItemType.BaudRateChange;
      newitem.NewBaudRate = ANewBaudRate;
      return newitem;
    }

  }
}
