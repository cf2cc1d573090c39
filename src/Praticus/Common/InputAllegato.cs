/*
 * Input of type ALLEGATO whose data element is a DatoAllegatoInput. Clone duplicates the input
 * with a deep copy of the data, and SetDataElement replaces the data.
 */
using System;
using Praticus.Common.DataElements;

namespace Praticus.Common
{
    public class InputAllegato : Input
    {
        public InputAllegato()
            : base()
        {
            tipo = TipoInput.ALLEGATO;
        }

        #region IClonable implementation

        /// <summary>
        /// Keeps the source's guid, label, name, state and data, but resets help text, tooltip,
        /// width and breaker and forces AllowNull on. Modified is assigned after SetDataElement,
        /// which sets it true, so the clone ends up with the source's flag.
        /// </summary>
        public override Object Clone()
        {
            InputAllegato i = new InputAllegato();
            i.Guid = guid;
            i.HelpInPopup = String.Empty;
            i.Label = label;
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
        /// When clone is true, valore must be a DatoAllegatoInput. Null clears the data, and every
        /// path marks the input modified.
        /// </summary>
        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            if (valore != null)
            {
                DatoAllegatoInput nuovo = valore as DatoAllegatoInput;
                DatoAllegatoInput destinazione = data as DatoAllegatoInput;

                if (clone)
                    destinazione = (DatoAllegatoInput)nuovo.Clone();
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
