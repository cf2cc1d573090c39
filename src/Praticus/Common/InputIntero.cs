/*
 * Holds a plain integer input field with a min/max range and a unit of measure, bound to a
 * DevExpress TextEdit. SetDataElement stores the DatoIntero value and shows it in the editor.
 * SetMin and SetMax keep the minimum no greater than the maximum and pull the stored value inside
 * the new bound. GetState and SetState keep the state string and the editor's Enabled flag in
 * step.
 */
using Praticus;
using System;
using DevExpress.XtraEditors;
using Praticus.Common.DataElements;

namespace Praticus.Common
{
    /// <summary>
    /// Interfaccia per il caricamento dei campi di scelta nel configuratore clone
    /// </summary>
    public class InputIntero : Input
    {
        /// <summary>
        /// The full-int defaults leave the field unbounded until a bound is set.
        /// </summary>
        private int valoreMassimo = int.MaxValue;
        private int valoreMinimo = int.MinValue;
        private string unitaMisura = string.Empty;

        public InputIntero()
        {
            tipo = Input.TipoInput.NUMERO_INTERO;
        }

        /// <summary>
        /// Valore Minimo del Campo
        /// </summary>
        public int ValoreMinimo
        {
            get { return valoreMinimo; }
            set
            {
                // The modified flag is raised only when the bound actually changes.
                if (valoreMinimo != value)
                {
                    valoreMinimo = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Valore Massimo del Campo
        /// </summary>
        public int ValoreMassimo
        {
            get { return valoreMassimo; }
            set
            {
                if (valoreMassimo != value)
                {
                    valoreMassimo = value;
                    modified = true;
                }
            }
        }

        public string UnitaMisura
        {
            get { return unitaMisura; }
            set
            {
                // Assigning the same unit again does not mark the field as modified.
                if (!unitaMisura.Equals(value))
                {
                    unitaMisura = value;
                    modified = true;
                }
            }
        }

        public override Object Clone()
        {
            InputIntero Campo = new InputIntero();

            Campo.Guid = this.guid;
            Campo.ToolTip = this.tooltip;
            Campo.Label = this.Label;
            Campo.Width = this.Width;
            Campo.Name = this.name;
            Campo.AllowNull = this.allowNull;
            Campo.Tipo = this.tipo;
            Campo.ValoreMassimo = valoreMassimo;
            Campo.ValoreMinimo = valoreMinimo;
            Campo.UnitaMisura = unitaMisura;
            Campo.HelpInPopup = this.helpInPopup;
            Campo.state = this.state;
            Campo.Breaker = (InputBreak)breaker.Clone();
            // Gives the copy its own cloned value instead of sharing this instance's value.
            Campo.SetDataElement(data, true);
            foreach (SceltaRTF s in listaScelteRTF)
            {
                Campo.ListaScelteRTF.Add((SceltaRTF)s.Clone());
            }
            // Restores the source's flag, because SetDataElement and the setters above always
            // raise the copy's flag.
            Campo.Modified = modified;
            return Campo;
        }

        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            

            if (valore != null)
            {
                // A value that is not a DatoIntero throws InvalidCastException.
                DatoIntero aux2 = (DatoIntero)valore;
                DatoIntero aux = (DatoIntero)data;
                // With clone set, the stored value is independent of the caller's object;
                // otherwise the reference is shared.
                if (clone)
                    aux = (DatoIntero)aux2.Clone();
                else
                    aux = aux2;
                data = aux;
                if (control != null)
                {
                    ((TextEdit)control).EditValue = aux2.Valore.ToString();
                }
            }
            else
            {
                // A null value clears both the stored data and the editor text.
                data = null;
                if (control != null)
                {
                    ((TextEdit)control).EditValue = null;
                }
            }
            
            // Raised on every call, including when the same value is set again.
            modified = true;
            return;
        }

        /// <summary>
        /// Imposta il vallore minimo
        /// </summary>
        /// <param name="valore">dato compatabile</param>
        public override void SetMin(DatoConfiguratore valore)
        {
            DatoIntero dato = (DatoIntero)valore;
            valoreMinimo = dato.Valore;
            // Keeps the range valid. For example, a new minimum of 10 with a maximum of 5 raises
            // the maximum to 10, and a stored value of 7 is then replaced by 10.
            if (valoreMassimo < valoreMinimo) valoreMassimo = valoreMinimo;
            if (data != null && data < dato) SetDataElement(dato, true);
        }

        /// <summary>
        /// Imposta il vallore massimo
        /// </summary>
        /// <param name="valore">dato compatabile</param>
        public override void SetMax(DatoConfiguratore valore)
        {
            DatoIntero dato = (DatoIntero)valore;
            valoreMassimo = dato.Valore;
            // A new maximum of 2 with a minimum of 5 lowers the minimum to 2, and a stored value
            // above 2 becomes 2.
            if (valoreMinimo > valoreMassimo) valoreMinimo = valoreMassimo;
            if (data != null && data > dato) SetDataElement(dato, true);
        }

        public override String GetState()
        {
            // With a control attached, the state is read back from the editor's Enabled flag.
            // Without one, any stored state other than "DISABLED" is normalized to "ENABLED".
            if (control != null)
            {
                if (((TextEdit)control).Enabled)
                {
                    state = "ENABLED";
                }
                else
                {
                    state = "DISABLED";
                }
            }
            else if (!state.Equals("DISABLED")) state = "ENABLED";
            return state;
        }

        public override void SetState(String stato)
        {
            // "ENABLED" or the empty string enables the field, and any other text disables it. The
            // state string is updated even when no control is attached.
            if (stato.Equals("ENABLED") || stato.Equals(String.Empty))
            {
                state = "ENABLED";
                if (control != null)
                {
                    TextEdit txt = (TextEdit)control;
                    txt.Enabled = true;
                }
            }
            else
            {
                state = "DISABLED";
                if (control != null)
                {
                    TextEdit txt = (TextEdit)control;
                    txt.Enabled = false;
                }
            }
        }
    }
}
