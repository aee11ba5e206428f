/*
 * Stand-in for the Raize CodeSite logging library (Raize.CodeSiteLogging), which cannot be had here.
 * Only the members the program calls are present; each one writes its text through
 * System.Diagnostics.Trace, so the messages reach whatever trace listeners are configured.
 */
using System;
using System.Diagnostics;

namespace Raize.CodeSiteLogging
{
  public enum CodeSiteMsgType
  {
    Note,
    Error,
    Red,
    Orange,
    Blue,
    Green,
    Indigo,
    Violet,
  }

  public static class CodeSite
  {
    /// <summary>
    /// In this stub, Clear only writes a marker line through Trace and removes nothing already
    /// written, unlike CodeSite, which clears the viewer's log.
    /// </summary>
    public static void Clear()
    {
      Trace.WriteLine("CodeSite: ----- clear -----");
    }

    public static void EnterMethod(string AMethodName)
    {
      Trace.WriteLine("CodeSite: >> " + AMethodName);
    }

    public static void ExitMethod(string AMethodName)
    {
      Trace.WriteLine("CodeSite: << " + AMethodName);
    }

    public static void Send(string AMsg)
    {
      Trace.WriteLine("CodeSite: " + AMsg);
    }

    public static void Send(string ALabel, object AValue)
    {
      Trace.WriteLine(string.Format("CodeSite: {0} = {1}", ALabel, AValue));
    }

    public static void Send(CodeSiteMsgType AType, string AMsg)
    {
      Trace.WriteLine(string.Format("CodeSite: [{0}] {1}", AType, AMsg));
    }

    public static void Send(CodeSiteMsgType AType, string ALabel, object AValue)
    {
      Trace.WriteLine(string.Format("CodeSite: [{0}] {1} = {2}", AType, ALabel, AValue));
    }

    public static void Write(string ALabel, object AValue)
    {
      Send(ALabel, AValue);
    }

    public static void SendError(string AMsg)
    {
      Trace.TraceError("CodeSite: " + AMsg);
    }

    public static void SendException(Exception AException)
    {
      Trace.TraceError("CodeSite: " + AException);
    }

    public static void SendException(string AMsg, Exception AException)
    {
      Trace.TraceError(string.Format("CodeSite: {0}: {1}", AMsg, AException));
    }

    public static void AddSeparator()
    {
      Trace.WriteLine("CodeSite: ------------------------------");
    }
  }
}
