/*
 * Holds a progress message, a percent value and a kind that marks a begin, update or end report.
 */
using System;

namespace App.Commands
{
    public sealed class ProgressEventArgs
    {
        public string Message { get; set; }
        public double Percent { get; set; }
        public ProgressKind Type { get; set; }

        /// <summary>
        /// The kind defaults to Update, so begin and end reports must pass it explicitly.
        /// </summary>
        public ProgressEventArgs(string message, double percent, ProgressKind type = ProgressKind.Update)
        {
            Message = message;
            Percent = percent;
            Type = type;
        }

        public enum ProgressKind
        {
            Begin = 0,
            Update = 1,
            End = 2,
        }

    }
}
