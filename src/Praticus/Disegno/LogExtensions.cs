using System.Diagnostics;

namespace Praticus.Disegno
{
    /// <summary>
    /// Writes a message of the drawing actions to the trace log.
    /// </summary>
    internal static class LogExtensions
    {
        internal static void LogAdd(this string message, bool flag) => Trace.TraceInformation(message);

        internal static void LogError(this string message, bool flag) => Trace.TraceError(message);
    }
}
