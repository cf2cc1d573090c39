/*
 * Shows a certification's fields in a form and copies them between the editors and a
 * DatiAttestazioneBUL object. CaricaDati fills the editors from an object and SalvaDati writes the
 * editor values back, field for field. The two calls do not depend on each other, since SalvaDati
 * writes to its own argument.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Common.BandaUltraLarga;

namespace Praticus.UserControls.BandaUltraLarga
{
    public class CtrlDatiAttestazioneBUL : UserControl
    {
        private LabelControl lblDataRilascio;
        private DateEdit dtDataRilascio;
        private LabelControl lblNumeroAttestazione;
        private TextEdit txtNumeroAttestazione;
        private LabelControl lblResponsabileTecnico;
        private TextEdit txtResponsabileTecnico;
        private LabelControl lblSoggettoRichiedente;
        private TextEdit txtSoggettoRichiedente;
        private GroupControl grpConformita;
        private CheckEdit chkCEI306_2;
        private CheckEdit chkCEI306_22;
        private CheckEdit chkCEI64_100_1;
        private CheckEdit chkCEI64_100_2;
        private CheckEdit chkCEI64_100_3;
        private LabelControl lblNote;
        private MemoEdit txtNoteConformita;

        /// <summary>
        /// Keeps the reference last passed to CaricaDati, null included; SalvaDati never reads it.
        /// </summary>
        private DatiAttestazioneBUL dati = null;

        public CtrlDatiAttestazioneBUL()
        {
            InitializeComponent();
        }

        public void CaricaDati(DatiAttestazioneBUL dati)
        {
            this.dati = dati;

            // On null only the field is reset, so the editors keep showing whatever values they
            // held before.
            if (dati != null)
            {
                dtDataRilascio.EditValue = dati.DataRilascio;
                txtNumeroAttestazione.Text = dati.NumeroAttestazione;
                txtResponsabileTecnico.Text = dati.ResponsabileTecnico;
                txtSoggettoRichiedente.Text = dati.SoggettoRichiedente;
                chkCEI306_2.Checked = dati.ConformeCEI306_2;
                chkCEI306_22.Checked = dati.ConformeCEI306_22;
                chkCEI64_100_1.Checked = dati.ConformeCEI64_100_1;
                chkCEI64_100_2.Checked = dati.ConformeCEI64_100_2;
                chkCEI64_100_3.Checked = dati.ConformeCEI64_100_3;
                txtNoteConformita.Text = dati.NoteConformita;
            }
        }

        public void SalvaDati(DatiAttestazioneBUL dati)
        {
            // A null argument is ignored and nothing is written.
            if (dati != null)
            {
                // Reads the DateTime property rather than EditValue, which CaricaDati sets.
                dati.DataRilascio = dtDataRilascio.DateTime;
                dati.NumeroAttestazione = txtNumeroAttestazione.Text;
                dati.ResponsabileTecnico = txtResponsabileTecnico.Text;
                dati.SoggettoRichiedente = txtSoggettoRichiedente.Text;
                dati.ConformeCEI306_2 = chkCEI306_2.Checked;
                dati.ConformeCEI306_22 = chkCEI306_22.Checked;
                dati.ConformeCEI64_100_1 = chkCEI64_100_1.Checked;
                dati.ConformeCEI64_100_2 = chkCEI64_100_2.Checked;
                dati.ConformeCEI64_100_3 = chkCEI64_100_3.Checked;
                dati.NoteConformita = txtNoteConformita.Text;
            }
        }

        /// <summary>
        /// The five checkboxes are children of grpConformita, so their tab indexes 0–4 order them
        /// within the group, while the group itself sits at index 8 in the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDataRilascio = new DevExpress.XtraEditors.LabelControl();
            this.dtDataRilascio = new DevExpress.XtraEditors.DateEdit();
            this.lblNumeroAttestazione = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroAttestazione = new DevExpress.XtraEditors.TextEdit();
            this.lblResponsabileTecnico = new DevExpress.XtraEditors.LabelControl();
            this.txtResponsabileTecnico = new DevExpress.XtraEditors.TextEdit();
            this.lblSoggettoRichiedente = new DevExpress.XtraEditors.LabelControl();
            this.txtSoggettoRichiedente = new DevExpress.XtraEditors.TextEdit();
            this.grpConformita = new DevExpress.XtraEditors.GroupControl();
            this.chkCEI306_2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCEI306_22 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCEI64_100_1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCEI64_100_2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCEI64_100_3 = new DevExpress.XtraEditors.CheckEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.txtNoteConformita = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataRilascio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataRilascio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAttestazione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsabileTecnico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoggettoRichiedente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConformita)).BeginInit();
            this.grpConformita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI306_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI306_22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI64_100_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI64_100_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI64_100_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteConformita.Properties)).BeginInit();
            this.SuspendLayout();

            // lblDataRilascio
            this.lblDataRilascio.Location = new System.Drawing.Point(20, 20);
            this.lblDataRilascio.Name = "lblDataRilascio";
            this.lblDataRilascio.Size = new System.Drawing.Size(100, 13);
            this.lblDataRilascio.TabIndex = 0;
            this.lblDataRilascio.Text = "Data Rilascio:";

            // dtDataRilascio
            this.dtDataRilascio.EditValue = null;
            this.dtDataRilascio.Location = new System.Drawing.Point(150, 17);
            this.dtDataRilascio.Name = "dtDataRilascio";
            this.dtDataRilascio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataRilascio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataRilascio.Size = new System.Drawing.Size(200, 20);
            this.dtDataRilascio.TabIndex = 1;

            // lblNumeroAttestazione
            this.lblNumeroAttestazione.Location = new System.Drawing.Point(20, 50);
            this.lblNumeroAttestazione.Name = "lblNumeroAttestazione";
            this.lblNumeroAttestazione.Size = new System.Drawing.Size(120, 13);
            this.lblNumeroAttestazione.TabIndex = 2;
            this.lblNumeroAttestazione.Text = "Numero Attestazione: *";

            // txtNumeroAttestazione
            this.txtNumeroAttestazione.Location = new System.Drawing.Point(150, 47);
            this.txtNumeroAttestazione.Name = "txtNumeroAttestazione";
            this.txtNumeroAttestazione.Size = new System.Drawing.Size(300, 20);
            this.txtNumeroAttestazione.TabIndex = 3;

            // lblResponsabileTecnico
            this.lblResponsabileTecnico.Location = new System.Drawing.Point(20, 80);
            this.lblResponsabileTecnico.Name = "lblResponsabileTecnico";
            this.lblResponsabileTecnico.Size = new System.Drawing.Size(120, 13);
            this.lblResponsabileTecnico.TabIndex = 4;
            this.lblResponsabileTecnico.Text = "Responsabile Tecnico: *";

            // txtResponsabileTecnico
            this.txtResponsabileTecnico.Location = new System.Drawing.Point(150, 77);
            this.txtResponsabileTecnico.Name = "txtResponsabileTecnico";
            this.txtResponsabileTecnico.Size = new System.Drawing.Size(400, 20);
            this.txtResponsabileTecnico.TabIndex = 5;

            // lblSoggettoRichiedente
            this.lblSoggettoRichiedente.Location = new System.Drawing.Point(20, 110);
            this.lblSoggettoRichiedente.Name = "lblSoggettoRichiedente";
            this.lblSoggettoRichiedente.Size = new System.Drawing.Size(120, 13);
            this.lblSoggettoRichiedente.TabIndex = 6;
            this.lblSoggettoRichiedente.Text = "Soggetto Richiedente: *";

            // txtSoggettoRichiedente
            this.txtSoggettoRichiedente.Location = new System.Drawing.Point(150, 107);
            this.txtSoggettoRichiedente.Name = "txtSoggettoRichiedente";
            this.txtSoggettoRichiedente.Size = new System.Drawing.Size(400, 20);
            this.txtSoggettoRichiedente.TabIndex = 7;

            // grpConformita
            this.grpConformita.Controls.Add(this.chkCEI306_2);
            this.grpConformita.Controls.Add(this.chkCEI306_22);
            this.grpConformita.Controls.Add(this.chkCEI64_100_1);
            this.grpConformita.Controls.Add(this.chkCEI64_100_2);
            this.grpConformita.Controls.Add(this.chkCEI64_100_3);
            this.grpConformita.Location = new System.Drawing.Point(20, 140);
            this.grpConformita.Name = "grpConformita";
            this.grpConformita.Size = new System.Drawing.Size(530, 150);
            this.grpConformita.TabIndex = 8;
            this.grpConformita.Text = "Conformità Normative CEI (almeno una obbligatoria)";

            // chkCEI306_2
            this.chkCEI306_2.Location = new System.Drawing.Point(20, 30);
            this.chkCEI306_2.Name = "chkCEI306_2";
            this.chkCEI306_2.Properties.Caption = "CEI 306-2: Guida per la realizzazione di infrastrutture di comunicazione";
            this.chkCEI306_2.Size = new System.Drawing.Size(500, 19);
            this.chkCEI306_2.TabIndex = 0;

            // chkCEI306_22
            this.chkCEI306_22.Location = new System.Drawing.Point(20, 55);
            this.chkCEI306_22.Name = "chkCEI306_22";
            this.chkCEI306_22.Properties.Caption = "CEI 306-22: Guida per la predisposizione delle infrastrutture";
            this.chkCEI306_22.Size = new System.Drawing.Size(500, 19);
            this.chkCEI306_22.TabIndex = 1;

            // chkCEI64_100_1
            this.chkCEI64_100_1.Location = new System.Drawing.Point(20, 80);
            this.chkCEI64_100_1.Name = "chkCEI64_100_1";
            this.chkCEI64_100_1.Properties.Caption = "CEI 64-100/1: Edilizia residenziale e terziario - Integrazione impianti";
            this.chkCEI64_100_1.Size = new System.Drawing.Size(500, 19);
            this.chkCEI64_100_1.TabIndex = 2;

            // chkCEI64_100_2
            this.chkCEI64_100_2.Location = new System.Drawing.Point(20, 105);
            this.chkCEI64_100_2.Name = "chkCEI64_100_2";
            this.chkCEI64_100_2.Properties.Caption = "CEI 64-100/2: Edilizia residenziale e terziario - Verifiche";
            this.chkCEI64_100_2.Size = new System.Drawing.Size(500, 19);
            this.chkCEI64_100_2.TabIndex = 3;

            // chkCEI64_100_3
            this.chkCEI64_100_3.Location = new System.Drawing.Point(20, 130);
            this.chkCEI64_100_3.Name = "chkCEI64_100_3";
            this.chkCEI64_100_3.Properties.Caption = "CEI 64-100/3: Edilizia residenziale e terziario - Livelli prestazionali";
            this.chkCEI64_100_3.Size = new System.Drawing.Size(500, 19);
            this.chkCEI64_100_3.TabIndex = 4;

            // lblNote
            this.lblNote.Location = new System.Drawing.Point(20, 310);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(100, 13);
            this.lblNote.TabIndex = 9;
            this.lblNote.Text = "Note Conformità:";

            // txtNoteConformita
            this.txtNoteConformita.Location = new System.Drawing.Point(20, 330);
            this.txtNoteConformita.Name = "txtNoteConformita";
            this.txtNoteConformita.Size = new System.Drawing.Size(530, 100);
            this.txtNoteConformita.TabIndex = 10;

            // CtrlDatiAttestazioneBUL
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDataRilascio);
            this.Controls.Add(this.dtDataRilascio);
            this.Controls.Add(this.lblNumeroAttestazione);
            this.Controls.Add(this.txtNumeroAttestazione);
            this.Controls.Add(this.lblResponsabileTecnico);
            this.Controls.Add(this.txtResponsabileTecnico);
            this.Controls.Add(this.lblSoggettoRichiedente);
            this.Controls.Add(this.txtSoggettoRichiedente);
            this.Controls.Add(this.grpConformita);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNoteConformita);
            this.Name = "CtrlDatiAttestazioneBUL";
            this.Size = new System.Drawing.Size(600, 450);
            ((System.ComponentModel.ISupportInitialize)(this.dtDataRilascio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataRilascio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroAttestazione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsabileTecnico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoggettoRichiedente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConformita)).EndInit();
            this.grpConformita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI306_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI306_22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI64_100_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI64_100_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCEI64_100_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteConformita.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
