using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Windows.Forms;

namespace Praticus.UserControls
{
    public partial class CtrlDati : UserControl
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDati));
            this.ctrlTEModelloRTF = new CtrlTEModelloRTF();
            this.ctrlDatiGenerali = new Praticus.UserControls.CtrlDatiGenerali();
            this.ctrlDatiGeneraliImpianto = new Praticus.UserControls.CtrlDatiGeneraliImpianto();
            this.ctrlDatiGeneraliRaccoltaR = new Praticus.UserControls.CtrlDatiGeneraliRaccoltaR();
            this.splitBar = new System.Windows.Forms.Splitter();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.tvDocumento = new System.Windows.Forms.TreeView();
            this.pnlOnDemand = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditOnDemand = new DevExpress.XtraEditors.PictureEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbAggiungiCertificazione = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiTavola = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiQuadro = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiAllegato = new DevExpress.XtraBars.BarButtonItem();
            this.tbEliminaNodo = new DevExpress.XtraBars.BarButtonItem();
            this.tbCreaTavolaDaQuadro = new DevExpress.XtraBars.BarButtonItem();
            this.subMenuImpianti = new DevExpress.XtraBars.BarSubItem();
            this.tbAggiungiGAS = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiTermoidraulico = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiClimatizzazione = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiIdraulico = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiVentilazione = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiRaccoltaR = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiElettricoCivile = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiFotovoltaico = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiImpiantoAntenneTV = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiImpiantoAscensori = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiImpiantoCancelliAutomatici = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiImpiantoVideoSorveglianza = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiAntincendio = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiRivelatori = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiElettricoIndustriale = new DevExpress.XtraBars.BarButtonItem();
            this.tbModuliACIG = new DevExpress.XtraBars.BarButtonItem();
            this.tbModuliBCIG = new DevExpress.XtraBars.BarButtonItem();
            this.btnRapportiRTV = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrasmissioniInail = new DevExpress.XtraBars.BarButtonItem();
            this.tbAggiungiTavolaDaSchema = new DevExpress.XtraBars.BarButtonItem();
            this.tbDuplicaQuadro = new DevExpress.XtraBars.BarButtonItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.menuImpianti = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuTavole = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuQuadri = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuAllegati = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuModuli = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuRappotiRTV = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuTrasmissioniInail = new DevExpress.XtraBars.PopupMenu(this.components);

            ((System.ComponentModel.ISupportInitialize)this.pnlMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pnlLeft).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pnlOnDemand).BeginInit();
            this.pnlOnDemand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOnDemand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuImpianti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuTavole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuQuadri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuAllegati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuModuli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuRappotiRTV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuTrasmissioniInail)).BeginInit();
            this.SuspendLayout();

            // ctrlTEModelloRTF
            this.ctrlTEModelloRTF.BackColor = System.Drawing.Color.White;
            this.ctrlTEModelloRTF.ColorCellManager = null;
            this.ctrlTEModelloRTF.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrlTEModelloRTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTEModelloRTF.EditableStyleManager = false;
            this.ctrlTEModelloRTF.EnableEsportaPDFButton = true;
            this.ctrlTEModelloRTF.EnableEsportaRTFButton = true;
            this.ctrlTEModelloRTF.EnableImportaButton = true;
            this.ctrlTEModelloRTF.EnableStampaButton = true;
            this.ctrlTEModelloRTF.FileNameCorrente = "";
            this.ctrlTEModelloRTF.FilePathVariabili = "";
            this.ctrlTEModelloRTF.Location = new System.Drawing.Point(0, 0);
            this.ctrlTEModelloRTF.Modified = false;
            this.ctrlTEModelloRTF.Name = "ctrlTEModelloRTF";
            this.ctrlTEModelloRTF.PDFAuthor = "CYVELIA software S.p.A.";
            this.ctrlTEModelloRTF.ReadOnly = false;
            this.ctrlTEModelloRTF.RicaricaDopoComposizione = false;
            this.ctrlTEModelloRTF.RTFManager = null;
            this.ctrlTEModelloRTF.ShowBtnComponi = false;
            this.ctrlTEModelloRTF.ShowBtnEliminaDocumento = false;
            this.ctrlTEModelloRTF.ShowBtnEsportaVariabili = false;
            this.ctrlTEModelloRTF.ShowBtnImporta = false;
            this.ctrlTEModelloRTF.ShowBtnInserisciVariabile = true;
            this.ctrlTEModelloRTF.ShowBtnNuovoDocumento = false;
            this.ctrlTEModelloRTF.ShowBtnRimuoviEmptyVariables = true;
            this.ctrlTEModelloRTF.ShowBtnSalva = false;
            this.ctrlTEModelloRTF.ShowButtonStyleEditor = false;
            this.ctrlTEModelloRTF.ShowMessaggioPerditaDatiPresentiComposizione = true;
            this.ctrlTEModelloRTF.ShowToolbar = true;
            this.ctrlTEModelloRTF.Size = new System.Drawing.Size(433, 496);
            this.ctrlTEModelloRTF.TabIndex = 3;
            this.ctrlTEModelloRTF.TestoCorrente = resources.GetString("ctrlTEModelloRTF.TestoCorrente");
            this.ctrlTEModelloRTF.Titolo = "";
            this.ctrlTEModelloRTF.Visible = false;
            this.ctrlTEModelloRTF.InserisciVariabileEvent += this.CtrlTEModelloRTF_InserisciVariabileEvent;
            // 
            // ctrlDatiGenerali
            // 
            this.ctrlDatiGenerali.AutoScroll = true;
            this.ctrlDatiGenerali.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatiGenerali.HeaderVisible = true;
            this.ctrlDatiGenerali.Location = new System.Drawing.Point(0, 0);
            this.ctrlDatiGenerali.Margin = new System.Windows.Forms.Padding(4);
            this.ctrlDatiGenerali.Name = "ctrlDatiGenerali";
            this.ctrlDatiGenerali.ReadOnly = false;
            this.ctrlDatiGenerali.Size = new System.Drawing.Size(626, 468);
            this.ctrlDatiGenerali.TabIndex = 0;
            this.ctrlDatiGenerali.Titolo = "Dati Generali";
            this.ctrlDatiGenerali.Visible = false;
            this.ctrlDatiGenerali.Leave += new System.EventHandler(this.CtrlDatiGenerali_Leave);
            // 
            // ctrlDatiGeneraliImpianto
            // 
            this.ctrlDatiGeneraliImpianto.AutoScroll = true;
            this.ctrlDatiGeneraliImpianto.AutoScrollMinSize = new System.Drawing.Size(455, 232);
            this.ctrlDatiGeneraliImpianto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatiGeneraliImpianto.HeaderVisible = true;
            this.ctrlDatiGeneraliImpianto.Location = new System.Drawing.Point(0, 0);
            this.ctrlDatiGeneraliImpianto.Name = "ctrlDatiGeneraliImpianto";
            this.ctrlDatiGeneraliImpianto.ReadOnly = false;
            this.ctrlDatiGeneraliImpianto.Size = new System.Drawing.Size(626, 468);
            this.ctrlDatiGeneraliImpianto.TabIndex = 0;
            this.ctrlDatiGeneraliImpianto.Titolo = "Dati Generali Impianto";
            this.ctrlDatiGeneraliImpianto.Visible = false;
            this.ctrlDatiGeneraliImpianto.Leave += new System.EventHandler(this.CtrlDatiGeneraliImpianto_Leave);
            // 
            // ctrlDatiGeneraliRaccoltaR
            // 
            this.ctrlDatiGeneraliRaccoltaR.AutoScroll = true;
            this.ctrlDatiGeneraliRaccoltaR.AutoScrollMinSize = new System.Drawing.Size(455, 232);
            this.ctrlDatiGeneraliRaccoltaR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlDatiGeneraliRaccoltaR.HeaderVisible = true;
            this.ctrlDatiGeneraliRaccoltaR.Location = new System.Drawing.Point(0, 0);
            this.ctrlDatiGeneraliRaccoltaR.Name = "ctrlDatiGeneraliRaccoltaR";
            this.ctrlDatiGeneraliRaccoltaR.ReadOnly = false;
            this.ctrlDatiGeneraliRaccoltaR.Size = new System.Drawing.Size(626, 468);
            this.ctrlDatiGeneraliRaccoltaR.TabIndex = 0;
            this.ctrlDatiGeneraliRaccoltaR.Titolo = "Dati Generali Raccolta R";
            this.ctrlDatiGeneraliRaccoltaR.Visible = false;
            this.ctrlDatiGeneraliRaccoltaR.Leave += new System.EventHandler(this.CtrlDatiGeneraliRaccoltaR_Leave);
            // 
            // splitBar
            // 
            this.splitBar.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.splitBar.Location = new System.Drawing.Point(264, 0);
            this.splitBar.Name = "splitBar";
            this.splitBar.Size = new System.Drawing.Size(4, 608);
            this.splitBar.TabIndex = 0;
            this.splitBar.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(268, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(710, 608);
            this.pnlMain.TabIndex = 5;
            // 
            // pnlLeft
            // 
            this.pnlLeft.AllowDrop = true;
            this.pnlLeft.Controls.Add(this.tvDocumento);
            this.pnlLeft.Controls.Add(this.pnlOnDemand);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(264, 608);
            this.pnlLeft.TabIndex = 0;

            // 
            // tvDocumento
            // 
            this.tvDocumento.AllowDrop = true;
            this.tvDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDocumento.FullRowSelect = true;
            this.tvDocumento.HideSelection = false;
            this.tvDocumento.ItemHeight = 20;
            this.tvDocumento.Location = new System.Drawing.Point(2, 2);
            this.tvDocumento.Name = "tvDocumento";
            this.tvDocumento.Size = new System.Drawing.Size(260, 508);
            this.tvDocumento.TabIndex = 1;
            this.tvDocumento.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvDocumento_ItemDrag);
            this.tvDocumento.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvDocumento_BeforeSelect);
            this.tvDocumento.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDocumento_AfterSelect);
            this.tvDocumento.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvDocumento_DragDrop);
            this.tvDocumento.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvDocumento_DragEnter);
            this.tvDocumento.DragOver += new System.Windows.Forms.DragEventHandler(this.tvDocumento_DragOver);
            this.tvDocumento.DragLeave += new System.EventHandler(this.tvDocumento_DragLeave);
            this.tvDocumento.Enter += new System.EventHandler(this.tvDocumento_Enter);
            this.tvDocumento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvDocumento_KeyUp);
            this.tvDocumento.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvDocumento_MouseClick);
            this.tvDocumento.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvDocumento_MouseUp);
            // 
            // pnlOnDemand
            // 
            this.pnlOnDemand.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlOnDemand.Appearance.Options.UseBackColor = true;
            this.pnlOnDemand.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOnDemand.Controls.Add(this.pictureEditOnDemand);
            this.pnlOnDemand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOnDemand.Location = new System.Drawing.Point(2, 510);
            this.pnlOnDemand.Name = "pnlOnDemand";
            this.pnlOnDemand.Size = new System.Drawing.Size(260, 96);
            this.pnlOnDemand.TabIndex = 6;
            // 
            // pictureEditOnDemand
            // 
            this.pictureEditOnDemand.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditOnDemand.EditValue = Praticus.Customs.Lanrovel.ResLanrovel.OnDemand;
            this.pictureEditOnDemand.Location = new System.Drawing.Point(17, 2);
            this.pictureEditOnDemand.MenuManager = this.barManager;
            this.pictureEditOnDemand.Name = "pictureEditOnDemand";
            this.pictureEditOnDemand.Properties.AllowFocused = false;
            this.pictureEditOnDemand.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditOnDemand.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditOnDemand.Size = new System.Drawing.Size(230, 91);
            this.pictureEditOnDemand.TabIndex = 0;
            this.pictureEditOnDemand.Click += new System.EventHandler(this.pictureEditOnDemand_Click);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbAggiungiCertificazione,
            this.tbAggiungiTavola,
            this.tbAggiungiQuadro,
            this.tbAggiungiAllegato,
            this.tbEliminaNodo,
            this.tbCreaTavolaDaQuadro,
            this.subMenuImpianti,
            this.tbAggiungiTermoidraulico,
            this.tbAggiungiAntincendio,
            this.tbAggiungiElettricoCivile,
            this.tbAggiungiElettricoIndustriale,
            this.tbModuliACIG,
            this.tbModuliBCIG,
            this.btnRapportiRTV,
            this.btnTrasmissioniInail,
            this.tbAggiungiIdraulico,
            this.tbAggiungiImpiantoAntenneTV,
            this.tbAggiungiImpiantoAscensori,
            this.tbAggiungiImpiantoCancelliAutomatici,
            this.tbAggiungiVentilazione,
            this.tbAggiungiTavolaDaSchema,
            this.tbAggiungiGAS,
            this.tbAggiungiRaccoltaR,
            this.tbAggiungiRivelatori,
            this.tbDuplicaQuadro,
            this.tbAggiungiImpiantoVideoSorveglianza,
            this.tbAggiungiClimatizzazione,
            this.tbAggiungiFotovoltaico
            });
            this.barManager.MaxItemId = 35;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(978, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 608);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(978, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(978, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // tbAggiungiCertificazione
            // 
            this.tbAggiungiCertificazione.Caption = "Aggiungi &certificazione";
            this.tbAggiungiCertificazione.Id = 0;
            this.tbAggiungiCertificazione.ImageOptions.Image = ResToolbar.AggiungiImpianto;
            this.tbAggiungiCertificazione.Name = "tbAggiungiCertificazione";
            // 
            // tbAggiungiTavola
            // 
            this.tbAggiungiTavola.Caption = "Aggiungi &tavola";
            this.tbAggiungiTavola.Id = 1;
            this.tbAggiungiTavola.ImageOptions.Image = ResToolbar.AggiungiTavola;
            this.tbAggiungiTavola.Name = "tbAggiungiTavola";
            this.tbAggiungiTavola.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiTavola_ItemClick);
            // 
            // tbAggiungiQuadro
            // 
            this.tbAggiungiQuadro.Caption = "Aggiungi &quadro";
            this.tbAggiungiQuadro.Id = 2;
            this.tbAggiungiQuadro.ImageOptions.Image = ResToolbar.AggiungiQuadro;
            this.tbAggiungiQuadro.Name = "tbAggiungiQuadro";
            this.tbAggiungiQuadro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiQuadro_ItemClick);
            // 
            // tbAggiungiAllegato
            // 
            this.tbAggiungiAllegato.Caption = "Aggiungi &allegato";
            this.tbAggiungiAllegato.Id = 3;
            this.tbAggiungiAllegato.ImageOptions.Image = ResToolbar.AggiungiAlllegato;
            this.tbAggiungiAllegato.Name = "tbAggiungiAllegato";
            this.tbAggiungiAllegato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiAllegato_ItemClick);
            // 
            // tbEliminaNodo
            // 
            this.tbEliminaNodo.Caption = "&Elimina nodo";
            this.tbEliminaNodo.Id = 4;
            this.tbEliminaNodo.ImageOptions.Image = global::Praticus.Properties.Resources.EliminaNodo;
            this.tbEliminaNodo.Name = "tbEliminaNodo";
            this.tbEliminaNodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbEliminaNodo_ItemClick);
            // 
            // tbCreaTavolaDaQuadro
            // 
            this.tbCreaTavolaDaQuadro.Caption = "&Crea tavola da quadro";
            this.tbCreaTavolaDaQuadro.Id = 12;
            this.tbCreaTavolaDaQuadro.ImageOptions.Image = global::Praticus.Properties.Resources.ConvertiQuadroInTavola;
            this.tbCreaTavolaDaQuadro.Name = "tbCreaTavolaDaQuadro";
            this.tbCreaTavolaDaQuadro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbCreaTavolaDaQuadro_ItemClick);
            // 
            // subMenuImpianti
            // 
            this.subMenuImpianti.Caption = "Aggiungi";
            this.subMenuImpianti.Id = 13;
            this.subMenuImpianti.ImageOptions.Image = ResToolbar.AggiungiImpianto;
            this.subMenuImpianti.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiGAS),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiClimatizzazione),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiTermoidraulico),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiIdraulico),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiVentilazione),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiRaccoltaR),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiElettricoCivile, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbAggiungiFotovoltaico, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiImpiantoCancelliAutomatici),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiImpiantoAscensori),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiImpiantoVideoSorveglianza),          
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiImpiantoAntenneTV),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiAntincendio, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiRivelatori)});
            this.subMenuImpianti.Name = "subMenuImpianti";
            // 
            // tbAggiungiGAS
            // 
            this.tbAggiungiGAS.Caption = "Impianto GAS";
            this.tbAggiungiGAS.Id = 28;
            this.tbAggiungiGAS.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoGas;
            this.tbAggiungiGAS.Name = "tbAggiungiGAS";
            this.tbAggiungiGAS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiTermoidraulico
            // 
            this.tbAggiungiTermoidraulico.Caption = "Impianto TERMOIDRAULICO";
            this.tbAggiungiTermoidraulico.Id = 14;
            this.tbAggiungiTermoidraulico.ImageOptions.Image = ResTreeView.ImpiantoTermotecnico;
            this.tbAggiungiTermoidraulico.Name = "tbAggiungiTermoidraulico";
            this.tbAggiungiTermoidraulico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiClimatizzazione
            // 
            this.tbAggiungiClimatizzazione.Caption = "Impianto CLIMATIZZAZIONE";
            this.tbAggiungiClimatizzazione.Id = 33;
            this.tbAggiungiClimatizzazione.ImageOptions.Image = ResTreeView.AggiuntiImpiantoClimatizzazione;
            this.tbAggiungiClimatizzazione.Name = "tbAggiungiClimatizzazione";
            this.tbAggiungiClimatizzazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiIdraulico
            // 
            this.tbAggiungiIdraulico.Caption = "Impianto IDROSANITARIO";
            this.tbAggiungiIdraulico.Id = 22;
            this.tbAggiungiIdraulico.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoIdraulico;
            this.tbAggiungiIdraulico.Name = "tbAggiungiIdraulico";
            this.tbAggiungiIdraulico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiVentilazione
            // 
            this.tbAggiungiVentilazione.Caption = "Impianto VENTILAZIONE";
            this.tbAggiungiVentilazione.Id = 26;
            this.tbAggiungiVentilazione.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoVentilazione;
            this.tbAggiungiVentilazione.Name = "tbAggiungiVentilazione";
            this.tbAggiungiVentilazione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiRaccoltaR
            // 
            this.tbAggiungiRaccoltaR.Caption = "Raccolta R";
            this.tbAggiungiRaccoltaR.Id = 29;
            this.tbAggiungiRaccoltaR.ImageOptions.Image = global::Praticus.Properties.Resources.RaccoltaR;
            this.tbAggiungiRaccoltaR.Name = "tbAggiungiRaccoltaR";
            this.tbAggiungiRaccoltaR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiElettricoCivile
            // 
            this.tbAggiungiElettricoCivile.Caption = "Impianto ELETTRICO ";
            this.tbAggiungiElettricoCivile.Id = 16;
            this.tbAggiungiElettricoCivile.ImageOptions.Image = ResTreeView.ImpiantoElettrico;
            this.tbAggiungiElettricoCivile.Name = "tbAggiungiElettricoCivile";
            this.tbAggiungiElettricoCivile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiFotovoltaico
            // 
            this.tbAggiungiFotovoltaico.Caption = "Impianto FOTOVOLTAICO";
            this.tbAggiungiFotovoltaico.Id = 34;
            this.tbAggiungiFotovoltaico.ImageOptions.Image = ResTreeView.ImpiantoFotovoltaico;
            this.tbAggiungiFotovoltaico.Name = "tbAggiungiFotovoltaico";
            this.tbAggiungiFotovoltaico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiImpiantoAntenneTV
            // 
            this.tbAggiungiImpiantoAntenneTV.Caption = "Impianto ANTENNE TV";
            this.tbAggiungiImpiantoAntenneTV.Id = 23;
            this.tbAggiungiImpiantoAntenneTV.ImageOptions.Image = ResTreeView.ImpiantoAntenne;
            this.tbAggiungiImpiantoAntenneTV.Name = "tbAggiungiImpiantoAntenneTV";
            this.tbAggiungiImpiantoAntenneTV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiImpiantoAscensori
            // 
            this.tbAggiungiImpiantoAscensori.Caption = "Impianto SOLLEVAMENTO";
            this.tbAggiungiImpiantoAscensori.Id = 24;
            this.tbAggiungiImpiantoAscensori.ImageOptions.Image = ResTreeView.ImpiantoAscensori;
            this.tbAggiungiImpiantoAscensori.Name = "tbAggiungiImpiantoAscensori";
            this.tbAggiungiImpiantoAscensori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiImpiantoCancelliAutomatici
            // 
            this.tbAggiungiImpiantoCancelliAutomatici.Caption = "Impianto CANCELLI E BARRIERE";
            this.tbAggiungiImpiantoCancelliAutomatici.Id = 25;
            this.tbAggiungiImpiantoCancelliAutomatici.ImageOptions.Image = ResTreeView.ImpiantoCancelliAutomatici;
            this.tbAggiungiImpiantoCancelliAutomatici.Name = "tbAggiungiImpiantoCancelliAutomatici";
            this.tbAggiungiImpiantoCancelliAutomatici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiImpiantoVideoSorveglianza
            // 
            this.tbAggiungiImpiantoVideoSorveglianza.Caption = "Impianto VIDEOSORVEGLIANZA";
            this.tbAggiungiImpiantoVideoSorveglianza.Id = 32;
            this.tbAggiungiImpiantoVideoSorveglianza.ImageOptions.Image = ResTreeView.ImpiantoVideosorveglianza;
            this.tbAggiungiImpiantoVideoSorveglianza.Name = "tbAggiungiImpiantoVideoSorveglianza";
            this.tbAggiungiImpiantoVideoSorveglianza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiAntincendio
            // 
            this.tbAggiungiAntincendio.Caption = "Impianto ANTINCENDIO";
            this.tbAggiungiAntincendio.Id = 15;
            this.tbAggiungiAntincendio.ImageOptions.Image = ResTreeView.ImpiantoAntincendio;
            this.tbAggiungiAntincendio.Name = "tbAggiungiAntincendio";
            this.tbAggiungiAntincendio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiRivelatori
            // 
            this.tbAggiungiRivelatori.Caption = "Impianto RIVELAZIONE";
            this.tbAggiungiRivelatori.Id = 30;
            this.tbAggiungiRivelatori.ImageOptions.Image = global::Praticus.Properties.Resources.ImpiantoRilevatori;
            this.tbAggiungiRivelatori.Name = "tbAggiungiRivelatori";
            this.tbAggiungiRivelatori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbAggiungiElettricoIndustriale
            // 
            this.tbAggiungiElettricoIndustriale.Caption = "Impianto ELETTRICO INDUSTRIALE";
            this.tbAggiungiElettricoIndustriale.Id = 17;
            this.tbAggiungiElettricoIndustriale.ImageOptions.Image = ResTreeView.ImpiantoElettricoIndustriale;
            this.tbAggiungiElettricoIndustriale.Name = "tbAggiungiElettricoIndustriale";
            this.tbAggiungiElettricoIndustriale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbAggiungiImpianto_ItemClick);
            // 
            // tbModuliACIG
            // 
            this.tbModuliACIG.Caption = "Aggiungi modulo A/12-CIG N°12";
            this.tbModuliACIG.Id = 18;
            this.tbModuliACIG.ImageOptions.Image = global::Praticus.Properties.Resources.AddACCIG;
            this.tbModuliACIG.Name = "tbModuliACIG";
            this.tbModuliACIG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbModuliACIG_ItemClick);
            // 
            // tbModuliBCIG
            // 
            this.tbModuliBCIG.Caption = "Aggiungi modulo B/12-CIG N°12";
            this.tbModuliBCIG.Id = 19;
            this.tbModuliBCIG.ImageOptions.Image = global::Praticus.Properties.Resources.AddBCCIG;
            this.tbModuliBCIG.Name = "tbModuliBCIG";
            this.tbModuliBCIG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbModuliBCig_ItemClick);
            // 
            // btnRapportiRTV
            // 
            this.btnRapportiRTV.Caption = "Aggiungi un rapporto R.T.V.";
            this.btnRapportiRTV.Id = 20;
            this.btnRapportiRTV.ImageOptions.Image = global::Praticus.Properties.Resources.AddRTV;
            this.btnRapportiRTV.Name = "btnRapportiRTV";
            this.btnRapportiRTV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRapportiRTV_ItemClick);
            // 
            // btnTrasmissioniInail
            // 
            this.btnTrasmissioniInail.Caption = "Aggiungi trasmissione INAIL";
            this.btnTrasmissioniInail.Id = 21;
            this.btnTrasmissioniInail.ImageOptions.Image = global::Praticus.Properties.Resources.AggiungiTrasmissioneInail;
            this.btnTrasmissioniInail.Name = "btnTrasmissioniInail";
            this.btnTrasmissioniInail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrasmissioniInail_ItemClick);
            // 
            // tbAggiungiTavolaDaSchema
            // 
            this.tbAggiungiTavolaDaSchema.Caption = "Aggiungi tavola da archivio schemi...";
            this.tbAggiungiTavolaDaSchema.Id = 27;
            this.tbAggiungiTavolaDaSchema.ImageOptions.Image = global::Praticus.Properties.Resources.AggiungiSchemaDaTavola16;
            this.tbAggiungiTavolaDaSchema.Name = "tbAggiungiTavolaDaSchema";
            this.tbAggiungiTavolaDaSchema.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TbAggiungiTavolaDaSchema_ItemClick);
            // 
            // tbDuplicaQuadro
            // 
            this.tbDuplicaQuadro.Caption = "Duplica quadro";
            this.tbDuplicaQuadro.Id = 31;
            this.tbDuplicaQuadro.ImageOptions.Image = ResToolbar.DuplicaQuadro;
            this.tbDuplicaQuadro.Name = "tbDuplicaQuadro";
            this.tbDuplicaQuadro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TbDuplicaQuadro_ItemClick);
            // 
            // menuImpianti
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.menuImpianti.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.subMenuImpianti),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaNodo)});
            this.menuImpianti.Manager = this.barManager;
            this.menuImpianti.Name = "menuImpianti";
            // 
            // menuTavole
            // 
            this.menuTavole.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiTavola),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiTavolaDaSchema),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaNodo)});
            this.menuTavole.Manager = this.barManager;
            this.menuTavole.Name = "menuTavole";
            // 
            // menuQuadri
            // 
            this.menuQuadri.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiQuadro),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbDuplicaQuadro),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbCreaTavolaDaQuadro, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaNodo, true)});
            this.menuQuadri.Manager = this.barManager;
            this.menuQuadri.Name = "menuQuadri";
            // 
            // menuAllegati
            // 
            this.menuAllegati.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbAggiungiAllegato),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaNodo)});
            this.menuAllegati.Manager = this.barManager;
            this.menuAllegati.Name = "menuAllegati";
            // 
            // menuModuli
            // 
            this.menuModuli.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbModuliACIG),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbModuliBCIG),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaNodo)});
            this.menuModuli.Manager = this.barManager;
            this.menuModuli.Name = "menuModuli";
            // 
            // menuRappotiRTV
            // 
            this.menuRappotiRTV.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRapportiRTV),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaNodo)});
            this.menuRappotiRTV.Manager = this.barManager;
            this.menuRappotiRTV.Name = "menuRappotiRTV";
            // 
            // menuTrasmissioniInail
            // 
            this.menuTrasmissioniInail.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTrasmissioniInail),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbEliminaNodo)});
            this.menuTrasmissioniInail.Manager = this.barManager;
            this.menuTrasmissioniInail.Name = "menuTrasmissioniInail";
            // 
            // CtrlDati
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.splitBar);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CtrlDati";
            this.Size = new System.Drawing.Size(978, 608);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CtrlDati_HelpRequested);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CtrlDati_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOnDemand)).EndInit();
            this.pnlOnDemand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOnDemand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuImpianti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuTavole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuQuadri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuAllegati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuModuli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuRappotiRTV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuTrasmissioniInail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();


        }
    }
}
