/*
 * Exception of the error window's sample entries.
 */
using System;

namespace MC4Interface
{
  public class TestException : Exception
  {
    public TestException(string message) : base(message)
    {
    }

    public TestException(string message, Exception innerException) : base(message, innerException)
    {
    }
  }
}
