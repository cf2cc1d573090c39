namespace DocumentEditor
{
    public sealed partial class MiniRibbonTextEditor : DocumentEditorBase
    {
        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiniRibbonTextEditor));
            this.borderColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.duplicateButton = new DevExpress.XtraBars.BarButtonItem();
            this.groupButton = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.copyButton = new DevExpress.XtraBars.BarButtonItem();
            this.pasteButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.renameButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.fontSizeEditItem = new DevExpress.XtraBars.BarEditItem();
            this.alignComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colorEditItem = new DevExpress.XtraBars.BarEditItem();
            this.sizeComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.variablesEditItem = new DevExpress.XtraBars.BarEditItem();
            this.fontComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.variablesMenuButton = new DevExpress.XtraBars.BarButtonItem();
            this.fontEditItem = new DevExpress.XtraBars.BarEditItem();
            this.infoStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.statusStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.titleStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.insertVariableButton = new DevExpress.XtraBars.BarButtonItem();
            this.fileSubItem = new DevExpress.XtraBars.BarSubItem();
            this.gridCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.rulerCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.guidesCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.formatSubItem = new DevExpress.XtraBars.BarSubItem();
            this.boldButton = new DevExpress.XtraBars.BarButtonItem();
            this.alignSubItem = new DevExpress.XtraBars.BarSubItem();
            this.italicButton = new DevExpress.XtraBars.BarButtonItem();
            this.underlineButton = new DevExpress.XtraBars.BarButtonItem();
            this.strikeButton = new DevExpress.XtraBars.BarButtonItem();
            this.exitButton = new DevExpress.XtraBars.BarButtonItem();
            this.insertSubItem = new DevExpress.XtraBars.BarSubItem();
            this.openButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.redoButton = new DevExpress.XtraBars.BarButtonItem();
            this.viewSubItem = new DevExpress.XtraBars.BarSubItem();
            this.saveAsButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.undoButton = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.wordWrapCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.cutButton = new DevExpress.XtraBars.BarButtonItem();
            this.toolsSubItem = new DevExpress.XtraBars.BarSubItem();
            this.previewButton = new DevExpress.XtraBars.BarButtonItem();
            this.zoomInButton = new DevExpress.XtraBars.BarButtonItem();
            this.zoomOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.fitButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpButton = new DevExpress.XtraBars.BarButtonItem();
            this.aboutButton = new DevExpress.XtraBars.BarButtonItem();
            this.lockButton = new DevExpress.XtraBars.BarButtonItem();
            this.unlockButton = new DevExpress.XtraBars.BarButtonItem();
            this.settingsButton = new DevExpress.XtraBars.BarButtonItem();
            this.boldCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.italicCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.underlineCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.strikeCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.leftAlignCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.centerAlignCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.rightAlignCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.justifyCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.showNamesCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.showValuesCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.snapCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.lockCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.hiddenCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.buttonStyleButton = new DevExpress.XtraBars.BarButtonItem();
            this.backgroundEditItem = new DevExpress.XtraBars.BarEditItem();
            this.fontStyleGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.fontAlignGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.colorGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.insertGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.viewGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.variablesSubItem = new DevExpress.XtraBars.BarSubItem();
            this.pageStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.pageSetupButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportVariablesButton = new DevExpress.XtraBars.BarButtonItem();
            this.filterButton = new DevExpress.XtraBars.BarButtonItem();
            this.sortButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveVariablesButton = new DevExpress.XtraBars.BarButtonItem();
            this.removeEmptyVariablesButton = new DevExpress.XtraBars.BarButtonItem();
            this.mainRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.fileGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.editGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fontGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.toolsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.printGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.alignGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.variablesGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fillColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.lineColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.statusLabel = new System.Windows.Forms.Label();
            this.zoomEditItem = new DevExpress.XtraBars.BarEditItem();
            this.lineWidthEditItem = new DevExpress.XtraBars.BarEditItem();
            this.opacityEditItem = new DevExpress.XtraBars.BarEditItem();
            this.alignEditItem = new DevExpress.XtraBars.BarEditItem();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.variablesPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.borderColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alignComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fillColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineColorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variablesPopupMenu)).BeginInit();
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
            // borderColorEdit
            // 
            resources.ApplyResources(this.borderColorEdit, "repColor");
            this.borderColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repColor.Buttons"))))});
            this.borderColorEdit.Name = "repColor";
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog1");
            // 
            // contextMenu
            // 
            this.contextMenu.ItemLinks.Add(this.duplicateButton);
            this.contextMenu.ItemLinks.Add(this.groupButton);
            this.contextMenu.Name = "popupMenuPersonalizzazione";
            this.contextMenu.Ribbon = this.ribbonControl;
            // 
            // duplicateButton
            // 
            resources.ApplyResources(this.duplicateButton, "barBtnCommento");
            this.duplicateButton.Id = 118;
            this.duplicateButton.Name = "barBtnCommento";
            // 
            // groupButton
            // 
            resources.ApplyResources(this.groupButton, "barBtnManual");
            this.groupButton.Id = 119;
            this.groupButton.Name = "barBtnManual";
            // 
            // ribbonControl
            // 
            this.ribbonControl.AllowMinimizeRibbon = false;
            resources.ApplyResources(this.ribbonControl, "ribbonControl1");
            this.ribbonControl.AutoSizeItems = true;
            this.ribbonControl.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories2"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories3"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories4")))});
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.exportButton,
            this.printButton,
            this.editButton,
            this.copyButton,
            this.pasteButton,
            this.deleteButton,
            this.renameButton,
            this.refreshButton,
            this.fontSizeEditItem,
            this.colorEditItem,
            this.variablesEditItem,
            this.variablesMenuButton,
            this.fontEditItem,
            this.infoStaticItem,
            this.statusStaticItem,
            this.titleStaticItem,
            this.insertVariableButton,
            this.fileSubItem,
            this.gridCheckItem,
            this.rulerCheckItem,
            this.guidesCheckItem,
            this.formatSubItem,
            this.boldButton,
            this.alignSubItem,
            this.italicButton,
            this.insertSubItem,
            this.viewSubItem,
            this.newButton,
            this.underlineButton,
            this.strikeButton,
            this.openButton,
            this.saveButton,
            this.saveAsButton,
            this.closeButton,
            this.undoButton,
            this.redoButton,
            this.cutButton,
            this.wordWrapCheckItem,
            this.toolsSubItem,
            this.previewButton,
            this.zoomInButton,
            this.zoomOutButton,
            this.fitButton,
            this.helpButton,
            this.aboutButton,
            this.lockButton,
            this.unlockButton,
            this.settingsButton,
            this.boldCheckItem,
            this.italicCheckItem,
            this.underlineCheckItem,
            this.strikeCheckItem,
            this.leftAlignCheckItem,
            this.centerAlignCheckItem,
            this.rightAlignCheckItem,
            this.justifyCheckItem,
            this.duplicateButton,
            this.groupButton,
            this.showNamesCheckItem,
            this.showValuesCheckItem,
            this.snapCheckItem,
            this.lockCheckItem,
            this.hiddenCheckItem,
            this.buttonStyleButton,
            this.backgroundEditItem,
            this.exitButton,
            this.fontStyleGroup,
            this.fontAlignGroup,
            this.colorGroup,
            this.insertGroup,
            this.viewGroup,
            this.variablesSubItem,
            this.pageStaticItem,
            this.pageSetupButton,
            this.exportVariablesButton,
            this.filterButton,
            this.sortButton,
            this.saveVariablesButton,
            this.removeEmptyVariablesButton});
            this.ribbonControl.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonControl.MaxItemId = 68;
            this.ribbonControl.Name = "ribbonControl1";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mainRibbonPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.fillColorEdit,
            this.lineColorEdit});
            this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // exportButton
            // 
            resources.ApplyResources(this.exportButton, "tbiTaglia");
            this.exportButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.exportButton.Enabled = false;
            this.exportButton.Id = 3;
            this.exportButton.ImageOptions.Image = EditorToolbarImages.Cut;
            this.exportButton.Name = "tbiTaglia";
            this.exportButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "tbiCopia");
            this.printButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.printButton.Enabled = false;
            this.printButton.Id = 4;
            this.printButton.ImageOptions.Image = EditorToolbarImages.Copy;
            this.printButton.Name = "tbiCopia";
            this.printButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // editButton
            // 
            resources.ApplyResources(this.editButton, "tbiIncolla");
            this.editButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.editButton.Enabled = false;
            this.editButton.Id = 5;
            this.editButton.ImageIndexDisabled = 29;
            this.editButton.ImageOptions.DisabledImageIndex = 29;
            this.editButton.ImageOptions.Image = EditorToolbarImages.Incolla;
            this.editButton.ImageOptions.ImageIndex = 28;
            this.editButton.ImageOptions.LargeImage = CompositionImages.Incolla;
            this.editButton.Name = "tbiIncolla";
            this.editButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // copyButton
            // 
            resources.ApplyResources(this.copyButton, "tbiUndo");
            this.copyButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.copyButton.Enabled = false;
            this.copyButton.Id = 6;
            this.copyButton.ImageOptions.Image = EditorToolbarImages.Undo;
            this.copyButton.Name = "tbiUndo";
            this.copyButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // pasteButton
            // 
            resources.ApplyResources(this.pasteButton, "tbiRedo");
            this.pasteButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.pasteButton.Enabled = false;
            this.pasteButton.Id = 7;
            this.pasteButton.ImageOptions.Image = EditorToolbarImages.Redo;
            this.pasteButton.Name = "tbiRedo";
            this.pasteButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // deleteButton
            // 
            resources.ApplyResources(this.deleteButton, "tbiTrova");
            this.deleteButton.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.deleteButton.Id = 8;
            this.deleteButton.ImageOptions.Image = EditorToolbarImages.Find;
            this.deleteButton.Name = "tbiTrova";
            this.deleteButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // renameButton
            // 
            resources.ApplyResources(this.renameButton, "tbiMarkers");
            this.renameButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.renameButton.Id = 9;
            this.renameButton.ImageOptions.Image = EditorToolbarImages.Markers;
            this.renameButton.Name = "tbiMarkers";
            // 
            // refreshButton
            // 
            resources.ApplyResources(this.refreshButton, "tbiZoom100");
            this.refreshButton.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.refreshButton.Id = 11;
            this.refreshButton.ImageOptions.Image = EditorToolbarImages.Zoom100;
            this.refreshButton.ImageOptions.LargeImage = CompositionImages.Zoom100;
            this.refreshButton.Name = "tbiZoom100";
            this.refreshButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // fontSizeEditItem
            // 
            resources.ApplyResources(this.fontSizeEditItem, "tbiZoom");
            this.fontSizeEditItem.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.fontSizeEditItem.Edit = this.alignComboBox;
            this.fontSizeEditItem.Id = 20;
            this.fontSizeEditItem.ImageOptions.Image = EditorToolbarImages.Zoom;
            this.fontSizeEditItem.Name = "tbiZoom";
            this.fontSizeEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.fontSizeEditItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // alignComboBox
            // 
            resources.ApplyResources(this.alignComboBox, "riZoom");
            this.alignComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riZoom.Buttons"))))});
            this.alignComboBox.Items.AddRange(new object[] {
            resources.GetString("riZoom.Items"),
            resources.GetString("riZoom.Items1"),
            resources.GetString("riZoom.Items2"),
            resources.GetString("riZoom.Items3"),
            resources.GetString("riZoom.Items4"),
            resources.GetString("riZoom.Items5"),
            resources.GetString("riZoom.Items6")});
            this.alignComboBox.Name = "riZoom";
            this.alignComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colorEditItem
            // 
            resources.ApplyResources(this.colorEditItem, "tbiCmbCorpo");
            this.colorEditItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.colorEditItem.Edit = this.sizeComboBox;
            this.colorEditItem.Id = 27;
            this.colorEditItem.ImageOptions.Image = EditorToolbarImages.Dimensioni;
            this.colorEditItem.Name = "tbiCmbCorpo";
            this.colorEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // sizeComboBox
            // 
            resources.ApplyResources(this.sizeComboBox, "riCorpo");
            this.sizeComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riCorpo.Buttons"))))});
            this.sizeComboBox.Items.AddRange(new object[] {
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
            this.sizeComboBox.Name = "riCorpo";
            this.sizeComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // variablesEditItem
            // 
            resources.ApplyResources(this.variablesEditItem, "tbiCmbFont");
            this.variablesEditItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.variablesEditItem.Edit = this.fontComboBox;
            this.variablesEditItem.Id = 46;
            this.variablesEditItem.ImageOptions.Image = EditorToolbarImages.Font;
            this.variablesEditItem.Name = "tbiCmbFont";
            this.variablesEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // fontComboBox
            // 
            resources.ApplyResources(this.fontComboBox, "riFont");
            this.fontComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riFont.Buttons"))))});
            this.fontComboBox.Name = "riFont";
            this.fontComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // variablesMenuButton
            // 
            resources.ApplyResources(this.variablesMenuButton, "tbiCercaVariabili");
            this.variablesMenuButton.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.variablesMenuButton.Id = 47;
            this.variablesMenuButton.ImageOptions.Image = EditorToolbarImages.FindVariable;
            this.variablesMenuButton.Name = "tbiCercaVariabili";
            this.variablesMenuButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // fontEditItem
            // 
            resources.ApplyResources(this.fontEditItem, "tbColori");
            this.fontEditItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.fontEditItem.Edit = this.borderColorEdit;
            this.fontEditItem.Id = 49;
            this.fontEditItem.ImageOptions.Image = EditorToolbarImages.TestoColore;
            this.fontEditItem.Name = "tbColori";
            this.fontEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // infoStaticItem
            // 
            resources.ApplyResources(this.infoStaticItem, "barTextPagina");
            this.infoStaticItem.Id = 50;
            this.infoStaticItem.Name = "barTextPagina";
            // 
            // statusStaticItem
            // 
            resources.ApplyResources(this.statusStaticItem, "barTextLinea");
            this.statusStaticItem.Id = 51;
            this.statusStaticItem.Name = "barTextLinea";
            // 
            // titleStaticItem
            // 
            resources.ApplyResources(this.titleStaticItem, "barTextColonna");
            this.titleStaticItem.Id = 52;
            this.titleStaticItem.Name = "barTextColonna";
            // 
            // insertVariableButton
            // 
            resources.ApplyResources(this.insertVariableButton, "tbiInserisciVariabile");
            this.insertVariableButton.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.insertVariableButton.Id = 54;
            this.insertVariableButton.ImageOptions.Image = EditorToolbarImages.InserisciVariabile;
            this.insertVariableButton.ImageOptions.LargeImage = CompositionImages.InserisciVariabile;
            this.insertVariableButton.Name = "tbiInserisciVariabile";
            this.insertVariableButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // fileSubItem
            // 
            resources.ApplyResources(this.fileSubItem, "tsiIntestazione");
            this.fileSubItem.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.fileSubItem.Id = 60;
            this.fileSubItem.ImageOptions.Image = EditorToolbarImages.IntestazioneMenu;
            this.fileSubItem.ImageOptions.LargeImage = CompositionImages.Intestazione;
            this.fileSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.gridCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.rulerCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.guidesCheckItem)});
            this.fileSubItem.Name = "tsiIntestazione";
            this.fileSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // gridCheckItem
            // 
            resources.ApplyResources(this.gridCheckItem, "barCheckItemEditaHeader");
            this.gridCheckItem.Id = 61;
            this.gridCheckItem.ImageOptions.Image = EditorToolbarImages.Intestazione;
            this.gridCheckItem.Name = "barCheckItemEditaHeader";
            this.gridCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemEditaHeader_CheckedChanged);
            // 
            // rulerCheckItem
            // 
            resources.ApplyResources(this.rulerCheckItem, "barCheckItemEditaFooter");
            this.rulerCheckItem.Id = 62;
            this.rulerCheckItem.ImageOptions.Image = EditorToolbarImages.Pie;
            this.rulerCheckItem.Name = "barCheckItemEditaFooter";
            this.rulerCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemEditaFooter_CheckedChanged);
            // 
            // guidesCheckItem
            // 
            resources.ApplyResources(this.guidesCheckItem, "barCheckItemVisualizzaHdrFtr");
            this.guidesCheckItem.BindableChecked = true;
            this.guidesCheckItem.Checked = true;
            this.guidesCheckItem.Id = 63;
            this.guidesCheckItem.ImageOptions.Image = EditorToolbarImages.NascondiIntestazione;
            this.guidesCheckItem.Name = "barCheckItemVisualizzaHdrFtr";
            this.guidesCheckItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // formatSubItem
            // 
            resources.ApplyResources(this.formatSubItem, "tsiTabella");
            this.formatSubItem.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.formatSubItem.Id = 65;
            this.formatSubItem.ImageOptions.Image = EditorToolbarImages.Tabella;
            this.formatSubItem.ImageOptions.LargeImage = CompositionImages.Tabella;
            this.formatSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.boldButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.alignSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.insertSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.newButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.wordWrapCheckItem)});
            this.formatSubItem.Name = "tsiTabella";
            this.formatSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // boldButton
            // 
            resources.ApplyResources(this.boldButton, "barButtonItemInserisciTabella");
            this.boldButton.Id = 66;
            this.boldButton.ImageOptions.Image = EditorToolbarImages.InserisciTabella;
            this.boldButton.Name = "barButtonItemInserisciTabella";
            // 
            // alignSubItem
            // 
            resources.ApplyResources(this.alignSubItem, "barSubItemCelle");
            this.alignSubItem.Id = 68;
            this.alignSubItem.ImageOptions.Image = EditorToolbarImages.Celle;
            this.alignSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.italicButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.underlineButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.strikeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exitButton)});
            this.alignSubItem.Name = "barSubItemCelle";
            // 
            // italicButton
            // 
            resources.ApplyResources(this.italicButton, "barButtonItemEliminaCelle");
            this.italicButton.Id = 69;
            this.italicButton.ImageOptions.Image = EditorToolbarImages.CancellaCella;
            this.italicButton.Name = "barButtonItemEliminaCelle";
            // 
            // underlineButton
            // 
            resources.ApplyResources(this.underlineButton, "barButtonItemUnisciCelle");
            this.underlineButton.Id = 76;
            this.underlineButton.ImageOptions.Image = EditorToolbarImages.UnisciCelle;
            this.underlineButton.Name = "barButtonItemUnisciCelle";
            // 
            // strikeButton
            // 
            resources.ApplyResources(this.strikeButton, "barButtonItemDivideCelle");
            this.strikeButton.Id = 77;
            this.strikeButton.ImageOptions.Image = EditorToolbarImages.DividiCelle;
            this.strikeButton.Name = "barButtonItemDivideCelle";
            // 
            // exitButton
            // 
            resources.ApplyResources(this.exitButton, "barBtnBordiSfondoCella");
            this.exitButton.Id = 134;
            this.exitButton.ImageOptions.Image = EditorToolbarImages.BordiSfondoCella;
            this.exitButton.Name = "barBtnBordiSfondoCella";
            // 
            // insertSubItem
            // 
            resources.ApplyResources(this.insertSubItem, "barSubItemRighe");
            this.insertSubItem.Id = 71;
            this.insertSubItem.ImageOptions.Image = EditorToolbarImages.Righe;
            this.insertSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.openButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.redoButton)});
            this.insertSubItem.Name = "barSubItemRighe";
            // 
            // openButton
            // 
            resources.ApplyResources(this.openButton, "barButtonItemInserisciRighe");
            this.openButton.Id = 78;
            this.openButton.ImageOptions.Image = EditorToolbarImages.InserisciRiga;
            this.openButton.Name = "barButtonItemInserisciRighe";
            // 
            // saveButton
            // 
            resources.ApplyResources(this.saveButton, "barButtonItemAggiungiRighe");
            this.saveButton.Id = 79;
            this.saveButton.ImageOptions.Image = EditorToolbarImages.AggiungiRiga;
            this.saveButton.Name = "barButtonItemAggiungiRighe";
            // 
            // redoButton
            // 
            resources.ApplyResources(this.redoButton, "barButtonItemSelezionaRiga");
            this.redoButton.Id = 83;
            this.redoButton.ImageOptions.Image = EditorToolbarImages.Righe;
            this.redoButton.Name = "barButtonItemSelezionaRiga";
            // 
            // viewSubItem
            // 
            resources.ApplyResources(this.viewSubItem, "barSubItemColonne");
            this.viewSubItem.Id = 72;
            this.viewSubItem.ImageOptions.Image = EditorToolbarImages.Colonna;
            this.viewSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.saveAsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoButton)});
            this.viewSubItem.Name = "barSubItemColonne";
            // 
            // saveAsButton
            // 
            resources.ApplyResources(this.saveAsButton, "barButtonItemInserisciColonna");
            this.saveAsButton.Id = 80;
            this.saveAsButton.ImageOptions.Image = EditorToolbarImages.InserisciColonna;
            this.saveAsButton.Name = "barButtonItemInserisciColonna";
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "barButtonItemAggiungiColonna");
            this.closeButton.Id = 81;
            this.closeButton.ImageOptions.Image = EditorToolbarImages.AggiungiColonna;
            this.closeButton.Name = "barButtonItemAggiungiColonna";
            // 
            // undoButton
            // 
            resources.ApplyResources(this.undoButton, "barButtonItemSelezionaColonna");
            this.undoButton.Id = 82;
            this.undoButton.ImageOptions.Image = EditorToolbarImages.Colonna;
            this.undoButton.Name = "barButtonItemSelezionaColonna";
            // 
            // newButton
            // 
            resources.ApplyResources(this.newButton, "barButtonItemBordi");
            this.newButton.Id = 73;
            this.newButton.ImageOptions.Image = EditorToolbarImages.BordiSfondoTabella;
            this.newButton.Name = "barButtonItemBordi";
            // 
            // wordWrapCheckItem
            // 
            resources.ApplyResources(this.wordWrapCheckItem, "barCheckItemGriglia");
            this.wordWrapCheckItem.BindableChecked = true;
            this.wordWrapCheckItem.Checked = true;
            this.wordWrapCheckItem.Id = 85;
            this.wordWrapCheckItem.Name = "barCheckItemGriglia";
            this.wordWrapCheckItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // cutButton
            // 
            resources.ApplyResources(this.cutButton, "tbiImmagine");
            this.cutButton.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.cutButton.Id = 84;
            this.cutButton.ImageOptions.Image = EditorToolbarImages.Immagine;
            this.cutButton.ImageOptions.LargeImage = CompositionImages.Immagine;
            this.cutButton.Name = "tbiImmagine";
            this.cutButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // toolsSubItem
            // 
            resources.ApplyResources(this.toolsSubItem, "tsiProprieta");
            this.toolsSubItem.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.toolsSubItem.Id = 86;
            this.toolsSubItem.ImageOptions.Image = EditorToolbarImages.Proprietà;
            this.toolsSubItem.ImageOptions.LargeImage = CompositionImages.Proprietà;
            this.toolsSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.previewButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomInButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomOutButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.fitButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpButton)});
            this.toolsSubItem.Name = "tsiProprieta";
            this.toolsSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // previewButton
            // 
            resources.ApplyResources(this.previewButton, "barButtonItemFormatoPagina");
            this.previewButton.Id = 87;
            this.previewButton.ImageOptions.Image = EditorToolbarImages.Formato;
            this.previewButton.Name = "barButtonItemFormatoPagina";
            // 
            // zoomInButton
            // 
            resources.ApplyResources(this.zoomInButton, "barButtonItemTabulazioni");
            this.zoomInButton.Id = 88;
            this.zoomInButton.ImageOptions.Image = EditorToolbarImages.Tabulazione;
            this.zoomInButton.Name = "barButtonItemTabulazioni";
            // 
            // zoomOutButton
            // 
            resources.ApplyResources(this.zoomOutButton, "barButtonItemBordiPar");
            this.zoomOutButton.Id = 89;
            this.zoomOutButton.ImageOptions.Image = EditorToolbarImages.BordoParagrafo;
            this.zoomOutButton.Name = "barButtonItemBordiPar";
            // 
            // fitButton
            // 
            resources.ApplyResources(this.fitButton, "barButtonItemColorePar");
            this.fitButton.Id = 90;
            this.fitButton.ImageOptions.Image = EditorToolbarImages.SfondoParagrafo;
            this.fitButton.Name = "barButtonItemColorePar";
            // 
            // helpButton
            // 
            resources.ApplyResources(this.helpButton, "barButtonItemSpaziaturaPar");
            this.helpButton.Id = 91;
            this.helpButton.ImageOptions.Image = EditorToolbarImages.Spaziatura;
            this.helpButton.Name = "barButtonItemSpaziaturaPar";
            // 
            // aboutButton
            // 
            resources.ApplyResources(this.aboutButton, "barButtonItemNumeroPagina");
            this.aboutButton.Id = 92;
            this.aboutButton.ImageOptions.Image = EditorToolbarImages.NumeroPagine;
            this.aboutButton.ImageOptions.LargeImage = CompositionImages.InserisciNumeroPagine;
            this.aboutButton.Name = "barButtonItemNumeroPagina";
            this.aboutButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // lockButton
            // 
            resources.ApplyResources(this.lockButton, "tbiData");
            this.lockButton.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.lockButton.Id = 93;
            this.lockButton.ImageOptions.Image = EditorToolbarImages.Calendario;
            this.lockButton.ImageOptions.LargeImage = CompositionImages.Calendario;
            this.lockButton.Name = "tbiData";
            this.lockButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // unlockButton
            // 
            resources.ApplyResources(this.unlockButton, "tbiOra");
            this.unlockButton.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.unlockButton.Id = 94;
            this.unlockButton.ImageOptions.Image = EditorToolbarImages.Ora;
            this.unlockButton.ImageOptions.LargeImage = CompositionImages.Ora;
            this.unlockButton.Name = "tbiOra";
            this.unlockButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // settingsButton
            // 
            resources.ApplyResources(this.settingsButton, "tbiLayout");
            this.settingsButton.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.settingsButton.Id = 95;
            this.settingsButton.ImageOptions.Image = EditorToolbarImages.Layout;
            this.settingsButton.ImageOptions.LargeImage = CompositionImages.Layout;
            this.settingsButton.Name = "tbiLayout";
            this.settingsButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // boldCheckItem
            // 
            resources.ApplyResources(this.boldCheckItem, "tciGrassetto");
            this.boldCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.boldCheckItem.Id = 101;
            this.boldCheckItem.ImageOptions.Image = EditorToolbarImages.Bold;
            this.boldCheckItem.Name = "tciGrassetto";
            // 
            // italicCheckItem
            // 
            resources.ApplyResources(this.italicCheckItem, "tciCorsivo");
            this.italicCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.italicCheckItem.Id = 102;
            this.italicCheckItem.ImageOptions.Image = EditorToolbarImages.Italic;
            this.italicCheckItem.Name = "tciCorsivo";
            // 
            // underlineCheckItem
            // 
            resources.ApplyResources(this.underlineCheckItem, "tciSottolineato");
            this.underlineCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.underlineCheckItem.Id = 103;
            this.underlineCheckItem.ImageOptions.Image = EditorToolbarImages.Sottolineato;
            this.underlineCheckItem.Name = "tciSottolineato";
            // 
            // strikeCheckItem
            // 
            resources.ApplyResources(this.strikeCheckItem, "tciBarrato");
            this.strikeCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.strikeCheckItem.Id = 104;
            this.strikeCheckItem.ImageOptions.Image = EditorToolbarImages.Barrato;
            this.strikeCheckItem.Name = "tciBarrato";
            // 
            // leftAlignCheckItem
            // 
            resources.ApplyResources(this.leftAlignCheckItem, "tciASx");
            this.leftAlignCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.leftAlignCheckItem.Id = 105;
            this.leftAlignCheckItem.ImageOptions.Image = EditorToolbarImages.AlignLeft;
            this.leftAlignCheckItem.Name = "tciASx";
            // 
            // centerAlignCheckItem
            // 
            resources.ApplyResources(this.centerAlignCheckItem, "tciCentrato");
            this.centerAlignCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.centerAlignCheckItem.Id = 106;
            this.centerAlignCheckItem.ImageOptions.Image = EditorToolbarImages.AlignCenter;
            this.centerAlignCheckItem.Name = "tciCentrato";
            // 
            // rightAlignCheckItem
            // 
            resources.ApplyResources(this.rightAlignCheckItem, "tciADx");
            this.rightAlignCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.rightAlignCheckItem.Id = 107;
            this.rightAlignCheckItem.ImageOptions.Image = EditorToolbarImages.AlignRight;
            this.rightAlignCheckItem.Name = "tciADx";
            // 
            // justifyCheckItem
            // 
            resources.ApplyResources(this.justifyCheckItem, "tciGiustificato");
            this.justifyCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.justifyCheckItem.Id = 108;
            this.justifyCheckItem.ImageOptions.Image = EditorToolbarImages.AlignJustify;
            this.justifyCheckItem.Name = "tciGiustificato";
            // 
            // showNamesCheckItem
            // 
            resources.ApplyResources(this.showNamesCheckItem, "tciInterlinea");
            this.showNamesCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.showNamesCheckItem.Id = 120;
            this.showNamesCheckItem.ImageOptions.Image = EditorToolbarImages.InterlineaDoppia;
            this.showNamesCheckItem.Name = "tciInterlinea";
            // 
            // showValuesCheckItem
            // 
            resources.ApplyResources(this.showValuesCheckItem, "tciApice");
            this.showValuesCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.showValuesCheckItem.Id = 121;
            this.showValuesCheckItem.ImageOptions.Image = EditorToolbarImages.Apice;
            this.showValuesCheckItem.Name = "tciApice";
            // 
            // snapCheckItem
            // 
            resources.ApplyResources(this.snapCheckItem, "tciPedice");
            this.snapCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.snapCheckItem.Id = 122;
            this.snapCheckItem.ImageOptions.Image = EditorToolbarImages.Pedice;
            this.snapCheckItem.Name = "tciPedice";
            // 
            // lockCheckItem
            // 
            resources.ApplyResources(this.lockCheckItem, "tciElencoPuntato");
            this.lockCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.lockCheckItem.Id = 123;
            this.lockCheckItem.ImageOptions.Image = EditorToolbarImages.ElencoPuntato;
            this.lockCheckItem.Name = "tciElencoPuntato";
            // 
            // hiddenCheckItem
            // 
            resources.ApplyResources(this.hiddenCheckItem, "tciElencoNumerato");
            this.hiddenCheckItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.hiddenCheckItem.Id = 124;
            this.hiddenCheckItem.ImageOptions.Image = EditorToolbarImages.ElencoNumerato;
            this.hiddenCheckItem.Name = "tciElencoNumerato";
            // 
            // buttonStyleButton
            // 
            resources.ApplyResources(this.buttonStyleButton, "tciStyleManager");
            this.buttonStyleButton.Id = 130;
            this.buttonStyleButton.ImageOptions.Image = EditorToolbarImages.Stile;
            this.buttonStyleButton.ImageOptions.LargeImage = CompositionImages.Stile;
            this.buttonStyleButton.Name = "tciStyleManager";
            this.buttonStyleButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // backgroundEditItem
            // 
            resources.ApplyResources(this.backgroundEditItem, "tbColoriBackground");
            this.backgroundEditItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.backgroundEditItem.Edit = this.borderColorEdit;
            this.backgroundEditItem.Id = 133;
            this.backgroundEditItem.ImageOptions.Image = EditorToolbarImages.Evidenzia;
            this.backgroundEditItem.Name = "tbColoriBackground";
            this.backgroundEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // fontStyleGroup
            // 
            resources.ApplyResources(this.fontStyleGroup, "bbgFormattazione");
            this.fontStyleGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.fontStyleGroup.Id = 0;
            this.fontStyleGroup.ItemLinks.Add(this.boldCheckItem);
            this.fontStyleGroup.ItemLinks.Add(this.italicCheckItem);
            this.fontStyleGroup.ItemLinks.Add(this.underlineCheckItem);
            this.fontStyleGroup.ItemLinks.Add(this.strikeCheckItem);
            this.fontStyleGroup.Name = "bbgFormattazione";
            this.fontStyleGroup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // fontAlignGroup
            // 
            resources.ApplyResources(this.fontAlignGroup, "bbgApicePedice");
            this.fontAlignGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.fontAlignGroup.Id = 1;
            this.fontAlignGroup.ItemLinks.Add(this.showValuesCheckItem);
            this.fontAlignGroup.ItemLinks.Add(this.snapCheckItem);
            this.fontAlignGroup.Name = "bbgApicePedice";
            // 
            // colorGroup
            // 
            resources.ApplyResources(this.colorGroup, "bbgAllineamento");
            this.colorGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.colorGroup.Id = 2;
            this.colorGroup.ItemLinks.Add(this.leftAlignCheckItem);
            this.colorGroup.ItemLinks.Add(this.centerAlignCheckItem);
            this.colorGroup.ItemLinks.Add(this.rightAlignCheckItem);
            this.colorGroup.ItemLinks.Add(this.justifyCheckItem);
            this.colorGroup.Name = "bbgAllineamento";
            // 
            // insertGroup
            // 
            resources.ApplyResources(this.insertGroup, "bbgElenchi");
            this.insertGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.insertGroup.Id = 3;
            this.insertGroup.ItemLinks.Add(this.lockCheckItem);
            this.insertGroup.ItemLinks.Add(this.hiddenCheckItem);
            this.insertGroup.Name = "bbgElenchi";
            // 
            // viewGroup
            // 
            resources.ApplyResources(this.viewGroup, "bbgPar");
            this.viewGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.viewGroup.Id = 4;
            this.viewGroup.ItemLinks.Add(this.renameButton);
            this.viewGroup.ItemLinks.Add(this.showNamesCheckItem);
            this.viewGroup.Name = "bbgPar";
            // 
            // variablesSubItem
            // 
            resources.ApplyResources(this.variablesSubItem, "bsiFont");
            this.variablesSubItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.variablesSubItem.Id = 5;
            this.variablesSubItem.ImageOptions.Image = EditorToolbarImages.ColoreTesto;
            this.variablesSubItem.ImageOptions.LargeImage = CompositionImages.ColoreTesto;
            this.variablesSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.variablesEditItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.colorEditItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.fontEditItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.backgroundEditItem)});
            this.variablesSubItem.Name = "bsiFont";
            this.variablesSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // pageStaticItem
            // 
            this.pageStaticItem.Id = 23;
            this.pageStaticItem.Name = "barStaticItem1";
            this.pageStaticItem.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pageSetupButton
            // 
            resources.ApplyResources(this.pageSetupButton, "tbInserisciIndice");
            this.pageSetupButton.Id = 27;
            this.pageSetupButton.ImageOptions.Image = CompositionImages.Index;
            this.pageSetupButton.ImageOptions.LargeImage = CompositionImages.Index;
            this.pageSetupButton.Name = "tbInserisciIndice";
            this.pageSetupButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // exportVariablesButton
            // 
            resources.ApplyResources(this.exportVariablesButton, "tbiEsportaVariabile");
            this.exportVariablesButton.Id = 28;
            this.exportVariablesButton.ImageOptions.Image = EditorToolbarImages.EsportaVariabile;
            this.exportVariablesButton.ImageOptions.LargeImage = CompositionImages.EsportaVariabile;
            this.exportVariablesButton.Name = "tbiEsportaVariabile";
            this.exportVariablesButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // filterButton
            // 
            resources.ApplyResources(this.filterButton, "barButtonItem1");
            this.filterButton.Id = 30;
            this.filterButton.Name = "barButtonItem1";
            // 
            // sortButton
            // 
            resources.ApplyResources(this.sortButton, "barButtonItemInterruzionePagina");
            this.sortButton.Id = 31;
            this.sortButton.ImageOptions.Image = EditorToolbarImages.PageBreak;
            this.sortButton.ImageOptions.LargeImage = CompositionImages.InterruzionePagina;
            this.sortButton.Name = "barButtonItemInterruzionePagina";
            this.sortButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // saveVariablesButton
            // 
            resources.ApplyResources(this.saveVariablesButton, "tbSalva");
            this.saveVariablesButton.Id = 46;
            this.saveVariablesButton.ImageOptions.Image = CompositionImages.Salva;
            this.saveVariablesButton.ImageOptions.LargeImage = CompositionImages.Salva;
            this.saveVariablesButton.Name = "tbSalva";
            this.saveVariablesButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // removeEmptyVariablesButton
            // 
            resources.ApplyResources(this.removeEmptyVariablesButton, "btnRimuoviEmpty");
            this.removeEmptyVariablesButton.Id = 67;
            this.removeEmptyVariablesButton.ImageOptions.Image = CompositionImages.RimuoviEmpty;
            this.removeEmptyVariablesButton.Name = "btnRimuoviEmpty";
            this.removeEmptyVariablesButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // mainRibbonPage
            // 
            this.mainRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.fileGroup,
            this.editGroup,
            this.fontGroup,
            this.toolsGroup,
            this.printGroup,
            this.alignGroup,
            this.variablesGroup});
            this.mainRibbonPage.Name = "rpHome";
            resources.ApplyResources(this.mainRibbonPage, "rpHome");
            // 
            // fileGroup
            // 
            this.fileGroup.ItemLinks.Add(this.saveVariablesButton);
            this.fileGroup.ItemLinks.Add(this.editButton);
            this.fileGroup.ItemLinks.Add(this.exportButton);
            this.fileGroup.ItemLinks.Add(this.printButton);
            this.fileGroup.ItemLinks.Add(this.copyButton, true);
            this.fileGroup.ItemLinks.Add(this.pasteButton);
            this.fileGroup.ItemLinks.Add(this.removeEmptyVariablesButton, true);
            this.fileGroup.Name = "rpgAppunti";
            this.fileGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.fileGroup, "rpgAppunti");
            // 
            // editGroup
            // 
            this.editGroup.ItemLinks.Add(this.buttonStyleButton);
            this.editGroup.ItemLinks.Add(this.variablesSubItem);
            this.editGroup.ItemLinks.Add(this.fontStyleGroup);
            this.editGroup.ItemLinks.Add(this.fontAlignGroup);
            this.editGroup.Name = "rpgCarattere";
            this.editGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.editGroup, "rpgCarattere");
            // 
            // fontGroup
            // 
            this.fontGroup.ItemLinks.Add(this.insertGroup);
            this.fontGroup.ItemLinks.Add(this.viewGroup);
            this.fontGroup.ItemLinks.Add(this.colorGroup);
            this.fontGroup.Name = "rpgParagrafo";
            this.fontGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.fontGroup, "rpgParagrafo");
            // 
            // toolsGroup
            // 
            this.toolsGroup.ItemLinks.Add(this.formatSubItem);
            this.toolsGroup.ItemLinks.Add(this.cutButton);
            this.toolsGroup.ItemLinks.Add(this.pageSetupButton);
            this.toolsGroup.ItemLinks.Add(this.sortButton, true);
            this.toolsGroup.ItemLinks.Add(this.aboutButton);
            this.toolsGroup.ItemLinks.Add(this.insertVariableButton, true);
            this.toolsGroup.ItemLinks.Add(this.exportVariablesButton);
            this.toolsGroup.ItemLinks.Add(this.fileSubItem, true);
            this.toolsGroup.Name = "rpgInserimento";
            this.toolsGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.toolsGroup, "rpgInserimento");
            // 
            // printGroup
            // 
            this.printGroup.ItemLinks.Add(this.deleteButton);
            this.printGroup.ItemLinks.Add(this.variablesMenuButton);
            this.printGroup.Name = "rpCerca";
            this.printGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.printGroup, "rpCerca");
            // 
            // alignGroup
            // 
            this.alignGroup.ItemLinks.Add(this.refreshButton);
            this.alignGroup.ItemLinks.Add(this.fontSizeEditItem);
            this.alignGroup.ItemLinks.Add(this.pageStaticItem);
            this.alignGroup.Name = "rpgVisualizza";
            this.alignGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.alignGroup, "rpgVisualizza");
            // 
            // variablesGroup
            // 
            this.variablesGroup.ItemLinks.Add(this.toolsSubItem);
            this.variablesGroup.ItemLinks.Add(this.settingsButton);
            this.variablesGroup.Name = "rpgImpostaPagina";
            this.variablesGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.variablesGroup, "rpgImpostaPagina");
            // 
            // fillColorEdit
            // 
            resources.ApplyResources(this.fillColorEdit, "repositoryItemColorEdit1");
            this.fillColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
            this.fillColorEdit.Name = "repositoryItemColorEdit1";
            // 
            // lineColorEdit
            // 
            resources.ApplyResources(this.lineColorEdit, "repositoryItemColorEdit2");
            this.lineColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit2.Buttons"))))});
            this.lineColorEdit.Name = "repositoryItemColorEdit2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.infoStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.statusStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.titleStaticItem);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar1");
            this.ribbonStatusBar.Name = "ribbonStatusBar1";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, "lblStatoComposizione");
            this.statusLabel.Name = "lblStatoComposizione";
            // 
            // zoomEditItem
            // 
            this.zoomEditItem.Edit = null;
            this.zoomEditItem.Id = -1;
            this.zoomEditItem.Name = "barEditItem1";
            // 
            // lineWidthEditItem
            // 
            this.lineWidthEditItem.Edit = null;
            this.lineWidthEditItem.EditValue = "";
            this.lineWidthEditItem.Id = 26;
            this.lineWidthEditItem.Name = "barEditItem2";
            this.lineWidthEditItem.Tag = "";
            resources.ApplyResources(this.lineWidthEditItem, "barEditItem2");
            // 
            // opacityEditItem
            // 
            this.opacityEditItem.Edit = null;
            this.opacityEditItem.EditValue = "";
            this.opacityEditItem.Id = 26;
            this.opacityEditItem.Name = "barEditItem3";
            this.opacityEditItem.Tag = "";
            resources.ApplyResources(this.opacityEditItem, "barEditItem3");
            // 
            // alignEditItem
            // 
            this.alignEditItem.Edit = null;
            this.alignEditItem.EditValue = "";
            this.alignEditItem.Id = 26;
            this.alignEditItem.Name = "barEditItem4";
            this.alignEditItem.Tag = "";
            resources.ApplyResources(this.alignEditItem, "barEditItem4");
            // 
            // variablesPopupMenu
            // 
            this.variablesPopupMenu.Name = "popupMenuNoPersonalizzazione";
            this.variablesPopupMenu.Ribbon = this.ribbonControl;
            // 
            // MiniRibbonTextEditor
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Name = "CtrlMiniRibbonTextEditor";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.CtrlTextEditor_Load);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.ribbonControl, 0);
            this.Controls.SetChildIndex(this.lblTitolo, 0);
            this.Controls.SetChildIndex(this.tern, 0);
            ((System.ComponentModel.ISupportInitialize)(this.borderColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alignComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fillColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineColorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variablesPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
