/*
 * Records named start and end times against one stopwatch that starts when the service is created,
 * and formats each entry as elapsed, start and end times. Start creates or reuses an entry and
 * stamps its StartTime, and End stamps EndTime on an entry that must already exist. All times are
 * offsets from the stopwatch start, not clock times.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;


namespace MC4Core {
  public class AppTimingData {

    public String      ItemName;
    public TimeSpan    StartTime;
    public TimeSpan    EndTime;     

    public AppTimingData(string AName) {
      ItemName = AName;    
    }

    public override string ToString() {
      // A zero tick count means the time was never stamped.
      if (StartTime.Ticks == 0)
        return string.Format("{0}:\r\nElapsed=<no StartTime>", ItemName);

      string  startTime = StartTime.ToString(@"hh\:mm\:ss\.fff");
      if (EndTime.Ticks == 0)
        return string.Format("{0}:\r\nElapsed=<no EndTime>\r\nStart={1}",
           ItemName, startTime);

      string  endTime = EndTime.ToString(@"hh\:mm\:ss\.fff");
      // Example: Start 00:00:01.500 and End 00:00:04.250 give Elapsed=00:00:02.750.
      TimeSpan    elapsed = EndTime.Subtract(StartTime);
      string  elapsedTime = elapsed.ToString(@"hh\:mm\:ss\.fff");

      return string.Format("{0}:\r\nElapsed={1}\r\nStart={2}, End={3}",
             ItemName, elapsedTime, startTime, endTime);

    }
  }

  /*
   *   Class to help with testing
   * 
   */


  public class AppTimingService {

    protected static AppTimingService _Default = null;
    public static AppTimingService Default {
      get {
        if (_Default == null)
          _Default = new AppTimingService();
        return _Default;
      }
      // Assignments are ignored, so Default always returns the lazily created instance.
      set { }
    }

    public Dictionary<string, AppTimingData> TimingData = new Dictionary<string, AppTimingData>();

    Stopwatch    stopwatch;

    public AppTimingService() {

      stopwatch = new Stopwatch();
      stopwatch.Start();

    }

    public void Start(string AName) {
      AppTimingData   item = null;
      if (!TimingData.ContainsKey(AName)) {
        item = new AppTimingData(AName);
        TimingData.Add(AName, item);
      }
      else {
        item = TimingData[AName];
      }
      // Starting a name again overwrites StartTime but leaves any earlier EndTime in place.
      item.StartTime = stopwatch.Elapsed;      
    }

    public void End(string AName) {
      // The indexer throws KeyNotFoundException if Start was never called for this name.
      AppTimingData   item = TimingData[AName];
      item.EndTime = stopwatch.Elapsed;
    }


  }
}
