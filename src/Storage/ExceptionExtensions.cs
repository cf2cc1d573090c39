/*
 * Extension methods that write an exception's message and stack trace, then those of each inner
 * exception, as one Trace error entry, optionally led by a caller's line.
 */
using System;
using System.Text;
using System.Diagnostics;

namespace Storage
{
    public static class ExceptionExtensions
    {
        public static void TraceException(this Exception exc)
        {
            StringBuilder sb = new StringBuilder();
            TraceException(exc, sb);
        }

        public static void TraceException(this Exception exc, string usrMsg)
        {
            StringBuilder sb = new StringBuilder();
            var line = sb.AppendLine(usrMsg);
            TraceException(exc, sb);
        }

        private static void TraceException(Exception tmpExc, StringBuilder sb)
        {
            Exception exc = tmpExc;
            // Walks from outermost to innermost; a null exception still emits an entry holding
            // only the caller's line, or nothing.
            while (exc != null)
            {
                var line = sb.AppendLine(exc.Message);
                sb.AppendLine(exc.StackTrace);
                exc = exc.InnerException;
            }
            Trace.TraceError(sb.ToString());
        }
    }
}
