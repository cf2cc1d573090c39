using TitledPanel = App.Panels.TitledPanel;
using StandardEditStyleController = A.StandardEditStyleController;
using StandardLabelStyleController = A.StandardLabelStyleController;

namespace Praticus.PrestazioniCEI648
{
    partial class CtrlVerifiche
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.tcIsRoot = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnlDettagliVerifiche = new TitledPanel(this.components);
            this.btnCorreggi = new DevExpress.XtraEditors.SimpleButton();
            this.lblVerificaGlobale = new DevExpress.XtraEditors.LabelControl();
            this.imageListEsito = new System.Windows.Forms.ImageList(this.components);
            this.lblCorrentePotenzaProtezioni = new DevExpress.XtraEditors.LabelControl();
            this.cmbLivelloProgetto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListLivelli = new System.Windows.Forms.ImageList(this.components);
            this.styleEditStandard1 = new StandardEditStyleController();
            this.btnCalcola = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tcDescrizione = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcSituazioneAttuale = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcSituazionePrevista = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tcIsOk = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repIsOk = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageListTreeList = new System.Windows.Forms.ImageList(this.components);
            this.styleLabelStandard1 = new StandardLabelStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDettagliVerifiche)).BeginInit();
            this.pnlDettagliVerifiche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLivelloProgetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
            this.SuspendLayout();
            this.Titolo = "CEI 64-8 - Verifiche prestazioni impianto";
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlDettagliVerifiche);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(792, 584);
            this.pnlMain.TabIndex = 0;
            // 
            // tcIsRoot
            // 
            this.tcIsRoot.FieldName = "IsRoot";
            this.tcIsRoot.Name = "tcIsRoot";
            // 
            // pnlDettagliVerifiche
            // 
            this.pnlDettagliVerifiche.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDettagliVerifiche.Controls.Add(this.btnCorreggi);
            this.pnlDettagliVerifiche.Controls.Add(this.lblVerificaGlobale);
            this.pnlDettagliVerifiche.Controls.Add(this.lblCorrentePotenzaProtezioni);
            this.pnlDettagliVerifiche.Controls.Add(this.cmbLivelloProgetto);
            this.pnlDettagliVerifiche.Controls.Add(this.btnCalcola);
            this.pnlDettagliVerifiche.Controls.Add(this.treeList1);
            this.pnlDettagliVerifiche.Location = new System.Drawing.Point(8, 8);
            this.pnlDettagliVerifiche.Name = "pnlDettagliVerifiche";
            this.pnlDettagliVerifiche.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlDettagliVerifiche.PanelLineStyleController = null;
            this.pnlDettagliVerifiche.Size = new System.Drawing.Size(776, 568);
            this.pnlDettagliVerifiche.TabIndex = 6;
            this.pnlDettagliVerifiche.Title = "Dettagli verifiche";
            this.pnlDettagliVerifiche.TitleStyleController = null;
            this.pnlDettagliVerifiche.UseDefaultStyle = true;
            // 
            // btnCorreggi
            // 
            this.btnCorreggi.ImageOptions.Image = Praticus.Properties.Resources.ComponiRelazione;
            this.btnCorreggi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCorreggi.Location = new System.Drawing.Point(744, 64);
            this.btnCorreggi.Name = "btnCorreggi";
            this.btnCorreggi.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Apporta le modifiche per raggiungere il livello desiderato";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCorreggi.SuperTip = superToolTip1;
            this.btnCorreggi.TabIndex = 67;
            this.btnCorreggi.Click += new System.EventHandler(this.btnCorreggi_Click);
            // 
            // lblVerificaGlobale
            // 
            this.lblVerificaGlobale.Appearance.ImageIndex = 0;
            this.lblVerificaGlobale.Appearance.ImageList = this.imageListEsito;
            this.lblVerificaGlobale.Appearance.Options.UseImageIndex = true;
            this.lblVerificaGlobale.Appearance.Options.UseImageList = true;
            this.lblVerificaGlobale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVerificaGlobale.Location = new System.Drawing.Point(748, 35);
            this.lblVerificaGlobale.Name = "lblVerificaGlobale";
            this.lblVerificaGlobale.Size = new System.Drawing.Size(16, 16);
            toolTipItem2.Text = "NOn va";
            superToolTip2.Items.Add(toolTipItem2);
            this.lblVerificaGlobale.SuperTip = superToolTip2;
            this.lblVerificaGlobale.TabIndex = 66;
            // 
            // imageListEsito
            // 
            this.imageListEsito.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListEsito.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListEsito.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblCorrentePotenzaProtezioni
            // 
            this.lblCorrentePotenzaProtezioni.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.lblCorrentePotenzaProtezioni.Appearance.Options.UseForeColor = true;
            this.lblCorrentePotenzaProtezioni.Appearance.Options.UseTextOptions = true;
            this.lblCorrentePotenzaProtezioni.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCorrentePotenzaProtezioni.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCorrentePotenzaProtezioni.Location = new System.Drawing.Point(400, 33);
            this.lblCorrentePotenzaProtezioni.Name = "lblCorrentePotenzaProtezioni";
            this.lblCorrentePotenzaProtezioni.Size = new System.Drawing.Size(104, 20);
            this.lblCorrentePotenzaProtezioni.StyleController = this.styleLabelStandard1;
            this.lblCorrentePotenzaProtezioni.TabIndex = 64;
            this.lblCorrentePotenzaProtezioni.Text = "Livello desiderato";
            // 
            // cmbLivelloProgetto
            // 
            this.cmbLivelloProgetto.Location = new System.Drawing.Point(512, 32);
            this.cmbLivelloProgetto.Name = "cmbLivelloProgetto";
            this.cmbLivelloProgetto.Properties.AllowFocused = false;
            this.cmbLivelloProgetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLivelloProgetto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 - Livello base", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("2 - Livello standard", 2, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3 - Livello domotico", 3, 2)});
            this.cmbLivelloProgetto.Properties.LargeImages = this.imageListLivelli;
            this.cmbLivelloProgetto.Properties.ReadOnly = true;
            this.cmbLivelloProgetto.Properties.SmallImages = this.imageListLivelli;
            this.cmbLivelloProgetto.Size = new System.Drawing.Size(224, 22);
            this.cmbLivelloProgetto.StyleController = this.styleEditStandard1;
            toolTipItem3.Text = "Selezionare il livello da verificare";
            superToolTip3.Items.Add(toolTipItem3);
            this.cmbLivelloProgetto.SuperTip = superToolTip3;
            this.cmbLivelloProgetto.TabIndex = 63;
            this.cmbLivelloProgetto.SelectedIndexChanged += new System.EventHandler(this.cmbLivelloProgetto_SelectedIndexChanged);
            // 
            // imageListLivelli
            // 
            this.imageListLivelli.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListLivelli.ImageSize = new System.Drawing.Size(8, 20);
            this.imageListLivelli.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // styleEditStandard1
            // 
            this.styleEditStandard1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard1.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard1.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditStandard1.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditStandard1.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditStandard1.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // btnCalcola
            // 
            this.btnCalcola.ImageOptions.Image = Praticus.Properties.Resources.Salva;
            this.btnCalcola.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCalcola.Location = new System.Drawing.Point(744, 96);
            this.btnCalcola.Name = "btnCalcola";
            this.btnCalcola.Size = new System.Drawing.Size(24, 24);
            toolTipItem4.Text = "Esporta le verifiche";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnCalcola.SuperTip = superToolTip4;
            this.btnCalcola.TabIndex = 30;
            this.btnCalcola.Click += new System.EventHandler(this.btnCalcola_Click);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tcDescrizione,
            this.tcSituazioneAttuale,
            this.tcSituazionePrevista,
            this.tcIsOk,
            this.tcIsRoot});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.AliceBlue;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.tcIsRoot;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            this.treeList1.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1});
            this.treeList1.Location = new System.Drawing.Point(16, 64);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIsOk});
            this.treeList1.SelectImageList = this.imageListTreeList;
            this.treeList1.Size = new System.Drawing.Size(720, 498);
            this.treeList1.TabIndex = 29;
            // 
            // tcDescrizione
            // 
            this.tcDescrizione.AppearanceHeader.Options.UseTextOptions = true;
            this.tcDescrizione.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcDescrizione.FieldName = "Descrizione";
            this.tcDescrizione.MinWidth = 34;
            this.tcDescrizione.Name = "tcDescrizione";
            this.tcDescrizione.Visible = true;
            this.tcDescrizione.VisibleIndex = 0;
            this.tcDescrizione.Width = 279;
            // 
            // tcSituazioneAttuale
            // 
            this.tcSituazioneAttuale.AppearanceCell.Options.UseTextOptions = true;
            this.tcSituazioneAttuale.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcSituazioneAttuale.AppearanceHeader.Options.UseTextOptions = true;
            this.tcSituazioneAttuale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcSituazioneAttuale.Caption = "Situazione attuale";
            this.tcSituazioneAttuale.FieldName = "SituazioneAttuale";
            this.tcSituazioneAttuale.Name = "tcSituazioneAttuale";
            this.tcSituazioneAttuale.Visible = true;
            this.tcSituazioneAttuale.VisibleIndex = 1;
            this.tcSituazioneAttuale.Width = 140;
            // 
            // tcSituazionePrevista
            // 
            this.tcSituazionePrevista.AppearanceCell.Options.UseTextOptions = true;
            this.tcSituazionePrevista.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcSituazionePrevista.AppearanceHeader.Options.UseTextOptions = true;
            this.tcSituazionePrevista.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcSituazionePrevista.Caption = "Situazione prevista";
            this.tcSituazionePrevista.FieldName = "SituazionePrevista";
            this.tcSituazionePrevista.Name = "tcSituazionePrevista";
            this.tcSituazionePrevista.Visible = true;
            this.tcSituazionePrevista.VisibleIndex = 2;
            this.tcSituazionePrevista.Width = 140;
            // 
            // tcIsOk
            // 
            this.tcIsOk.AppearanceCell.Options.UseTextOptions = true;
            this.tcIsOk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcIsOk.AppearanceHeader.Options.UseTextOptions = true;
            this.tcIsOk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tcIsOk.Caption = " ";
            this.tcIsOk.ColumnEdit = this.repIsOk;
            this.tcIsOk.FieldName = "IsOk";
            this.tcIsOk.Name = "tcIsOk";
            this.tcIsOk.Visible = true;
            this.tcIsOk.VisibleIndex = 3;
            this.tcIsOk.Width = 44;
            // 
            // repIsOk
            // 
            this.repIsOk.Appearance.Options.UseTextOptions = true;
            this.repIsOk.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repIsOk.AutoHeight = false;
            this.repIsOk.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.repIsOk.Name = "repIsOk";
            this.repIsOk.SmallImages = this.imageListEsito;
            // 
            // imageListTreeList
            // 
            this.imageListTreeList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListTreeList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListTreeList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // styleLabelStandard1
            // 
            this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
            // 
            // CtrlVerifiche
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.Titolo = "CEI 64-8 - Verifiche prestazioni impianto";
            this.HeaderVisible = false;
            this.Name = "CtrlVerifiche";
            this.Size = new System.Drawing.Size(792, 584);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDettagliVerifiche)).EndInit();
            this.pnlDettagliVerifiche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLivelloProgetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditStandard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIsOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TitledPanel pnlDettagliVerifiche;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcDescrizione;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcSituazioneAttuale;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcSituazionePrevista;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcIsOk;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repIsOk;
        private System.Windows.Forms.ImageList imageListEsito;
        private System.Windows.Forms.ImageList imageListLivelli;
        private System.Windows.Forms.ImageList imageListTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcIsRoot;
        private DevExpress.XtraEditors.SimpleButton btnCalcola;
        private DevExpress.XtraEditors.LabelControl lblCorrentePotenzaProtezioni;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLivelloProgetto;
        private DevExpress.XtraEditors.LabelControl lblVerificaGlobale;
        private DevExpress.XtraEditors.SimpleButton btnCorreggi;
        protected StandardEditStyleController styleEditStandard1;
        private StandardLabelStyleController styleLabelStandard1;
    }
}
