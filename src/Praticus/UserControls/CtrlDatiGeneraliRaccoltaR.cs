/*
 * A DevExpress WinForms control for editing a plant certification's general data: a notes memo and
 * a lookup of the company's technical managers. SetData receives either the document manager,
 * which binds the lookup to the company's manager list, or the certification, which immediately
 * triggers LoadData. LoadData reads the document manager, so the manager must be passed first.
 * Edits set isDirty through the editors' handlers. Commit writes both values back to the
 * certification and clears isDirty, while Undo reloads the stored values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;

using Praticus.Common;
using Praticus.Forms;
using Praticus.Resources;
using DevExpress.XtraEditors;

namespace Praticus.UserControls
{
    public class CtrlDatiGeneraliRaccoltaR : CtrlBasePraticus
    {
        /// <summary>
        /// Set by either edit handler and cleared by Commit; handlers are detached while LoadData
        /// fills the editors, so loading alone does not set it.
        /// </summary>
        private bool isDirty;
        private DevExpress.XtraEditors.StyleController styleControllerEditor = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGrassetto = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGrassettoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerMagenta = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleControllerTestoGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.MemoEdit memoDescrizione;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnIndicazioniCompilazione;
        private App.Panels.TitledPanel panelControl1;
        private DevExpress.XtraEditors.LabelControl lblResponsabileTecnicoPratica;
        private DevExpress.XtraEditors.LookUpEdit cmbRT;
        private Praticus.Common.CertificazioneImpianto impianto = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CtrlDatiGeneraliRaccoltaR()
        {
            InitializeComponent();
            helpFile = Resources.HelpFiles.CtrlDatiGeneraliImpianto;
        }

        public override void SetData(object obj)
        {
            if (obj is Praticus.Common.CertificazioneImpianto)
            {

                this.impianto = obj as Praticus.Common.CertificazioneImpianto;
                LoadData();
            }
            else if (obj is Biz.DocManager)
            {
                // Kept here because LoadData later reads the company and its manager list through
                // docManager.
                this.docManager = obj as Biz.DocManager;
                this.po = docManager.Documento;
                // The handler is detached while the data source is replaced, so any value change
                // caused by rebinding does not mark the control dirty.
                this.cmbRT.EditValueChanged -= new EventHandler(cmbRT_EditValueChanged);
                this.cmbRT.Properties.DataSource = this.po.Impresa.Responsabili;
                this.cmbRT.EditValueChanged += new EventHandler(cmbRT_EditValueChanged);
            }
        }


        public override void Commit()
        {
            base.Commit();
            // Requires impianto to have been set by SetData. If the lookup value is not a
            // ResponsabileTecnico, the cast gives null and the stored manager is cleared.
            this.impianto.DatiGenerali.Note = this.memoDescrizione.Text;
            this.impianto.DatiGenerali.ResponsabileTecnico = this.cmbRT.EditValue as ResponsabileTecnico;
            this.isDirty = false;

        }

        public override void Undo()
        {
            // Discards unsaved edits by refilling the editors from the certification, which only
            // Commit changes.
            this.LoadData();
        }

        public override void LoadData()
        {
            SetEvents(false);
            this.Titolo = this.impianto.DescrizioneBreve;
            this.memoDescrizione.Text = this.impianto.DatiGenerali.Note;
            // When no manager is stored, the company's default is written into the certification
            // itself, so loading can change the model before any Commit.
            if (impianto.DatiGenerali.ResponsabileTecnico == null)
                impianto.DatiGenerali.ResponsabileTecnico = docManager.Documento.Impresa.GetResponsabileTecnico();

            // The stored manager is matched by Id against the bound list so the lookup shows that
            // list's own item. If no Id matches, Find returns null and the editor shows its empty
            // NullText.
            this.cmbRT.EditValue = this.docManager.Documento.Impresa.Responsabili.Find(x => x.Id == this.impianto.DatiGenerali.ResponsabileTecnico.Id);

            SetEvents(true);
        }



        /// <summary>
        /// Called with false before filling the editors and with true afterwards. Removing a
        /// handler that is not attached does nothing, so the true call does not add a second
        /// handler.
        /// </summary>
        protected override void SetEvents(bool enablesAll)
        {
            if (enablesAll)
            {
                this.memoDescrizione.EditValueChanged += new System.EventHandler(this.baseEdit_EditValueChanged);
                this.cmbRT.EditValueChanged += new System.EventHandler(this.cmbRT_EditValueChanged);
            }
            else
            {
                this.cmbRT.EditValueChanged -= new System.EventHandler(this.cmbRT_EditValueChanged);
                this.memoDescrizione.EditValueChanged -= new System.EventHandler(this.baseEdit_EditValueChanged);

            }

        }
        private void baseEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.isDirty = true;

        }

        private void cmbRT_EditValueChanged(object sender, EventArgs e)
        {

            this.isDirty = true;
        }



        private void btnIndicazioniCompilazione_Click(object sender, EventArgs e)
        {
            // Reuses the shared help form instance and fills it with the certification's RTF
            // guidance and short description before showing it.
            FrmHelpNormativo frm = FrmHelpNormativo.Instance;
            frm.Text = "Indicazioni di compilazione";
            frm.RtfSource = this.impianto.RTFHelpInPopup;
            frm.Intestazione = this.impianto.DescrizioneBreve;
            frm.ShowHint();

        }

        /// <summary>
        /// Clean up any resources being used.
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.memoDescrizione = new DevExpress.XtraEditors.MemoEdit();
            this.btnIndicazioniCompilazione = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new App.Panels.TitledPanel(this.components);
            this.cmbRT = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResponsabileTecnicoPratica = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassettoGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescrizione.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.panelControl1);
            this.pnlMain.Size = new System.Drawing.Size(707, 532);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            this.ctrlHeader1.Size = new System.Drawing.Size(707, 27);
            this.ctrlHeader1.Titolo = "Dati Generali Impianto";
            // 
            // styleControllerEvidenziato
            // 
            this.styleControllerEvidenziato.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleControllerEvidenziato.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleControllerEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleControllerEvidenziato.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerTestoGrigio
            // 
            this.styleControllerTestoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerTestoGrigio.Appearance.Options.UseFont = true;
            this.styleControllerTestoGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerGrigio
            // 
            this.styleControllerGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerGrassetto
            // 
            this.styleControllerGrassetto.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.Appearance.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerGrassetto.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerGrassetto.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceFocused.Options.UseFont = true;
            this.styleControllerGrassetto.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerGrassetto.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassetto.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleControllerGrassetto.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerAvviso
            // 
            this.styleControllerAvviso.Appearance.BackColor = System.Drawing.Color.White;
            this.styleControllerAvviso.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerAvviso.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleControllerAvviso.Appearance.Options.UseBackColor = true;
            this.styleControllerAvviso.Appearance.Options.UseFont = true;
            this.styleControllerAvviso.Appearance.Options.UseForeColor = true;
            this.styleControllerAvviso.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerAvviso.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerAvviso.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerAvviso.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerAvviso.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerAvviso.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerAvviso.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerAvviso.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerAvviso.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerAvviso.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerAvviso.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerAvviso.AppearanceFocused.Options.UseFont = true;
            this.styleControllerAvviso.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerAvviso.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEditor
            // 
            this.styleControllerEditor.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditor.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditor.AppearanceDisabled.Options.UseBackColor = true;
            this.styleControllerEditor.AppearanceDisabled.Options.UseForeColor = true;
            this.styleControllerEditor.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleControllerEditor.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleControllerMagenta
            // 
            this.styleControllerMagenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleControllerMagenta.Appearance.Options.UseFont = true;
            this.styleControllerMagenta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerGrassettoGrigio
            // 
            this.styleControllerGrassettoGrigio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassettoGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerGrassettoGrigio.Appearance.Options.UseFont = true;
            this.styleControllerGrassettoGrigio.Appearance.Options.UseForeColor = true;
            this.styleControllerGrassettoGrigio.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassettoGrigio.AppearanceDisabled.Options.UseFont = true;
            this.styleControllerGrassettoGrigio.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassettoGrigio.AppearanceDropDown.Options.UseFont = true;
            this.styleControllerGrassettoGrigio.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassettoGrigio.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleControllerGrassettoGrigio.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassettoGrigio.AppearanceFocused.Options.UseFont = true;
            this.styleControllerGrassettoGrigio.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleControllerGrassettoGrigio.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleControllerEtichetta
            // 
            this.styleControllerEtichetta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleControllerEtichetta.Appearance.Options.UseForeColor = true;
            // 
            // styleControllerLink
            // 
            this.styleControllerLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleControllerLink.Appearance.Options.UseFont = true;
            this.styleControllerLink.Appearance.Options.UseForeColor = true;
            // 
            // memoDescrizione
            // 
            this.memoDescrizione.Location = new System.Drawing.Point(176, 32);
            this.memoDescrizione.Name = "memoDescrizione";
            this.memoDescrizione.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoDescrizione.Size = new System.Drawing.Size(360, 56);
            this.memoDescrizione.StyleController = this.styleControllerEditor;
            toolTipItem2.Text = "Note descrittive dell\'impianto";
            superToolTip2.Items.Add(toolTipItem2);
            this.memoDescrizione.SuperTip = superToolTip2;
            this.memoDescrizione.TabIndex = 0;
            // 
            // btnIndicazioniCompilazione
            // 
            this.btnIndicazioniCompilazione.AllowFocus = false;
            this.btnIndicazioniCompilazione.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(230)))));
            this.btnIndicazioniCompilazione.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnIndicazioniCompilazione.Appearance.Options.UseBackColor = true;
            this.btnIndicazioniCompilazione.Appearance.Options.UseFont = true;
            this.btnIndicazioniCompilazione.ImageOptions.Image = ((System.Drawing.Image)(Properties.Resources.GuidaCompilazione));
            this.btnIndicazioniCompilazione.Location = new System.Drawing.Point(0, 0);
            this.btnIndicazioniCompilazione.Name = "btnIndicazioniCompilazione";
            this.btnIndicazioniCompilazione.Size = new System.Drawing.Size(180, 24);
            this.btnIndicazioniCompilazione.StyleController = this.styleControllerEditor;
            toolTipItem3.Text = "Guida alla compilazione";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnIndicazioniCompilazione.SuperTip = superToolTip3;
            this.btnIndicazioniCompilazione.TabIndex = 9;
            this.btnIndicazioniCompilazione.TabStop = false;
            this.btnIndicazioniCompilazione.Text = "Guida alla compilazione...";
            this.btnIndicazioniCompilazione.Click += new System.EventHandler(this.btnIndicazioniCompilazione_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(8, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(160, 20);
            this.labelControl2.StyleController = this.styleControllerEtichetta;
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Descrizione";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.cmbRT);
            this.panelControl1.Controls.Add(this.lblResponsabileTecnicoPratica);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.memoDescrizione);
            this.panelControl1.Location = new System.Drawing.Point(69, 206);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.PanelLineStyleController = null;
            this.panelControl1.Size = new System.Drawing.Size(569, 121);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Title = "Dati generali impianto";
            this.panelControl1.TitleStyleController = null;
            this.panelControl1.UseDefaultStyle = true;
            // 
            // cmbRT
            // 
            this.cmbRT.Location = new System.Drawing.Point(176, 96);
            this.cmbRT.Name = "cmbRT";
            this.cmbRT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
           new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
           new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescrizioneEstesa", "Responsabile")});
            this.cmbRT.Properties.DisplayMember = "DescrizioneEstesa";
            this.cmbRT.Properties.NullText = "";
            this.cmbRT.Properties.PopupWidth = 300;
            this.cmbRT.Size = new System.Drawing.Size(360, 20);
            this.cmbRT.StyleController = this.styleControllerEditor;
            this.cmbRT.TabIndex = 14;
            this.cmbRT.ToolTip = "Responsabile per la pratica";
            // 
            // lblResponsabileTecnicoPratica
            // 
            this.lblResponsabileTecnicoPratica.Appearance.Options.UseTextOptions = true;
            this.lblResponsabileTecnicoPratica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblResponsabileTecnicoPratica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResponsabileTecnicoPratica.Location = new System.Drawing.Point(8, 96);
            this.lblResponsabileTecnicoPratica.Name = "lblResponsabileTecnicoPratica";
            this.lblResponsabileTecnicoPratica.Size = new System.Drawing.Size(160, 20);
            this.lblResponsabileTecnicoPratica.StyleController = this.styleControllerEtichetta;
            this.lblResponsabileTecnicoPratica.TabIndex = 13;
            this.lblResponsabileTecnicoPratica.Text = "Responsabile tecnico pratica";
            // 
            // CtrlDatiGeneraliRaccoltaR
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(455, 232);
            this.Controls.Add(this.btnIndicazioniCompilazione);
            this.Name = "CtrlDatiGeneraliRaccoltaR";
            this.Size = new System.Drawing.Size(707, 559);
            this.Titolo = "Dati Generali Impianto";
            this.Controls.SetChildIndex(this.ctrlHeader1, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.btnIndicazioniCompilazione, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTestoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerGrassettoGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerEtichetta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescrizione.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRT.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion




    }
}
