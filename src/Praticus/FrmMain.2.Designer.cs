namespace Praticus {
    partial class FrmMain {
        private void InitializeComponentPart4()
        {
            this.rpgHelp.ItemLinks.Add(tbAggiornamenti);
            this.rpgHelp.ItemLinks.Add(this.tbInformazioni, true);
            this.rpgHelp.Name = "rpgHelp";
            this.rpgHelp.Text = "?";
            // 
            // rpDebug
            // 
            this.rpDebug.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.rpDebug.Name = "rpDebug";
            this.rpDebug.Text = "DEBUG";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnConvertFromDCF);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbAggiornaRTF);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.bsiDescrizioneLicenza);
            this.ribbonStatusBar1.ItemLinks.Add(this.tbPreviousPage);
            this.ribbonStatusBar1.ItemLinks.Add(this.tbNextPage, true, "", "", true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 677);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1241, 24);
            // 
            // pnlApriHomeRight
            // 
            this.pnlApriHomeRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlApriHomeRight.Controls.Add(this.ctrlHomeRightCEI);
            this.pnlApriHomeRight.Controls.Add(this.ctrlHomeRight);
            this.pnlApriHomeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlApriHomeRight.Location = new System.Drawing.Point(681, 0);
            this.pnlApriHomeRight.Name = "pnlApriHomeRight";
            this.pnlApriHomeRight.Size = new System.Drawing.Size(312, 504);
            this.pnlApriHomeRight.TabIndex = 21;
            // 
            // ctrlHomeRightCEI
            // 
            this.ctrlHomeRightCEI.BackColor = System.Drawing.Color.White;
            this.ctrlHomeRightCEI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlHomeRightCEI.Location = new System.Drawing.Point(0, 0);
            this.ctrlHomeRightCEI.Name = "ctrlHomeRightCEI";
            this.ctrlHomeRightCEI.Size = new System.Drawing.Size(0, 504);
            this.ctrlHomeRightCEI.TabIndex = 0;
            // 
            // ctrlHomeRight
            // 
            this.ctrlHomeRight.BackColor = System.Drawing.Color.White;
            this.ctrlHomeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctrlHomeRight.Location = new System.Drawing.Point(0, 0);
            this.ctrlHomeRight.Name = "ctrlHomeRight";
            this.ctrlHomeRight.Size = new System.Drawing.Size(312, 504);
            this.ctrlHomeRight.TabIndex = 14;
            // 
            // bsFGas
            //
            this.bsFGas.Controls.Add(this.pnlNuovoHomeRight1);
            this.bsFGas.Controls.Add(this.panelControl1);
            this.bsFGas.Location = new System.Drawing.Point(246, 63);
            this.bsFGas.Name = "bsFGas";
            this.bsFGas.Size = new System.Drawing.Size(993, 504);
            this.bsFGas.TabIndex = 5;
            // 
            // pnlNuovoHomeRight1
            // 
            this.pnlNuovoHomeRight1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlNuovoHomeRight1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNuovoHomeRight1.Location = new System.Drawing.Point(681, 0);
            this.pnlNuovoHomeRight1.Name = "pnlNuovoHomeRight1";
            this.pnlNuovoHomeRight1.Size = new System.Drawing.Size(312, 504);
            this.pnlNuovoHomeRight1.TabIndex = 18;
            // 
            // panelControl1
            //
            this.panelControl1.AllowDrop = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.tbComunicazioneInterventiAcquista);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.comunicazioneInterventi);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(720, 504);
            this.panelControl1.TabIndex = 6;
            // 
            // tbComunicazioneInterventiAcquista
            // 
            this.tbComunicazioneInterventiAcquista.Appearance.BackColor = System.Drawing.Color.White;
            this.tbComunicazioneInterventiAcquista.Appearance.FontSizeDelta = 2;
            this.tbComunicazioneInterventiAcquista.Appearance.Options.UseBackColor = true;
            this.tbComunicazioneInterventiAcquista.Appearance.Options.UseFont = true;
            this.tbComunicazioneInterventiAcquista.Appearance.Options.UseTextOptions = true;
            this.tbComunicazioneInterventiAcquista.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbComunicazioneInterventiAcquista.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tbComunicazioneInterventiAcquista.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tbComunicazioneInterventiAcquista.ImageOptions.Image = Praticus.ResFrmMain.Nuovo_DocumentoFGasAcquista;
            this.tbComunicazioneInterventiAcquista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.tbComunicazioneInterventiAcquista.Location = new System.Drawing.Point(24, 48);
            this.tbComunicazioneInterventiAcquista.Name = "tbComunicazioneInterventiAcquista";
            this.tbComunicazioneInterventiAcquista.Size = new System.Drawing.Size(152, 216);
            this.tbComunicazioneInterventiAcquista.TabIndex = 4;
            this.tbComunicazioneInterventiAcquista.Text = "Comunicazione interventi";
            this.tbComunicazioneInterventiAcquista.Click += new System.EventHandler(this.comunicazioneInterventiAcquista_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.FontSizeDelta = 2;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButton2.ImageOptions.Image = Praticus.ResFrmMain.Nuovo_DocumentoFGas_1;
            this.simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton2.Location = new System.Drawing.Point(184, 48);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(136, 216);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "Comunicazione vendite";
            this.simpleButton2.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontSizeDelta = 16;
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AppearanceDisabled.FontSizeDelta = 16;
            this.labelControl1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.AppearanceDisabled.Options.UseFont = true;
            this.labelControl1.AppearanceHovered.FontSizeDelta = 16;
            this.labelControl1.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.AppearanceHovered.Options.UseFont = true;
            this.labelControl1.AppearancePressed.FontSizeDelta = 16;
            this.labelControl1.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.AppearancePressed.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(24, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(504, 40);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "FGas";
            // 
            // comunicazioneInterventi
            // 
            this.comunicazioneInterventi.Appearance.BackColor = System.Drawing.Color.White;
            this.comunicazioneInterventi.Appearance.FontSizeDelta = 2;
            this.comunicazioneInterventi.Appearance.Options.UseBackColor = true;
            this.comunicazioneInterventi.Appearance.Options.UseFont = true;
            this.comunicazioneInterventi.Appearance.Options.UseTextOptions = true;
            this.comunicazioneInterventi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comunicazioneInterventi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.comunicazioneInterventi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comunicazioneInterventi.ImageOptions.Image = Praticus.ResFrmMain.Nuovo_DocumentoFGas;
            this.comunicazioneInterventi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.comunicazioneInterventi.Location = new System.Drawing.Point(24, 48);
            this.comunicazioneInterventi.Name = "comunicazioneInterventi";
            this.comunicazioneInterventi.Size = new System.Drawing.Size(152, 216);
            this.comunicazioneInterventi.TabIndex = 2;
            this.comunicazioneInterventi.Text = "Comunicazione interventi";
            this.comunicazioneInterventi.Click += new System.EventHandler(this.ComunicazioneInterventi_Click);
            //
            // bsLicenza
            // 
            this.bsLicenza.Controls.Add(this.pnlLicenza);
            this.bsLicenza.Location = new System.Drawing.Point(134, 63);
            this.bsLicenza.Name = "bsLicenza";
            this.bsLicenza.Size = new System.Drawing.Size(1105, 504);
            this.bsLicenza.TabIndex = 4;
            // 
            //pnlLicenza
            //
            this.pnlLicenza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLicenza.Controls.Add(this.lblSpostaLicenza);
            this.pnlLicenza.Controls.Add(this.pnlDatiLicenza);
            this.pnlLicenza.Controls.Add(this.pnlSpostaLicenzaHomeRight);
            this.pnlLicenza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLicenza.Location = new System.Drawing.Point(0, 0);
            this.pnlLicenza.Name = "pnlLicenza";
            this.pnlLicenza.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.pnlLicenza.Size = new System.Drawing.Size(1105, 504);
            this.pnlLicenza.TabIndex = 5;
            // 
            // lblSpostaLicenza
            // 
            this.lblSpostaLicenza.Appearance.FontSizeDelta = 16;
            this.lblSpostaLicenza.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSpostaLicenza.Appearance.Options.UseFont = true;
            this.lblSpostaLicenza.Appearance.Options.UseTextOptions = true;
            this.lblSpostaLicenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSpostaLicenza.AppearanceDisabled.FontSizeDelta = 16;
            this.lblSpostaLicenza.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSpostaLicenza.AppearanceDisabled.Options.UseFont = true;
            this.lblSpostaLicenza.AppearanceHovered.FontSizeDelta = 16;
            this.lblSpostaLicenza.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSpostaLicenza.AppearanceHovered.Options.UseFont = true;
            this.lblSpostaLicenza.AppearancePressed.FontSizeDelta = 16;
            this.lblSpostaLicenza.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSpostaLicenza.AppearancePressed.Options.UseFont = true;
            this.lblSpostaLicenza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSpostaLicenza.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSpostaLicenza.Location = new System.Drawing.Point(24, 0);
            this.lblSpostaLicenza.Name = "lblSpostaLicenza";
            this.lblSpostaLicenza.Size = new System.Drawing.Size(769, 40);
            this.lblSpostaLicenza.TabIndex = 12;
            this.lblSpostaLicenza.Text = "Licenza";
            // 
            // pnlDatiLicenza
            // 
            this.pnlDatiLicenza.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDatiLicenza.Controls.Add(this.lblLicenzaId);
            this.pnlDatiLicenza.Controls.Add(this.lblDatiLicenza);
            this.pnlDatiLicenza.Controls.Add(this.tbSpostaLicenza);
            this.pnlDatiLicenza.Location = new System.Drawing.Point(24, 52);
            this.pnlDatiLicenza.Name = "pnlDatiLicenza";
            this.pnlDatiLicenza.PanelLineStyleController = null;
            this.pnlDatiLicenza.Size = new System.Drawing.Size(656, 172);
            this.pnlDatiLicenza.TabIndex = 2;
            this.pnlDatiLicenza.Title = "Dati licenza";
            this.pnlDatiLicenza.TitleStyleController = null;
            this.pnlDatiLicenza.UseDefaultStyle = true;
            // 
            // lblLicenzaId
            // 
            this.lblLicenzaId.AllowHtmlString = true;
            this.lblLicenzaId.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.lblLicenzaId.Appearance.Options.UseFont = true;
            this.lblLicenzaId.Appearance.Options.UseTextOptions = true;
            this.lblLicenzaId.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLicenzaId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLicenzaId.Location = new System.Drawing.Point(8, 80);
            this.lblLicenzaId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLicenzaId.Name = "lblLicenzaId";
            this.lblLicenzaId.Size = new System.Drawing.Size(640, 40);
            this.lblLicenzaId.StyleController = this.styleLabelStandard;
            this.lblLicenzaId.TabIndex = 14;
            this.lblLicenzaId.Text = "Descrizione";
            // 
            // styleLabelStandard
            // 
            this.styleLabelStandard.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelStandard.Appearance.Options.UseForeColor = true;
            // 
            // lblDatiLicenza
            // 
            this.lblDatiLicenza.AllowHtmlString = true;
            this.lblDatiLicenza.Appearance.FontSizeDelta = 2;
            this.lblDatiLicenza.Appearance.Options.UseFont = true;
            this.lblDatiLicenza.Appearance.Options.UseTextOptions = true;
            this.lblDatiLicenza.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDatiLicenza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDatiLicenza.Location = new System.Drawing.Point(8, 32);
            this.lblDatiLicenza.Name = "lblDatiLicenza";
            this.lblDatiLicenza.Size = new System.Drawing.Size(640, 40);
            this.lblDatiLicenza.StyleController = this.styleLabelStandard;
            this.lblDatiLicenza.TabIndex = 3;
            this.lblDatiLicenza.Text = "Descrizione";
            // 
            // tbSpostaLicenza
            // 
            this.tbSpostaLicenza.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSpostaLicenza.Appearance.Options.UseFont = true;
            this.tbSpostaLicenza.Location = new System.Drawing.Point(408, 136);
            this.tbSpostaLicenza.Name = "tbSpostaLicenza";
            this.tbSpostaLicenza.Size = new System.Drawing.Size(240, 32);
            this.tbSpostaLicenza.TabIndex = 9;
            this.tbSpostaLicenza.Text = "Sposta la licenza su un altro PC";
            this.tbSpostaLicenza.Click += new System.EventHandler(this.btnSpostaLicenza_Click);
            // 
            // pnlSpostaLicenzaHomeRight
            // 
            this.pnlSpostaLicenzaHomeRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSpostaLicenzaHomeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSpostaLicenzaHomeRight.Location = new System.Drawing.Point(793, 0);
            this.pnlSpostaLicenzaHomeRight.Name = "pnlSpostaLicenzaHomeRight";
            this.pnlSpostaLicenzaHomeRight.Size = new System.Drawing.Size(312, 504);
            this.pnlSpostaLicenzaHomeRight.TabIndex = 8;
            // 
            // bsInfoSistema
            // 
            this.bsInfoSistema.Controls.Add(this.pnlInfoSistema);
            this.bsInfoSistema.Location = new System.Drawing.Point(161, 63);
            this.bsInfoSistema.Name = "bsInfoSistema";
            this.bsInfoSistema.Size = new System.Drawing.Size(1078, 504);
            this.bsInfoSistema.TabIndex = 2;
            // 
            // pnlInfoSistema
            // 
            this.pnlInfoSistema.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlInfoSistema.Appearance.Options.UseBackColor = true;
            this.pnlInfoSistema.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInfoSistema.Controls.Add(this.ctrlHardwareInfo);
            this.pnlInfoSistema.Controls.Add(this.lblInfoSistema);
            this.pnlInfoSistema.Controls.Add(this.pnlInfoSistemaHomeRight);
            this.pnlInfoSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfoSistema.Location = new System.Drawing.Point(0, 0);
            this.pnlInfoSistema.Name = "pnlInfoSistema";
            this.pnlInfoSistema.Padding = new System.Windows.Forms.Padding(24, 0, 4, 0);
            this.pnlInfoSistema.Size = new System.Drawing.Size(1078, 504);
            this.pnlInfoSistema.TabIndex = 3;
            // 
            // ctrlHardwareInfo
            // 
            this.ctrlHardwareInfo.BackColor = System.Drawing.Color.White;
            this.ctrlHardwareInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlHardwareInfo.Location = new System.Drawing.Point(24, 40);
            this.ctrlHardwareInfo.Name = "ctrlHardwareInfo";
            this.ctrlHardwareInfo.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.ctrlHardwareInfo.Size = new System.Drawing.Size(738, 464);
            this.ctrlHardwareInfo.TabIndex = 3;
            // 
            // lblInfoSistema
            // 
            this.lblInfoSistema.Appearance.FontSizeDelta = 16;
            this.lblInfoSistema.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblInfoSistema.Appearance.Options.UseFont = true;
            this.lblInfoSistema.Appearance.Options.UseTextOptions = true;
            this.lblInfoSistema.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblInfoSistema.AppearanceDisabled.FontSizeDelta = 16;
            this.lblInfoSistema.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblInfoSistema.AppearanceDisabled.Options.UseFont = true;
            this.lblInfoSistema.AppearanceHovered.FontSizeDelta = 16;
            this.lblInfoSistema.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblInfoSistema.AppearanceHovered.Options.UseFont = true;
            this.lblInfoSistema.AppearancePressed.FontSizeDelta = 16;
            this.lblInfoSistema.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblInfoSistema.AppearancePressed.Options.UseFont = true;
            this.lblInfoSistema.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfoSistema.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoSistema.Location = new System.Drawing.Point(24, 0);
            this.lblInfoSistema.Name = "lblInfoSistema";
            this.lblInfoSistema.Size = new System.Drawing.Size(738, 40);
            this.lblInfoSistema.TabIndex = 2;
            this.lblInfoSistema.Text = "Info sistema";
            // 
            // pnlInfoSistemaHomeRight
            // 
            this.pnlInfoSistemaHomeRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInfoSistemaHomeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlInfoSistemaHomeRight.Location = new System.Drawing.Point(762, 0);
            this.pnlInfoSistemaHomeRight.Name = "pnlInfoSistemaHomeRight";
            this.pnlInfoSistemaHomeRight.Size = new System.Drawing.Size(312, 504);
            this.pnlInfoSistemaHomeRight.TabIndex = 8;
            // 
            // bsEducational
            // 
            this.bsEducational.Controls.Add(this.pnlLicenzaEducational);
            this.bsEducational.Location = new System.Drawing.Point(134, 63);
            this.bsEducational.Name = "bsEducational";
            this.bsEducational.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.bsEducational.Size = new System.Drawing.Size(1105, 504);
            this.bsEducational.TabIndex = 3;
            // 
            // pnlLicenzaEducational
            // 
            this.pnlLicenzaEducational.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLicenzaEducational.Controls.Add(this.pnlLicenzaEducationalContenuto);
            this.pnlLicenzaEducational.Controls.Add(this.lblLicenza);
            this.pnlLicenzaEducational.Controls.Add(this.pnlLicenzaEducationalHomeRight);
            this.pnlLicenzaEducational.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLicenzaEducational.Location = new System.Drawing.Point(24, 0);
            this.pnlLicenzaEducational.Name = "pnlLicenzaEducational";
            this.pnlLicenzaEducational.Size = new System.Drawing.Size(1081, 504);
            this.pnlLicenzaEducational.TabIndex = 6;
            // 
            // pnlLicenzaEducationalContenuto
            // 
            this.pnlLicenzaEducationalContenuto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLicenzaEducationalContenuto.Controls.Add(this.lblDescrizioneEducational);
            this.pnlLicenzaEducationalContenuto.Controls.Add(this.lblScadenzaLicenzaEducational);
            this.pnlLicenzaEducationalContenuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLicenzaEducationalContenuto.Location = new System.Drawing.Point(0, 40);
            this.pnlLicenzaEducationalContenuto.Name = "pnlLicenzaEducationalContenuto";
            this.pnlLicenzaEducationalContenuto.Size = new System.Drawing.Size(769, 464);
            this.pnlLicenzaEducationalContenuto.TabIndex = 6;
            // 
            // lblDescrizioneEducational
            // 
            this.lblDescrizioneEducational.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneEducational.Appearance.Options.UseFont = true;
            this.lblDescrizioneEducational.Appearance.Options.UseTextOptions = true;
            this.lblDescrizioneEducational.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDescrizioneEducational.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDescrizioneEducational.Location = new System.Drawing.Point(0, 44);
            this.lblDescrizioneEducational.Name = "lblDescrizioneEducational";
            this.lblDescrizioneEducational.Size = new System.Drawing.Size(432, 26);
            this.lblDescrizioneEducational.TabIndex = 4;
            this.lblDescrizioneEducational.Text = "Praticus 37/08 EDUCATIONAL";
            // 
            // lblScadenzaLicenzaEducational
            // 
            this.lblScadenzaLicenzaEducational.AllowHtmlString = true;
            this.lblScadenzaLicenzaEducational.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblScadenzaLicenzaEducational.Appearance.Options.UseFont = true;
            this.lblScadenzaLicenzaEducational.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblScadenzaLicenzaEducational.Location = new System.Drawing.Point(0, 76);
            this.lblScadenzaLicenzaEducational.Name = "lblScadenzaLicenzaEducational";
            this.lblScadenzaLicenzaEducational.Size = new System.Drawing.Size(648, 26);
            this.lblScadenzaLicenzaEducational.TabIndex = 5;
            this.lblScadenzaLicenzaEducational.Text = "Scadenza";
            // 
            // lblLicenza
            // 
            this.lblLicenza.Appearance.FontSizeDelta = 16;
            this.lblLicenza.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblLicenza.Appearance.Options.UseFont = true;
            this.lblLicenza.Appearance.Options.UseTextOptions = true;
            this.lblLicenza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblLicenza.AppearanceDisabled.FontSizeDelta = 16;
            this.lblLicenza.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblLicenza.AppearanceDisabled.Options.UseFont = true;
            this.lblLicenza.AppearanceHovered.FontSizeDelta = 16;
            this.lblLicenza.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblLicenza.AppearanceHovered.Options.UseFont = true;
            this.lblLicenza.AppearancePressed.FontSizeDelta = 16;
            this.lblLicenza.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblLicenza.AppearancePressed.Options.UseFont = true;
            this.lblLicenza.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLicenza.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLicenza.Location = new System.Drawing.Point(0, 0);
            this.lblLicenza.Name = "lblLicenza";
            this.lblLicenza.Size = new System.Drawing.Size(769, 40);
            this.lblLicenza.TabIndex = 3;
            this.lblLicenza.Text = "Licenza";
            // 
            // pnlLicenzaEducationalHomeRight
            // 
            this.pnlLicenzaEducationalHomeRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLicenzaEducationalHomeRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLicenzaEducationalHomeRight.Location = new System.Drawing.Point(769, 0);
            this.pnlLicenzaEducationalHomeRight.Name = "pnlLicenzaEducationalHomeRight";
            this.pnlLicenzaEducationalHomeRight.Size = new System.Drawing.Size(312, 504);
            this.pnlLicenzaEducationalHomeRight.TabIndex = 7;
            // 
            // tabNuovo
            // 
            this.tabNuovo.Appearance.FontSizeDelta = 1;
            this.tabNuovo.Appearance.Options.UseFont = true;
            this.tabNuovo.AppearanceDisabled.FontSizeDelta = 1;
            this.tabNuovo.AppearanceDisabled.Options.UseFont = true;
            this.tabNuovo.AppearanceHover.FontSizeDelta = 1;
            this.tabNuovo.AppearanceHover.Options.UseFont = true;
            this.tabNuovo.AppearanceSelected.FontSizeDelta = 1;
            this.tabNuovo.AppearanceSelected.Options.UseFont = true;
            this.tabNuovo.Caption = "Nuovo";
            this.tabNuovo.ContentControl = this.bsNuovo;
            this.tabNuovo.Name = "tabNuovo";
            this.tabNuovo.Selected = true;
            // 
            // tabApri
            // 
            this.tabApri.Appearance.FontSizeDelta = 1;
            this.tabApri.Appearance.Options.UseFont = true;
            this.tabApri.AppearanceDisabled.FontSizeDelta = 1;
            this.tabApri.AppearanceDisabled.Options.UseFont = true;
            this.tabApri.AppearanceHover.FontSizeDelta = 1;
            this.tabApri.AppearanceHover.Options.UseFont = true;
            this.tabApri.AppearanceSelected.FontSizeDelta = 1;
            this.tabApri.AppearanceSelected.Options.UseFont = true;
            this.tabApri.Caption = "Apri";
            this.tabApri.ContentControl = this.bsApri;
            this.tabApri.Name = "tabApri";
            // 
            // btnChiudiHome
            // 
            this.btnChiudiHome.Appearance.FontSizeDelta = 1;
            this.btnChiudiHome.Appearance.Options.UseFont = true;
            this.btnChiudiHome.AppearanceDisabled.FontSizeDelta = 1;
            this.btnChiudiHome.AppearanceDisabled.Options.UseFont = true;
            this.btnChiudiHome.AppearanceHover.FontSizeDelta = 1;
            this.btnChiudiHome.AppearanceHover.Options.UseFont = true;
            this.btnChiudiHome.AppearancePressed.FontSizeDelta = 1;
            this.btnChiudiHome.AppearancePressed.Options.UseFont = true;
            this.btnChiudiHome.Caption = "Chiudi";
            this.btnChiudiHome.Name = "btnChiudiHome";
            this.btnChiudiHome.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnChiudiHome_ItemClick);
            // 
            // btnSalvaHome
            // 
            this.btnSalvaHome.Appearance.FontSizeDelta = 1;
            this.btnSalvaHome.Appearance.Options.UseFont = true;
            this.btnSalvaHome.AppearanceDisabled.FontSizeDelta = 1;
            this.btnSalvaHome.AppearanceDisabled.Options.UseFont = true;
            this.btnSalvaHome.AppearanceHover.FontSizeDelta = 1;
            this.btnSalvaHome.AppearanceHover.Options.UseFont = true;
            this.btnSalvaHome.AppearancePressed.FontSizeDelta = 1;
            this.btnSalvaHome.AppearancePressed.Options.UseFont = true;
            this.btnSalvaHome.Caption = "Salva";
            this.btnSalvaHome.Name = "btnSalvaHome";
            this.btnSalvaHome.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnSalvaHome_ItemClick);
            // 
            // btnSalvaConNomeHome
            // 
            this.btnSalvaConNomeHome.Appearance.FontSizeDelta = 1;
            this.btnSalvaConNomeHome.Appearance.Options.UseFont = true;
            this.btnSalvaConNomeHome.AppearanceDisabled.FontSizeDelta = 1;
            this.btnSalvaConNomeHome.AppearanceDisabled.Options.UseFont = true;
            this.btnSalvaConNomeHome.AppearanceHover.FontSizeDelta = 1;
            this.btnSalvaConNomeHome.AppearanceHover.Options.UseFont = true;
            this.btnSalvaConNomeHome.AppearancePressed.FontSizeDelta = 1;
            this.btnSalvaConNomeHome.AppearancePressed.Options.UseFont = true;
            this.btnSalvaConNomeHome.Caption = "Salva con nome";
            this.btnSalvaConNomeHome.Name = "btnSalvaConNomeHome";
            this.btnSalvaConNomeHome.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnSalvaConNomeHome_ItemClick);
            // 
            // tabFGas
            // 
            this.tabFGas.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.tabFGas.Appearance.Options.UseFont = true;
            this.tabFGas.AppearanceHover.FontSizeDelta = 1;
            this.tabFGas.AppearanceHover.Options.UseFont = true;
            this.tabFGas.Caption = "Gestione comunicazioni FGas";
            this.tabFGas.ContentControl = this.bsFGas;
            this.tabFGas.Name = "tabFGas";
            // 
            // btnImpostaStampante
            // 
            this.btnImpostaStampante.Appearance.FontSizeDelta = 1;
            this.btnImpostaStampante.Appearance.Options.UseFont = true;
            this.btnImpostaStampante.AppearanceDisabled.FontSizeDelta = 1;
            this.btnImpostaStampante.AppearanceDisabled.Options.UseFont = true;
            this.btnImpostaStampante.AppearanceHover.FontSizeDelta = 1;
            this.btnImpostaStampante.AppearanceHover.Options.UseFont = true;
            this.btnImpostaStampante.AppearancePressed.FontSizeDelta = 1;
            this.btnImpostaStampante.AppearancePressed.Options.UseFont = true;
            this.btnImpostaStampante.Caption = "Imposta stampante";
            this.btnImpostaStampante.Name = "btnImpostaStampante";
            this.btnImpostaStampante.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnImpostaStampante_ItemClick);
            // 
            // tabSpostaLicenza
            // 
            this.tabSpostaLicenza.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.tabSpostaLicenza.Appearance.Options.UseFont = true;
            this.tabSpostaLicenza.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.tabSpostaLicenza.AppearanceDisabled.Options.UseFont = true;
            this.tabSpostaLicenza.AppearanceHover.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.tabSpostaLicenza.AppearanceHover.Options.UseFont = true;
            this.tabSpostaLicenza.AppearanceSelected.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.tabSpostaLicenza.AppearanceSelected.Options.UseFont = true;
            this.tabSpostaLicenza.Caption = "Licenza";
            this.tabSpostaLicenza.ContentControl = this.bsLicenza;
            this.tabSpostaLicenza.Name = "tabSpostaLicenza";
            // 
            // btnEsciHome
            //
            this.btnEsciHome.Appearance.FontSizeDelta = 1;
            this.btnEsciHome.Appearance.Options.UseFont = true;
            this.btnEsciHome.AppearanceDisabled.FontSizeDelta = 1;
        }
    }
}
