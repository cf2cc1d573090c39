/*
 * Separator input whose data element is a DatoStringa. Its constructor names each instance from a
 * static counter shared by every instance.
 */
using System;
using Praticus.Common.DataElements;

namespace Praticus.Common
{
    public class InputNuovoSeparatore : Input
    {
        /// <summary>
        /// Starts at zero and increases once per construction, so the first separator is named SEP0
        /// and the next SEP1.
        /// </summary>
        static int numeroSep;

        public InputNuovoSeparatore()
            : base()
        {
            tipo = TipoInput.SEPARATORE;
            name = "SEP" + numeroSep;
            numeroSep++;
        }

        #region IClonable implementation

        /// <summary>
        /// Creating the copy runs the constructor, which advances the shared counter before Name is
        /// overwritten with the source's name: cloning SEP0 yields a copy named SEP0, and the next
        /// new separator is SEP2, not SEP1. Modified is copied after SetDataElement, so the copy
        /// keeps the source's flag.
        /// </summary>
        public override Object Clone()
        {
            InputNuovoSeparatore i = new InputNuovoSeparatore();
            i.Guid = guid;
            i.HelpInPopup = helpInPopup;
            i.Label = Label;
            i.AllowNull = true;
            i.state = state;
            i.ToolTip = String.Empty;
            i.Width = 0;
            i.Name = name;
            i.Tipo = tipo;
            i.Breaker = null;
            i.SetDataElement(data, true);
            i.Modified = modified;
            return i;
        }

        #endregion IClonable implementation

        /// <summary>
        /// When clone is true, valore must be a DatoStringa. Null clears the data, and every path
        /// marks the input modified.
        /// </summary>
        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            if (valore != null)
            {
                DatoStringa nuovo = (valore as DatoStringa);
                DatoStringa destinazione = (data as DatoStringa);

                if (clone)
                    destinazione = (DatoStringa)nuovo.Clone();
                else
                    destinazione = nuovo;

                data = destinazione;
            }
            else
            {
                data = null;
            }
            modified = true;
        }

        public override void SetState(string stato)
        {
            state = stato;
        }
    }
}
