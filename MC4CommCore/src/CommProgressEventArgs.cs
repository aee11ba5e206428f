/*
 * Progress report carrying a message, a current value and a total, with an integer percentage.
 */
using System;

namespace MC4CommCore
{
  public class CommProgressEventArgs : EventArgs
  {
    public string ProgressMessage;
    public int CurrentProgress;
    public int TotalProgress;
    public int PercentProgress
    {
      get {
        // A zero total returns 0 rather than dividing by zero.
        if (TotalProgress == 0)
          return 0;
        else
        {
          // Integer division truncates: 1 of 3 gives 33.
          return ((100 * CurrentProgress) / TotalProgress);
        }
      }
    }

    public CommProgressEventArgs(string AMsg)
    {
      ProgressMessage = AMsg;
      CurrentProgress = 0;
      TotalProgress = 0;
    }

    /// <summary>
    /// Treats the value as a percentage, since the total is fixed at 100.
    /// </summary>
    public CommProgressEventArgs(string AMsg, int ACurrentProgress)
    {
      ProgressMessage = AMsg;
      CurrentProgress = ACurrentProgress;
      TotalProgress =100;
    }

    public CommProgressEventArgs(string AMsg, int ACurrentProgress, int ATotalProgress)
    {
      ProgressMessage = AMsg;
      CurrentProgress = ACurrentProgress;
      TotalProgress = ATotalProgress;
    }

    public override string ToString()
    {
      // With a total of zero or less, only the message is shown.
      if (TotalProgress > 0)
        return $"{ProgressMessage} ({CurrentProgress} of {TotalProgress}) {PercentProgress}%";
      else
        return ProgressMessage;
    }

  }
}
