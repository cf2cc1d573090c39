using System;

namespace App.Forms
{
    /// <summary>
    /// A progress report for ProgressForm: the percent reached and a message, which Append adds to
    /// the form's current message instead of replacing it.
    /// </summary>
    public sealed class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(double percent, string message = null, bool append = false)
        {
            Percent = percent;
            Message = message;
            Append = append;
        }

        public double Percent { get; }
        public string Message { get; }
        public bool Append { get; }
    }
}
