namespace Praticus
{
    partial class FrmMain
    {
        private void InitializeComponentPart5()
        {
            this.btnEsciHome.AppearanceDisabled.Options.UseFont = true;
            this.btnEsciHome.AppearanceHover.FontSizeDelta = 1;
            this.btnEsciHome.AppearanceHover.Options.UseFont = true;
            this.btnEsciHome.AppearancePressed.FontSizeDelta = 1;
            this.btnEsciHome.AppearancePressed.Options.UseFont = true;
            this.btnEsciHome.Caption = "Esci";
            this.btnEsciHome.Name = "btnEsciHome";
            this.btnEsciHome.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnEsciHome_ItemClick);
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // tabInfoSistema
            // 
            this.tabInfoSistema.Appearance.FontSizeDelta = 1;
            this.tabInfoSistema.Appearance.Options.UseFont = true;
            this.tabInfoSistema.AppearanceDisabled.FontSizeDelta = 1;
            this.tabInfoSistema.AppearanceDisabled.Options.UseFont = true;
            this.tabInfoSistema.AppearanceHover.FontSizeDelta = 1;
            this.tabInfoSistema.AppearanceHover.Options.UseFont = true;
            this.tabInfoSistema.AppearanceSelected.FontSizeDelta = 1;
            this.tabInfoSistema.AppearanceSelected.Options.UseFont = true;
            this.tabInfoSistema.Caption = "Info sistema";
            this.tabInfoSistema.ContentControl = this.bsInfoSistema;
            this.tabInfoSistema.Name = "tabInfoSistema";
            // 
            // tabLicenzaEducational
            // 
            this.tabLicenzaEducational.Appearance.FontSizeDelta = 1;
            this.tabLicenzaEducational.Appearance.Options.UseFont = true;
            this.tabLicenzaEducational.AppearanceDisabled.FontSizeDelta = 1;
            this.tabLicenzaEducational.AppearanceDisabled.Options.UseFont = true;
            this.tabLicenzaEducational.AppearanceHover.FontSizeDelta = 1;
            this.tabLicenzaEducational.AppearanceHover.Options.UseFont = true;
            this.tabLicenzaEducational.AppearanceSelected.FontSizeDelta = 1;
            this.tabLicenzaEducational.AppearanceSelected.Options.UseFont = true;
            this.tabLicenzaEducational.Caption = "Licenza";
            this.tabLicenzaEducational.ContentControl = this.bsEducational;
            this.tabLicenzaEducational.Name = "tabLicenzaEducational";
            // 
            // btnOpzioniHome
            // 
            this.btnOpzioniHome.Appearance.FontSizeDelta = 1;
            this.btnOpzioniHome.Appearance.Options.UseFont = true;
            this.btnOpzioniHome.AppearanceDisabled.FontSizeDelta = 1;
            this.btnOpzioniHome.AppearanceDisabled.Options.UseFont = true;
            this.btnOpzioniHome.AppearanceHover.FontSizeDelta = 1;
            this.btnOpzioniHome.AppearanceHover.Options.UseFont = true;
            this.btnOpzioniHome.AppearancePressed.FontSizeDelta = 1;
            this.btnOpzioniHome.AppearancePressed.Options.UseFont = true;
            this.btnOpzioniHome.Caption = "Opzioni";
            this.btnOpzioniHome.Name = "btnOpzioniHome";
            this.btnOpzioniHome.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnOpzioniHome_ItemClick);
            // 
            // repositoryItemRibbonSearchEdit1
            // 
            this.repositoryItemRibbonSearchEdit1.AllowFocused = false;
            this.repositoryItemRibbonSearchEdit1.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemRibbonSearchEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions() { AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True }, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemRibbonSearchEdit1.Name = "repositoryItemRibbonSearchEdit1";
            this.repositoryItemRibbonSearchEdit1.NullText = "Search";
            // 
            // FrmMain
            // 
            this.AllowDrop = true;
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1241, 701);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "FrmMain";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "[Application]";
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.Deactivate += new System.EventHandler(this.FrmMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.FrmMain_MdiChildActivate);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmMain_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backStageViewControl)).EndInit();
            this.backStageViewControl.ResumeLayout(false);
            this.bsNuovo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNuovo)).EndInit();
            this.pnlNuovo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNuovoContent)).EndInit();
            this.pnlNuovoContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlNuovo)).EndInit();
            this.tabControlNuovo.ResumeLayout(false);
            this.tabTermotecnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAzioniTermotecnico)).EndInit();
            this.pnlAzioniTermotecnico.ResumeLayout(false);
            this.pnlAzioniTermotecnico.PerformLayout();
            this.tabElettrico.ResumeLayout(false);
            this.tabElettrico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAzioniElettrico)).EndInit();
            this.pnlAzioniElettrico.ResumeLayout(false);
            this.pnlAzioniElettrico.PerformLayout();
            this.tabAntincendio.ResumeLayout(false);
            this.tabAntincendio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAzioneAntincendio)).EndInit();
            this.pnlAzioneAntincendio.ResumeLayout(false);
            this.pnlAzioneAntincendio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNuovoHomeRight)).EndInit();
            this.bsApri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlApri)).EndInit();
            this.pnlApri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFooter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlApriHomeRight)).EndInit();
            this.pnlApriHomeRight.ResumeLayout(false);
            this.bsFGas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNuovoHomeRight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.bsLicenza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenza)).EndInit();
            this.pnlLicenza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatiLicenza)).EndInit();
            this.pnlDatiLicenza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpostaLicenzaHomeRight)).EndInit();
            this.bsInfoSistema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoSistema)).EndInit();
            this.pnlInfoSistema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoSistemaHomeRight)).EndInit();
            this.bsEducational.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenzaEducational)).EndInit();
            this.pnlLicenzaEducational.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenzaEducationalContenuto)).EndInit();
            this.pnlLicenzaEducationalContenuto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLicenzaEducationalHomeRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
