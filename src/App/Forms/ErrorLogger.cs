using System;
using Storage;

namespace App.Forms
{
    /// <summary>
    /// Writes an error, with its inner errors, to the trace output.
    /// </summary>
    public static class ErrorLogger
    {
        public static void LogError(Exception ex)
        {
            ex.TraceException();
        }
    }
}
