/*
 * Describes a multi-line text input holding a DatoStringa. Its maximum length (default 2048) and
 * height (default 60) flag the input as modified only when they change. SetDataElement either
 * adopts or copies the given element and writes its text into an attached MemoEdit, or on null
 * blanks the current value and clears the editor. Clone copies settings, passes the data through
 * SetDataElement with cloning on, then restores the source's Modified flag.
 */
using DevExpress.XtraEditors;
using Praticus.Common.DataElements;

namespace Praticus.Common
{
    public class InputMemo : Input
    {

        private int maxLength = 2048;
        private int height = 60;

        public InputMemo()
        {
            tipo = TipoInput.MULTILINEA;
        }

        public int MaxLength
        {
            get
            {
                return maxLength;
            }
            set
            {
                if (maxLength != value)
                {
                    maxLength = value;
                    modified = true;
                }
            }
        }

        public int Height
        {
            get
            {
                return this.height;
            }
            set
            {
                if(this.height != value)
                {
                    this.height = value;
                    modified = true;
                }
            }
        }

        public override object Clone()
        {
            InputMemo iln = new InputMemo();
            iln.Guid = guid;
            iln.Height = height;
            iln.ToolTip = tooltip;
            iln.Label = Label;
            iln.Width = Width;
            iln.Name = Name;
            iln.Tipo = tipo;
            iln.AllowNull = allowNull;
            iln.MaxLength = maxLength;
            iln.HelpInPopup = helpInPopup;
            iln.State = State;
            iln.Breaker = (InputBreak)this.Breaker.Clone();
            // With clone true, the copy holds its own DatoStringa rather than the source's.
            iln.SetDataElement(data, true);
            foreach (SceltaRTF elemento in listaScelteRTF)
            {
                iln.ListaScelteRTF.Add((SceltaRTF)elemento.Clone());
            }

            // SetDataElement sets modified to true, so the source's flag is copied back last.
            iln.Modified = Modified;
            return iln;
        }

        public override void SetDataElement(DatoConfiguratore valore, bool clone)
        {
            // A non-null value replaces data; the editor shows d.ToString().
            if (valore is not null)
            {
                DatoStringa d = valore as DatoStringa;
                DatoStringa s = data as DatoStringa;
                if (clone)
                    s = (DatoStringa)d.Clone();
                else
                    s = d;
                data = s;
                if (control != null)
                {
                    ((MemoEdit)control).EditValue = d.ToString();
                }
            }
            else
            {
                // On null, the existing element is kept and only its Valore is blanked, so other
                // holders of it see empty text. The editor gets null, not an empty string.
                DatoStringa s = data as DatoStringa;
                if (s is not null)
                    s.Valore = string.Empty;

                if (control != null)
                {
                    ((MemoEdit)control).EditValue = null;
                }
            }
            modified = true;
        }

    }

}
