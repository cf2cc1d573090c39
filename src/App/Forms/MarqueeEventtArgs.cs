/*
 * Event data carrying a message, a percent value and an append flag; the shorter constructors fill
 * in an empty message and false for append, and all three values can still be set afterwards.
 */
using System;

namespace App.Forms
{
   public sealed class MarqueeEventtArgs : EventArgs
   {
      #region Member Variables

      private string message_data = string.Empty;
      private double percent_data = 0.0;
      private bool append_data = false;

      #endregion

      #region "Construction - Destruction"

      public MarqueeEventtArgs(string message, double percent, bool append)
      {
         // Values are stored as given: nothing checks the message for null or the percent for a
         // range.
         message_data = message;
         percent_data = percent;
         append_data = append;
      }

      public MarqueeEventtArgs(double percent) : this(string.Empty , percent, false) { }

      public MarqueeEventtArgs(string message, double percent) : this(message, percent, false) { }

      #endregion "Construction - Destruction"

      #region "Public Properties"

      public string Message
      {
         get { return message_data; }
         set { message_data = value; }
      }

      public double Percent
      {
         get { return percent_data; }
         set { percent_data = value; }
      }

      public bool Append
      {
         get { return append_data; }
         set { append_data = value; }
      }

      #endregion "Public Properties"
   }
}
