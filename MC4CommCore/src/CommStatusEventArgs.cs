/*
 * Status report carrying a message and an optional object.
 */
using System;

namespace MC4CommCore
{
  public class CommStatusEventArgs : EventArgs
  {
    public string StatusMessage;
    public object Data;

    public CommStatusEventArgs(string AMsg)
    {
      StatusMessage = AMsg;
      Data = null;
    }

    public CommStatusEventArgs(string AMsg, object AData)
    {
      StatusMessage = AMsg;
      Data = AData;
    }

    public override string ToString()
    {
      // The data is formatted through its own ToString only when it is present.
      if (Data != null)
        return $"{StatusMessage} ({Data})";
      else
        return StatusMessage;
    }

  }
}
