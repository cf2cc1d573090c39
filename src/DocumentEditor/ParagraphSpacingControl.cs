/*
 * A paragraph-spacing editor: a combo box picks the line-spacing kind, and three spin editors hold
 * the line value, the space before and the space after. Most property setters store their field
 * and then push the value into the matching editor. The editors' change handlers write back
 * through those same setters, so values flow both ways. The combo's selection handler enables or
 * disables the line editor, sets its mask and unit label, and records the chosen LineSpacingType.
 */
using System;
using System.Windows.Forms;

namespace DocumentEditor
{
    public sealed partial class ParagraphSpacingControl : UserControl
    {
        int _SpazioTraLineePercentuale;
        double _SpazioTraLinee;
        int _SpazioPrima;
        int _SpazioDopo;
        double _NMulti;
        int _TipoSpazio;
        bool _IsLine;
        bool _IsMultiLine;
        LineSpacingType _TipoInterlinea;

        public ParagraphSpacingControl()
        {
            InitializeComponent();
        }

        public LineSpacingType TipoInterlinea
        {
            get { return _TipoInterlinea; }
            set
            {
                _TipoInterlinea = value;
                // The cast only works if the combo items are in the same order as LineSpacingType.
                // When the index changes, CmbInterlinea_SelectedIndexChanged runs and resets the
                // editor state; for indices 0–2 it also overwrites SpazioTraLineePercentuale.
                this.cmbInterlinea.SelectedIndex = (int)_TipoInterlinea;
            }
        }

        public double SpazioTraLinee
        {
            get { return _SpazioTraLinee; }
            set
            {
                _SpazioTraLinee = value;
                this.seSpazio.EditValue = _SpazioTraLinee;
                // IsLine records whether spacing is a preset percentage (true) or a typed value
                // (false).
                this.IsLine = false;
            }
        }

        public int SpazioTraLineePercentuale
        {
            get { return _SpazioTraLineePercentuale; }
            set
            {
                _SpazioTraLineePercentuale = value;
                // The combo handler disables seSpazio before it calls this setter. For preset
                // kinds the field keeps the percentage but the editor is blanked: choosing index 1
                // stores 50 while seSpazio shows nothing.
                if (seSpazio.Enabled)
                {
                    this.seSpazio.EditValue = _SpazioTraLineePercentuale;
                }
                else
                {
                    this.seSpazio.EditValue = null;
                }
                this.IsLine = true;
            }
        }

        public double NMulti
        {
            get { return _NMulti; }
            set
            {
                _NMulti = value;
                this.seSpazio.EditValue = _NMulti;
                // IsMultiLine is only ever set to true within this class, here and in the index-5
                // branch.
                this.IsMultiLine = true;
            }
        }

        public int SpazioDopo
        {
            get { return _SpazioDopo; }
            set
            {
                _SpazioDopo = value;
                this.seSpazioDopo.EditValue = _SpazioDopo;
            }
        }

        public int SpazioPrima
        {
            get { return _SpazioPrima; }
            set
            {
                _SpazioPrima = value;
                this.seSpazioPrima.EditValue = _SpazioPrima;
            }
        }

        public bool IsLine
        {
            get { return _IsLine; }
            set
            {
                _IsLine = value;

            }
        }

        public bool IsMultiLine
        {
            get { return _IsMultiLine; }
            set
            {
                _IsMultiLine = value;

            }
        }

        public int TipoSpazio
        {
            get { return _TipoSpazio; }
            set
            {

                _TipoSpazio = value;
                // The raw index is written without a range check and raises the same selection
                // handler as TipoInterlinea.
                this.cmbInterlinea.SelectedIndex = _TipoSpazio;
            }
        }

        private void CmbInterlinea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0, 1 and 2 are presets mapping to percentages 0, 50 and 100. The line editor
            // is disabled here, before SpazioTraLineePercentuale is set, so that setter blanks the
            // editor instead of showing the percentage.
            if (cmbInterlinea.SelectedIndex >= 0 && cmbInterlinea.SelectedIndex <= 2)
            {
                seSpazio.Enabled = false;
                lblPuntiLinee.Visible = false;
                this.IsLine = true;

                if (cmbInterlinea.SelectedIndex == 0)
                {
                    this.SpazioTraLineePercentuale = 0;
                    _TipoInterlinea = LineSpacingType.Single;
                }
                else if (cmbInterlinea.SelectedIndex == 1)
                {
                    this.SpazioTraLineePercentuale = 50;
                    _TipoInterlinea = LineSpacingType.OneAndHalf;
                }
                else if (cmbInterlinea.SelectedIndex == 2)
                {
                    SpazioTraLineePercentuale = 100;
                    _TipoInterlinea = LineSpacingType.Double;
                }
            }
            else
            {
                // This branch is also reached for index -1 (no selection): the editor is enabled
                // but the mask, label and spacing kind stay as they were.
                this.IsLine = false;
                seSpazio.Enabled = true;
                lblPuntiLinee.Visible = true;
                if (cmbInterlinea.SelectedIndex == 3 || cmbInterlinea.SelectedIndex == 4)
                {
                    // Indices 3 and 4 take whole points (mask N0); index 5 takes line multiples
                    // with one decimal (mask N1).
                    this.seSpazio.Properties.EditMask = "N0";
                    lblPuntiLinee.Text = EditorStrings.Punti;
                    if (cmbInterlinea.SelectedIndex == 3)
                    {
                        _TipoInterlinea = LineSpacingType.Points;
                    }
                    else if (cmbInterlinea.SelectedIndex == 4)
                    {
                        _TipoInterlinea = LineSpacingType.ExactPoints;
                    }
                }
                else if (cmbInterlinea.SelectedIndex == 5)
                {
                    this.IsMultiLine = true;
                    this.seSpazio.Properties.EditMask = "N1";
                    lblPuntiLinee.Text = EditorStrings.Linee;
                    _TipoInterlinea = LineSpacingType.Lines;
                }
            }
        }

        private void SeSpazio_EditValueChanged(object sender, EventArgs e)
        {
            // The current combo index decides where the value goes. For presets 0–2 the change is
            // ignored, so blanking the editor never overwrites the preset percentage.
            if (cmbInterlinea.SelectedIndex == 3 || cmbInterlinea.SelectedIndex == 4)
            {
                this.SpazioTraLinee = (Double)this.seSpazio.Value;
            }
            else if (cmbInterlinea.SelectedIndex == 5)
            {
                // se moltiplicatori devo salvare il valore in Multi
                this.NMulti = (Double)this.seSpazio.Value;
            }
        }

        private void SeSpazioPrima_EditValueChanged(object sender, EventArgs e)
        {
            // Value is a decimal; the int cast drops the fraction toward zero, so 2.7 becomes 2.
            SpazioPrima = (int)seSpazioPrima.Value;
        }

        private void SeSpazioDopo_EditValueChanged(object sender, EventArgs e)
        {
            SpazioDopo = (int)seSpazioDopo.Value;
        }
    }
}
