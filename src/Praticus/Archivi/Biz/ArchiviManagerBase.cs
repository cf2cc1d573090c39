// Base of the archive managers and the error log call they use.
using System;

namespace Praticus.Archivi.Biz
{
    public abstract class ArchiviManagerBase
    {
        /// <summary>Name of the archive chosen when none is given.</summary>
        protected string nomeArchivioDefault;
    }

    public static class ArchiviLog
    {
        public static void LogError(this Exception ex)
        {
            App.Forms.ErrorLogger.LogError(ex);
        }

        public static void LogError(this Exception ex, string message)
        {
            System.Diagnostics.Trace.WriteLine(message);
            App.Forms.ErrorLogger.LogError(ex);
        }
    }
}
