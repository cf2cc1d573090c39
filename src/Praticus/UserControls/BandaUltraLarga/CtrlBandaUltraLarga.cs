/*
 * A WinForms user control that shows two free-text fields of a broadband document in DevExpress
 * memo editors and writes them back. SetData binds a document and fills the memos through
 * CaricaDati, and SalvaDati later copies the memo text into that same document. The two methods
 * share the documento field and do nothing until a non-null document has been bound. Loading reads
 * only the first access entry's Note and the infrastructure's Descrizione. The constructor builds
 * the layout through InitializeComponent before any data arrives.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.BandaUltraLarga
{
    /// <summary>
    /// Builds on CtrlBasePraticus. InitializeComponent configures its pnlMain, header and style
    /// controllers and turns HeaderVisible off.
    /// </summary>
    public class CtrlBandaUltraLarga : CtrlBasePraticus
    {
        private Panel panel1;
        private TitledPanel panelControlEx1;
        private DevExpress.XtraEditors.MemoEdit memoInfrastruttura;
        private TitledPanel panelControl1;
        private DevExpress.XtraEditors.MemoEdit memoAccessi;

        /// <summary>
        /// The bound document is shared by CaricaDati and SalvaDati. It stays null until SetData
        /// runs, and while it is null both methods return at once.
        /// </summary>
        private Common.BandaUltraLarga.DocumentoBandaUltraLarga documento = null;
        /// <summary>
        /// This container is passed to both TitledPanel constructors and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CtrlBandaUltraLarga() : base()
        {
            // Creates both memo editors up front, so the null checks on them in CaricaDati and
            // SalvaDati pass once construction is done.
            InitializeComponent();
        }

        public void SetData(Common.BandaUltraLarga.DocumentoBandaUltraLarga documento)
        {
            // The document is held by reference, so SalvaDati writes straight into the caller's
            // object.
            this.documento = documento;
            CaricaDati();
        }

        /// <summary>
        /// Can be called again at any time to refresh both memos from the currently bound document.
        /// </summary>
        public void CaricaDati()
        {
            // With no document bound there is nothing to show; the memos keep whatever text they
            // already had.
            if (documento == null)
                return;

            try
            {
                // Carica accessi banda ultra larga
                if (memoAccessi != null)
                {
                    // Only the first access entry is shown; an empty list clears the memo rather
                    // than leaving text from a previous document.
                    memoAccessi.Text = documento.AccessiBandaUltraLarga.Count > 0 
                        ? documento.AccessiBandaUltraLarga[0].Note 
                        : string.Empty;
                }

                // Carica descrizione infrastruttura
                if (memoInfrastruttura != null)
                {
                    // A missing infrastructure object clears the memo. SalvaDati creates one on
                    // save, so a load after a save always finds it.
                    memoInfrastruttura.Text = documento.InfrastrutturaBUL != null 
                        ? documento.InfrastrutturaBUL.Descrizione 
                        : string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the caller cannot tell that
                // loading failed.
                MessageBox.Show($"Errore durante il caricamento dei dati:\n{ex.Message}", 
                    "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes a null memo as an empty string. For example, with an empty access list and memo
        /// text "A", saving adds one AccessoBUL whose Note is "A".
        /// </summary>
        public void SalvaDati()
        {
            if (documento == null)
                return;

            try
            {
                // Salva accessi banda ultra larga
                if (documento.AccessiBandaUltraLarga.Count == 0)
                    documento.AccessiBandaUltraLarga.Add(new Common.BandaUltraLarga.AccessoBUL());
                
                // Only the first entry holds the access-point text; any further entries are left
                // untouched, and an empty list gets one entry first so index 0 always exists.
                documento.AccessiBandaUltraLarga[0].Note = memoAccessi?.Text ?? string.Empty;

                // Salva descrizione infrastruttura
                if (documento.InfrastrutturaBUL == null)
                    documento.InfrastrutturaBUL = new Common.BandaUltraLarga.InfrastrutturaBUL();
                
                // A missing infrastructure object is created before writing, so saving always
                // leaves InfrastrutturaBUL non-null, even when the memo is empty.
                documento.InfrastrutturaBUL.Descrizione = memoInfrastruttura?.Text ?? string.Empty;
            }
            catch (Exception ex)
            {
                // As with loading, the exception stops here; fields written before the failure
                // stay changed in the document.
                MessageBox.Show($"Errore durante il salvataggio dei dati:\n{ex.Message}", 
                    "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reports success for any content: the message is set to empty and the result is true.
        /// </summary>
        public bool Valida(out string messaggioErrore)
        {
            messaggioErrore = string.Empty;
            
            return true;
        }
        
        private void memoAccessi_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the container given to both TitledPanel instances, then lets the base class
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            panelControlEx1 = new TitledPanel(components);
            memoInfrastruttura = new DevExpress.XtraEditors.MemoEdit();
            panelControl1 = new TitledPanel(components);
            memoAccessi = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)styleControllerHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabelGray).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEvidenza).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerAccent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBoldGray).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLink).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerProvider).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlEx1).BeginInit();
            panelControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoInfrastruttura.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoAccessi.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            pnlMain.Appearance.Options.UseBackColor = true;
            pnlMain.Controls.Add(panel1);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Size = new System.Drawing.Size(826, 491);
            // 
            // ctrlHeader1
            // 
            ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            ctrlHeader1.Appearance.Options.UseBackColor = true;
            ctrlHeader1.Size = new System.Drawing.Size(826, 27);
            // 
            // styleControllerHeader
            // 
            styleControllerHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            styleControllerHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            styleControllerHeader.Appearance.Options.UseBackColor = true;
            styleControllerHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabel
            // 
            styleControllerLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerLabel.Appearance.Options.UseFont = true;
            styleControllerLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLabelGray
            // 
            styleControllerLabelGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerLabelGray.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerBold
            // 
            styleControllerBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBold.Appearance.Options.UseFont = true;
            styleControllerBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerBold.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerBold.AppearanceDisabled.Options.UseFont = true;
            styleControllerBold.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBold.AppearanceDropDown.Options.UseFont = true;
            styleControllerBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBold.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBold.AppearanceFocused.Options.UseFont = true;
            styleControllerBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBold.AppearanceReadOnly.Options.UseBackColor = true;
            styleControllerBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEvidenza
            // 
            styleControllerEvidenza.Appearance.BackColor = System.Drawing.Color.White;
            styleControllerEvidenza.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEvidenza.Appearance.ForeColor = System.Drawing.Color.Maroon;
            styleControllerEvidenza.Appearance.Options.UseBackColor = true;
            styleControllerEvidenza.Appearance.Options.UseFont = true;
            styleControllerEvidenza.Appearance.Options.UseForeColor = true;
            styleControllerEvidenza.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEvidenza.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEvidenza.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEvidenza.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEvidenza.AppearanceDisabled.Options.UseFont = true;
            styleControllerEvidenza.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEvidenza.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEvidenza.AppearanceDropDown.Options.UseFont = true;
            styleControllerEvidenza.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEvidenza.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerEvidenza.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEvidenza.AppearanceFocused.Options.UseFont = true;
            styleControllerEvidenza.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerEvidenza.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEdit
            // 
            styleControllerEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceDisabled.Options.UseBackColor = true;
            styleControllerEdit.AppearanceDisabled.Options.UseForeColor = true;
            styleControllerEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            styleControllerEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerAccent
            // 
            styleControllerAccent.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 34, 123);
            styleControllerAccent.Appearance.Options.UseFont = true;
            styleControllerAccent.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerBoldGray
            // 
            styleControllerBoldGray.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBoldGray.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerBoldGray.Appearance.Options.UseFont = true;
            styleControllerBoldGray.Appearance.Options.UseForeColor = true;
            styleControllerBoldGray.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBoldGray.AppearanceDisabled.Options.UseFont = true;
            styleControllerBoldGray.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBoldGray.AppearanceDropDown.Options.UseFont = true;
            styleControllerBoldGray.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBoldGray.AppearanceDropDownHeader.Options.UseFont = true;
            styleControllerBoldGray.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBoldGray.AppearanceFocused.Options.UseFont = true;
            styleControllerBoldGray.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            styleControllerBoldGray.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerNote
            // 
            styleControllerNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            styleControllerNote.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            styleControllerLink.Appearance.Options.UseFont = true;
            styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(panelControlEx1);
            panel1.Controls.Add(panelControl1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(826, 491);
            panel1.TabIndex = 0;
            // 
            // panelControlEx1
            // 
            panelControlEx1.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControlEx1.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControlEx1.Appearance.Options.UseBackColor = true;
            panelControlEx1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlEx1.Controls.Add(memoInfrastruttura);
            panelControlEx1.Location = new System.Drawing.Point(9, 253);
            panelControlEx1.Name = "panelControlEx1";
            panelControlEx1.PanelLineStyleController = (DevExpress.XtraEditors.StyleController)null;
            panelControlEx1.Size = new System.Drawing.Size(808, 216);
            panelControlEx1.TabIndex = 7;
            panelControlEx1.Title = "Descrizione Infrastruttura Fisica Multiservizi Passiva";
            panelControlEx1.TitleStyleController = (DevExpress.XtraEditors.StyleController)null;
            panelControlEx1.UseDefaultStyle = true;
            // 
            // memoInfrastruttura
            // 
            memoInfrastruttura.Location = new System.Drawing.Point(8, 32);
            memoInfrastruttura.Name = "memoInfrastruttura";
            memoInfrastruttura.Properties.NullValuePrompt = "Descrivi le caratteristiche degli accessi alla banda ultra larga...";
            memoInfrastruttura.Size = new System.Drawing.Size(784, 176);
            styleControllerProvider.SetStyleController(memoInfrastruttura, (DevExpress.XtraEditors.IStyleController)null);
            memoInfrastruttura.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(memoAccessi);
            panelControl1.Location = new System.Drawing.Point(9, 21);
            panelControl1.Name = "panelControl1";
            panelControl1.PanelLineStyleController = (DevExpress.XtraEditors.StyleController)null;
            panelControl1.Size = new System.Drawing.Size(808, 216);
            panelControl1.TabIndex = 6;
            panelControl1.Title = "Descrizione Accessi Banda Ultra Larga";
            panelControl1.TitleStyleController = (DevExpress.XtraEditors.StyleController)null;
            panelControl1.UseDefaultStyle = true;
            // 
            // memoAccessi
            // 
            memoAccessi.Location = new System.Drawing.Point(8, 32);
            memoAccessi.Name = "memoAccessi";
            memoAccessi.Properties.NullValuePrompt = "Descrivi le caratteristiche degli accessi alla banda ultra larga...";
            memoAccessi.Size = new System.Drawing.Size(784, 176);
            styleControllerProvider.SetStyleController(memoAccessi, (DevExpress.XtraEditors.IStyleController)null);
            memoAccessi.TabIndex = 0;
            // 
            // CtrlBandaUltraLarga
            // 
            Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScrollMinSize = new System.Drawing.Size(0, 0);
            HeaderVisible = false;
            Name = "CtrlBandaUltraLarga";
            Size = new System.Drawing.Size(826, 491);
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)styleControllerHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLabelGray).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEvidenza).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerAccent).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBoldGray).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerLink).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerProvider).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlEx1).EndInit();
            panelControlEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoInfrastruttura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoAccessi.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
