/*
 * Describes a rich-text input holding a DatoStringa, shown in a CtrlRtfEditor with a height
 * defaulting to 300 and an optional edit button. SetDataElement adopts or copies the element, or
 * drops it on null, then has an attached editor reload its preview. SetState enables the button
 * and editor only for the states ENABLED and the empty string. Clone copies settings and data and
 * restores Modified last.
 */
using DevExpress.XtraEditors;
using Praticus.Common.DataElements;
using Praticus.UserControls;
using System;
using System.Windows.Forms;

namespace Praticus.Common
{
    public class InputRTF : Input
    {
        protected int altezza;
        private SimpleButton btnModifica = null;

        public InputRTF()
        {
            tipo = TipoInput.TESTO_RTF;
            altezza = 300;
        }

        /// <summary>
        /// Unlike Height in InputMemo, assigning here does not flag modified.
        /// </summary>
        public int Altezza
        {
            get
            {
                return this.altezza;
            }
            set
            {
                this.altezza = value;
            }
        }
        public override object Clone()
        {
            InputRTF iln = new InputRTF();
            iln.Guid = guid;
            iln.HelpInPopup = helpInPopup;
            iln.Label = label;
            iln.AllowNull = allowNull;
            iln.ToolTip = tooltip;
            iln.Width = Width;
            iln.Name = Name;
            iln.Tipo = tipo;
            iln.Altezza = altezza;
            iln.State = State;
            iln.Breaker = (InputBreak)this.Breaker.Clone();
            // With clone true, the copy holds its own DatoStringa. Modified is restored afterwards
            // because SetDataElement sets it to true.
            iln.SetDataElement(data, true);
            iln.Modified = Modified;
            return iln;
        }

        /// <summary>
        /// Unlike InputMemo, null clears data entirely instead of blanking the stored string. In
        /// both branches LoadAnteprima runs only after data has been assigned.
        /// </summary>
        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            if (valore is not null)
            {
                DatoStringa d = valore as DatoStringa;
                DatoStringa s = data as DatoStringa;
                if (clone)
                {
                    s = (DatoStringa)d.Clone();
                }
                else
                {
                    s = d;
                }
                data = s;

                if (control != null)
                {
                    ((CtrlRtfEditor)control).LoadAnteprima();
                }
            }
            else
            {
                data = null;
                if (control != null)
                {
                    ((CtrlRtfEditor)control).LoadAnteprima();
                }
            }
            modified = true;
        }

        public override void SetState(string stato)
        {
            base.SetState(stato);
            // Nothing changes unless both the control and the button from SetBtn exist. For
            // example, "ENABLED" or "" enables both, and any other value disables both.
            if (control != null && btnModifica != null)
            {
                btnModifica.Enabled = stato.Equals("ENABLED") || stato.Equals(string.Empty);
                ((CtrlRtfEditor)control).Enabled = stato.Equals("ENABLED") || stato.Equals(string.Empty);
            }
        }

        /// <summary>
        /// The button stays null until this is called, and until then SetState leaves the editor to
        /// the base class alone.
        /// </summary>
        public void SetBtn(SimpleButton btn)
        {
            this.btnModifica = btn;
        }
    }
}
