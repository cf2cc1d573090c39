using RibbonControl = DevExpress.XtraBars.Ribbon.RibbonControl;
namespace DocumentEditor
{
    partial class NonEditableTextEditor
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.BarButtonItem tbiStampa;
        private DevExpress.XtraBars.BarButtonItem tbiEsporta;
        private DevExpress.XtraBars.BarEditItem tbiZoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riFont;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riCorpo;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private System.Windows.Forms.Label lblStatoComposizione;
        private DevExpress.XtraBars.PopupMenu popupMenuPersonalizzazione;
        private DevExpress.XtraBars.BarButtonItem tbiEliminaDocumento;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private DevExpress.XtraBars.PopupMenu popupMenuNoPersonalizzazione;
        private RibbonControl ribbonControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repColor;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFile;
        private DevExpress.XtraBars.BarButtonItem tbiEsportaPDF;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVisualizza;
        private DevExpress.XtraBars.BarButtonItem tbiZoom100;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem tbiModificaDocumento;
        private DevExpress.XtraBars.BarButtonItem tbiTrova;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riZoom;

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NonEditableTextEditor));
            this.repColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.popupMenuPersonalizzazione = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ribbonControl1 = new RibbonControl();
            this.tbiStampa = new DevExpress.XtraBars.BarButtonItem();
            this.tbiEsporta = new DevExpress.XtraBars.BarButtonItem();
            this.tbiEliminaDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.tbiEsportaPDF = new DevExpress.XtraBars.BarButtonItem();
            this.tbiModificaDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.tbiTrova = new DevExpress.XtraBars.BarButtonItem();
            this.tbiZoom100 = new DevExpress.XtraBars.BarButtonItem();
            this.tbiZoom = new DevExpress.XtraBars.BarEditItem();
            this.riZoom = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVisualizza = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.riCorpo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.riFont = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lblStatoComposizione = new System.Windows.Forms.Label();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.popupMenuNoPersonalizzazione = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPersonalizzazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCorpo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNoPersonalizzazione)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitolo
            // 
            resources.ApplyResources(this.lblTitolo, "lblTitolo");
            // 
            // tern
            // 
            resources.ApplyResources(this.tern, "tern");
            // 
            // repColor
            // 
            resources.ApplyResources(this.repColor, "repColor");
            this.repColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repColor.Buttons"))))});
            this.repColor.Name = "repColor";
            this.repColor.NullColor = System.Drawing.Color.Empty;
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // popupMenuPersonalizzazione
            // 
            this.popupMenuPersonalizzazione.Name = "popupMenuPersonalizzazione";
            this.popupMenuPersonalizzazione.Ribbon = this.ribbonControl1;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories2"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories3"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories4")))});
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.tbiStampa,
            this.tbiEsporta,
            this.tbiEliminaDocumento,
            this.tbiEsportaPDF,
            this.tbiModificaDocumento,
            this.tbiTrova,
            this.tbiZoom100,
            this.tbiZoom});
            this.ribbonControl1.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonControl1.MaxItemId = 39;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpHome});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1,
            this.repositoryItemColorEdit2,
            this.repositoryItemComboBox1,
            this.riZoom});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowGroupCaption = false;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // tbiStampa
            // 
            resources.ApplyResources(this.tbiStampa, "tbiStampa");
            this.tbiStampa.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.tbiStampa.Id = 2;
            this.tbiStampa.ImageOptions.Image = EditorToolbarImages.Stampa;
            this.tbiStampa.ImageOptions.LargeImage = CompositionImages.Stampa;
            this.tbiStampa.Name = "tbiStampa";
            this.tbiStampa.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // tbiEsporta
            // 
            resources.ApplyResources(this.tbiEsporta, "tbiEsporta");
            this.tbiEsporta.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.tbiEsporta.Id = 16;
            this.tbiEsporta.ImageOptions.Image = CompositionImages.EsportaRtf;
            this.tbiEsporta.Name = "tbiEsporta";
            this.tbiEsporta.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tbiEsporta.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // tbiEliminaDocumento
            // 
            resources.ApplyResources(this.tbiEliminaDocumento, "tbiEliminaDocumento");
            this.tbiEliminaDocumento.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.tbiEliminaDocumento.Id = 53;
            this.tbiEliminaDocumento.ImageOptions.Image = EditorToolbarImages.Annulla;
            this.tbiEliminaDocumento.ImageOptions.LargeImage = CompositionImages.ComposizioneAnnulla;
            this.tbiEliminaDocumento.Name = "tbiEliminaDocumento";
            this.tbiEliminaDocumento.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tbiEliminaDocumento.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // tbiEsportaPDF
            // 
            resources.ApplyResources(this.tbiEsportaPDF, "tbiEsportaPDF");
            this.tbiEsportaPDF.Id = 29;
            this.tbiEsportaPDF.ImageOptions.Image = CompositionImages.pdf;
            this.tbiEsportaPDF.Name = "tbiEsportaPDF";
            this.tbiEsportaPDF.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tbiEsportaPDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // tbiModificaDocumento
            // 
            resources.ApplyResources(this.tbiModificaDocumento, "tbiModificaDocumento");
            this.tbiModificaDocumento.Id = 33;
            this.tbiModificaDocumento.ImageOptions.LargeImage = CompositionImages.ComposizioneModifica;
            this.tbiModificaDocumento.Name = "tbiModificaDocumento";
            this.tbiModificaDocumento.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.tbiModificaDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiModifica_ItemClick);
            // 
            // tbiTrova
            // 
            resources.ApplyResources(this.tbiTrova, "tbiTrova");
            this.tbiTrova.Id = 34;
            this.tbiTrova.ImageOptions.Image = CompositionImages.find;
            this.tbiTrova.Name = "tbiTrova";
            this.tbiTrova.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // tbiZoom100
            // 
            resources.ApplyResources(this.tbiZoom100, "tbiZoom100");
            this.tbiZoom100.Id = 35;
            this.tbiZoom100.ImageOptions.Image = EditorToolbarImages.Zoom100;
            this.tbiZoom100.ImageOptions.LargeImage = CompositionImages.Zoom100;
            this.tbiZoom100.Name = "tbiZoom100";
            this.tbiZoom100.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // tbiZoom
            // 
            resources.ApplyResources(this.tbiZoom, "tbiZoom");
            this.tbiZoom.Edit = this.riZoom;
            this.tbiZoom.Id = 38;
            this.tbiZoom.ImageOptions.Image = EditorToolbarImages.Zoom;
            this.tbiZoom.Name = "tbiZoom";
            this.tbiZoom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tbiZoom.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // riZoom
            // 
            resources.ApplyResources(this.riZoom, "riZoom");
            this.riZoom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riZoom.Buttons"))))});
            this.riZoom.Items.AddRange(new object[] {
            resources.GetString("riZoom.Items"),
            resources.GetString("riZoom.Items1"),
            resources.GetString("riZoom.Items2"),
            resources.GetString("riZoom.Items3"),
            resources.GetString("riZoom.Items4"),
            resources.GetString("riZoom.Items5"),
            resources.GetString("riZoom.Items6")});
            this.riZoom.Name = "riZoom";
            this.riZoom.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // rpHome
            // 
            this.rpHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgFile,
            this.rpgVisualizza});
            this.rpHome.Name = "rpHome";
            resources.ApplyResources(this.rpHome, "rpHome");
            // 
            // rpgFile
            // 
            this.rpgFile.AllowTextClipping = false;
            this.rpgFile.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgFile.ItemLinks.Add(this.tbiEliminaDocumento);
            this.rpgFile.ItemLinks.Add(this.tbiModificaDocumento);
            this.rpgFile.ItemLinks.Add(this.tbiEsporta, true);
            this.rpgFile.ItemLinks.Add(this.tbiEsportaPDF);
            this.rpgFile.ItemLinks.Add(this.tbiStampa);
            this.rpgFile.ItemLinks.Add(this.tbiTrova, true);
            this.rpgFile.Name = "rpgFile";
            this.rpgFile.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            // 
            // rpgVisualizza
            // 
            this.rpgVisualizza.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgVisualizza.ItemLinks.Add(this.tbiZoom100);
            this.rpgVisualizza.ItemLinks.Add(this.tbiZoom);
            this.rpgVisualizza.Name = "rpgVisualizza";
            resources.ApplyResources(this.rpgVisualizza, "rpgVisualizza");
            // 
            // repositoryItemColorEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            this.repositoryItemColorEdit1.NullColor = System.Drawing.Color.Empty;
            // 
            // repositoryItemColorEdit2
            // 
            resources.ApplyResources(this.repositoryItemColorEdit2, "repositoryItemColorEdit2");
            this.repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit2.Buttons"))))});
            this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            this.repositoryItemColorEdit2.NullColor = System.Drawing.Color.Empty;
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // riCorpo
            // 
            resources.ApplyResources(this.riCorpo, "riCorpo");
            this.riCorpo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riCorpo.Buttons"))))});
            this.riCorpo.Items.AddRange(new object[] {
            resources.GetString("riCorpo.Items"),
            resources.GetString("riCorpo.Items1"),
            resources.GetString("riCorpo.Items2"),
            resources.GetString("riCorpo.Items3"),
            resources.GetString("riCorpo.Items4"),
            resources.GetString("riCorpo.Items5"),
            resources.GetString("riCorpo.Items6"),
            resources.GetString("riCorpo.Items7"),
            resources.GetString("riCorpo.Items8"),
            resources.GetString("riCorpo.Items9"),
            resources.GetString("riCorpo.Items10"),
            resources.GetString("riCorpo.Items11"),
            resources.GetString("riCorpo.Items12"),
            resources.GetString("riCorpo.Items13"),
            resources.GetString("riCorpo.Items14"),
            resources.GetString("riCorpo.Items15")});
            this.riCorpo.Name = "riCorpo";
            this.riCorpo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // riFont
            // 
            resources.ApplyResources(this.riFont, "riFont");
            this.riFont.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riFont.Buttons"))))});
            this.riFont.Name = "riFont";
            this.riFont.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lblStatoComposizione
            // 
            resources.ApplyResources(this.lblStatoComposizione, "lblStatoComposizione");
            this.lblStatoComposizione.Name = "lblStatoComposizione";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem2
            // 
            resources.ApplyResources(this.barEditItem2, "barEditItem2");
            this.barEditItem2.Edit = null;
            this.barEditItem2.EditValue = "";
            this.barEditItem2.Id = 26;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Tag = "";
            // 
            // barEditItem3
            // 
            resources.ApplyResources(this.barEditItem3, "barEditItem3");
            this.barEditItem3.Edit = null;
            this.barEditItem3.EditValue = "";
            this.barEditItem3.Id = 26;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.Tag = "";
            // 
            // barEditItem4
            // 
            resources.ApplyResources(this.barEditItem4, "barEditItem4");
            this.barEditItem4.Edit = null;
            this.barEditItem4.EditValue = "";
            this.barEditItem4.Id = 26;
            this.barEditItem4.Name = "barEditItem4";
            this.barEditItem4.Tag = "";
            // 
            // popupMenuNoPersonalizzazione
            // 
            this.popupMenuNoPersonalizzazione.Name = "popupMenuNoPersonalizzazione";
            this.popupMenuNoPersonalizzazione.Ribbon = this.ribbonControl1;
            // 
            // NonEditableTextEditor
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ribbonControl1);
            this.Name = "CtrlNoEditableTextEditor";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.NonEditableTextEditor_Load);
            this.Controls.SetChildIndex(this.ribbonControl1, 0);
            this.Controls.SetChildIndex(this.lblTitolo, 0);
            this.Controls.SetChildIndex(this.tern, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPersonalizzazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCorpo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNoPersonalizzazione)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
