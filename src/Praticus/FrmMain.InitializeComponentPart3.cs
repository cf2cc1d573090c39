/*
 * Lays out part of the main form: the "Nuovo" and "Apri" home panels, then the ribbon with its
 * items, pages and groups, and wires clicks and drag-drop to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Praticus.Properties;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid;
using Microsoft.Data.Sqlite;
using Solrozo.ControlStyles;
using Solrozo.Archivio;
using System.Text;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Colorful;
using DevExpress.XtraTreeList.Columns;

namespace Praticus
{

    public partial class FrmMain : RibbonForm
    {
        /// <summary>
        /// Only assigns properties, so every control it touches must already exist. Many "Aggiungi
        /// Impianto" items share one click handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.lblNuovo.Appearance.Options.UseTextOptions = true;
            this.lblNuovo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblNuovo.AppearanceDisabled.FontSizeDelta = 16;
            this.lblNuovo.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblNuovo.AppearanceDisabled.Options.UseFont = true;
            this.lblNuovo.AppearanceHovered.FontSizeDelta = 16;
            this.lblNuovo.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblNuovo.AppearanceHovered.Options.UseFont = true;
            this.lblNuovo.AppearancePressed.FontSizeDelta = 16;
            this.lblNuovo.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblNuovo.AppearancePressed.Options.UseFont = true;
            this.lblNuovo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNuovo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNuovo.Location = new System.Drawing.Point(0, 0);
            this.lblNuovo.Name = "lblNuovo";
            this.lblNuovo.Size = new System.Drawing.Size(657, 40);
            this.lblNuovo.TabIndex = 1;
            this.lblNuovo.Text = "Nuovo";
            // 
            // lblNoteImpianti
            // 
            this.lblNoteImpianti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoteImpianti.Appearance.Options.UseTextOptions = true;
            this.lblNoteImpianti.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblNoteImpianti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNoteImpianti.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblNoteImpianti.Location = new System.Drawing.Point(176, 48);
            this.lblNoteImpianti.Name = "lblNoteImpianti";
            this.lblNoteImpianti.Size = new System.Drawing.Size(459, 160);
            this.lblNoteImpianti.TabIndex = 15;
            this.lblNoteImpianti.Text = resources.GetString("lblNoteImpianti.Text");
			// 
			// btnNuovoImpiantoVuoto
			// 
			this.btnNuovoImpiantoVuoto.Appearance.BackColor = System.Drawing.Color.White;
			this.btnNuovoImpiantoVuoto.Appearance.FontSizeDelta = 2;
            this.btnNuovoImpiantoVuoto.Appearance.Options.UseBackColor = true;
            this.btnNuovoImpiantoVuoto.Appearance.Options.UseFont = true;
            this.btnNuovoImpiantoVuoto.Appearance.Options.UseTextOptions = true;
            this.btnNuovoImpiantoVuoto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.btnNuovoImpiantoVuoto.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btnNuovoImpiantoVuoto.ImageOptions.Image = global::Praticus.ResFrmMain.Nuovo;
            this.btnNuovoImpiantoVuoto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnNuovoImpiantoVuoto.Location = new System.Drawing.Point(8, 52);
			this.btnNuovoImpiantoVuoto.Name = "btnNuovoImpiantoVuoto";
			this.btnNuovoImpiantoVuoto.Size = new System.Drawing.Size(152, 200);
			this.btnNuovoImpiantoVuoto.TabIndex = 2;
			this.btnNuovoImpiantoVuoto.Text = "Documento vuoto";
			this.btnNuovoImpiantoVuoto.Click += new System.EventHandler(this.btnNuovoImpianto_Click);
			// 
			// pnlNuovoHomeRight
			// 
			this.pnlNuovoHomeRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlNuovoHomeRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlNuovoHomeRight.Location = new System.Drawing.Point(681, 0);
			this.pnlNuovoHomeRight.Name = "pnlNuovoHomeRight";
			this.pnlNuovoHomeRight.Size = new System.Drawing.Size(312, 504);
			this.pnlNuovoHomeRight.TabIndex = 17;
			// 
			// bsApri
			// 
			this.bsApri.Controls.Add(this.pnlApri);
			this.bsApri.Location = new System.Drawing.Point(246, 63);
			this.bsApri.Name = "bsApri";
			this.bsApri.Size = new System.Drawing.Size(993, 504);
            this.bsApri.TabIndex = 1;
			// 
			// pnlApri
			// 
			this.pnlApri.AllowDrop = true;
			this.pnlApri.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlApri.Controls.Add(this.ctrlHomeApri);
            this.pnlApri.Controls.Add(this.lblApri);
			this.pnlApri.Controls.Add(this.pnlFooter);
			this.pnlApri.Controls.Add(this.pnlApriHomeRight);
			this.pnlApri.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlApri.Location = new System.Drawing.Point(0, 0);
			this.pnlApri.Name = "pnlApri";
			this.pnlApri.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.pnlApri.Size = new System.Drawing.Size(993, 504);
			this.pnlApri.TabIndex = 19;
			this.pnlApri.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragDrop);
			this.pnlApri.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragEnter);
			// 
			// ctrlHomeApri
			// 
			this.ctrlHomeApri.Appearance.BackColor = System.Drawing.Color.White;
			this.ctrlHomeApri.Appearance.Options.UseBackColor = true;
			this.ctrlHomeApri.AutoScroll = true;
			this.ctrlHomeApri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlHomeApri.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlHomeApri.Location = new System.Drawing.Point(24, 40);
			this.ctrlHomeApri.Name = "ctrlHomeApri";
			this.ctrlHomeApri.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
			this.ctrlHomeApri.Size = new System.Drawing.Size(657, 376);
			this.ctrlHomeApri.TabIndex = 12;
            // 
            // lblApri
            // 
            this.lblApri.Appearance.FontSizeDelta = 16;
            this.lblApri.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblApri.Appearance.Options.UseFont = true;
            this.lblApri.Appearance.Options.UseTextOptions = true;
            this.lblApri.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblApri.AppearanceDisabled.FontSizeDelta = 16;
            this.lblApri.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblApri.AppearanceDisabled.Options.UseFont = true;
            this.lblApri.AppearanceHovered.FontSizeDelta = 16;
            this.lblApri.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblApri.AppearanceHovered.Options.UseFont = true;
            this.lblApri.AppearancePressed.FontSizeDelta = 16;
            this.lblApri.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblApri.AppearancePressed.Options.UseFont = true;
            this.lblApri.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblApri.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblApri.Location = new System.Drawing.Point(24, 0);
            this.lblApri.Name = "lblApri";
            this.lblApri.Size = new System.Drawing.Size(657, 40);
            this.lblApri.TabIndex = 11;
            this.lblApri.Text = "Apri";
			// 
			// pnlFooter
			// 
			this.pnlFooter.AllowDrop = true;
			this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlFooter.Controls.Add(this.pictureEditFooter);
			this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFooter.Location = new System.Drawing.Point(24, 416);
			this.pnlFooter.Name = "pnlFooter";
			this.pnlFooter.Size = new System.Drawing.Size(657, 88);
			this.pnlFooter.TabIndex = 24;
			// 
			// pictureEditFooter
			// 
			this.pictureEditFooter.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureEditFooter.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureEditFooter.EditValue = global::Praticus.Customs.Lanrovel.ResLanrovel.FooterHomeApri;
			this.pictureEditFooter.Location = new System.Drawing.Point(152, 8);
			this.pictureEditFooter.MenuManager = this.ribbonCtrl;
			this.pictureEditFooter.Name = "pictureEditFooter";
			this.pictureEditFooter.Properties.AllowFocused = false;
			this.pictureEditFooter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditFooter.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEditFooter.Size = new System.Drawing.Size(400, 54);
			this.pictureEditFooter.TabIndex = 22;
            // 
            // ribbonCtrl
            // 
			this.ribbonCtrl.ApplicationButtonDropDownControl = this.backStageViewControl;
			this.ribbonCtrl.ApplicationButtonText = "FILE";
			this.ribbonCtrl.BackColor = System.Drawing.Color.White;
			this.ribbonCtrl.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Dati", new System.Guid("ca03bc1b-d54a-44f0-981b-4a64918ab91d")),
            new DevExpress.XtraBars.BarManagerCategory("File", new System.Guid("9b4bc411-619f-4b3f-9d72-5f070beaacb5")),
            new DevExpress.XtraBars.BarManagerCategory("Strumenti", new System.Guid("72f15e43-35ce-43aa-bd3b-d857226ddb5d")),
            new DevExpress.XtraBars.BarManagerCategory("Finestra", new System.Guid("adae6493-e2c9-42ab-92a0-003a5b7f759d")),
            new DevExpress.XtraBars.BarManagerCategory("?", new System.Guid("10f62f67-3ce0-488d-89b1-71b3f341d0d6"))});
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
			this.ribbonCtrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
			this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.tbNuovo,
            this.tbApri,
            this.tbEsci,
            this.menuDati,
            this.tbEliminaNodo,
            this.tbSalva,
            this.tbSalvaConNome,
            this.menuFile,
            this.tbChiudi,
            this.tbRecentFile1,
            this.tbRecentFile2,
            this.tbRecentFile3,
            this.tbRecentFile4,
            this.menuFinestra,
            this.menuHelp,
            this.tbUndo,
            this.tbApriArchivio,
            this.barMdiChildrenListItem1,
            this.tbSovrapponi,
            this.tbAffiancaOr,
            this.tbAffiancaVer,
            this.tbMinimizza,
            this.tbChiudiTutto,
            this.tbDiagnostica,
            this.tbHelp,
            this.tbVideoManuale,
            this.tbManuale,
            this.tbAggiornamenti,
            this.tbInformazioni,
            this.bsiDescrizioneLicenza,
            this.menuStrumenti,
            this.tbOpzioni,
            this.tbImportaDatiDa,
            this.tbCopiaDaSoftwareCYVELIA,
            this.menuServizi,
            this.btnAmicus,
            this.btnCyveliaSoftwareChannel,
            this.btnACCAdemy,
            this.btnMenATNetwork,
            this.tbLibreriaSimboliElettrici,
            this.tbLibreriaSimboliGas,
            this.tbLibreriaSimboliIdraulici,
            this.tbLibreriaSimboliArchitettonici,
            this.subMenuLibrerieSimboli,
            this.subMenuArchivi,
            this.tbLibreriaSimboliAntincendio,
            this.btnForum,
            this.tbAggiungiImpiantoTermoidraulico,
            this.tbAggiungiImpiantoElettricoCivile,
            this.tbAggiungiImpiantoAntincendio,
            this.tbPreviousPage,
            this.tbSeparatore,
            this.tbNextPage,
            this.tbAcquistaModuloAntincendio,
            this.tbAcquistaModuloTermoidraulico,
            this.tbAcquistaModuloElettrico,
            this.btnArchivioModelli,
            this.tbAggiungiImpiantoIdrosanitario,
            this.tbAggiungiImpiantoAntenneTV,
            this.tbAggiungiImpiantoCancelli,
            this.tbAggiungiImpiantoAscensori,
            this.tbAggiungiImpiantoVentilazione,
            this.tbAggiungiImpiantoGas,
            this.tbAggiungiRaccoltaR,
            this.tbArchivioMateriali,
            this.tbArchivioCommittenti,
            this.bsAccount,
            this.tbArchivioSchemi,
            this.barBtnConvertFromDCF,
            this.tbAggiungiImpiantoRivelatori,
            this.barButtonItem1,
            this.tbArchivioImprese,
            this.bbAggiornaRTF,
            this.tbAggiungiImpiantoVideoSorveglianza,
            this.btnArchivioOperatori,
            this.btnArchivoApparecchiature,
            this.tbAggiungi,
            this.tbRimuovi,
            this.tbModifica,
            this.tbEsporta,
            this.tbDuplica,
            this.tbAggiungiImpiantoClimatizzazione,
            this.btnArchivioPersonaleCertificato,
            this.tbAggiungiImpiantoFotovoltaico,
            this.btnGeneraCertBanda
            });
			this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
			this.ribbonCtrl.MaxItemId = 67;
			this.ribbonCtrl.Name = "ribbonCtrl";
			this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpDati,
            this.rbArchivi,
            this.rpImpianti,
            this.rpFinestra,
            this.rpServizi,
            this.rpHelp,
            this.rpDebug});
			this.ribbonCtrl.QuickToolbarItemLinks.Add(this.tbNuovo);
			this.ribbonCtrl.QuickToolbarItemLinks.Add(this.tbApri);
			this.ribbonCtrl.QuickToolbarItemLinks.Add(this.tbSalva);
			this.ribbonCtrl.QuickToolbarItemLinks.Add(this.tbSalvaConNome);
			this.ribbonCtrl.QuickToolbarItemLinks.Add(this.tbUndo);
            this.ribbonCtrl.QuickToolbarItemLinks.Add(this.bsAccount);
            this.ribbonCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1 });
			this.ribbonCtrl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbonCtrl.ShowGroupCaption = false;
            this.ribbonCtrl.ShowToolbarCustomizeItem = false;
			this.ribbonCtrl.Size = new System.Drawing.Size(1241, 141);
			this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
			this.ribbonCtrl.Toolbar.ShowCustomizeItem = false;
			this.ribbonCtrl.BeforeApplicationButtonContentControlShow += new System.EventHandler(this.ribbonControl1_BeforeApplicationButtonContentControlShow);
			// 
			// btnForum
			// 
			this.btnForum.Caption = "Forum";
			this.btnForum.Id = 1;
			this.btnForum.ImageOptions.Image = global::Praticus.ResFrmMain.Forum;
			this.btnForum.Name = "btnForum";
			this.btnForum.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.btnForum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnForum_ItemClick);
			// 
			// tbAggiungiImpiantoTermoidraulico
			// 
			this.tbAggiungiImpiantoTermoidraulico.Caption = "Aggiungi Impianto TERMOIDRAULICO";
			this.tbAggiungiImpiantoTermoidraulico.Id = 6;
			this.tbAggiungiImpiantoTermoidraulico.ImageOptions.Image = global::Praticus.ResToolbar.AggiungiImpiantoTermotecnico;
			this.tbAggiungiImpiantoTermoidraulico.Name = "tbAggiungiImpiantoTermoidraulico";
			this.tbAggiungiImpiantoTermoidraulico.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoTermoidraulico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbAggiungiImpiantoElettricoCivile
			// 
			this.tbAggiungiImpiantoElettricoCivile.Caption = "Aggiungi Impianto ELETTRICO";
			this.tbAggiungiImpiantoElettricoCivile.Id = 7;
			this.tbAggiungiImpiantoElettricoCivile.ImageOptions.Image = global::Praticus.ResToolbar.AggiungiImpiantoElettrico;
			this.tbAggiungiImpiantoElettricoCivile.Name = "tbAggiungiImpiantoElettricoCivile";
			this.tbAggiungiImpiantoElettricoCivile.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoElettricoCivile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbAggiungiImpiantoAntincendio
			// 
			this.tbAggiungiImpiantoAntincendio.Caption = "Aggiungi Impianto ANTINCENDIO";
			this.tbAggiungiImpiantoAntincendio.Id = 9;
            this.tbAggiungiImpiantoAntincendio.ImageOptions.Image = global::Praticus.ResToolbar.AggiungiImpiantoAntincendio;
			this.tbAggiungiImpiantoAntincendio.Name = "tbAggiungiImpiantoAntincendio";
			this.tbAggiungiImpiantoAntincendio.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoAntincendio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbPreviousPage
			// 
			this.tbPreviousPage.AllowRightClickInMenu = false;
			this.tbPreviousPage.Caption = "Precedente ";
			this.tbPreviousPage.Hint = "Vai al nodo precedente";
			this.tbPreviousPage.Id = 11;
			this.tbPreviousPage.ItemAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.tbPreviousPage.ItemAppearance.Hovered.Options.UseBackColor = true;
			this.tbPreviousPage.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.tbPreviousPage.ItemAppearance.Normal.Options.UseFont = true;
			this.tbPreviousPage.Name = "tbPreviousPage";
			this.tbPreviousPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbPreviousPage_ItemClick);
			// 
			// tbSeparatore
			// 
			this.tbSeparatore.Caption = "|";
			this.tbSeparatore.Id = 14;
			this.tbSeparatore.ItemInMenuAppearance.Normal.FontSizeDelta = 10;
			this.tbSeparatore.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.tbSeparatore.Name = "tbSeparatore";
			// 
			// tbNextPage
			// 
			this.tbNextPage.AllowRightClickInMenu = false;
			this.tbNextPage.Caption = "Successivo  ";
			this.tbNextPage.Hint = "Vai al nodo successivo";
			this.tbNextPage.Id = 16;
			this.tbNextPage.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.tbNextPage.ItemAppearance.Normal.Options.UseFont = true;
			this.tbNextPage.Name = "tbNextPage";
			this.tbNextPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbNextPage_ItemClick);
			// 
			// tbAcquistaModuloAntincendio
			// 
			this.tbAcquistaModuloAntincendio.Caption = "Acquista ANTINCENDIO";
			this.tbAcquistaModuloAntincendio.Id = 17;
			this.tbAcquistaModuloAntincendio.ImageOptions.LargeImage = global::Praticus.ResToolbar.AcquistaModuloAntincendio;
			this.tbAcquistaModuloAntincendio.Name = "tbAcquistaModuloAntincendio";
			this.tbAcquistaModuloAntincendio.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			// 
			// tbAcquistaModuloTermoidraulico
			// 
			this.tbAcquistaModuloTermoidraulico.Caption = "Acquista TERMOIDRAULICO";
			this.tbAcquistaModuloTermoidraulico.Description = "Acquista Praticus-37/08 versione completa";
			this.tbAcquistaModuloTermoidraulico.Id = 18;
			this.tbAcquistaModuloTermoidraulico.ImageOptions.LargeImage = global::Praticus.ResToolbar.AcquistaModuloGas;
			this.tbAcquistaModuloTermoidraulico.Name = "tbAcquistaModuloTermoidraulico";
			this.tbAcquistaModuloTermoidraulico.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			// 
			// tbAcquistaModuloElettrico
			// 
			this.tbAcquistaModuloElettrico.Caption = "Acquista ELETTRICO";
			this.tbAcquistaModuloElettrico.Description = "Acquista Praticus-37/08 versione completa";
			this.tbAcquistaModuloElettrico.Id = 19;
			this.tbAcquistaModuloElettrico.ImageOptions.LargeImage = global::Praticus.ResToolbar.AcquistaModuloElettrico;
			this.tbAcquistaModuloElettrico.Name = "tbAcquistaModuloElettrico";
			this.tbAcquistaModuloElettrico.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			// 
			// btnArchivioModelli
			// 
			this.btnArchivioModelli.Caption = "Archivio modelli";
			this.btnArchivioModelli.Id = 20;
			this.btnArchivioModelli.ImageOptions.Image = global::Praticus.Properties.Resources.GestioneModelli;
			this.btnArchivioModelli.Name = "btnArchivioModelli";
			this.btnArchivioModelli.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.btnArchivioModelli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioModelli_ItemClick);
			// 
			// tbAggiungiImpiantoIdrosanitario
			// 
			this.tbAggiungiImpiantoIdrosanitario.Caption = "Aggiungi Impianto IDROSANITARIO";
			this.tbAggiungiImpiantoIdrosanitario.Id = 23;
			this.tbAggiungiImpiantoIdrosanitario.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoIdraulico;
			this.tbAggiungiImpiantoIdrosanitario.ImageOptions.LargeImage = global::Praticus.ResToolbar.AggiungiImpiantoIdraulico;
			this.tbAggiungiImpiantoIdrosanitario.Name = "tbAggiungiImpiantoIdrosanitario";
			this.tbAggiungiImpiantoIdrosanitario.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoIdrosanitario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbAggiungiImpiantoAntenneTV
			// 
			this.tbAggiungiImpiantoAntenneTV.Caption = "Aggiungi Impianto ANTENNE TV";
			this.tbAggiungiImpiantoAntenneTV.Id = 24;
			this.tbAggiungiImpiantoAntenneTV.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoAntenne;
			this.tbAggiungiImpiantoAntenneTV.ImageOptions.LargeImage = global::Praticus.ResToolbar.AggiungiImpiantoAntenne;
			this.tbAggiungiImpiantoAntenneTV.Name = "tbAggiungiImpiantoAntenneTV";
            this.tbAggiungiImpiantoAntenneTV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// btnGeneraCertBanda
			// 
			this.btnGeneraCertBanda.Caption = "Attestazione BANDA ULTRA LARGA";
			this.btnGeneraCertBanda.Id = 66;
			this.btnGeneraCertBanda.ImageOptions.LargeImage = global::Praticus.ResToolbar.DocumentoDico;
			this.btnGeneraCertBanda.Name = "btnGeneraCertBanda";
			this.btnGeneraCertBanda.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.btnGeneraCertBanda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeneraCertBanda_ItemClick);
			// 
			// tbAggiungiImpiantoCancelli
			// 
			this.tbAggiungiImpiantoCancelli.Caption = "Aggiungi Impianto CANCELLI E BARRIERE";
			this.tbAggiungiImpiantoCancelli.Id = 29;
			this.tbAggiungiImpiantoCancelli.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoCancelliAutomatici;
			this.tbAggiungiImpiantoCancelli.ImageOptions.LargeImage = global::Praticus.ResToolbar.AggiungiImpiantoCancelliAutomatici;
			this.tbAggiungiImpiantoCancelli.Name = "tbAggiungiImpiantoCancelli";
			this.tbAggiungiImpiantoCancelli.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoCancelli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbAggiungiImpiantoAscensori
			// 
			this.tbAggiungiImpiantoAscensori.Caption = "Aggiungi Impianto SOLLEVAMENTO";
			this.tbAggiungiImpiantoAscensori.Id = 31;
			this.tbAggiungiImpiantoAscensori.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoAscensori;
			this.tbAggiungiImpiantoAscensori.ImageOptions.LargeImage = global::Praticus.Properties.Resources.AggiungiImpiantoAscensori;
			this.tbAggiungiImpiantoAscensori.Name = "tbAggiungiImpiantoAscensori";
			this.tbAggiungiImpiantoAscensori.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoAscensori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbAggiungiImpiantoVentilazione
			// 
			this.tbAggiungiImpiantoVentilazione.Caption = "Aggiungi Impianto VENTILAZIONE";
			this.tbAggiungiImpiantoVentilazione.Id = 35;
			this.tbAggiungiImpiantoVentilazione.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoVentilazione;
			this.tbAggiungiImpiantoVentilazione.ImageOptions.LargeImage = global::Praticus.Properties.Resources.AggiungiImpiantoVentilazione1;
			this.tbAggiungiImpiantoVentilazione.Name = "tbAggiungiImpiantoVentilazione";
			this.tbAggiungiImpiantoVentilazione.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoVentilazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbAggiungiImpiantoGas
			// 
			this.tbAggiungiImpiantoGas.Caption = "Aggiungi Impianto GAS";
			this.tbAggiungiImpiantoGas.Id = 38;
			this.tbAggiungiImpiantoGas.ImageOptions.LargeImage = global::Praticus.ResToolbar.AggiungiImpiantoGas;
			this.tbAggiungiImpiantoGas.Name = "tbAggiungiImpiantoGas";
			this.tbAggiungiImpiantoGas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbAggiungiRaccoltaR
			// 
			this.tbAggiungiRaccoltaR.Caption = "Aggiungi RACCOLTA R";
			this.tbAggiungiRaccoltaR.Id = 39;
			this.tbAggiungiRaccoltaR.ImageOptions.Image = global::Praticus.Properties.Resources.RaccoltaR;
			this.tbAggiungiRaccoltaR.ImageOptions.LargeImage = global::Praticus.Properties.Resources.AggiungiRaccoltaR;
			this.tbAggiungiRaccoltaR.Name = "tbAggiungiRaccoltaR";
			this.tbAggiungiRaccoltaR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// tbArchivioMateriali
			// 
			this.tbArchivioMateriali.Caption = "Archivio materiali e componenti";
			this.tbArchivioMateriali.Id = 39;
			this.tbArchivioMateriali.ImageOptions.Image = global::Praticus.Properties.Resources.ArchivioMateriali32;
			this.tbArchivioMateriali.Name = "tbArchivioMateriali";
			this.tbArchivioMateriali.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbArchivioMateriali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbArchivioMateriali_ItemClick);
			// 
			// tbArchivioCommittenti
			// 
			this.tbArchivioCommittenti.Caption = "Archivio committenti";
			this.tbArchivioCommittenti.Id = 43;
			this.tbArchivioCommittenti.ImageOptions.Image = global::Praticus.ResFrmMain.ArchivioCommittente32;
			this.tbArchivioCommittenti.Name = "tbArchivioCommittenti";
			this.tbArchivioCommittenti.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbArchivioCommittenti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbArchivioCommittenti_ItemClick);
			// 
			// bsAccount
			// 
			this.bsAccount.Caption = "User";
			this.bsAccount.Id = 40;
            this.bsAccount.ImageOptions.Image = global::Praticus.ResFrmMain.User;
			this.bsAccount.Name = "bsAccount";
			this.bsAccount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.bsAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsAccount_ItemClick);
			// 
			// tbArchivioSchemi
			// 
			this.tbArchivioSchemi.Caption = "Archivio schemi";
			this.tbArchivioSchemi.Id = 41;
			this.tbArchivioSchemi.ImageOptions.Image = global::Praticus.Properties.Resources.AggiungiSchemaDaTavola;
			this.tbArchivioSchemi.Name = "tbArchivioSchemi";
			this.tbArchivioSchemi.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbArchivioSchemi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbArchivioSchemi_ItemClick);
			// 
			// barBtnConvertFromDCF
			// 
			this.barBtnConvertFromDCF.Caption = "Importa DCF -> DB";
			this.barBtnConvertFromDCF.Id = 42;
			this.barBtnConvertFromDCF.Name = "barBtnConvertFromDCF";
			this.barBtnConvertFromDCF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnConvertFromDCF_ItemClick);
			// 
			// tbAggiungiImpiantoRivelatori
			// 
			this.tbAggiungiImpiantoRivelatori.Caption = "Aggiungi Impianto RIVELAZIONE";
			this.tbAggiungiImpiantoRivelatori.Id = 43;
			this.tbAggiungiImpiantoRivelatori.ImageOptions.Image = global::Praticus.ResToolbar.AggiungiImpiantoRivelatori;
			this.tbAggiungiImpiantoRivelatori.Name = "tbAggiungiImpiantoRivelatori";
			this.tbAggiungiImpiantoRivelatori.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoRivelatori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Importa XLXS -> DB";
			this.barButtonItem1.Id = 43;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// tbArchivioImprese
			// 
			this.tbArchivioImprese.Caption = "Archivio imprese";
			this.tbArchivioImprese.Id = 45;
			this.tbArchivioImprese.ImageOptions.Image = global::Praticus.ResFrmMain.ArchivioImprese32;
			this.tbArchivioImprese.Name = "tbArchivioImprese";
			this.tbArchivioImprese.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbArchivioImprese.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbArchivioImprese_ItemClick);
			// 
			// bbAggiornaRTF
			// 
			this.bbAggiornaRTF.Caption = "Aggiorna RTF documento";
			this.bbAggiornaRTF.Id = 46;
			this.bbAggiornaRTF.Name = "bbAggiornaRTF";
			this.bbAggiornaRTF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbAggiornaRTF_ItemClick);
			// 
			// tbAggiungiImpiantoVideoSorveglianza
			// 
			this.tbAggiungiImpiantoVideoSorveglianza.Caption = "Aggiungi Impianto VIDEOSORVEGLIANZA";
			this.tbAggiungiImpiantoVideoSorveglianza.Id = 49;
			this.tbAggiungiImpiantoVideoSorveglianza.ImageOptions.Image = global::Praticus.ResTreeView.ImpiantoVideosorveglianza;
			this.tbAggiungiImpiantoVideoSorveglianza.ImageOptions.LargeImage = global::Praticus.ResTreeView.AggiungiImpiantoVideosorveglianza;
			this.tbAggiungiImpiantoVideoSorveglianza.Name = "tbAggiungiImpiantoVideoSorveglianza";
			this.tbAggiungiImpiantoVideoSorveglianza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// btnArchivioOperatori
			// 
			this.btnArchivioOperatori.Caption = "Archivio operatori  F-Gas";
			this.btnArchivioOperatori.Id = 50;
            this.btnArchivioOperatori.ImageOptions.Image = global::Praticus.ResFrmMain.ArchivioOperatori32;
			this.btnArchivioOperatori.Name = "btnArchivioOperatori";
			this.btnArchivioOperatori.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.btnArchivioOperatori.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnArchivioOperatori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioOperatori_ItemClick);
			// 
			// btnArchivoApparecchiature
			// 
			this.btnArchivoApparecchiature.Caption = "Archivio apparecchiature F-Gas";
			this.btnArchivoApparecchiature.Id = 51;
			this.btnArchivoApparecchiature.ImageOptions.Image = global::Praticus.ResFrmMain.ArchivioAttrezzatureFGas;
			this.btnArchivoApparecchiature.Name = "btnArchivoApparecchiature";
			this.btnArchivoApparecchiature.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.btnArchivoApparecchiature.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnArchivoApparecchiature.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivoApparecchiature_ItemClick);
			// 
			// tbAggiungi
			// 
			this.tbAggiungi.Caption = "Aggiungi";
			this.tbAggiungi.Description = "Aggiungi";
			this.tbAggiungi.Id = 56;
			this.tbAggiungi.ImageOptions.Image = global::Praticus.ResVarie.AggiungiInterventoFgas_1;
			this.tbAggiungi.Name = "tbAggiungi";
			this.tbAggiungi.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungi_ItemClick);
			// 
			// tbRimuovi
			// 
			this.tbRimuovi.Caption = "Rimuovi";
			this.tbRimuovi.Description = "Rimuovi";
			this.tbRimuovi.Id = 57;
			this.tbRimuovi.ImageOptions.Image = global::Praticus.ResVarie.EliminaInterventoFgas_1;
			this.tbRimuovi.Name = "tbRimuovi";
			this.tbRimuovi.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbRimuovi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbRimuovi_ItemClick);
			// 
			// tbModifica
			// 
			this.tbModifica.Caption = "Modifica";
			this.tbModifica.Description = "Modifica";
			this.tbModifica.Id = 58;
			this.tbModifica.ImageOptions.Image = global::Praticus.ResVarie.ModificaInterventoFgas_1;
			this.tbModifica.Name = "tbModifica";
			this.tbModifica.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbModifica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbModifica_ItemClick);
			// 
			// tbEsporta
			// 
			this.tbEsporta.Caption = "Genera XML";
			this.tbEsporta.Id = 59;
			this.tbEsporta.ImageOptions.Image = global::Praticus.ResVarie.EsportaInterventoFgasXML;
			this.tbEsporta.Name = "tbEsporta";
			this.tbEsporta.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbEsporta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbEsporta_ItemClick);
			// 
			// tbDuplica
			// 
			this.tbDuplica.Caption = "Duplica";
			this.tbDuplica.Id = 60;
			this.tbDuplica.ImageOptions.Image = global::Praticus.ResVarie.ClonaInterventoFgas_1;
			this.tbDuplica.Name = "tbDuplica";
			this.tbDuplica.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbDuplica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDuplica_ItemClick);
			// 
			// tbAggiungiImpiantoClimatizzazione
			// 
			this.tbAggiungiImpiantoClimatizzazione.Caption = "Aggiungi Impianto CLIMATIZZAZIONE";
			this.tbAggiungiImpiantoClimatizzazione.Id = 62;
			this.tbAggiungiImpiantoClimatizzazione.ImageOptions.Image = global::Praticus.ResToolbar.AggiungiClimatizzazione;
			this.tbAggiungiImpiantoClimatizzazione.Name = "tbAggiungiImpiantoClimatizzazione";
			this.tbAggiungiImpiantoClimatizzazione.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoClimatizzazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// btnArchivioPersonaleCertificato
			// 
			this.btnArchivioPersonaleCertificato.Caption = "Archivio personale certificato F-Gas";
			this.btnArchivioPersonaleCertificato.Id = 63;
			this.btnArchivioPersonaleCertificato.ImageOptions.Image = global::Praticus.ResFrmMain.ArchivioOperatori32;
			this.btnArchivioPersonaleCertificato.Name = "btnArchivioPersonaleCertificato";
			this.btnArchivioPersonaleCertificato.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.btnArchivioPersonaleCertificato.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnArchivioPersonaleCertificato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchivioPersonaleCertificato_ItemClick);
			// 
			// tbAggiungiImpiantoFotovoltaico
			// 
			this.tbAggiungiImpiantoFotovoltaico.Caption = "Aggiungi impianto FOTOVOLTAICO";
			this.tbAggiungiImpiantoFotovoltaico.Id = 64;
			this.tbAggiungiImpiantoFotovoltaico.ImageOptions.Image = global::Praticus.ResTreeView.AggiungiImpiantoFotovoltaico32;
			this.tbAggiungiImpiantoFotovoltaico.Name = "tbAggiungiImpiantoFotovoltaico";
			this.tbAggiungiImpiantoFotovoltaico.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
			this.tbAggiungiImpiantoFotovoltaico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
			// 
			// rpDati
			// 
			this.rpDati.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpGDati,
            this.rpFGas});
			this.rpDati.Name = "rpDati";
			this.rpDati.Text = "Dati";
			// 
			// rpGDati
			// 
			this.rpGDati.ItemLinks.Add(this.tbCopiaDaSoftwareCYVELIA, true);
			this.rpGDati.ItemLinks.Add(this.tbImportaDatiDa, true);
			this.rpGDati.ItemLinks.Add(this.tbEliminaNodo, true);
			this.rpGDati.ItemLinks.Add(this.tbDiagnostica);
			this.rpGDati.Name = "rpGDati";
			this.rpGDati.Text = "Dati";
			// 
			// rpFGas
			// 
			this.rpFGas.ItemLinks.Add(this.tbAggiungi);
			this.rpFGas.ItemLinks.Add(this.tbRimuovi);
			this.rpFGas.ItemLinks.Add(this.tbModifica);
			this.rpFGas.ItemLinks.Add(this.tbDuplica);
			this.rpFGas.ItemLinks.Add(this.tbEsporta);
			this.rpFGas.Name = "rpFGas";
			this.rpFGas.Text = "FGas";
            // 
            // rbArchivi
            // 
            this.rbArchivi.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbbArchivi});
            this.rbArchivi.Name = "rbArchivi";
            this.rbArchivi.Text = "Archivi";
            // 
            // rbbArchivi
            // 
            this.rbbArchivi.ItemLinks.Add(this.btnArchivioModelli);
            this.rbbArchivi.ItemLinks.Add(this.subMenuLibrerieSimboli);
            this.rbbArchivi.ItemLinks.Add(this.tbArchivioMateriali);
            this.rbbArchivi.ItemLinks.Add(this.tbArchivioSchemi);
            this.rbbArchivi.ItemLinks.Add(this.tbArchivioCommittenti);
            this.rbbArchivi.ItemLinks.Add(this.tbArchivioImprese);
            this.rbbArchivi.ItemLinks.Add(this.btnArchivioOperatori, true);
            this.rbbArchivi.ItemLinks.Add(this.btnArchivioPersonaleCertificato);
            this.rbbArchivi.ItemLinks.Add(this.btnArchivoApparecchiature);
            this.rbbArchivi.Name = "rbbArchivi";
            this.rbbArchivi.Text = "Archivi";
            // 
            // rpImpianti
            // 
            this.rpImpianti.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpGTermici,
            rpGroupImpianti,
            this.rpGImpiantiAntincendio});
            this.rpImpianti.Name = "rpImpianti";
            this.rpImpianti.Text = "Impianti e Certificazioni";
            // 
            // rpGTermici
            // 
            this.rpGTermici.ItemLinks.Add(this.tbAggiungiImpiantoGas);
            this.rpGTermici.ItemLinks.Add(this.tbAggiungiImpiantoClimatizzazione);
            this.rpGTermici.ItemLinks.Add(this.tbAggiungiImpiantoTermoidraulico);
            this.rpGTermici.ItemLinks.Add(this.tbAggiungiImpiantoIdrosanitario);
            this.rpGTermici.ItemLinks.Add(this.tbAggiungiImpiantoVentilazione);
            this.rpGTermici.ItemLinks.Add(this.tbAggiungiRaccoltaR);
            this.rpGTermici.ItemLinks.Add(this.tbAcquistaModuloTermoidraulico);
            this.rpGTermici.Name = "rpGTermici";
            this.rpGTermici.Text = "Impianti TERMOTECNICI";
            // 
            // rpGroupImpianti
            // 
            rpGroupImpianti.ItemLinks.Add(this.tbAggiungiImpiantoElettricoCivile);
            rpGroupImpianti.ItemLinks.Add(this.tbAggiungiImpiantoFotovoltaico);
            rpGroupImpianti.ItemLinks.Add(this.tbAggiungiImpiantoCancelli);
            rpGroupImpianti.ItemLinks.Add(this.tbAggiungiImpiantoAscensori);
            rpGroupImpianti.ItemLinks.Add(this.tbAggiungiImpiantoVideoSorveglianza);
            rpGroupImpianti.ItemLinks.Add(this.tbAggiungiImpiantoAntenneTV);
            rpGroupImpianti.ItemLinks.Add(this.btnGeneraCertBanda);
            rpGroupImpianti.ItemLinks.Add(this.tbAcquistaModuloElettrico);
            rpGroupImpianti.Name = "rpGroupImpianti";
            rpGroupImpianti.Text = "Impianti ELETTRICI";
            // 
            // rpGImpiantiAntincendio
            // 
            this.rpGImpiantiAntincendio.ItemLinks.Add(this.tbAcquistaModuloAntincendio);
            this.rpGImpiantiAntincendio.ItemLinks.Add(this.tbAggiungiImpiantoAntincendio);
            this.rpGImpiantiAntincendio.ItemLinks.Add(this.tbAggiungiImpiantoRivelatori);
            this.rpGImpiantiAntincendio.Name = "rpGImpiantiAntincendio";
            this.rpGImpiantiAntincendio.Text = "Impianti ANTINCENDIO";
            // 
            // rpFinestra
            // 
            this.rpFinestra.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgFinestra});
            this.rpFinestra.Name = "rpFinestra";
            this.rpFinestra.Text = "Finestra";
            // 
            // rpgFinestra
            // 
            this.rpgFinestra.ItemLinks.Add(this.tbAffiancaOr);
            this.rpgFinestra.ItemLinks.Add(this.tbAffiancaVer);
            this.rpgFinestra.ItemLinks.Add(this.tbSovrapponi);
            this.rpgFinestra.ItemLinks.Add(this.tbMinimizza);
            this.rpgFinestra.ItemLinks.Add(this.tbChiudiTutto, true);
            this.rpgFinestra.ItemLinks.Add(this.barMdiChildrenListItem1);
            this.rpgFinestra.Name = "rpgFinestra";
            this.rpgFinestra.Text = "Finestra";
            // 
            // rpServizi
            // 
            this.rpServizi.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgServizi});
            this.rpServizi.Name = "rpServizi";
            this.rpServizi.Text = "Servizi";
            // 
            // rpgServizi
            // 
            this.rpgServizi.ItemLinks.Add(this.btnAmicus, true);
            this.rpgServizi.ItemLinks.Add(this.btnCyveliaSoftwareChannel, true);
            this.rpgServizi.ItemLinks.Add(this.btnACCAdemy, true);
            this.rpgServizi.Name = "rpgServizi";
            this.rpgServizi.Text = "Servizi";
            // 
            // rpHelp
            // 
            this.rpHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgHelp});
            this.rpHelp.Name = "rpHelp";
            this.rpHelp.Text = "?";
            // 
            // rpgHelp
            // 
            this.rpgHelp.ItemLinks.Add(this.tbHelp);
            this.rpgHelp.ItemLinks.Add(this.btnForum);
            this.rpgHelp.ItemLinks.Add(this.tbVideoManuale);
        }
    }
}
