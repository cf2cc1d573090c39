/*
 * Carries a single on/off flag with an event, set by the constructor and still readable and
 * changeable afterwards through Enabled, so every handler sees the same value.
 */
using System;

namespace Praticus.Event
{
  public class AggiornaComandiFGasEventArgs : System.EventArgs
  {
      #region struct

      #endregion struct

      #region enum

      #endregion enum

      #region class member data

      private bool enabled = false;

      #endregion class member data
    
      #region constructors

      public AggiornaComandiFGasEventArgs(bool enabled)
      {
          this.Enabled = enabled;
      }

      #endregion constructors

      #region properties

      public bool Enabled
      {
          get => enabled;

          set => enabled = value;
      }

      #endregion properties

      #region methods

      #endregion methods
  }
}
