/*
 * Pairs a stack trace string with a rebuilt exception chain; it is a plain holder, not an
 * Exception subclass, so it cannot be thrown.
 */
using System;

namespace HandlerException
{
    public class WsException
    {
        string stackTrace;
        Exception exception;

        public string StackTrace
        {
            get { return this.stackTrace; }
        }
        public Exception Exception
        {
            get { return this.exception; }
        }

        public WsException(string stackTrace, Exception exception)
        {
            this.exception = exception;
            this.stackTrace = stackTrace;
        }
    }
}
