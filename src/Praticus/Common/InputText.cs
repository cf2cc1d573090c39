/*
 * A text input that wraps a DatoStringa and, when present, a TextEdit editor. SetDataElement
 * stores the string and mirrors it into the editor. GetState and SetState translate between the
 * "ENABLED" and "DISABLED" strings and the control's Enabled flag. Clone copies the settings and a
 * cloned copy of the data.
 */
using System;
using DevExpress.XtraEditors;
using Praticus.Common.DataElements;
using System.Windows.Forms;
using Praticus.Common;

namespace Praticus.Common
{
    public class InputText : Input
    {
        /// <summary>
        /// Defaults to 250 characters.
        /// </summary>
        private int maxLength = 250;
        private string bookmark = string.Empty;

        public InputText()
            : base()
        {
            // Clears the flag after the base constructor, so a new input starts unmodified.
            tipo = TipoInput.TESTO;
            modified = false;
        }

        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                // Marks the input modified only on a real change; for example, setting 250 on a
                // fresh input leaves modified false.
                if (!maxLength.Equals(value))
                {
                    maxLength = value;
                    modified = true;
                }
            }
        }

        /// <summary>
        /// Unlike MaxLength, changing the bookmark does not mark the input modified.
        /// </summary>
        public string Bookmark
        {
            get { return bookmark; }
            set { bookmark = value; }
        }

        /// <summary>
        /// Modified is copied last because SetDataElement always sets it to true.
        /// </summary>
        public override object Clone()
        {
            InputText clone = new InputText();
            clone.Guid = this.guid;
            clone.AllowNull = this.allowNull;
            clone.ToolTip = this.tooltip;
            clone.Label = this.Label;
            clone.Width = this.width;
            clone.Name = this.name;
            clone.Tipo = this.tipo;
            clone.MaxLength = this.maxLength;
            clone.HelpInPopup = this.helpInPopup;
            clone.state = this.state;
            clone.SetDataElement(this.data, true);
            clone.Bookmark = Bookmark;
            foreach (SceltaRTF scelta in this.listaScelteRTF)
            {
                clone.ListaScelteRTF.Add((SceltaRTF)scelta.Clone());
            }
            clone.Breaker = (InputBreak)this.breaker.Clone();
            clone.Modified = this.modified;
            return clone;
        }

        /// <summary>
        /// A non-null value is stored (cloned or shared) and shown in the editor. Null keeps the
        /// existing DatoStringa object but empties its Valore. Both paths set modified.
        /// </summary>
        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            if (valore != null)
            {
                DatoStringa valoreStringa = valore as DatoStringa;
                DatoStringa tmp = this.data as DatoStringa;
                if (clone)
                {
                    // Expects valore to be a DatoStringa.
                    tmp = (DatoStringa)valoreStringa.Clone();
                }
                else
                {
                    tmp = valoreStringa;
                }
                this.data = tmp;

                if (this.control != null)
                {
                    ((TextEdit)control).EditValue = valoreStringa.ToString();
                }
                
            }
            else
            {
                DatoStringa tmp = this.data as DatoStringa;
                if (tmp != null)
                {
                    // The same object is kept, so anything holding a reference to it sees the
                    // empty value.
                    tmp.Valore = string.Empty;
                }

                if (this.control != null)
                {
                    ((TextEdit)control).EditValue = null;
                }
            }
            // Set on both paths, even when the new value equals the old one.
            modified = true;
        }

        /// <summary>
        /// With a control, the state is read back from its Enabled flag. Without one, any state
        /// other than "DISABLED" becomes "ENABLED".
        /// </summary>
        public override string GetState()
        {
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
            else
            {
                if (!state.Equals("DISABLED"))
                {
                    state = "ENABLED";
                }
            }
            return state;
        }

        /// <summary>
        /// Only the exact string "DISABLED" disables; any other string, for example "disabled",
        /// enables. Unlike the table input, this does not call base.SetState.
        /// </summary>
        public override void SetState(string stato)
        {
            if (stato.Equals("DISABLED"))
            {
                state = stato;
                if (this.control != null)
                {
                    control.Enabled = false;
                }
            }
            else
            {
                state = "ENABLED";
                if (this.control != null)
                {
                    control.Enabled = true;
                }
            }
        }
    }
}
