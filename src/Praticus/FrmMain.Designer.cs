namespace Praticus {

  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.XtraBars;

  partial class FrmMain {

    private void InitializeComponentPart2() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
      this.subMenuArchivi.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioSimboli;
      this.subMenuArchivi.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.tbLibreriaSimboliElettrici), new LinkPersistInfo(this.tbLibreriaSimboliGas), new LinkPersistInfo(this.tbLibreriaSimboliIdraulici), new LinkPersistInfo(this.tbLibreriaSimboliAntincendio), new LinkPersistInfo(this.tbLibreriaSimboliArchitettonici, true) });
      this.subMenuArchivi.Name = "subMenuArchivi";
      SuperToolTip superToolTip = new SuperToolTip();
      ToolTipItem toolTipItem = new ToolTipItem();
      toolTipItem.Text = "Libreria simboli";
      int superTipIndex = superToolTip.Items.Add(toolTipItem);
      this.subMenuArchivi.SuperTip = superToolTip;
      //* 
      // bsiDescrizioneLicenza
      //* 
      this.bsiDescrizioneLicenza.AllowHtmlText = DefaultBoolean.True;
      this.bsiDescrizioneLicenza.AutoSize = BarStaticItemSize.Spring;
      this.bsiDescrizioneLicenza.Caption = "Licenza";
      this.bsiDescrizioneLicenza.Id = 51;
      this.bsiDescrizioneLicenza.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.bsiDescrizioneLicenza.ItemAppearance.Normal.Options.UseFont = true;
      this.bsiDescrizioneLicenza.Name = "bsiDescrizioneLicenza";
      //* 
      // barAndDockingController
      //* 
      this.barAndDockingController.PaintStyleName = "Skin";
      this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
      this.barAndDockingController.PropertiesBar.ScaleIcons = false;
      //* 
      // tbManuale
      //* 
      this.tbManuale.Id = 10;
      this.tbManuale.Name = "tbManuale";
      // 
      // lblNomeApplicazione
      // 
      this.lblNomeApplicazione.AllowDrop = true;
      this.lblNomeApplicazione.BackColor = System.Drawing.Color.White;
      this.lblNomeApplicazione.Dock = DockStyle.Fill;
      this.lblNomeApplicazione.Font = new System.Drawing.Font("Arial Black", 60F);
      this.lblNomeApplicazione.ForeColor = System.Drawing.SystemColors.ControlLight;
      this.lblNomeApplicazione.Location = new System.Drawing.Point(0, 0);
      this.lblNomeApplicazione.Name = "lblNomeApplicazione";
      this.lblNomeApplicazione.Size = new System.Drawing.Size(1241, 536);
      this.lblNomeApplicazione.TabIndex = 5;
      this.lblNomeApplicazione.Text = "Praticus-37/08";
      this.lblNomeApplicazione.TextAlign = ContentAlignment.MiddleCenter;
      this.lblNomeApplicazione.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragDrop);
      this.lblNomeApplicazione.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragEnter);
      // 
      // openFileDialog
      // 
      this.openFileDialog.FileName = "Documento";
      this.openFileDialog.Filter = "Documento di Praticus-37/08 (*.dprs)|*.dprs";
      // 
      // barDati
      // 
      this.barDati.Caption = "&Dati";
      this.barDati.CategoryGuid = new Guid("ca03bc1b-d54a-44f0-981b-4a64918ab91d");
      this.barDati.Id = 7;
      this.barDati.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.tbEliminaNodo) });
      this.barDati.Name = "barDati";
      //* 
      // panelMain
      //* 
      this.panelMain.Appearance.BackColor = Color.FromArgb(111, 116, 242);
      this.panelMain.Appearance.Options.UseBackColor = true;
      this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelMain.Controls.Add(this.backStageViewControl);
      this.panelMain.Controls.Add(this.lblNomeApplicazione);
      this.panelMain.Dock = DockStyle.Fill;
      this.panelMain.Location = new Point(0, 141);
      this.panelMain.Name = "panelMain";
      this.panelMain.Size = new Size(1241, 536);
      this.panelMain.TabIndex = 9;
      //* 
      // backStageViewControl
      //* 
      this.backStageViewControl.BackColor = Color.White;
      this.backStageViewControl.Controller = this.barAndDockingController;
      this.backStageViewControl.Controls.Add(this.bsNuovo);
      this.backStageViewControl.Controls.Add(this.bsApri);
      this.backStageViewControl.Controls.Add(this.bsFGas);
      this.backStageViewControl.Controls.Add(this.bsLicenza);
      this.backStageViewControl.Controls.Add(this.bsInfoSistema);
      this.backStageViewControl.Controls.Add(this.bsEducational);
      this.backStageViewControl.ForeColor = Color.FromArgb(59, 59, 59);
      this.backStageViewControl.Items.Add(this.tabNuovo);
      int tabAperto = this.backStageViewControl.Items.Add(this.tabApri);
      int tabHome = this.backStageViewControl.Items.Add(this.btnChiudiHome);
      this.backStageViewControl.Items.Add(this.btnSalvaHome);
      int btnSaveWithNameIndex = this.backStageViewControl.Items.Add(this.btnSalvaConNomeHome);
      int tabFGasIndex = this.backStageViewControl.Items.Add(this.tabFGas);
      int btnSstampante = this.backStageViewControl.Items.Add(this.btnImpostaStampante);
      this.backStageViewControl.Items.Add(this.tabSpostaLicenza);
      int btnEsciHome = this.backStageViewControl.Items.Add(this.btnEsciHome);
      int btnEsciHomeSlot1 = this.backStageViewControl.Items.Add(this.backstageViewItemSeparator1);
      var tabInfoSistemaIndex = this.backStageViewControl.Items.Add(this.tabInfoSistema);
      int tabInfoLicenzaEducationalIndex = this.backStageViewControl.Items.Add(this.tabLicenzaEducational);
      int btnOpzioniHomeIndex = this.backStageViewControl.Items.Add(this.btnOpzioniHome);
      this.backStageViewControl.Location = new Point(0, 0);
      this.backStageViewControl.Name = "backStageViewControl";
      this.backStageViewControl.OwnerControl = this.ribbonCtrl;
      this.backStageViewControl.SelectedTab = this.tabNuovo;
      this.backStageViewControl.SelectedTabIndex = 0;
      this.backStageViewControl.Size = new Size(1240, 568);
      this.backStageViewControl.TabIndex = 6;
      this.backStageViewControl.Text = "backstageViewControl";
      this.backStageViewControl.VisibleInDesignTime = true;
      this.backStageViewControl.Shown += new EventHandler(this.backstageViewControl_Shown);
      this.backStageViewControl.Click += new System.EventHandler(this.backStageViewControl_Click);
      this.backStageViewControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragDrop);
      this.backStageViewControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragEnter);
      this.backStageViewControl.DoubleClick += new EventHandler(this.backStageViewControl_DoubleClick);
      // 
      // bsNuovo
      // 
      this.bsNuovo.Controls.Add(this.pnlNuovo);
      this.bsNuovo.Location = new Point(246, 63);
      this.bsNuovo.Name = "bsNuovo";
      this.bsNuovo.Size = new Size(993, 504);
      this.bsNuovo.TabIndex = 0;
      // 
      // pnlNuovo
      // 
      this.pnlNuovo.AllowDrop = true;
      this.pnlNuovo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlNuovo.Controls.Add(this.pnlNuovoContent);
      this.pnlNuovo.Controls.Add(this.pnlNuovoHomeRight);
      this.pnlNuovo.Dock = DockStyle.Fill;
      this.pnlNuovo.Location = new Point(0, 0);
      this.pnlNuovo.Name = "pnlNuovo";
      this.pnlNuovo.Padding = new Padding(24, 0, 0, 0);
      this.pnlNuovo.Size = new Size(993, 504);
      this.pnlNuovo.TabIndex = 3;
      this.pnlNuovo.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragDrop);
      this.pnlNuovo.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragEnter);
      // 
      // pnlNuovoContent
      // 
      this.pnlNuovoContent.AllowDrop = true;
      this.pnlNuovoContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlNuovoContent.Controls.Add(this.lblNoteImpiantiDico);
      this.pnlNuovoContent.Controls.Add(this.btnNuovoDicoImpiantoVuoto);
      this.pnlNuovoContent.Controls.Add(this.tabControlNuovo);
      this.pnlNuovoContent.Controls.Add(this.lblNuovo);
      this.pnlNuovoContent.Controls.Add(this.lblNoteImpianti);
      this.pnlNuovoContent.Controls.Add(this.btnNuovoImpiantoVuoto);
      this.pnlNuovoContent.Dock = DockStyle.Fill;
      this.pnlNuovoContent.Location = new Point(24, 0);
      this.pnlNuovoContent.Name = "pnlNuovoContent";
      this.pnlNuovoContent.Size = new Size(657, 504);
      this.pnlNuovoContent.TabIndex = 5;
      // 
      // lblNoteImpiantiDico
      // 
      this.lblNoteImpiantiDico.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)| AnchorStyles.Right)));
      this.lblNoteImpiantiDico.Appearance.Options.UseTextOptions = true;
      this.lblNoteImpiantiDico.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblNoteImpiantiDico.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblNoteImpiantiDico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.lblNoteImpiantiDico.Location = new Point(176, 48);
      this.lblNoteImpiantiDico.Name = "lblNoteImpiantiDico";
      this.lblNoteImpiantiDico.Size = new Size(459, 160);
      this.lblNoteImpiantiDico.TabIndex = 18;
      this.lblNoteImpiantiDico.Text = resources.GetString("lblNoteImpiantiDico.Text");
      // 
      // btnNuovoDicoImpiantoVuoto
      // 
      this.btnNuovoDicoImpiantoVuoto.Appearance.BackColor = Color.White;
      this.btnNuovoDicoImpiantoVuoto.Appearance.FontSizeDelta = 2;
      this.btnNuovoDicoImpiantoVuoto.Appearance.Options.UseBackColor = true;
      this.btnNuovoDicoImpiantoVuoto.Appearance.Options.UseFont = true;
      this.btnNuovoDicoImpiantoVuoto.Appearance.Options.UseTextOptions = true;
      this.btnNuovoDicoImpiantoVuoto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoDicoImpiantoVuoto.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoDicoImpiantoVuoto.ImageOptions.Image = ResFrmMain.NuovoDico;
      this.btnNuovoDicoImpiantoVuoto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoDicoImpiantoVuoto.Location = new Point(8, 52);
      this.btnNuovoDicoImpiantoVuoto.Name = "btnNuovoDicoImpiantoVuoto";
      this.btnNuovoDicoImpiantoVuoto.Size = new Size(152, 200);
      this.btnNuovoDicoImpiantoVuoto.TabIndex = 17;
      this.btnNuovoDicoImpiantoVuoto.Text = "Documento vuoto";
      this.btnNuovoDicoImpiantoVuoto.Click += new System.EventHandler(this.btnNuovoImpianto_Click);
      // 
      // tabControlNuovo
      // 
      this.tabControlNuovo.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
        | AnchorStyles.Left)
        | AnchorStyles.Right))));
      this.tabControlNuovo.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
      this.tabControlNuovo.AppearancePage.Header.Options.UseFont = true;
      this.tabControlNuovo.Location = new Point(0, 256);
      this.tabControlNuovo.Name = "tabControlNuovo";
      this.tabControlNuovo.SelectedTabPage = this.tabTermotecnico;
      this.tabControlNuovo.Size = new Size(643, 212);
      this.tabControlNuovo.TabIndex = 16;
      this.tabControlNuovo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabTermotecnico, this.tabElettrico, this.tabAntincendio });
      // 
      // tabTermotecnico
      // 
      this.tabTermotecnico.AutoScroll = true;
      this.tabTermotecnico.AutoScrollMinSize = new Size(760, 200);
      this.tabTermotecnico.Controls.Add(this.pnlAzioniTermotecnico);
      this.tabTermotecnico.Name = "tabTermotecnico";
      this.tabTermotecnico.Size = new Size(641, 182);
      this.tabTermotecnico.Text = "Praticus-TERMOIDRAULICO";
      // 
      // pnlAzioniTermotecnico
      // 
      this.pnlAzioniTermotecnico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlAzioniTermotecnico.Controls.Add(this.lblAzioniTermotecnico);
      this.pnlAzioniTermotecnico.Controls.Add(this.btnNuovaRaccoltaR);
      this.pnlAzioniTermotecnico.Controls.Add(this.btnNuovoImpiantoGas);
      this.pnlAzioniTermotecnico.Controls.Add(this.btnNuovoImpiantoVentilazione);
      this.pnlAzioniTermotecnico.Controls.Add(this.btnNuovoImpiantoIdrosanitario);
      this.pnlAzioniTermotecnico.Controls.Add(this.btnNuovoImpiantoClimatizzazione);
      this.pnlAzioniTermotecnico.Controls.Add(this.btnNuovoImpiantoTermoidraulico);
      this.pnlAzioniTermotecnico.Controls.Add(this.btnAcquistaTermoidraulico);
      this.pnlAzioniTermotecnico.Location = new Point(0, 0);
      this.pnlAzioniTermotecnico.Name = "pnlAzioniTermotecnico";
      this.pnlAzioniTermotecnico.Size = new Size(920, 256);
      this.pnlAzioniTermotecnico.TabIndex = 20;
      // 
      // lblAzioniTermotecnico
      // 
      this.lblAzioniTermotecnico.Appearance.FontSizeDelta = 3;
      this.lblAzioniTermotecnico.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.lblAzioniTermotecnico.Appearance.ForeColor = Color.Black;
      this.lblAzioniTermotecnico.Appearance.Options.UseFont = true;
      this.lblAzioniTermotecnico.Appearance.Options.UseForeColor = true;
      this.lblAzioniTermotecnico.Location = new Point(16, 8);
      this.lblAzioniTermotecnico.Name = "lblAzioniTermotecnico";
      this.lblAzioniTermotecnico.Size = new Size(556, 18);
      this.lblAzioniTermotecnico.TabIndex = 20;
      this.lblAzioniTermotecnico.Text = "Impianti alle lettere c), d) ed e)  D.M 37/2008, Raccolta R - Edizione 2009";
      // 
      // btnNuovaRaccoltaR
      // 
      this.btnNuovaRaccoltaR.Appearance.BackColor = Color.White;
      this.btnNuovaRaccoltaR.Appearance.FontSizeDelta = 2;
      this.btnNuovaRaccoltaR.Appearance.Options.UseBackColor = true;
      this.btnNuovaRaccoltaR.Appearance.Options.UseFont = true;
      this.btnNuovaRaccoltaR.Appearance.Options.UseTextOptions = true;
      this.btnNuovaRaccoltaR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovaRaccoltaR.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovaRaccoltaR.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoRaccoltaR;
      this.btnNuovaRaccoltaR.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovaRaccoltaR.Location = new Point(768, 32);
      this.btnNuovaRaccoltaR.Name = "btnNuovaRaccoltaR";
      this.btnNuovaRaccoltaR.Size = new Size(152, 224);
      this.btnNuovaRaccoltaR.TabIndex = 21;
      this.btnNuovaRaccoltaR.Text = "Raccolta R";
      // 
      // btnNuovoImpiantoGas
      // 
      this.btnNuovoImpiantoGas.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoGas.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoGas.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoGas.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoGas.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoGas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoGas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoGas.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoGas;
      this.btnNuovoImpiantoGas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoGas.Location = new Point(8, 32);
      this.btnNuovoImpiantoGas.Name = "btnNuovoImpiantoGas";
      this.btnNuovoImpiantoGas.Size = new Size(152, 224);
      this.btnNuovoImpiantoGas.TabIndex = 19;
      this.btnNuovoImpiantoGas.Text = "Impianto\r\nGAS";
      // 
      // btnNuovoImpiantoVentilazione
      // 
      this.btnNuovoImpiantoVentilazione.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoVentilazione.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoVentilazione.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoVentilazione.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoVentilazione.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoVentilazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoVentilazione.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoVentilazione.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoVentilazione;
      this.btnNuovoImpiantoVentilazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoVentilazione.Location = new Point(616, 32);
      this.btnNuovoImpiantoVentilazione.Name = "btnNuovoImpiantoVentilazione";
      this.btnNuovoImpiantoVentilazione.Size = new Size(152, 224);
      this.btnNuovoImpiantoVentilazione.TabIndex = 18;
      this.btnNuovoImpiantoVentilazione.Text = "Impianto\r\nVENTILAZIONE";
      // 
      // btnNuovoImpiantoIdrosanitario
      // 
      this.btnNuovoImpiantoIdrosanitario.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoIdrosanitario.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoIdrosanitario.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoIdrosanitario.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoIdrosanitario.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoIdrosanitario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoIdrosanitario.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoIdrosanitario.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoIdraulico;
      this.btnNuovoImpiantoIdrosanitario.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoIdrosanitario.Location = new Point(464, 32);
      this.btnNuovoImpiantoIdrosanitario.Name = "btnNuovoImpiantoIdrosanitario";
      this.btnNuovoImpiantoIdrosanitario.Size = new Size(152, 224);
      this.btnNuovoImpiantoIdrosanitario.TabIndex = 8;
      this.btnNuovoImpiantoIdrosanitario.Text = "Impianto\r\nIDROSANITARIO";
      // 
      // btnNuovoImpiantoClimatizzazione
      // 
      this.btnNuovoImpiantoClimatizzazione.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoClimatizzazione.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoClimatizzazione.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoClimatizzazione.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoClimatizzazione.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoClimatizzazione.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoClimatizzazione.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoClimatizzazione.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoImpiantoClimatizzazione;
      this.btnNuovoImpiantoClimatizzazione.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoClimatizzazione.Location = new Point(160, 32);
      this.btnNuovoImpiantoClimatizzazione.Name = "btnNuovoImpiantoClimatizzazione";
      this.btnNuovoImpiantoClimatizzazione.Size = new Size(152, 224);
      this.btnNuovoImpiantoClimatizzazione.TabIndex = 22;
      this.btnNuovoImpiantoClimatizzazione.Text = "Impianto\r\n CLIMATIZZAZIONE";
      // 
      // btnNuovoImpiantoTermoidraulico
      // 
      this.btnNuovoImpiantoTermoidraulico.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoTermoidraulico.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoTermoidraulico.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoTermoidraulico.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoTermoidraulico.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoTermoidraulico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoTermoidraulico.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoTermoidraulico.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoTermotecnico;
      this.btnNuovoImpiantoTermoidraulico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoTermoidraulico.Location = new Point(312, 32);
      this.btnNuovoImpiantoTermoidraulico.Name = "btnNuovoImpiantoTermoidraulico";
      this.btnNuovoImpiantoTermoidraulico.Size = new Size(152, 224);
      this.btnNuovoImpiantoTermoidraulico.TabIndex = 3;
      this.btnNuovoImpiantoTermoidraulico.Text = "Impianto\r\nTERMOIDRAULICO";
      // 
      // btnAcquistaTermoidraulico
      // 
      this.btnAcquistaTermoidraulico.Appearance.BackColor = Color.White;
      this.btnAcquistaTermoidraulico.Appearance.FontSizeDelta = 3;
      this.btnAcquistaTermoidraulico.Appearance.Options.UseBackColor = true;
      this.btnAcquistaTermoidraulico.Appearance.Options.UseFont = true;
      this.btnAcquistaTermoidraulico.Appearance.Options.UseTextOptions = true;
      this.btnAcquistaTermoidraulico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnAcquistaTermoidraulico.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnAcquistaTermoidraulico.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoGasAcquista;
      this.btnAcquistaTermoidraulico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnAcquistaTermoidraulico.Location = new Point(8, 32);
      this.btnAcquistaTermoidraulico.Name = "btnAcquistaTermoidraulico";
      this.btnAcquistaTermoidraulico.Size = new Size(152, 224);
      this.btnAcquistaTermoidraulico.TabIndex = 7;
      this.btnAcquistaTermoidraulico.Text = "Acquista \r\nTERMOIDRAULICO";
      this.btnAcquistaTermoidraulico.Visible = false;
      // 
      // tabElettrico
      // 
      this.tabElettrico.AutoScroll = true;
      this.tabElettrico.AutoScrollMinSize = new Size(760, 200);
      this.tabElettrico.Controls.Add(this.pnlAzioniElettrico);
      this.tabElettrico.Name = "tabElettrico";
      this.tabElettrico.Size = new Size(641, 182);
      this.tabElettrico.Text = "Praticus-ELETTRICO";
      // 
      // pnlAzioniElettrico
      // 
      this.pnlAzioniElettrico.AutoSize = true;
      this.pnlAzioniElettrico.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlAzioniElettrico.Controls.Add(this.btnNuovoImpiantoFotovoltaico);
      this.pnlAzioniElettrico.Controls.Add(this.btnNuovoImpiantoVideoSorveglianza);
      this.pnlAzioniElettrico.Controls.Add(this.lblAzioniElettrico);
      this.pnlAzioniElettrico.Controls.Add(this.btnNuovoImpiantoAscensore);
      this.pnlAzioniElettrico.Controls.Add(this.btnNuovoImpiantoAntenneTV);
      this.pnlAzioniElettrico.Controls.Add(this.btnNuovoImpiantoCancelli);
      this.pnlAzioniElettrico.Controls.Add(this.btnNuovoImpiantoElettricoCivile);
      this.pnlAzioniElettrico.Controls.Add(this.btnAcquistaElettrico);
      this.pnlAzioniElettrico.Location = new Point(0, 0);
      this.pnlAzioniElettrico.Name = "pnlAzioniElettrico";
      this.pnlAzioniElettrico.Size = new Size(923, 259);
      this.pnlAzioniElettrico.TabIndex = 19;
      // 
      // btnNuovoImpiantoFotovoltaico
      // 
      this.btnNuovoImpiantoFotovoltaico.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoFotovoltaico.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoFotovoltaico.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoFotovoltaico.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoFotovoltaico.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoFotovoltaico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoFotovoltaico.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoFotovoltaico.ImageOptions.Image = ResFrmMain.Nuovo_ModelloFotovoltaico;
      this.btnNuovoImpiantoFotovoltaico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoFotovoltaico.Location = new Point(160, 32);
      this.btnNuovoImpiantoFotovoltaico.Name = "btnNuovoImpiantoFotovoltaico";
      this.btnNuovoImpiantoFotovoltaico.Size = new Size(152, 224);
      this.btnNuovoImpiantoFotovoltaico.TabIndex = 17;
      this.btnNuovoImpiantoFotovoltaico.Text = "Impianto \r\nFOTOVOLTAICO";
      // 
      // btnNuovoImpiantoVideoSorveglianza
      // 
      this.btnNuovoImpiantoVideoSorveglianza.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoVideoSorveglianza.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoVideoSorveglianza.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoVideoSorveglianza.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoVideoSorveglianza.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoVideoSorveglianza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoVideoSorveglianza.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoVideoSorveglianza.ImageOptions.Image = ResFrmMain.Nuovo_ModelloVideoSorveglianza;
      this.btnNuovoImpiantoVideoSorveglianza.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoVideoSorveglianza.Location = new Point(616, 32);
      this.btnNuovoImpiantoVideoSorveglianza.Name = "btnNuovoImpiantoVideoSorveglianza";
      this.btnNuovoImpiantoVideoSorveglianza.Size = new Size(152, 224);
      this.btnNuovoImpiantoVideoSorveglianza.TabIndex = 16;
      this.btnNuovoImpiantoVideoSorveglianza.Text = "Impianto \r\nVIDEOSORVEGLIANZA";
      // 
      // lblAzioniElettrico
      // 
      this.lblAzioniElettrico.Appearance.FontSizeDelta = 3;
      this.lblAzioniElettrico.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.lblAzioniElettrico.Appearance.ForeColor = Color.Black;
      this.lblAzioniElettrico.Appearance.Options.UseFont = true;
      this.lblAzioniElettrico.Appearance.Options.UseForeColor = true;
      this.lblAzioniElettrico.Location = new Point(16, 8);
      this.lblAzioniElettrico.Name = "lblAzioniElettrico";
      this.lblAzioniElettrico.Size = new Size(331, 18);
      this.lblAzioniElettrico.TabIndex = 15;
      this.lblAzioniElettrico.Text = "Impianti alle lettere a), b) e f) D.M 37/2008";
      // 
      // btnNuovoImpiantoAscensore
      // 
      this.btnNuovoImpiantoAscensore.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoAscensore.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoAscensore.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoAscensore.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoAscensore.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoAscensore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoAscensore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoAscensore.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoAscensore;
      this.btnNuovoImpiantoAscensore.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoAscensore.Location = new Point(464, 32);
      this.btnNuovoImpiantoAscensore.Name = "btnNuovoImpiantoAscensore";
      this.btnNuovoImpiantoAscensore.Size = new Size(152, 224);
      this.btnNuovoImpiantoAscensore.TabIndex = 9;
      this.btnNuovoImpiantoAscensore.Text = "Impianto \r\nSOLLEVAMENTO";
      // 
      // btnNuovoImpiantoAntenneTV
      // 
      this.btnNuovoImpiantoAntenneTV.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoAntenneTV.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoAntenneTV.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoAntenneTV.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoAntenneTV.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoAntenneTV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoAntenneTV.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoAntenneTV.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoAntenne;
      this.btnNuovoImpiantoAntenneTV.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoAntenneTV.Location = new Point(768, 32);
      this.btnNuovoImpiantoAntenneTV.Name = "btnNuovoImpiantoAntenneTV";
      this.btnNuovoImpiantoAntenneTV.Size = new Size(152, 224);
      this.btnNuovoImpiantoAntenneTV.TabIndex = 12;
      this.btnNuovoImpiantoAntenneTV.Text = "Impianto \r\nANTENNE TV";
      // 
      // btnNuovoImpiantoCancelli
      // 
      this.btnNuovoImpiantoCancelli.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoCancelli.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoCancelli.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoCancelli.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoCancelli.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoCancelli.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoCancelli.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoCancelli.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoCancelli;
      this.btnNuovoImpiantoCancelli.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoCancelli.Location = new Point(312, 32);
      this.btnNuovoImpiantoCancelli.Name = "btnNuovoImpiantoCancelli";
      this.btnNuovoImpiantoCancelli.Size = new Size(152, 224);
      this.btnNuovoImpiantoCancelli.TabIndex = 13;
      this.btnNuovoImpiantoCancelli.Text = "Impianto \r\nCANCELLI E BARRIERE";
      // 
      // btnNuovoImpiantoElettricoCivile
      // 
      this.btnNuovoImpiantoElettricoCivile.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoElettricoCivile.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoElettricoCivile.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoElettricoCivile.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoElettricoCivile.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoElettricoCivile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoElettricoCivile.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoElettricoCivile.ImageOptions.Image = ResFrmMain.Nuovo_ModelloElettrico;
      this.btnNuovoImpiantoElettricoCivile.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoElettricoCivile.Location = new Point(8, 32);
      this.btnNuovoImpiantoElettricoCivile.Name = "btnNuovoImpiantoElettricoCivile";
      this.btnNuovoImpiantoElettricoCivile.Size = new Size(152, 224);
      this.btnNuovoImpiantoElettricoCivile.TabIndex = 4;
      this.btnNuovoImpiantoElettricoCivile.Text = "Impianto \r\nELETTRICO ";
      // 
      // btnAcquistaElettrico
      // 
      this.btnAcquistaElettrico.Appearance.BackColor = Color.White;
      this.btnAcquistaElettrico.Appearance.FontSizeDelta = 3;
      this.btnAcquistaElettrico.Appearance.Options.UseBackColor = true;
      this.btnAcquistaElettrico.Appearance.Options.UseFont = true;
      this.btnAcquistaElettrico.Appearance.Options.UseTextOptions = true;
      this.btnAcquistaElettrico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnAcquistaElettrico.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnAcquistaElettrico.ImageOptions.Image = ResFrmMain.Nuovo_ModelloElettricoAcquista;
      this.btnAcquistaElettrico.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnAcquistaElettrico.Location = new Point(16, 32);
      this.btnAcquistaElettrico.Name = "btnAcquistaElettrico";
      this.btnAcquistaElettrico.Size = new Size(152, 224);
      this.btnAcquistaElettrico.TabIndex = 8;
      this.btnAcquistaElettrico.Text = "Acquista \r\nELETTRICO";
      this.btnAcquistaElettrico.Visible = false;
      // 
      // tabAntincendio
      // 
      this.tabAntincendio.AutoScroll = true;
      this.tabAntincendio.AutoScrollMinSize = new Size(760, 200);
      this.tabAntincendio.Controls.Add(this.pnlAzioneAntincendio);
      this.tabAntincendio.Name = "tabAntincendio";
      this.tabAntincendio.Size = new Size(641, 182);
      this.tabAntincendio.Text = "Praticus-ANTINCENDIO";
      // 
      // pnlAzioneAntincendio
      // 
      this.pnlAzioneAntincendio.AutoSize = true;
      this.pnlAzioneAntincendio.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pnlAzioneAntincendio.Controls.Add(this.lblAzioneAntincendio);
      this.pnlAzioneAntincendio.Controls.Add(this.btnNuovoImpiantoAntincendio);
      this.pnlAzioneAntincendio.Controls.Add(this.btnNuovoImpiantoRivelatori);
      this.pnlAzioneAntincendio.Controls.Add(this.btnAcquistaAntincendio);
      this.pnlAzioneAntincendio.Dock = DockStyle.Fill;
      this.pnlAzioneAntincendio.Location = new Point(0, 0);
      this.pnlAzioneAntincendio.Name = "pnlAzioneAntincendio";
      this.pnlAzioneAntincendio.Size = new Size(760, 200);
      this.pnlAzioneAntincendio.TabIndex = 21;
      // 
      // lblAzioneAntincendio
      // 
      this.lblAzioneAntincendio.Appearance.FontSizeDelta = 3;
      this.lblAzioneAntincendio.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.lblAzioneAntincendio.Appearance.ForeColor = Color.Black;
      this.lblAzioneAntincendio.Appearance.Options.UseFont = true;
      this.lblAzioneAntincendio.Appearance.Options.UseForeColor = true;
      this.lblAzioneAntincendio.Location = new Point(16, 8);
      this.lblAzioneAntincendio.Name = "lblAzioneAntincendio";
      this.lblAzioneAntincendio.Size = new Size(276, 18);
      this.lblAzioneAntincendio.TabIndex = 18;
      this.lblAzioneAntincendio.Text = "Impianti alla lettera g) D.M 37/2008";
      // 
      // btnNuovoImpiantoAntincendio
      // 
      this.btnNuovoImpiantoAntincendio.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoAntincendio.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoAntincendio.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoAntincendio.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoAntincendio.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoAntincendio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoAntincendio.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoAntincendio.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoAntincendio;
      this.btnNuovoImpiantoAntincendio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoAntincendio.Location = new Point(8, 32);
      this.btnNuovoImpiantoAntincendio.Name = "btnNuovoImpiantoAntincendio";
      this.btnNuovoImpiantoAntincendio.Size = new Size(152, 224);
      this.btnNuovoImpiantoAntincendio.TabIndex = 6;
      this.btnNuovoImpiantoAntincendio.Text = "Impianto \r\nANTINCENDIO";
      // 
      // btnNuovoImpiantoRivelatori
      // 
      this.btnNuovoImpiantoRivelatori.Appearance.BackColor = Color.White;
      this.btnNuovoImpiantoRivelatori.Appearance.FontSizeDelta = 2;
      this.btnNuovoImpiantoRivelatori.Appearance.Options.UseBackColor = true;
      this.btnNuovoImpiantoRivelatori.Appearance.Options.UseFont = true;
      this.btnNuovoImpiantoRivelatori.Appearance.Options.UseTextOptions = true;
      this.btnNuovoImpiantoRivelatori.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnNuovoImpiantoRivelatori.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnNuovoImpiantoRivelatori.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoRivelatori;
      this.btnNuovoImpiantoRivelatori.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnNuovoImpiantoRivelatori.Location = new Point(160, 32);
      this.btnNuovoImpiantoRivelatori.Name = "btnNuovoImpiantoRivelatori";
      this.btnNuovoImpiantoRivelatori.Size = new Size(152, 224);
      this.btnNuovoImpiantoRivelatori.TabIndex = 19;
      this.btnNuovoImpiantoRivelatori.Text = "Impianto \r\nRIVELAZIONE";
      // 
      // btnAcquistaAntincendio
      // 
      this.btnAcquistaAntincendio.Appearance.BackColor = Color.White;
      this.btnAcquistaAntincendio.Appearance.FontSizeDelta = 2;
      this.btnAcquistaAntincendio.Appearance.Options.UseBackColor = true;
      this.btnAcquistaAntincendio.Appearance.Options.UseFont = true;
      this.btnAcquistaAntincendio.Appearance.Options.UseTextOptions = true;
      this.btnAcquistaAntincendio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.btnAcquistaAntincendio.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.btnAcquistaAntincendio.ImageOptions.Image = ResFrmMain.Nuovo_DocumentoAntincendioAcquista;
      this.btnAcquistaAntincendio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnAcquistaAntincendio.Location = new Point(16, 32);
      this.btnAcquistaAntincendio.Name = "btnAcquistaAntincendio";
      this.btnAcquistaAntincendio.Size = new Size(152, 224);
      this.btnAcquistaAntincendio.TabIndex = 10;
      this.btnAcquistaAntincendio.Text = "Acquista \r\nANTINCENDIO";
      this.btnAcquistaAntincendio.Visible = false;
      // 
      // lblNuovo
      // 
      this.lblNuovo.Appearance.FontSizeDelta = 16;
      this.lblNuovo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.lblNuovo.Appearance.Options.UseFont = true;
    }

  }

}
