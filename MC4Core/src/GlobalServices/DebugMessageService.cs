/*
 * Sends tagged debug messages to the CodeSite log. Each text is prefixed with its DebugMessageTag,
 * so the log can be read per area.
 */
using System;
using Raize.CodeSiteLogging;

namespace MC4Core.GlobalServices
{
  public static class DebugMessageService
  {
    /// <summary>
    /// Builds the text every overload sends, and string.Format uses the enum's ToString, so
    /// Tagged(DebugMessageTag.Comm, "open") gives "[Comm] open" and a combined tag gives "[Comm,
    /// CommDetail] open".
    /// </summary>
    static string Tagged(DebugMessageTag ATag, string AMsg)
    {
      return string.Format("[{0}] {1}", ATag, AMsg);
    }

    public static void Send(DebugMessageTag ATag, string AMsg)
    {
      CodeSite.Send(Tagged(ATag, AMsg));
    }

    public static void Send(DebugMessageTag ATag, CodeSiteMsgType AMsgType, string AMsg)
    {
      CodeSite.Send(AMsgType, Tagged(ATag, AMsg));
    }

    /// <summary>
    /// Only the label is tagged; the value goes to CodeSite as a separate argument.
    /// </summary>
    public static void Send(DebugMessageTag ATag, string ALabel, object AValue)
    {
      CodeSite.Send(Tagged(ATag, ALabel), AValue);
    }

    public static void EnterMethod(DebugMessageTag ATag, string AMethodName)
    {
      CodeSite.EnterMethod(Tagged(ATag, AMethodName));
    }

    /// <summary>
    /// Tags "ClassName.MethodName", the same text the two-name ExitMethod overload builds, so both
    /// entries of one method carry the same name.
    /// </summary>
    public static void EnterMethod(DebugMessageTag ATag, string AClassName, string AMethodName)
    {
      EnterMethod(ATag, AClassName + "." + AMethodName);
    }

    public static void ExitMethod(DebugMessageTag ATag, string AMethodName)
    {
      CodeSite.ExitMethod(Tagged(ATag, AMethodName));
    }

    public static void ExitMethod(DebugMessageTag ATag, string AClassName, string AMethodName)
    {
      ExitMethod(ATag, AClassName + "." + AMethodName);
    }

    /// <summary>
    /// Only the message text gets the tag; the exception is passed to CodeSite unchanged.
    /// </summary>
    public static void SendException(DebugMessageTag ATag, string AMsg, Exception AException)
    {
      CodeSite.SendException(Tagged(ATag, AMsg), AException);
    }
  }
}
