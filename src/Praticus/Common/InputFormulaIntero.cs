/*
 * Holds an integer input field whose value is produced by a formula over two other inputs. It
 * stores the ids of the two operand inputs, an operator, a min/max range and a unit of measure.
 * The current value is a DatoIntero kept in the inherited data field. SetDataElement writes that
 * value and shows it in the TextEdit control when one is attached. SetMin and SetMax move a bound
 * and pull the stored value inside it. A calculate button handed over through SetBtn is enabled or
 * disabled by SetState.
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
    public class InputFormulaIntero : Input
    {
        /// <summary>
        /// Stays null until SetBtn is called, and SetState does nothing while it is null.
        /// </summary>
        private SimpleButton btnCalcola = null;
        /// <summary>
        /// The int.MaxValue and int.MinValue defaults leave the range open across the whole int
        /// range until SetMin, SetMax or the properties narrow it.
        /// </summary>
        private int valoreMassimo = int.MaxValue;
        private int valoreMinimo = int.MinValue;
        private string unitaMisura = string.Empty;
        /// <summary>
        /// The two operand ids and the operator are only stored here and copied by Clone; no
        /// calculation with them happens in this class.
        /// </summary>
        private string guidPrimoCampo = string.Empty;
        private TipoOperatore tipoDiOperatore = TipoOperatore.SOMMA;
        private string guidSecondoCampo = string.Empty;

        public InputFormulaIntero()
        {
            tipo = Input.TipoInput.FORMULA_INTERO;
        }

        /// <summary>
        /// Tipo di Operatori possibili: ecco somma, divisione...
        /// </summary>
        public TipoOperatore TipoDiOperatore
        {
            get { return tipoDiOperatore; }
            set { tipoDiOperatore = value; }
        }

        /// <summary>
        /// Id del primo Input
        /// </summary>
        public string GuidPrimoCampo
        {
            get { return guidPrimoCampo; }
            set { guidPrimoCampo = value; }
        }

        /// <summary>
        /// Id del secondo Input
        /// </summary>
        public string GuidSecondoCampo
        {
            get { return guidSecondoCampo; }
            set { guidSecondoCampo = value; }
        }

        /// <summary>
        /// Valore Minimo del Campo
        /// </summary>
        public int ValoreMinimo
        {
            get { return valoreMinimo; }
            set
            {
                // The modified flag is raised only on a real change, so assigning the current
                // value again does not mark the field as changed.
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
                // The unit is compared with Equals before it is assigned, so setting the same text
                // again leaves modified untouched.
                if (!unitaMisura.Equals(value))
                {
                    unitaMisura = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Returns the stored object itself, not a copy; it is null after SetDataElement(null,
        /// ...).
        /// </summary>
        public override DatoConfiguratore GetDataElement()
        {
            return data;
        }

        public override Object Clone()
        {
            // The copy is filled through the public setters, and some of them raise the copy's
            // modified flag along the way.
            InputFormulaIntero Campo = new InputFormulaIntero();

            Campo.Guid = this.guid;
            Campo.GuidPrimoCampo = this.guidPrimoCampo;
            Campo.GuidSecondoCampo = this.guidSecondoCampo;
            Campo.TipoDiOperatore = tipoDiOperatore;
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
            Campo.State = this.state;
            // Breaker and every rich-text choice are cloned one by one, so the copy does not share
            // them with this instance.
            Campo.Breaker = (InputBreak)breaker.Clone();
            foreach (SceltaRTF s in listaScelteRTF)
            {
                Campo.ListaScelteRTF.Add((SceltaRTF)s.Clone());
            }
            // Copied last so that it overrides any modified flag raised by the setters above, and
            // the copy ends with the same flag as the source.
            Campo.Modified = modified;
            return Campo;
        }

        public void SetBtn(SimpleButton btn)
        {
            btnCalcola = btn;
        }

        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            if (valore != null)
            {
                // A value that is not a DatoIntero throws InvalidCastException here.
                DatoIntero aux2 = (DatoIntero)valore;
                DatoIntero aux = (DatoIntero)data;
                // With clone set, the stored value is a separate copy, so later changes to the
                // caller's object do not reach this field; without it, the two share one
                // reference.
                if (clone)
                {
                    aux = (DatoIntero)aux2.Clone();
                }
                else
                {
                    aux = aux2;
                }
                data = aux;
                if (control != null)
                {
                    ((TextEdit)control).EditValue = aux2.Valore.ToString();
                }
            }
            else
            {
                // A null value clears both the stored data and the text shown in the editor.
                data = null;
                if (control != null)
                {
                    ((TextEdit)control).EditValue = null;
                }
            }
            // Raised on every call, even when the new value equals the old one.
            modified = true;
        }

        /// <summary>
        /// Imposta il vallore minimo
        /// </summary>
        /// <param name="valore">dato compatabile</param>
        public override void SetMin(DatoConfiguratore valore)
        {
            DatoIntero dato = (DatoIntero)valore;
            // Only the lower bound moves here; valoreMassimo is left as it is, even if it is now
            // below the minimum.
            valoreMinimo = dato.Valore;

            // Compares with the comparison operators of the data type; a stored value below the
            // new minimum is replaced by a copy of it, e.g. a value of 3 with a minimum of 5
            // becomes 5.
            if (data != null && data < dato)
            {
                SetDataElement(dato, true);
            }
        }

        /// <summary>
        /// Imposta il vallore massimo
        /// </summary>
        /// <param name="valore">dato compatabile</param>
        public override void SetMax(DatoConfiguratore valore)
        {
            DatoIntero dato = (DatoIntero)valore;
            valoreMassimo = dato.Valore;

            // A stored value above the new maximum is replaced by a copy of it, e.g. 12 with a
            // maximum of 10 becomes 10.
            if (data != null && data > dato)
            {
                SetDataElement(dato, true);
            }
        }

        public override void SetState(String stato)
        {
            if (btnCalcola != null)
            {
                // "ENABLED" and the empty string enable the button, and any other state disables
                // it. Neither the state field nor the control is changed here.
                if (stato.Equals("ENABLED") || stato.Equals(String.Empty))
                {
                    btnCalcola.Enabled = true;
                }
                else
                {
                    btnCalcola.Enabled = false;
                }
            }
        }
    }
}
