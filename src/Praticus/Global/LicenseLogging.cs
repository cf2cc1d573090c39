// The start-up error log Program.Main writes to.
using System;

namespace Praticus.Global
{
    public static class LicenseLogging
    {
        /// <summary>Writes the error, with its inner errors, to the trace output.</summary>
        public static void AppendError(Exception ex)
        {
            App.Forms.ErrorLogger.LogError(ex);
        }
    }
}
