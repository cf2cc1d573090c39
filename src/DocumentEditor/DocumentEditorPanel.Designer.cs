#pragma warning disable

namespace DocumentEditor
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;

    public sealed partial class DocumentEditorPanel : DocumentEditorBase
    {
        private void InitializeRibbon()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentEditorPanel));
            fontColorRepository = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            contextMenu = new DevExpress.XtraBars.PopupMenu(components);
            pageBreakButton = new DevExpress.XtraBars.BarButtonItem();
            sectionBreakButton = new DevExpress.XtraBars.BarButtonItem();
            MainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            newDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            printButton = new DevExpress.XtraBars.BarButtonItem();
            CopyItem = new DevExpress.XtraBars.BarButtonItem();
            CutItem = new DevExpress.XtraBars.BarButtonItem();
            saveAsButton = new DevExpress.XtraBars.BarButtonItem();
            ExportItem = new DevExpress.XtraBars.BarButtonItem();
            ImportItem = new DevExpress.XtraBars.BarButtonItem();
            redoButton = new DevExpress.XtraBars.BarButtonItem();
            cutButton = new DevExpress.XtraBars.BarButtonItem();
            copyButton = new DevExpress.XtraBars.BarButtonItem();
            exportRtfButton = new DevExpress.XtraBars.BarButtonItem();
            ZoomItem = new DevExpress.XtraBars.BarEditItem();
            styleRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            composeButton = new DevExpress.XtraBars.BarButtonItem();
            FontSizeItem = new DevExpress.XtraBars.BarEditItem();
            fontSizeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            FontNameItem = new DevExpress.XtraBars.BarEditItem();
            FontNameRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            insertFieldButton = new DevExpress.XtraBars.BarButtonItem();
            ListStyleItem = new DevExpress.XtraBars.BarEditItem();
            PageStatusItem = new DevExpress.XtraBars.BarStaticItem();
            LineStatusItem = new DevExpress.XtraBars.BarStaticItem();
            ColumnStatusItem = new DevExpress.XtraBars.BarStaticItem();
            deleteDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            insertVariableButton = new DevExpress.XtraBars.BarButtonItem();
            fileSubMenu = new DevExpress.XtraBars.BarSubItem();
            HeaderCheckItem = new DevExpress.XtraBars.BarCheckItem();
            FooterCheckItem = new DevExpress.XtraBars.BarCheckItem();
            ShowHeaderFooterCheckItem = new DevExpress.XtraBars.BarCheckItem();
            formatSubMenu = new DevExpress.XtraBars.BarSubItem();
            pageSetupButton = new DevExpress.XtraBars.BarButtonItem();
            printSubMenu = new DevExpress.XtraBars.BarSubItem();
            previewButton = new DevExpress.XtraBars.BarButtonItem();
            quickPrintButton = new DevExpress.XtraBars.BarButtonItem();
            printOptionsButton = new DevExpress.XtraBars.BarButtonItem();
            mergeButton = new DevExpress.XtraBars.BarButtonItem();
            viewSubMenu = new DevExpress.XtraBars.BarSubItem();
            alignCenterButton = new DevExpress.XtraBars.BarButtonItem();
            alignRightButton = new DevExpress.XtraBars.BarButtonItem();
            indentButton = new DevExpress.XtraBars.BarButtonItem();
            zoomSubMenu = new DevExpress.XtraBars.BarSubItem();
            justifyButton = new DevExpress.XtraBars.BarButtonItem();
            bulletButton = new DevExpress.XtraBars.BarButtonItem();
            numberingButton = new DevExpress.XtraBars.BarButtonItem();
            alignLeftButton = new DevExpress.XtraBars.BarButtonItem();
            wordWrapCheck = new DevExpress.XtraBars.BarCheckItem();
            outdentButton = new DevExpress.XtraBars.BarButtonItem();
            tableSubMenu = new DevExpress.XtraBars.BarSubItem();
            insertTableButton = new DevExpress.XtraBars.BarButtonItem();
            deleteTableButton = new DevExpress.XtraBars.BarButtonItem();
            insertImageButton = new DevExpress.XtraBars.BarButtonItem();
            insertLinkButton = new DevExpress.XtraBars.BarButtonItem();
            findButton = new DevExpress.XtraBars.BarButtonItem();
            replaceButton = new DevExpress.XtraBars.BarButtonItem();
            spellCheckButton = new DevExpress.XtraBars.BarButtonItem();
            thesaurusButton = new DevExpress.XtraBars.BarButtonItem();
            wordCountButton = new DevExpress.XtraBars.BarButtonItem();
            rulerCheck = new DevExpress.XtraBars.BarCheckItem();
            gridlinesCheck = new DevExpress.XtraBars.BarCheckItem();
            statusBarCheck = new DevExpress.XtraBars.BarCheckItem();
            toolbarCheck = new DevExpress.XtraBars.BarCheckItem();
            ViewLevelOneItem = new DevExpress.XtraBars.BarCheckItem();
            ViewLevelTwoItem = new DevExpress.XtraBars.BarCheckItem();
            ViewLevelThreeItem = new DevExpress.XtraBars.BarCheckItem();
            ViewLevelFourItem = new DevExpress.XtraBars.BarCheckItem();
            headerCheck = new DevExpress.XtraBars.BarCheckItem();
            footerCheck = new DevExpress.XtraBars.BarCheckItem();
            pageNumberCheck = new DevExpress.XtraBars.BarCheckItem();
            lineNumberCheck = new DevExpress.XtraBars.BarCheckItem();
            hyphenationCheck = new DevExpress.XtraBars.BarCheckItem();
            buttonStyleEditorButton = new DevExpress.XtraBars.BarButtonItem();
            ParagraphStyleItem = new DevExpress.XtraBars.BarEditItem();
            ImportButtonItem = new DevExpress.XtraBars.BarButtonItem();
            alignmentButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            listButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            fontStyleButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            indentButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            zoomButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            shareSubMenu = new DevExpress.XtraBars.BarSubItem();
            versionStatic = new DevExpress.XtraBars.BarStaticItem();
            pageMarginButton = new DevExpress.XtraBars.BarButtonItem();
            exportVariablesButton = new DevExpress.XtraBars.BarButtonItem();
            exportPdfButton = new DevExpress.XtraBars.BarButtonItem();
            pageBorderButton = new DevExpress.XtraBars.BarButtonItem();
            shareButton = new DevExpress.XtraBars.BarButtonItem();
            SaveItem = new DevExpress.XtraBars.BarButtonItem();
            removeEmptyVariablesButton = new DevExpress.XtraBars.BarButtonItem();
            homePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            imagesGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            clipboardGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            fontGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            paragraphGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            documentGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            viewPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            viewGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            insertPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            tablesGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            stylesGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            insertGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            highlightColorRepository = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            borderColorRepository = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            statusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            statusLabel = new System.Windows.Forms.Label();
            fontSizeEdit = new DevExpress.XtraBars.BarEditItem();
            fontColorEdit = new DevExpress.XtraBars.BarEditItem();
            highlightEdit = new DevExpress.XtraBars.BarEditItem();
            styleEdit = new DevExpress.XtraBars.BarEditItem();
            colorDialog = new System.Windows.Forms.ColorDialog();
            styleContextMenu = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)(fontColorRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MainRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fontSizeRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FontNameRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(highlightColorRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(borderColorRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleContextMenu)).BeginInit();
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
            // fontColorRepository
            // 
            resources.ApplyResources(this.fontColorRepository, "repColor");
            this.fontColorRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repColor.Buttons"))))});
            this.fontColorRepository.Name = "repColor";
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog1");
            // 
            // contextMenu
            // 
            this.contextMenu.ItemLinks.Add(this.pageBreakButton);
            this.contextMenu.ItemLinks.Add(this.sectionBreakButton);
            this.contextMenu.Name = "popupMenuPersonalizzazione";
            this.contextMenu.Ribbon = this.MainRibbon;
            // 
            // pageBreakButton
            // 
            resources.ApplyResources(this.pageBreakButton, "barBtnCommento");
            this.pageBreakButton.Id = 118;
            this.pageBreakButton.Name = "barBtnCommento";
            // 
            // sectionBreakButton
            // 
            resources.ApplyResources(this.sectionBreakButton, "barBtnManual");
            this.sectionBreakButton.Id = 119;
            this.sectionBreakButton.Name = "barBtnManual";
            // 
            // MainRibbon
            // 
            this.MainRibbon.AllowMinimizeRibbon = false;
            resources.ApplyResources(this.MainRibbon, "ribbonControl1");
            this.MainRibbon.AutoSizeItems = true;
            this.MainRibbon.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories2"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories3"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbonControl1.Categories4")))});
            this.MainRibbon.ExpandCollapseItem.Id = 0;
            this.MainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainRibbon.ExpandCollapseItem,
            this.newDocumentButton,
            this.printButton,
            this.CopyItem,
            this.CutItem,
            this.saveAsButton,
            this.ExportItem,
            this.ImportItem,
            this.redoButton,
            this.cutButton,
            this.copyButton,
            this.exportRtfButton,
            this.ZoomItem,
            this.composeButton,
            this.FontSizeItem,
            this.FontNameItem,
            this.insertFieldButton,
            this.ListStyleItem,
            this.PageStatusItem,
            this.LineStatusItem,
            this.ColumnStatusItem,
            this.deleteDocumentButton,
            this.insertVariableButton,
            this.fileSubMenu,
            this.HeaderCheckItem,
            this.FooterCheckItem,
            this.ShowHeaderFooterCheckItem,
            this.formatSubMenu,
            this.pageSetupButton,
            this.printSubMenu,
            this.previewButton,
            this.viewSubMenu,
            this.zoomSubMenu,
            this.alignLeftButton,
            this.quickPrintButton,
            this.printOptionsButton,
            this.alignCenterButton,
            this.alignRightButton,
            this.justifyButton,
            this.bulletButton,
            this.numberingButton,
            this.indentButton,
            this.outdentButton,
            this.wordWrapCheck,
            this.tableSubMenu,
            this.insertTableButton,
            this.deleteTableButton,
            this.insertImageButton,
            this.insertLinkButton,
            this.findButton,
            this.replaceButton,
            this.spellCheckButton,
            this.thesaurusButton,
            this.wordCountButton,
            this.rulerCheck,
            this.gridlinesCheck,
            this.statusBarCheck,
            this.toolbarCheck,
            this.ViewLevelOneItem,
            this.ViewLevelTwoItem,
            this.ViewLevelThreeItem,
            this.ViewLevelFourItem,
            this.pageBreakButton,
            this.sectionBreakButton,
            this.headerCheck,
            this.footerCheck,
            this.pageNumberCheck,
            this.lineNumberCheck,
            this.hyphenationCheck,
            this.buttonStyleEditorButton,
            this.ParagraphStyleItem,
            this.mergeButton,
            this.ImportButtonItem,
            this.alignmentButtonGroup,
            this.listButtonGroup,
            this.fontStyleButtonGroup,
            this.indentButtonGroup,
            this.zoomButtonGroup,
            this.shareSubMenu,
            this.versionStatic,
            this.pageMarginButton,
            this.exportVariablesButton,
            this.exportPdfButton,
            this.pageBorderButton,
            this.shareButton,
            this.SaveItem,
            this.removeEmptyVariablesButton});
            this.MainRibbon.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.MainRibbon.MaxItemId = 34;
            this.MainRibbon.Name = "ribbonControl1";
            this.MainRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homePage,
            this.viewPage,
            this.insertPage});
            this.MainRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.highlightColorRepository,
            this.borderColorRepository});
            this.MainRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.MainRibbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.MainRibbon.ShowToolbarCustomizeItem = false;
            this.MainRibbon.StatusBar = this.statusBar;
            this.MainRibbon.Toolbar.ShowCustomizeItem = false;
            this.MainRibbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // newDocumentButton
            // 
            resources.ApplyResources(this.newDocumentButton, "tbiNuovo");
            this.newDocumentButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.newDocumentButton.Id = 0;
            this.newDocumentButton.ImageOptions.Image = EditorToolbarImages.Nuovo;
            this.newDocumentButton.ImageOptions.LargeImage = CompositionImages.Nuovo;
            this.newDocumentButton.Name = "tbiNuovo";
            this.newDocumentButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "tbiStampa");
            this.printButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.printButton.Id = 2;
            this.printButton.ImageOptions.Image = EditorToolbarImages.Stampa;
            this.printButton.ImageOptions.LargeImage = CompositionImages.Stampa;
            this.printButton.Name = "tbiStampa";
            this.printButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // CopyItem
            // 
            resources.ApplyResources(this.CopyItem, "tbiTaglia");
            this.CopyItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.CopyItem.Enabled = false;
            this.CopyItem.Id = 3;
            this.CopyItem.ImageOptions.Image = EditorToolbarImages.Cut;
            this.CopyItem.Name = "tbiTaglia";
            this.CopyItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // CutItem
            // 
            resources.ApplyResources(this.CutItem, "tbiCopia");
            this.CutItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.CutItem.Enabled = false;
            this.CutItem.Id = 4;
            this.CutItem.ImageOptions.Image = EditorToolbarImages.Copy;
            this.CutItem.Name = "tbiCopia";
            this.CutItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // saveAsButton
            // 
            resources.ApplyResources(this.saveAsButton, "tbiIncolla");
            this.saveAsButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.saveAsButton.Enabled = false;
            this.saveAsButton.Id = 5;
            this.saveAsButton.ImageIndexDisabled = 29;
            this.saveAsButton.ImageOptions.DisabledImageIndex = 29;
            this.saveAsButton.ImageOptions.Image = EditorToolbarImages.Incolla;
            this.saveAsButton.ImageOptions.ImageIndex = 28;
            this.saveAsButton.ImageOptions.LargeImage = CompositionImages.Incolla;
            this.saveAsButton.Name = "tbiIncolla";
            this.saveAsButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ExportItem
            // 
            resources.ApplyResources(this.ExportItem, "tbiUndo");
            this.ExportItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ExportItem.Id = 6;
            this.ExportItem.ImageOptions.Image = EditorToolbarImages.Undo;
            this.ExportItem.Name = "tbiUndo";
            this.ExportItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // ImportItem
            // 
            resources.ApplyResources(this.ImportItem, "tbiRedo");
            this.ImportItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ImportItem.Id = 7;
            this.ImportItem.ImageOptions.Image = EditorToolbarImages.Redo;
            this.ImportItem.Name = "tbiRedo";
            this.ImportItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // redoButton
            // 
            resources.ApplyResources(this.redoButton, "tbiTrova");
            this.redoButton.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.redoButton.Id = 8;
            this.redoButton.ImageOptions.Image = EditorToolbarImages.Find;
            this.redoButton.Name = "tbiTrova";
            this.redoButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // cutButton
            // 
            resources.ApplyResources(this.cutButton, "tbiMarkers");
            this.cutButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.cutButton.Id = 9;
            this.cutButton.ImageOptions.Image = EditorToolbarImages.Markers;
            this.cutButton.Name = "tbiMarkers";
            // 
            // copyButton
            // 
            resources.ApplyResources(this.copyButton, "tbiZoom100");
            this.copyButton.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.copyButton.Id = 11;
            this.copyButton.ImageOptions.Image = EditorToolbarImages.Zoom100;
            this.copyButton.ImageOptions.LargeImage = CompositionImages.Zoom100;
            this.copyButton.Name = "tbiZoom100";
            this.copyButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // exportRtfButton
            // 
            resources.ApplyResources(this.exportRtfButton, "tbiEsporta");
            this.exportRtfButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.exportRtfButton.Id = 16;
            this.exportRtfButton.ImageOptions.Image = CompositionImages.EsportaRtf;
            this.exportRtfButton.Name = "tbiEsporta";
            this.exportRtfButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportRtfButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ZoomItem
            // 
            resources.ApplyResources(this.ZoomItem, "tbiZoom");
            this.ZoomItem.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.ZoomItem.Edit = this.styleRepository;
            this.ZoomItem.Id = 20;
            this.ZoomItem.ImageOptions.Image = EditorToolbarImages.Zoom;
            this.ZoomItem.Name = "tbiZoom";
            this.ZoomItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.ZoomItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // styleRepository
            // 
            resources.ApplyResources(this.styleRepository, "riZoom");
            this.styleRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riZoom.Buttons"))))});
            this.styleRepository.Items.AddRange(new object[] {
            resources.GetString("riZoom.Items"),
            resources.GetString("riZoom.Items1"),
            resources.GetString("riZoom.Items2"),
            resources.GetString("riZoom.Items3"),
            resources.GetString("riZoom.Items4"),
            resources.GetString("riZoom.Items5"),
            resources.GetString("riZoom.Items6")});
            this.styleRepository.Name = "riZoom";
            this.styleRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // composeButton
            // 
            resources.ApplyResources(this.composeButton, "tbiComponi");
            this.composeButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.composeButton.Id = 21;
            this.composeButton.ImageOptions.Image = EditorToolbarImages.Componi;
            this.composeButton.ImageOptions.LargeImage = CompositionImages.Componi;
            this.composeButton.Name = "tbiComponi";
            this.composeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.composeButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // FontSizeItem
            // 
            resources.ApplyResources(this.FontSizeItem, "tbiCmbCorpo");
            this.FontSizeItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.FontSizeItem.Edit = this.fontSizeRepository;
            this.FontSizeItem.Id = 27;
            this.FontSizeItem.ImageOptions.Image = EditorToolbarImages.Dimensioni;
            this.FontSizeItem.Name = "tbiCmbCorpo";
            this.FontSizeItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // fontSizeRepository
            // 
            resources.ApplyResources(this.fontSizeRepository, "riCorpo");
            this.fontSizeRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riCorpo.Buttons"))))});
            this.fontSizeRepository.Items.AddRange(new object[] {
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
            this.fontSizeRepository.Name = "riCorpo";
            this.fontSizeRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // FontNameItem
            // 
            resources.ApplyResources(this.FontNameItem, "tbiCmbFont");
            this.FontNameItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.FontNameItem.Edit = this.FontNameRepository;
            this.FontNameItem.Id = 46;
            this.FontNameItem.ImageOptions.Image = EditorToolbarImages.Font;
            this.FontNameItem.Name = "tbiCmbFont";
            this.FontNameItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // FontNameRepository
            // 
            resources.ApplyResources(this.FontNameRepository, "riFont");
            this.FontNameRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riFont.Buttons"))))});
            this.FontNameRepository.Name = "riFont";
            this.FontNameRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // insertFieldButton
            // 
            resources.ApplyResources(this.insertFieldButton, "tbiCercaVariabili");
            this.insertFieldButton.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.insertFieldButton.Id = 47;
            this.insertFieldButton.ImageOptions.Image = EditorToolbarImages.FindVariable;
            this.insertFieldButton.Name = "tbiCercaVariabili";
            this.insertFieldButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // ListStyleItem
            // 
            resources.ApplyResources(this.ListStyleItem, "tbColori");
            this.ListStyleItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ListStyleItem.Edit = this.fontColorRepository;
            this.ListStyleItem.Id = 49;
            this.ListStyleItem.ImageOptions.Image = EditorToolbarImages.TestoColore;
            this.ListStyleItem.Name = "tbColori";
            this.ListStyleItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // PageStatusItem
            // 
            resources.ApplyResources(this.PageStatusItem, "barTextPagina");
            this.PageStatusItem.Id = 50;
            this.PageStatusItem.Name = "barTextPagina";
            // 
            // LineStatusItem
            // 
            resources.ApplyResources(this.LineStatusItem, "barTextLinea");
            this.LineStatusItem.Id = 51;
            this.LineStatusItem.Name = "barTextLinea";
            // 
            // ColumnStatusItem
            // 
            resources.ApplyResources(this.ColumnStatusItem, "barTextColonna");
            this.ColumnStatusItem.Id = 52;
            this.ColumnStatusItem.Name = "barTextColonna";
            // 
            // deleteDocumentButton
            // 
            resources.ApplyResources(this.deleteDocumentButton, "tbiEliminaDocumento");
            this.deleteDocumentButton.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.deleteDocumentButton.Id = 53;
            this.deleteDocumentButton.ImageOptions.Image = EditorToolbarImages.Annulla;
            this.deleteDocumentButton.ImageOptions.LargeImage = CompositionImages.Annulla;
            this.deleteDocumentButton.Name = "tbiEliminaDocumento";
            this.deleteDocumentButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.deleteDocumentButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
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
            // fileSubMenu
            // 
            resources.ApplyResources(this.fileSubMenu, "tsiIntestazione");
            this.fileSubMenu.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.fileSubMenu.Id = 60;
            this.fileSubMenu.ImageOptions.Image = EditorToolbarImages.IntestazioneMenu;
            this.fileSubMenu.ImageOptions.LargeImage = CompositionImages.Intestazione;
            this.fileSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.HeaderCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.FooterCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowHeaderFooterCheckItem)});
            this.fileSubMenu.Name = "tsiIntestazione";
            this.fileSubMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // HeaderCheckItem
            // 
            resources.ApplyResources(this.HeaderCheckItem, "barCheckItemEditaHeader");
            this.HeaderCheckItem.Id = 61;
            this.HeaderCheckItem.ImageOptions.Image = EditorToolbarImages.Intestazione;
            this.HeaderCheckItem.Name = "barCheckItemEditaHeader";
            this.HeaderCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHeaderCheckedChanged);
            // 
            // FooterCheckItem
            // 
            resources.ApplyResources(this.FooterCheckItem, "barCheckItemEditaFooter");
            this.FooterCheckItem.Id = 62;
            this.FooterCheckItem.ImageOptions.Image = EditorToolbarImages.Pie;
            this.FooterCheckItem.Name = "barCheckItemEditaFooter";
            this.FooterCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFooterCheckedChanged);
            // 
            // ShowHeaderFooterCheckItem
            // 
            this.ShowHeaderFooterCheckItem.BindableChecked = true;
            resources.ApplyResources(this.ShowHeaderFooterCheckItem, "barCheckItemVisualizzaHdrFtr");
            this.ShowHeaderFooterCheckItem.Checked = true;
            this.ShowHeaderFooterCheckItem.Id = 63;
            this.ShowHeaderFooterCheckItem.ImageOptions.Image = EditorToolbarImages.NascondiIntestazione;
            this.ShowHeaderFooterCheckItem.Name = "barCheckItemVisualizzaHdrFtr";
            this.ShowHeaderFooterCheckItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // formatSubMenu
            // 
            resources.ApplyResources(this.formatSubMenu, "tsiTabella");
            this.formatSubMenu.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.formatSubMenu.Id = 65;
            this.formatSubMenu.ImageOptions.Image = EditorToolbarImages.Tabella;
            this.formatSubMenu.ImageOptions.LargeImage = CompositionImages.Tabella;
            this.formatSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.printSubMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.alignLeftButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.wordWrapCheck)});
            this.formatSubMenu.Name = "tsiTabella";
            this.formatSubMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // pageSetupButton
            // 
            resources.ApplyResources(this.pageSetupButton, "barButtonItemInserisciTabella");
            this.pageSetupButton.Id = 66;
            this.pageSetupButton.ImageOptions.Image = EditorToolbarImages.InserisciTabella;
            this.pageSetupButton.Name = "barButtonItemInserisciTabella";
            // 
            // printSubMenu
            // 
            resources.ApplyResources(this.printSubMenu, "barSubItemCelle");
            this.printSubMenu.Id = 68;
            this.printSubMenu.ImageOptions.Image = EditorToolbarImages.Celle;
            this.printSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.previewButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.quickPrintButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.printOptionsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mergeButton)});
            this.printSubMenu.Name = "barSubItemCelle";
            // 
            // previewButton
            // 
            resources.ApplyResources(this.previewButton, "barButtonItemEliminaCelle");
            this.previewButton.Id = 69;
            this.previewButton.ImageOptions.Image = EditorToolbarImages.CancellaCella;
            this.previewButton.Name = "barButtonItemEliminaCelle";
            // 
            // quickPrintButton
            // 
            resources.ApplyResources(this.quickPrintButton, "barButtonItemUnisciCelle");
            this.quickPrintButton.Id = 76;
            this.quickPrintButton.ImageOptions.Image = EditorToolbarImages.UnisciCelle;
            this.quickPrintButton.Name = "barButtonItemUnisciCelle";
            // 
            // printOptionsButton
            // 
            resources.ApplyResources(this.printOptionsButton, "barButtonItemDivideCelle");
            this.printOptionsButton.Id = 77;
            this.printOptionsButton.ImageOptions.Image = EditorToolbarImages.DividiCelle;
            this.printOptionsButton.Name = "barButtonItemDivideCelle";
            // 
            // mergeButton
            // 
            resources.ApplyResources(this.mergeButton, "barBtnBordiSfondoCella");
            this.mergeButton.Id = 134;
            this.mergeButton.ImageOptions.Image = EditorToolbarImages.BordiSfondoCella;
            this.mergeButton.Name = "barBtnBordiSfondoCella";
            // 
            // viewSubMenu
            // 
            resources.ApplyResources(this.viewSubMenu, "barSubItemRighe");
            this.viewSubMenu.Id = 71;
            this.viewSubMenu.ImageOptions.Image = EditorToolbarImages.Righe;
            this.viewSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.alignCenterButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.alignRightButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.indentButton)});
            this.viewSubMenu.Name = "barSubItemRighe";
            // 
            // alignCenterButton
            // 
            resources.ApplyResources(this.alignCenterButton, "barButtonItemInserisciRighe");
            this.alignCenterButton.Id = 78;
            this.alignCenterButton.ImageOptions.Image = EditorToolbarImages.InserisciRiga;
            this.alignCenterButton.Name = "barButtonItemInserisciRighe";
            // 
            // alignRightButton
            // 
            resources.ApplyResources(this.alignRightButton, "barButtonItemAggiungiRighe");
            this.alignRightButton.Id = 79;
            this.alignRightButton.ImageOptions.Image = EditorToolbarImages.AggiungiRiga;
            this.alignRightButton.Name = "barButtonItemAggiungiRighe";
            // 
            // indentButton
            // 
            resources.ApplyResources(this.indentButton, "barButtonItemSelezionaRiga");
            this.indentButton.Id = 83;
            this.indentButton.ImageOptions.Image = EditorToolbarImages.Righe;
            this.indentButton.Name = "barButtonItemSelezionaRiga";
            // 
            // zoomSubMenu
            // 
            resources.ApplyResources(this.zoomSubMenu, "barSubItemColonne");
            this.zoomSubMenu.Id = 72;
            this.zoomSubMenu.ImageOptions.Image = EditorToolbarImages.Colonna;
            this.zoomSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.justifyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.bulletButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.numberingButton)});
            this.zoomSubMenu.Name = "barSubItemColonne";
            // 
            // justifyButton
            // 
            resources.ApplyResources(this.justifyButton, "barButtonItemInserisciColonna");
            this.justifyButton.Id = 80;
            this.justifyButton.ImageOptions.Image = EditorToolbarImages.InserisciColonna;
            this.justifyButton.Name = "barButtonItemInserisciColonna";
            // 
            // bulletButton
            // 
            resources.ApplyResources(this.bulletButton, "barButtonItemAggiungiColonna");
            this.bulletButton.Id = 81;
            this.bulletButton.ImageOptions.Image = EditorToolbarImages.AggiungiColonna;
            this.bulletButton.Name = "barButtonItemAggiungiColonna";
            // 
            // numberingButton
            // 
            resources.ApplyResources(this.numberingButton, "barButtonItemSelezionaColonna");
            this.numberingButton.Id = 82;
            this.numberingButton.ImageOptions.Image = EditorToolbarImages.Colonna;
            this.numberingButton.Name = "barButtonItemSelezionaColonna";
            // 
            // alignLeftButton
            // 
            resources.ApplyResources(this.alignLeftButton, "barButtonItemBordi");
            this.alignLeftButton.Id = 73;
            this.alignLeftButton.ImageOptions.Image = EditorToolbarImages.BordiSfondoTabella;
            this.alignLeftButton.Name = "barButtonItemBordi";
            // 
            // wordWrapCheck
            // 
            this.wordWrapCheck.BindableChecked = true;
            resources.ApplyResources(this.wordWrapCheck, "barCheckItemGriglia");
            this.wordWrapCheck.Checked = true;
            this.wordWrapCheck.Id = 85;
            this.wordWrapCheck.Name = "barCheckItemGriglia";
            this.wordWrapCheck.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // outdentButton
            // 
            resources.ApplyResources(this.outdentButton, "tbiImmagine");
            this.outdentButton.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.outdentButton.Id = 84;
            this.outdentButton.ImageOptions.Image = EditorToolbarImages.Immagine;
            this.outdentButton.ImageOptions.LargeImage = CompositionImages.Immagine;
            this.outdentButton.Name = "tbiImmagine";
            this.outdentButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // tableSubMenu
            // 
            resources.ApplyResources(this.tableSubMenu, "tsiProprieta");
            this.tableSubMenu.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.tableSubMenu.Id = 86;
            this.tableSubMenu.ImageOptions.Image = EditorToolbarImages.Proprietà;
            this.tableSubMenu.ImageOptions.LargeImage = CompositionImages.Proprietà;
            this.tableSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.insertTableButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteTableButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.insertImageButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.insertLinkButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.findButton)});
            this.tableSubMenu.Name = "tsiProprieta";
            this.tableSubMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // insertTableButton
            // 
            resources.ApplyResources(this.insertTableButton, "barButtonItemFormatoPagina");
            this.insertTableButton.Id = 87;
            this.insertTableButton.ImageOptions.Image = EditorToolbarImages.Formato;
            this.insertTableButton.Name = "barButtonItemFormatoPagina";
            // 
            // deleteTableButton
            // 
            resources.ApplyResources(this.deleteTableButton, "barButtonItemTabulazioni");
            this.deleteTableButton.Id = 88;
            this.deleteTableButton.ImageOptions.Image = EditorToolbarImages.Tabulazione;
            this.deleteTableButton.Name = "barButtonItemTabulazioni";
            // 
            // insertImageButton
            // 
            resources.ApplyResources(this.insertImageButton, "barButtonItemBordiPar");
            this.insertImageButton.Id = 89;
            this.insertImageButton.ImageOptions.Image = EditorToolbarImages.BordoParagrafo;
            this.insertImageButton.Name = "barButtonItemBordiPar";
            // 
            // insertLinkButton
            // 
            resources.ApplyResources(this.insertLinkButton, "barButtonItemColorePar");
            this.insertLinkButton.Id = 90;
            this.insertLinkButton.ImageOptions.Image = EditorToolbarImages.SfondoParagrafo;
            this.insertLinkButton.Name = "barButtonItemColorePar";
            // 
            // findButton
            // 
            resources.ApplyResources(this.findButton, "barButtonItemSpaziaturaPar");
            this.findButton.Id = 91;
            this.findButton.ImageOptions.Image = EditorToolbarImages.Spaziatura;
            this.findButton.Name = "barButtonItemSpaziaturaPar";
            // 
            // replaceButton
            // 
            resources.ApplyResources(this.replaceButton, "barButtonItemNumeroPagina");
            this.replaceButton.Id = 92;
            this.replaceButton.ImageOptions.Image = EditorToolbarImages.NumeroPagine;
            this.replaceButton.ImageOptions.LargeImage = CompositionImages.InserisciNumeroPagine;
            this.replaceButton.Name = "barButtonItemNumeroPagina";
            this.replaceButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spellCheckButton
            // 
            resources.ApplyResources(this.spellCheckButton, "tbiData");
            this.spellCheckButton.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.spellCheckButton.Id = 93;
            this.spellCheckButton.ImageOptions.Image = EditorToolbarImages.Calendario;
            this.spellCheckButton.ImageOptions.LargeImage = CompositionImages.Calendario;
            this.spellCheckButton.Name = "tbiData";
            this.spellCheckButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // thesaurusButton
            // 
            resources.ApplyResources(this.thesaurusButton, "tbiOra");
            this.thesaurusButton.CategoryGuid = new System.Guid("208975f7-2b0e-45b0-a48d-26fbe5c1195f");
            this.thesaurusButton.Id = 94;
            this.thesaurusButton.ImageOptions.Image = EditorToolbarImages.Ora;
            this.thesaurusButton.ImageOptions.LargeImage = CompositionImages.Ora;
            this.thesaurusButton.Name = "tbiOra";
            this.thesaurusButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // wordCountButton
            // 
            resources.ApplyResources(this.wordCountButton, "tbiLayout");
            this.wordCountButton.CategoryGuid = new System.Guid("d40f0949-287b-4a48-81b0-91450bca0f31");
            this.wordCountButton.Id = 95;
            this.wordCountButton.ImageOptions.Image = EditorToolbarImages.Layout;
            this.wordCountButton.ImageOptions.LargeImage = CompositionImages.Layout;
            this.wordCountButton.Name = "tbiLayout";
            this.wordCountButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // rulerCheck
            // 
            resources.ApplyResources(this.rulerCheck, "tciGrassetto");
            this.rulerCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.rulerCheck.Id = 101;
            this.rulerCheck.ImageOptions.Image = EditorToolbarImages.Bold;
            this.rulerCheck.Name = "tciGrassetto";
            // 
            // gridlinesCheck
            // 
            resources.ApplyResources(this.gridlinesCheck, "tciCorsivo");
            this.gridlinesCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.gridlinesCheck.Id = 102;
            this.gridlinesCheck.ImageOptions.Image = EditorToolbarImages.Italic;
            this.gridlinesCheck.Name = "tciCorsivo";
            // 
            // statusBarCheck
            // 
            resources.ApplyResources(this.statusBarCheck, "tciSottolineato");
            this.statusBarCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.statusBarCheck.Id = 103;
            this.statusBarCheck.ImageOptions.Image = EditorToolbarImages.Sottolineato;
            this.statusBarCheck.Name = "tciSottolineato";
            // 
            // toolbarCheck
            // 
            resources.ApplyResources(this.toolbarCheck, "tciBarrato");
            this.toolbarCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.toolbarCheck.Id = 104;
            this.toolbarCheck.ImageOptions.Image = EditorToolbarImages.Barrato;
            this.toolbarCheck.Name = "tciBarrato";
            // 
            // ViewLevelOneItem
            // 
            resources.ApplyResources(this.ViewLevelOneItem, "tciASx");
            this.ViewLevelOneItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ViewLevelOneItem.Id = 105;
            this.ViewLevelOneItem.ImageOptions.Image = EditorToolbarImages.AlignLeft;
            this.ViewLevelOneItem.Name = "tciASx";
            // 
            // ViewLevelTwoItem
            // 
            resources.ApplyResources(this.ViewLevelTwoItem, "tciCentrato");
            this.ViewLevelTwoItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ViewLevelTwoItem.Id = 106;
            this.ViewLevelTwoItem.ImageOptions.Image = EditorToolbarImages.AlignCenter;
            this.ViewLevelTwoItem.Name = "tciCentrato";
            // 
            // ViewLevelThreeItem
            // 
            resources.ApplyResources(this.ViewLevelThreeItem, "tciADx");
            this.ViewLevelThreeItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ViewLevelThreeItem.Id = 107;
            this.ViewLevelThreeItem.ImageOptions.Image = EditorToolbarImages.AlignRight;
            this.ViewLevelThreeItem.Name = "tciADx";
            // 
            // ViewLevelFourItem
            // 
            resources.ApplyResources(this.ViewLevelFourItem, "tciGiustificato");
            this.ViewLevelFourItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ViewLevelFourItem.Id = 108;
            this.ViewLevelFourItem.ImageOptions.Image = EditorToolbarImages.AlignJustify;
            this.ViewLevelFourItem.Name = "tciGiustificato";
            // 
            // headerCheck
            // 
            resources.ApplyResources(this.headerCheck, "tciInterlinea");
            this.headerCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.headerCheck.Id = 120;
            this.headerCheck.ImageOptions.Image = EditorToolbarImages.InterlineaDoppia;
            this.headerCheck.Name = "tciInterlinea";
            // 
            // footerCheck
            // 
            resources.ApplyResources(this.footerCheck, "tciApice");
            this.footerCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.footerCheck.Id = 121;
            this.footerCheck.ImageOptions.Image = EditorToolbarImages.Apice;
            this.footerCheck.Name = "tciApice";
            // 
            // pageNumberCheck
            // 
            resources.ApplyResources(this.pageNumberCheck, "tciPedice");
            this.pageNumberCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.pageNumberCheck.Id = 122;
            this.pageNumberCheck.ImageOptions.Image = EditorToolbarImages.Pedice;
            this.pageNumberCheck.Name = "tciPedice";
            // 
            // lineNumberCheck
            // 
            resources.ApplyResources(this.lineNumberCheck, "tciElencoPuntato");
            this.lineNumberCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.lineNumberCheck.Id = 123;
            this.lineNumberCheck.ImageOptions.Image = EditorToolbarImages.ElencoPuntato;
            this.lineNumberCheck.Name = "tciElencoPuntato";
            // 
            // hyphenationCheck
            // 
            resources.ApplyResources(this.hyphenationCheck, "tciElencoNumerato");
            this.hyphenationCheck.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.hyphenationCheck.Id = 124;
            this.hyphenationCheck.ImageOptions.Image = EditorToolbarImages.ElencoNumerato;
            this.hyphenationCheck.Name = "tciElencoNumerato";
            // 
            // buttonStyleEditorButton
            // 
            resources.ApplyResources(this.buttonStyleEditorButton, "tciStyleManager");
            this.buttonStyleEditorButton.Id = 130;
            this.buttonStyleEditorButton.ImageOptions.Image = EditorToolbarImages.Stile;
            this.buttonStyleEditorButton.ImageOptions.LargeImage = CompositionImages.Stile;
            this.buttonStyleEditorButton.Name = "tciStyleManager";
            this.buttonStyleEditorButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ParagraphStyleItem
            // 
            resources.ApplyResources(this.ParagraphStyleItem, "tbColoriBackground");
            this.ParagraphStyleItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ParagraphStyleItem.Edit = this.fontColorRepository;
            this.ParagraphStyleItem.Id = 133;
            this.ParagraphStyleItem.ImageOptions.Image = EditorToolbarImages.Evidenzia;
            this.ParagraphStyleItem.Name = "tbColoriBackground";
            this.ParagraphStyleItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // ImportButtonItem
            // 
            resources.ApplyResources(this.ImportButtonItem, "tbiImporta");
            this.ImportButtonItem.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.ImportButtonItem.Id = 135;
            this.ImportButtonItem.ImageOptions.Image = EditorToolbarImages.ImportaRtf;
            this.ImportButtonItem.ImageOptions.LargeImage = CompositionImages.ImportaRtf;
            this.ImportButtonItem.Name = "tbiImporta";
            this.ImportButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // alignmentButtonGroup
            // 
            resources.ApplyResources(this.alignmentButtonGroup, "bbgFormattazione");
            this.alignmentButtonGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.alignmentButtonGroup.Id = 0;
            this.alignmentButtonGroup.ItemLinks.Add(this.rulerCheck);
            this.alignmentButtonGroup.ItemLinks.Add(this.gridlinesCheck);
            this.alignmentButtonGroup.ItemLinks.Add(this.statusBarCheck);
            this.alignmentButtonGroup.ItemLinks.Add(this.toolbarCheck);
            this.alignmentButtonGroup.Name = "bbgFormattazione";
            this.alignmentButtonGroup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // listButtonGroup
            // 
            resources.ApplyResources(this.listButtonGroup, "bbgApicePedice");
            this.listButtonGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.listButtonGroup.Id = 1;
            this.listButtonGroup.ItemLinks.Add(this.footerCheck);
            this.listButtonGroup.ItemLinks.Add(this.pageNumberCheck);
            this.listButtonGroup.Name = "bbgApicePedice";
            // 
            // fontStyleButtonGroup
            // 
            resources.ApplyResources(this.fontStyleButtonGroup, "bbgAllineamento");
            this.fontStyleButtonGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.fontStyleButtonGroup.Id = 2;
            this.fontStyleButtonGroup.ItemLinks.Add(this.ViewLevelOneItem);
            this.fontStyleButtonGroup.ItemLinks.Add(this.ViewLevelTwoItem);
            this.fontStyleButtonGroup.ItemLinks.Add(this.ViewLevelThreeItem);
            this.fontStyleButtonGroup.ItemLinks.Add(this.ViewLevelFourItem);
            this.fontStyleButtonGroup.Name = "bbgAllineamento";
            // 
            // indentButtonGroup
            // 
            resources.ApplyResources(this.indentButtonGroup, "bbgElenchi");
            this.indentButtonGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.indentButtonGroup.Id = 3;
            this.indentButtonGroup.ItemLinks.Add(this.lineNumberCheck);
            this.indentButtonGroup.ItemLinks.Add(this.hyphenationCheck);
            this.indentButtonGroup.Name = "bbgElenchi";
            // 
            // zoomButtonGroup
            // 
            resources.ApplyResources(this.zoomButtonGroup, "bbgPar");
            this.zoomButtonGroup.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.zoomButtonGroup.Id = 4;
            this.zoomButtonGroup.ItemLinks.Add(this.cutButton);
            this.zoomButtonGroup.ItemLinks.Add(this.headerCheck);
            this.zoomButtonGroup.Name = "bbgPar";
            // 
            // shareSubMenu
            // 
            resources.ApplyResources(this.shareSubMenu, "bsiFont");
            this.shareSubMenu.CategoryGuid = new System.Guid("4c338443-10e9-4ef0-91d9-60c208ea39a1");
            this.shareSubMenu.Id = 5;
            this.shareSubMenu.ImageOptions.Image = EditorToolbarImages.ColoreTesto;
            this.shareSubMenu.ImageOptions.LargeImage = CompositionImages.ColoreTesto;
            this.shareSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.FontNameItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.FontSizeItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ListStyleItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.ParagraphStyleItem)});
            this.shareSubMenu.Name = "bsiFont";
            this.shareSubMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // versionStatic
            // 
            this.versionStatic.Id = 23;
            this.versionStatic.Name = "barStaticItem1";
            this.versionStatic.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pageMarginButton
            // 
            resources.ApplyResources(this.pageMarginButton, "tbInserisciIndice");
            this.pageMarginButton.Id = 27;
            this.pageMarginButton.ImageOptions.Image = CompositionImages.Index;
            this.pageMarginButton.ImageOptions.LargeImage = CompositionImages.Index;
            this.pageMarginButton.Name = "tbInserisciIndice";
            this.pageMarginButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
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
            // exportPdfButton
            // 
            resources.ApplyResources(this.exportPdfButton, "tbiEsportaPDF");
            this.exportPdfButton.Id = 29;
            this.exportPdfButton.ImageOptions.Image = CompositionImages.pdf;
            this.exportPdfButton.Name = "tbiEsportaPDF";
            this.exportPdfButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportPdfButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // pageBorderButton
            // 
            resources.ApplyResources(this.pageBorderButton, "barButtonItem1");
            this.pageBorderButton.Id = 30;
            this.pageBorderButton.Name = "barButtonItem1";
            // 
            // shareButton
            // 
            resources.ApplyResources(this.shareButton, "barButtonItemInterruzionePagina");
            this.shareButton.Id = 31;
            this.shareButton.ImageOptions.Image = EditorToolbarImages.PageBreak;
            this.shareButton.ImageOptions.LargeImage = CompositionImages.InterruzionePagina;
            this.shareButton.Name = "barButtonItemInterruzionePagina";
            this.shareButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // SaveItem
            // 
            resources.ApplyResources(this.SaveItem, "tbSalva");
            this.SaveItem.Id = 32;
            this.SaveItem.ImageOptions.Image = CompositionImages.Salva;
            this.SaveItem.ImageOptions.LargeImage = CompositionImages.Salva;
            this.SaveItem.Name = "tbSalva";
            this.SaveItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // removeEmptyVariablesButton
            // 
            resources.ApplyResources(this.removeEmptyVariablesButton, "btnRimuoviEmpty");
            this.removeEmptyVariablesButton.Id = 33;
            this.removeEmptyVariablesButton.ImageOptions.Image = CompositionImages.RimuoviEmpty;
            this.removeEmptyVariablesButton.Name = "btnRimuoviEmpty";
            this.removeEmptyVariablesButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // homePage
            // 
            this.homePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.imagesGroup,
            this.clipboardGroup,
            this.fontGroup,
            this.paragraphGroup,
            this.documentGroup});
            this.homePage.Name = "rpHome";
            resources.ApplyResources(this.homePage, "rpHome");
            // 
            // imagesGroup
            // 
            this.imagesGroup.ItemLinks.Add(this.newDocumentButton);
            this.imagesGroup.ItemLinks.Add(this.SaveItem);
            this.imagesGroup.ItemLinks.Add(this.ImportButtonItem);
            this.imagesGroup.ItemLinks.Add(this.exportRtfButton);
            this.imagesGroup.ItemLinks.Add(this.exportPdfButton);
            this.imagesGroup.ItemLinks.Add(this.printButton);
            this.imagesGroup.Name = "rpgFile";
            this.imagesGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.imagesGroup, "rpgFile");
            // 
            // clipboardGroup
            // 
            this.clipboardGroup.ItemLinks.Add(this.saveAsButton);
            this.clipboardGroup.ItemLinks.Add(this.CopyItem);
            this.clipboardGroup.ItemLinks.Add(this.CutItem);
            this.clipboardGroup.ItemLinks.Add(this.ExportItem, true);
            this.clipboardGroup.ItemLinks.Add(this.ImportItem);
            this.clipboardGroup.ItemLinks.Add(this.removeEmptyVariablesButton);
            this.clipboardGroup.Name = "rpgAppunti";
            this.clipboardGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.clipboardGroup, "rpgAppunti");
            // 
            // fontGroup
            // 
            this.fontGroup.ItemLinks.Add(this.buttonStyleEditorButton);
            this.fontGroup.ItemLinks.Add(this.shareSubMenu);
            this.fontGroup.ItemLinks.Add(this.alignmentButtonGroup);
            this.fontGroup.ItemLinks.Add(this.listButtonGroup);
            this.fontGroup.Name = "rpgCarattere";
            this.fontGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.fontGroup, "rpgCarattere");
            // 
            // paragraphGroup
            // 
            this.paragraphGroup.ItemLinks.Add(this.indentButtonGroup);
            this.paragraphGroup.ItemLinks.Add(this.zoomButtonGroup);
            this.paragraphGroup.ItemLinks.Add(this.fontStyleButtonGroup);
            this.paragraphGroup.Name = "rpgParagrafo";
            this.paragraphGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.paragraphGroup, "rpgParagrafo");
            // 
            // documentGroup
            // 
            this.documentGroup.ItemLinks.Add(this.composeButton);
            this.documentGroup.ItemLinks.Add(this.deleteDocumentButton);
            this.documentGroup.Name = "rpgComponi";
            this.documentGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.documentGroup, "rpgComponi");
            // 
            // viewPage
            // 
            this.viewPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.viewGroup});
            this.viewPage.Name = "rpInserisci";
            resources.ApplyResources(this.viewPage, "rpInserisci");
            // 
            // viewGroup
            // 
            this.viewGroup.ItemLinks.Add(this.formatSubMenu);
            this.viewGroup.ItemLinks.Add(this.outdentButton);
            this.viewGroup.ItemLinks.Add(this.pageMarginButton);
            this.viewGroup.ItemLinks.Add(this.shareButton, true);
            this.viewGroup.ItemLinks.Add(this.replaceButton);
            this.viewGroup.ItemLinks.Add(this.insertVariableButton, true);
            this.viewGroup.ItemLinks.Add(this.exportVariablesButton);
            this.viewGroup.ItemLinks.Add(this.spellCheckButton, true);
            this.viewGroup.ItemLinks.Add(this.thesaurusButton);
            this.viewGroup.ItemLinks.Add(this.fileSubMenu, true);
            this.viewGroup.Name = "rpgInserimento";
            this.viewGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.viewGroup, "rpgInserimento");
            // 
            // insertPage
            // 
            this.insertPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.tablesGroup,
            this.stylesGroup,
            this.insertGroup});
            this.insertPage.Name = "rpVisualizza";
            resources.ApplyResources(this.insertPage, "rpVisualizza");
            // 
            // tablesGroup
            // 
            this.tablesGroup.ItemLinks.Add(this.redoButton);
            this.tablesGroup.ItemLinks.Add(this.insertFieldButton);
            this.tablesGroup.Name = "rpCerca";
            this.tablesGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.tablesGroup, "rpCerca");
            // 
            // stylesGroup
            // 
            this.stylesGroup.ItemLinks.Add(this.copyButton);
            this.stylesGroup.ItemLinks.Add(this.ZoomItem);
            this.stylesGroup.ItemLinks.Add(this.versionStatic);
            this.stylesGroup.Name = "rpgVisualizza";
            this.stylesGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.stylesGroup, "rpgVisualizza");
            // 
            // insertGroup
            // 
            this.insertGroup.ItemLinks.Add(this.tableSubMenu);
            this.insertGroup.ItemLinks.Add(this.wordCountButton);
            this.insertGroup.Name = "rpgImpostaPagina";
            this.insertGroup.ShowCaptionButton = false;
            resources.ApplyResources(this.insertGroup, "rpgImpostaPagina");
            // 
            // highlightColorRepository
            // 
            resources.ApplyResources(this.highlightColorRepository, "repositoryItemColorEdit1");
            this.highlightColorRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
            this.highlightColorRepository.Name = "repositoryItemColorEdit1";
            // 
            // borderColorRepository
            // 
            resources.ApplyResources(this.borderColorRepository, "repositoryItemColorEdit2");
            this.borderColorRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit2.Buttons"))))});
            this.borderColorRepository.Name = "repositoryItemColorEdit2";
            // 
            // statusBar
            // 
            this.statusBar.ItemLinks.Add(this.PageStatusItem);
            this.statusBar.ItemLinks.Add(this.LineStatusItem);
            this.statusBar.ItemLinks.Add(this.ColumnStatusItem);
            resources.ApplyResources(this.statusBar, "ribbonStatusBar1");
            this.statusBar.Name = "ribbonStatusBar1";
            this.statusBar.Ribbon = this.MainRibbon;
            // 
            // statusLabel
            // 
            resources.ApplyResources(this.statusLabel, "lblStatoComposizione");
            this.statusLabel.Name = "lblStatoComposizione";
            // 
            // fontSizeEdit
            // 
            this.fontSizeEdit.Edit = null;
            this.fontSizeEdit.Id = -1;
            this.fontSizeEdit.Name = "barEditItem1";
            // 
            // fontColorEdit
            // 
            resources.ApplyResources(this.fontColorEdit, "barEditItem2");
            this.fontColorEdit.Edit = null;
            this.fontColorEdit.EditValue = "";
            this.fontColorEdit.Id = 26;
            this.fontColorEdit.Name = "barEditItem2";
            this.fontColorEdit.Tag = "";
            // 
            // highlightEdit
            // 
            resources.ApplyResources(this.highlightEdit, "barEditItem3");
            this.highlightEdit.Edit = null;
            this.highlightEdit.EditValue = "";
            this.highlightEdit.Id = 26;
            this.highlightEdit.Name = "barEditItem3";
            this.highlightEdit.Tag = "";
            // 
            // styleEdit
            // 
            resources.ApplyResources(this.styleEdit, "barEditItem4");
            this.styleEdit.Edit = null;
            this.styleEdit.EditValue = "";
            this.styleEdit.Id = 26;
            this.styleEdit.Name = "barEditItem4";
            this.styleEdit.Tag = "";
            // 
            // styleContextMenu
            // 
            this.styleContextMenu.Name = "popupMenuNoPersonalizzazione";
            this.styleContextMenu.Ribbon = this.MainRibbon;
            // 
            // DocumentEditorPanel
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.MainRibbon);
            this.Controls.Add(this.statusBar);
            this.Name = "CtrlRibbonTextEditor";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.OnRefreshRequested);
            this.Controls.SetChildIndex(this.statusBar, 0);
            this.Controls.SetChildIndex(this.MainRibbon, 0);
            this.Controls.SetChildIndex(this.lblTitolo, 0);
            this.Controls.SetChildIndex(this.tern, 0);
            ((System.ComponentModel.ISupportInitialize)(fontColorRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MainRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fontSizeRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FontNameRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(highlightColorRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(borderColorRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleContextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
