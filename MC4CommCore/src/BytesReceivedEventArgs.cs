/*
 * Event data for received bytes: the array and its local timestamp.
 */
using System;

namespace MC4CommCore
{
  public class BytesReceivedEventArgs : EventArgs
  {
    public byte[] Data { get; set; }

    public DateTime Timestamp;

    public BytesReceivedEventArgs()
    {

    }
  }
}
