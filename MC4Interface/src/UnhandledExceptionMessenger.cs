/*
 * One entry of the error list: the exception, its type and when it was caught. It is also the
 * message that adds an entry to an open error window.
 */
using System;

namespace MC4Interface
{
  public class UnhandledExceptionMessenger
  {
    public Exception Exception { get; set; }
    public Type ExceptionType { get; set; }
    public DateTime TimeStamp { get; set; }
  }
}
