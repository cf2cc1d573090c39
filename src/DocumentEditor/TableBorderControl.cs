/*
 * Holds table border settings edited in a DevExpress panel: each editor's change handler copies
 * its value into a public property, so the properties always show the last edited values.
 * ApplySettings goes the other way and pushes stored values into the editors, and most properties
 * then update through those same handlers rather than being assigned directly. Intervallo is the
 * exception, written both by ApplySettings and by the four check boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Mask;

namespace DocumentEditor
{
    public sealed partial class TableBorderControl : UserControl
    {
        public Color BackgroundColor { get; set; }

        public Color BorderColor { get; set; }

        /// <summary>
        /// Code for the cells the settings apply to, matching the check boxes: 1
        /// chkCelleSelezionate, 2 chkColonne, 3 chkRighe, 4 chkTutteLeCelle.
        /// </summary>
        public Int32 Intervallo { get; set; }

        public Int32 SpessoreSuperiore { get; set; }

        public Int32 SpessoreInferiore { get; set; }

        public Int32 SpessoreSinistro { get; set; }

        public Int32 SpessoreDestro { get; set; }

        public Int32 MargineTesto { get; set; }

        public Boolean BordoSelezione { get; set; }

        public TableBorderControl()
        {
            // Defaults are assigned after InitializeComponent, so they overwrite anything a
            // handler stored while the editors were being set up.
            this.InitializeComponent();
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Black;
            this.Intervallo = 0;
            this.SpessoreSuperiore = 0;
            this.SpessoreInferiore = 0;
            this.SpessoreSinistro = 0;
            this.SpessoreDestro = 0;
            this.MargineTesto = 0;
            this.BordoSelezione = false;
        }

        /// <summary>
        /// Setting EditValue, Checked or Color raises the editors' change events, so the matching
        /// properties are filled by the handlers below; a value equal to the editor's current one
        /// raises no event and leaves the property as it was.
        /// </summary>
        public void ApplySettings(int intervallo, int SpessoreSopra, int SpessoreSotto, int SpessoreSinistra, int SpessoreDestra, bool BordoSelezione, Color ColoreBordo, int margineTesto)
        {
            this.seSpessoreSopra.EditValue = SpessoreSopra;
            this.seSpessoreSotto.EditValue = SpessoreSotto;
            this.seSpessoreSinistra.EditValue = SpessoreSinistra;
            this.seSpessoreDestra.EditValue = SpessoreDestra;
            this.ceckBordoSelezione.Checked = BordoSelezione;
            this.ceBorder.Color = ColoreBordo;

            this.Intervallo = intervallo;
            // A value outside 1 to 4 is still stored in Intervallo but checks no box, so the boxes
            // keep their previous state.
            switch (intervallo)
            {
                case 4:
                    this.chkTutteLeCelle.Checked = true;
                    break;
                case 1:
                    this.chkCelleSelezionate.Checked = true;
                    break;
                case 2:
                    this.chkColonne.Checked = true;
                    break;
                case 3:
                    this.chkRighe.Checked = true;
                    break;
            }
            this.seMargineTesto.EditValue = margineTesto;
        }

        #region EVENTI CHECKEDITOR - INTERVALLO

        /// <summary>
        /// The four boxes share RadioGroupIndex 0, so checking one unchecks the others; only the
        /// box turning checked writes Intervallo, and the unchecked events are ignored.
        /// </summary>
        private void chkTutteLeCelle_CheckedChanged(object sender, EventArgs e) { if (this.chkTutteLeCelle.Checked) this.Intervallo = 4; }

        private void chkCelleSelezionate_CheckedChanged(object sender, EventArgs e) { if (this.chkCelleSelezionate.Checked) this.Intervallo = 1; }

        private void chkColonne_CheckedChanged(object sender, EventArgs e) { if (this.chkColonne.Checked) this.Intervallo = 2; }

        private void chkRighe_CheckedChanged(object sender, EventArgs e) { if (this.chkRighe.Checked) this.Intervallo = 3; }

        #endregion

        #region EVENTI COLORE BORDO / MARGINE TESTO

        private void ceBorder_EditValueChanged(object sender, EventArgs e) { this.BorderColor = this.ceBorder.Color; }

        /// <summary>
        /// IsFloatValue is false and MaxValue is 1000, so the decimal Value casts to int without
        /// losing digits; a spin showing 12 stores 12.
        /// </summary>
        private void seSpessoreSopra_EditValueChanged(object sender, EventArgs e) { this.SpessoreSuperiore = (int)this.seSpessoreSopra.Value; }

        private void seSpessoreSotto_EditValueChanged(object sender, EventArgs e) { this.SpessoreInferiore = (int)this.seSpessoreSotto.Value; }

        private void seSpessoreSinistra_EditValueChanged(object sender, EventArgs e) { this.SpessoreSinistro = (int)this.seSpessoreSinistra.Value; }

        private void seSpessoreDestra_EditValueChanged(object sender, EventArgs e) { this.SpessoreDestro = (int)this.seSpessoreDestra.Value; }

        private void ceckBordoSelezione_CheckedChanged(object sender, EventArgs e) { this.BordoSelezione = this.ceckBordoSelezione.Checked; }

        private void seMargineTesto_EditValueChanged(object sender, EventArgs e) { this.MargineTesto = (int)this.seMargineTesto.Value; }

        private void ceBackground_EditValueChanged(object sender, EventArgs e) { this.BackgroundColor = this.ceBackground.Color; }

        #endregion        

    }
}
