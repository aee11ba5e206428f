/*
 * Event data for transmitted bytes: the array and its local timestamp.
 */
using System;

namespace MC4CommCore
{
  public class BytesTransmittedEventArgs : EventArgs
  {
    public byte[] Data { get; set; }

    public DateTime Timestamp;

    public BytesTransmittedEventArgs()
    {

    }
  }
}
