/*
 * Subclasses Exception without adding state or behaviour; each constructor only forwards its
 * message and inner exception to the base class.
 */
namespace MC4CommCore
{
    using System;

    public class CommunicationsAbortException : Exception
    {
        public CommunicationsAbortException() { }
        public CommunicationsAbortException(string message) : base(message) { }
        public CommunicationsAbortException(string message, Exception inner) : base(message, inner) { }
    }
}
