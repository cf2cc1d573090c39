using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace DocumentEditor
{
	public partial class CtrlTextEditor : DocumentEditorBase
	{
		//--------------------------------------------------------------------------------------------
		#region Componenti designer

		/// <summary>
		/// Methodo da non modificare 
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlTextEditor));
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.mainBar = new DevExpress.XtraBars.Bar();
			this.newDocumentItem = new DevExpress.XtraBars.BarButtonItem();
			this.saveItem = new DevExpress.XtraBars.BarButtonItem();
			this.importItem = new DevExpress.XtraBars.BarButtonItem();
			this.exportRtfItem = new DevExpress.XtraBars.BarButtonItem();
			this.exportPdfItem = new DevExpress.XtraBars.BarButtonItem();
			this.printItem = new DevExpress.XtraBars.BarButtonItem();
			this.formatItem = new DevExpress.XtraBars.BarButtonItem();
			this.toolsItem = new DevExpress.XtraBars.BarButtonItem();
			this.saveAsItem = new DevExpress.XtraBars.BarButtonItem();
			this.closeItem = new DevExpress.XtraBars.BarButtonItem();
			this.undoItem = new DevExpress.XtraBars.BarButtonItem();
			this.redoItem = new DevExpress.XtraBars.BarButtonItem();
			this.contextSearchItem = new DevExpress.XtraBars.BarButtonItem();
			this.cutItem = new DevExpress.XtraBars.BarButtonItem();
			this.copyItem = new DevExpress.XtraBars.BarButtonItem();
			this.fontSizeEditItem = new DevExpress.XtraBars.BarEditItem();
			this.zoomComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.insertVariableItem = new DevExpress.XtraBars.BarButtonItem();
			this.exportVariablesItem = new DevExpress.XtraBars.BarButtonItem();
			this.fileSubItem = new DevExpress.XtraBars.BarSubItem();
			this.showRulersItem = new DevExpress.XtraBars.BarCheckItem();
			this.showGridItem = new DevExpress.XtraBars.BarCheckItem();
			this.showStatusBarItem = new DevExpress.XtraBars.BarCheckItem();
			this.viewSubItem = new DevExpress.XtraBars.BarSubItem();
			this.zoomInItem = new DevExpress.XtraBars.BarButtonItem();
			this.editSubItem = new DevExpress.XtraBars.BarSubItem();
			this.selectAllItem = new DevExpress.XtraBars.BarButtonItem();
			this.findItem = new DevExpress.XtraBars.BarButtonItem();
			this.replaceItem = new DevExpress.XtraBars.BarButtonItem();
			this.pasteItem = new DevExpress.XtraBars.BarButtonItem();
			this.insertSubItem = new DevExpress.XtraBars.BarSubItem();
			this.exportItem = new DevExpress.XtraBars.BarButtonItem();
			this.printPreviewItem = new DevExpress.XtraBars.BarButtonItem();
			this.hyperlinkItem = new DevExpress.XtraBars.BarButtonItem();
			this.formatSubItem = new DevExpress.XtraBars.BarSubItem();
			this.spellCheckItem = new DevExpress.XtraBars.BarButtonItem();
			this.tableItem = new DevExpress.XtraBars.BarButtonItem();
			this.imageItem = new DevExpress.XtraBars.BarButtonItem();
			this.pageSetupItem = new DevExpress.XtraBars.BarButtonItem();
			this.wordWrapItem = new DevExpress.XtraBars.BarCheckItem();
			this.bookmarkItem = new DevExpress.XtraBars.BarButtonItem();
			this.unionItem = new DevExpress.XtraBars.BarButtonItem();
			this.colorPickerItem = new DevExpress.XtraBars.BarButtonItem();
			this.paragraphSubItem = new DevExpress.XtraBars.BarSubItem();
			this.indentItem = new DevExpress.XtraBars.BarButtonItem();
			this.outdentItem = new DevExpress.XtraBars.BarButtonItem();
			this.bulletsItem = new DevExpress.XtraBars.BarButtonItem();
			this.numberingItem = new DevExpress.XtraBars.BarButtonItem();
			this.lineSpacingItem = new DevExpress.XtraBars.BarButtonItem();
			this.alignLeftItem = new DevExpress.XtraBars.BarButtonItem();
			this.alignCenterItem = new DevExpress.XtraBars.BarButtonItem();
			this.alignRightItem = new DevExpress.XtraBars.BarButtonItem();
			this.orientationItem = new DevExpress.XtraBars.BarButtonItem();
			this.removeEmptyVariablesItem = new DevExpress.XtraBars.BarButtonItem();
			this.composeItem = new DevExpress.XtraBars.BarButtonItem();
			this.deleteDocumentItem = new DevExpress.XtraBars.BarButtonItem();
			this.secondaryBar = new DevExpress.XtraBars.Bar();
			this.styleEditorItem = new DevExpress.XtraBars.BarButtonItem();
			this.importEditItem = new DevExpress.XtraBars.BarEditItem();
			this.fontNameComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.zoomEditItem = new DevExpress.XtraBars.BarEditItem();
			this.fontSizeComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.showTextItem = new DevExpress.XtraBars.BarCheckItem();
			this.showHorizontalRulerItem = new DevExpress.XtraBars.BarCheckItem();
			this.showVerticalRulerItem = new DevExpress.XtraBars.BarCheckItem();
			this.showParagraphMarksItem = new DevExpress.XtraBars.BarCheckItem();
			this.snapToGridItem = new DevExpress.XtraBars.BarCheckItem();
			this.autoSaveItem = new DevExpress.XtraBars.BarCheckItem();
			this.hideToolbarItem = new DevExpress.XtraBars.BarCheckItem();
			this.hideStatusItem = new DevExpress.XtraBars.BarCheckItem();
			this.showCommentsItem = new DevExpress.XtraBars.BarCheckItem();
			this.showHiddenTextItem = new DevExpress.XtraBars.BarCheckItem();
			this.colorEditItem = new DevExpress.XtraBars.BarEditItem();
			this.backColorRepository = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.fontColorEditItem = new DevExpress.XtraBars.BarEditItem();
			this.showFieldsItem = new DevExpress.XtraBars.BarCheckItem();
			this.showBookmarksItem = new DevExpress.XtraBars.BarCheckItem();
			this.showFormattingItem = new DevExpress.XtraBars.BarCheckItem();
			this.statusBar = new DevExpress.XtraBars.Bar();
			this.statusTextItem = new DevExpress.XtraBars.BarStaticItem();
			this.statusPositionItem = new DevExpress.XtraBars.BarStaticItem();
			this.statusProgressItem = new DevExpress.XtraBars.BarStaticItem();
			this.topDockControl = new DevExpress.XtraBars.BarDockControl();
			this.bottomDockControl = new DevExpress.XtraBars.BarDockControl();
			this.leftDockControl = new DevExpress.XtraBars.BarDockControl();
			this.rightDockControl = new DevExpress.XtraBars.BarDockControl();
			this.contextInsertItem = new DevExpress.XtraBars.BarButtonItem();
			this.previewItem = new DevExpress.XtraBars.BarButtonItem();
			this.lockDocumentItem = new DevExpress.XtraBars.BarButtonItem();
			this.trackChangesItem = new DevExpress.XtraBars.BarButtonItem();
			this.commentItem = new DevExpress.XtraBars.BarButtonItem();
			this.reviewItem = new DevExpress.XtraBars.BarButtonItem();
			this.protectItem = new DevExpress.XtraBars.BarButtonItem();
			this.watermarkItem = new DevExpress.XtraBars.BarButtonItem();
			this.headerItem = new DevExpress.XtraBars.BarButtonItem();
			this.footerItem = new DevExpress.XtraBars.BarButtonItem();
			this.pageNumberItem = new DevExpress.XtraBars.BarButtonItem();
			this.dateTimeItem = new DevExpress.XtraBars.BarButtonItem();
			this.duplicateItem = new DevExpress.XtraBars.BarButtonItem();
			this.renameItem = new DevExpress.XtraBars.BarButtonItem();
			this.moveItem = new DevExpress.XtraBars.BarButtonItem();
			this.splitItem = new DevExpress.XtraBars.BarButtonItem();
			this.mergeItem = new DevExpress.XtraBars.BarButtonItem();
			this.tabsItem = new DevExpress.XtraBars.BarButtonItem();
			this.marginsItem = new DevExpress.XtraBars.BarButtonItem();
			this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
			this.alignmentComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.textColorRepository = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.variablesPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.positionLabel = new System.Windows.Forms.Label();
			this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.statusLabel = new System.Windows.Forms.Label();
			this.fontNameEditItem = new DevExpress.XtraBars.BarEditItem();
			this.boldEditItem = new DevExpress.XtraBars.BarEditItem();
			this.italicEditItem = new DevExpress.XtraBars.BarEditItem();
			this.underlineEditItem = new DevExpress.XtraBars.BarEditItem();
			this.textColorDialog = new System.Windows.Forms.ColorDialog();
			this.defaultContextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontNameComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontSizeComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.backColorRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alignmentComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textColorRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.variablesPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultContextMenu)).BeginInit();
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
			// barManager
			// 
			this.barManager.AllowCustomization = false;
			this.barManager.AllowMoveBarOnToolbar = false;
			this.barManager.AllowQuickCustomization = false;
			this.barManager.AllowShowToolbarsPopup = false;
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar,
            this.secondaryBar,
            this.statusBar});
			this.barManager.Categories.AddRange(new BarManagerCategory[] {
            ((BarManagerCategory)(resources.GetObject("barManager.Categories"))),
            ((BarManagerCategory)(resources.GetObject("barManager.Categories1")))});
			this.barManager.DockControls.Add(this.topDockControl);
			this.barManager.DockControls.Add(this.bottomDockControl);
			this.barManager.DockControls.Add(this.leftDockControl);
			this.barManager.DockControls.Add(this.rightDockControl);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.newDocumentItem,
            this.printItem,
            this.formatItem,
            this.toolsItem,
            this.saveAsItem,
            this.closeItem,
            this.undoItem,
            this.redoItem,
            this.cutItem,
            this.copyItem,
            this.exportRtfItem,
            this.fontSizeEditItem,
            this.composeItem,
            this.zoomEditItem,
            this.importEditItem,
            this.contextSearchItem,
            this.contextInsertItem,
            this.colorEditItem,
            this.statusTextItem,
            this.statusPositionItem,
            this.statusProgressItem,
            this.deleteDocumentItem,
            this.insertVariableItem,
            this.fileSubItem,
            this.showRulersItem,
            this.showGridItem,
            this.showStatusBarItem,
            this.viewSubItem,
            this.zoomInItem,
            this.editSubItem,
            this.selectAllItem,
            this.insertSubItem,
            this.formatSubItem,
            this.pageSetupItem,
            this.previewItem,
            this.findItem,
            this.replaceItem,
            this.exportItem,
            this.printPreviewItem,
            this.spellCheckItem,
            this.tableItem,
            this.imageItem,
            this.hyperlinkItem,
            this.bookmarkItem,
            this.wordWrapItem,
            this.paragraphSubItem,
            this.indentItem,
            this.outdentItem,
            this.bulletsItem,
            this.numberingItem,
            this.lineSpacingItem,
            this.colorPickerItem,
            this.alignLeftItem,
            this.alignCenterItem,
            this.alignRightItem,
            this.showTextItem,
            this.showHorizontalRulerItem,
            this.showVerticalRulerItem,
            this.showParagraphMarksItem,
            this.snapToGridItem,
            this.autoSaveItem,
            this.hideToolbarItem,
            this.hideStatusItem,
            this.lockDocumentItem,
            this.trackChangesItem,
            this.commentItem,
            this.reviewItem,
            this.protectItem,
            this.watermarkItem,
            this.headerItem,
            this.footerItem,
            this.pageNumberItem,
            this.dateTimeItem,
            this.showFormattingItem,
            this.showFieldsItem,
            this.showBookmarksItem,
            this.showCommentsItem,
            this.showHiddenTextItem,
            this.duplicateItem,
            this.renameItem,
            this.moveItem,
            this.splitItem,
            this.mergeItem,
            this.styleEditorItem,
            this.fontColorEditItem,
            this.pasteItem,
            this.importItem,
            this.tabsItem,
            this.marginsItem,
            this.orientationItem,
            this.exportVariablesItem,
            this.exportPdfItem,
            this.refreshItem,
            this.unionItem,
            this.saveItem,
            this.removeEmptyVariablesItem});
			this.barManager.MaxItemId = 145;
			this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.alignmentComboBox,
            this.textColorRepository,
            this.backColorRepository});
			this.barManager.StatusBar = this.statusBar;
			// 
			// mainBar
			// 
			this.mainBar.BarName = "Documento";
			this.mainBar.DockCol = 0;
			this.mainBar.DockRow = 0;
			this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newDocumentItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.importItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportRtfItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportPdfItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printItem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.formatItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveAsItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.closeItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.redoItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.contextSearchItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.cutItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.fontSizeEditItem, "", false, true, true, 72),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.insertVariableItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportVariablesItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.fileSubItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.viewSubItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bookmarkItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.unionItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.colorPickerItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.paragraphSubItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.alignLeftItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.alignCenterItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.alignRightItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.orientationItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeEmptyVariablesItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.composeItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteDocumentItem, true)});
			this.mainBar.OptionsBar.MultiLine = true;
			this.mainBar.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.mainBar, "barDocumento");
			// 
			// newDocumentItem
			// 
			resources.ApplyResources(this.newDocumentItem, "tbiNuovo");
			this.newDocumentItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.newDocumentItem.Id = 0;
			this.newDocumentItem.ImageOptions.Image = EditorToolbarImages.Nuovo;
			this.newDocumentItem.Name = "tbiNuovo";
			// 
			// saveItem
			// 
			resources.ApplyResources(this.saveItem, "tbSalva");
			this.saveItem.Id = 143;
			this.saveItem.ImageOptions.Image = EditorToolbarImages.EsportaRtf;
			this.saveItem.Name = "tbSalva";
			// 
			// importItem
			// 
			resources.ApplyResources(this.importItem, "tbiImporta");
			this.importItem.Id = 135;
			this.importItem.ImageOptions.Image = EditorToolbarImages.ImportaRtf;
			this.importItem.Name = "tbiImporta";
			// 
			// exportRtfItem
			// 
			this.exportRtfItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			resources.ApplyResources(this.exportRtfItem, "tbiEsporta");
			this.exportRtfItem.Id = 16;
			this.exportRtfItem.ImageOptions.Image = EditorToolbarImages.EsportaRtf;
			this.exportRtfItem.Name = "tbiEsporta";
			this.exportRtfItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// exportPdfItem
			// 
			resources.ApplyResources(this.exportPdfItem, "btnEsportaPDF");
			this.exportPdfItem.Id = 140;
			this.exportPdfItem.ImageOptions.Image = EditorToolbarImages.pdf;
			this.exportPdfItem.Name = "btnEsportaPDF";
			// 
			// printItem
			// 
			resources.ApplyResources(this.printItem, "tbiStampa");
			this.printItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.printItem.Id = 2;
			this.printItem.ImageOptions.Image = EditorToolbarImages.Stampa;
			this.printItem.Name = "tbiStampa";
			// 
			// formatItem
			// 
			resources.ApplyResources(this.formatItem, "tbiTaglia");
			this.formatItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.formatItem.Enabled = false;
			this.formatItem.Id = 3;
			this.formatItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tbiTaglia.ImageOptions.Image")));
			this.formatItem.Name = "tbiTaglia";
			// 
			// toolsItem
			// 
			resources.ApplyResources(this.toolsItem, "tbiCopia");
			this.toolsItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.toolsItem.Enabled = false;
			this.toolsItem.Id = 4;
			this.toolsItem.ImageOptions.Image = EditorToolbarImages.Copy;
			this.toolsItem.Name = "tbiCopia";
			// 
			// saveAsItem
			// 
			resources.ApplyResources(this.saveAsItem, "tbiIncolla");
			this.saveAsItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.saveAsItem.Enabled = false;
			this.saveAsItem.Id = 5;
			this.saveAsItem.ImageOptions.DisabledImageIndex = 29;
			this.saveAsItem.ImageOptions.Image = EditorToolbarImages.Incolla;
			this.saveAsItem.ImageOptions.ImageIndex = 28;
			this.saveAsItem.ImageIndexDisabled = 29;
			this.saveAsItem.Name = "tbiIncolla";
			// 
			// closeItem
			// 
			resources.ApplyResources(this.closeItem, "tbiUndo");
			this.closeItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.closeItem.Id = 6;
			this.closeItem.ImageOptions.Image = EditorToolbarImages.Undo;
			this.closeItem.Name = "tbiUndo";
			// 
			// undoItem
			// 
			resources.ApplyResources(this.undoItem, "tbiRedo");
			this.undoItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.undoItem.Id = 7;
			this.undoItem.ImageOptions.Image = EditorToolbarImages.Redo;
			this.undoItem.Name = "tbiRedo";
			// 
			// redoItem
			// 
			resources.ApplyResources(this.redoItem, "tbiTrova");
			this.redoItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.redoItem.Id = 8;
			this.redoItem.ImageOptions.Image = EditorToolbarImages.Find;
			this.redoItem.Name = "tbiTrova";
			// 
			// contextSearchItem
			// 
			resources.ApplyResources(this.contextSearchItem, "tbiCercaVariabili");
			this.contextSearchItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.contextSearchItem.Id = 47;
			this.contextSearchItem.ImageOptions.Image = EditorToolbarImages.FindVariable;
			this.contextSearchItem.Name = "tbiCercaVariabili";
			// 
			// cutItem
			// 
			resources.ApplyResources(this.cutItem, "tbiMarkers");
			this.cutItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.cutItem.Id = 9;
			this.cutItem.ImageOptions.Image = EditorToolbarImages.Markers;
			this.cutItem.Name = "tbiMarkers";
			// 
			// copyItem
			// 
			resources.ApplyResources(this.copyItem, "tbiZoom100");
			this.copyItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.copyItem.Id = 11;
			this.copyItem.ImageOptions.Image = EditorToolbarImages.Zoom;
			this.copyItem.Name = "tbiZoom100";
			// 
			// fontSizeEditItem
			// 
			resources.ApplyResources(this.fontSizeEditItem, "tbiZoom");
			this.fontSizeEditItem.CategoryGuid = new System.Guid("4344e4a1-7a5b-4f6d-be7a-2f56f1d57979");
			this.fontSizeEditItem.Edit = this.zoomComboBox;
			this.fontSizeEditItem.Id = 20;
			this.fontSizeEditItem.Name = "tbiZoom";
			// 
			// zoomComboBox
			// 
			resources.ApplyResources(this.zoomComboBox, "riZoom");
			this.zoomComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riZoom.Buttons"))))});
			this.zoomComboBox.Items.AddRange(new object[] {
            resources.GetString("riZoom.Items"),
            resources.GetString("riZoom.Items1"),
            resources.GetString("riZoom.Items2"),
            resources.GetString("riZoom.Items3"),
            resources.GetString("riZoom.Items4"),
            resources.GetString("riZoom.Items5"),
            resources.GetString("riZoom.Items6")});
			this.zoomComboBox.Name = "riZoom";
			this.zoomComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// insertVariableItem
			// 
			resources.ApplyResources(this.insertVariableItem, "tbiInserisciVariabile");
			this.insertVariableItem.Id = 54;
			this.insertVariableItem.ImageOptions.Image = EditorToolbarImages.InserisciVariabile;
			this.insertVariableItem.Name = "tbiInserisciVariabile";
			// 
			// exportVariablesItem
			// 
			resources.ApplyResources(this.exportVariablesItem, "tbiEsportaVariabili");
			this.exportVariablesItem.Id = 139;
			this.exportVariablesItem.ImageOptions.Image = EditorToolbarImages.EsportaVariabile;
			this.exportVariablesItem.Name = "tbiEsportaVariabili";
			// 
			// fileSubItem
			// 
			resources.ApplyResources(this.fileSubItem, "tsiIntestazione");
			this.fileSubItem.Id = 60;
			this.fileSubItem.ImageOptions.Image = EditorToolbarImages.IntestazioneMenu;
			this.fileSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.showRulersItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showGridItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showStatusBarItem)});
			this.fileSubItem.Name = "tsiIntestazione";
			// 
			// showRulersItem
			// 
			resources.ApplyResources(this.showRulersItem, "barCheckItemEditaHeader");
			this.showRulersItem.Id = 61;
			this.showRulersItem.ImageOptions.Image = EditorToolbarImages.Intestazione;
			this.showRulersItem.Name = "barCheckItemEditaHeader";
			this.showRulersItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemEditaHeader_CheckedChanged);
			// 
			// showGridItem
			// 
			resources.ApplyResources(this.showGridItem, "barCheckItemEditaFooter");
			this.showGridItem.Id = 62;
			this.showGridItem.ImageOptions.Image = EditorToolbarImages.Pie;
			this.showGridItem.Name = "barCheckItemEditaFooter";
			this.showGridItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemEditaFooter_CheckedChanged);
			// 
			// showStatusBarItem
			// 
			this.showStatusBarItem.BindableChecked = true;
			resources.ApplyResources(this.showStatusBarItem, "barCheckItemVisualizzaHdrFtr");
			this.showStatusBarItem.Checked = true;
			this.showStatusBarItem.Id = 63;
			this.showStatusBarItem.ImageOptions.Image = EditorToolbarImages.NascondiIntestazione;
			this.showStatusBarItem.Name = "barCheckItemVisualizzaHdrFtr";
			// 
			// viewSubItem
			// 
			resources.ApplyResources(this.viewSubItem, "tsiTabella");
			this.viewSubItem.Id = 65;
			this.viewSubItem.ImageOptions.Image = EditorToolbarImages.Tabella;
			this.viewSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomInItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.insertSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.formatSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageSetupItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.wordWrapItem)});
			this.viewSubItem.Name = "tsiTabella";
			// 
			// zoomInItem
			// 
			resources.ApplyResources(this.zoomInItem, "barButtonItemInserisciTabella");
			this.zoomInItem.Id = 66;
			this.zoomInItem.ImageOptions.Image = EditorToolbarImages.InserisciTabella;
			this.zoomInItem.Name = "barButtonItemInserisciTabella";
			// 
			// editSubItem
			// 
			resources.ApplyResources(this.editSubItem, "barSubItemCelle");
			this.editSubItem.Id = 68;
			this.editSubItem.ImageOptions.Image = EditorToolbarImages.Celle;
			this.editSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.selectAllItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.findItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.replaceItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteItem)});
			this.editSubItem.Name = "barSubItemCelle";
			// 
			// selectAllItem
			// 
			resources.ApplyResources(this.selectAllItem, "barButtonItemEliminaCelle");
			this.selectAllItem.Id = 69;
			this.selectAllItem.ImageOptions.Image = EditorToolbarImages.CancellaCella;
			this.selectAllItem.Name = "barButtonItemEliminaCelle";
			// 
			// findItem
			// 
			resources.ApplyResources(this.findItem, "barButtonItemUnisciCelle");
			this.findItem.Id = 76;
			this.findItem.ImageOptions.Image = EditorToolbarImages.UnisciCelle;
			this.findItem.Name = "barButtonItemUnisciCelle";
			// 
			// replaceItem
			// 
			resources.ApplyResources(this.replaceItem, "barButtonItemDivideCelle");
			this.replaceItem.Id = 77;
			this.replaceItem.ImageOptions.Image = EditorToolbarImages.DividiCelle;
			this.replaceItem.Name = "barButtonItemDivideCelle";
			// 
			// pasteItem
			// 
			resources.ApplyResources(this.pasteItem, "barBtnBordiSfondoCella");
			this.pasteItem.Id = 134;
			this.pasteItem.ImageOptions.Image = EditorToolbarImages.BordiSfondoCella;
			this.pasteItem.Name = "barBtnBordiSfondoCella";
			// 
			// insertSubItem
			// 
			resources.ApplyResources(this.insertSubItem, "barSubItemRighe");
			this.insertSubItem.Id = 71;
			this.insertSubItem.ImageOptions.Image = EditorToolbarImages.Righe;
			this.insertSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exportItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.hyperlinkItem)});
			this.insertSubItem.Name = "barSubItemRighe";
			// 
			// exportItem
			// 
			resources.ApplyResources(this.exportItem, "barButtonItemInserisciRighe");
			this.exportItem.Id = 78;
			this.exportItem.ImageOptions.Image = EditorToolbarImages.InserisciRiga;
			this.exportItem.Name = "barButtonItemInserisciRighe";
			// 
			// printPreviewItem
			// 
			resources.ApplyResources(this.printPreviewItem, "barButtonItemAggiungiRighe");
			this.printPreviewItem.Id = 79;
			this.printPreviewItem.ImageOptions.Image = EditorToolbarImages.AggiungiRiga;
			this.printPreviewItem.Name = "barButtonItemAggiungiRighe";
			// 
			// hyperlinkItem
			// 
			resources.ApplyResources(this.hyperlinkItem, "barButtonItemSelezionaRiga");
			this.hyperlinkItem.Id = 83;
			this.hyperlinkItem.ImageOptions.Image = EditorToolbarImages.Righe;
			this.hyperlinkItem.Name = "barButtonItemSelezionaRiga";
			// 
			// formatSubItem
			// 
			resources.ApplyResources(this.formatSubItem, "barSubItemColonne");
			this.formatSubItem.Id = 72;
			this.formatSubItem.ImageOptions.Image = EditorToolbarImages.Colonna;
			this.formatSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spellCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.tableItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.imageItem)});
			this.formatSubItem.Name = "barSubItemColonne";
			// 
			// spellCheckItem
			// 
			resources.ApplyResources(this.spellCheckItem, "barButtonItemInserisciColonna");
			this.spellCheckItem.Id = 80;
			this.spellCheckItem.ImageOptions.Image = EditorToolbarImages.InserisciColonna;
			this.spellCheckItem.Name = "barButtonItemInserisciColonna";
			// 
			// tableItem
			// 
			resources.ApplyResources(this.tableItem, "barButtonItemAggiungiColonna");
			this.tableItem.Id = 81;
			this.tableItem.ImageOptions.Image = EditorToolbarImages.AggiungiColonna;
			this.tableItem.Name = "barButtonItemAggiungiColonna";
			// 
			// imageItem
			// 
			resources.ApplyResources(this.imageItem, "barButtonItemSelezionaColonna");
			this.imageItem.Id = 82;
			this.imageItem.ImageOptions.Image = EditorToolbarImages.Colonna;
			this.imageItem.Name = "barButtonItemSelezionaColonna";
			// 
			// pageSetupItem
			// 
			resources.ApplyResources(this.pageSetupItem, "barButtonItemBordi");
			this.pageSetupItem.Id = 73;
			this.pageSetupItem.ImageOptions.Image = EditorToolbarImages.BordiSfondoTabella;
			this.pageSetupItem.Name = "barButtonItemBordi";
			// 
			// wordWrapItem
			// 
			this.wordWrapItem.BindableChecked = true;
			resources.ApplyResources(this.wordWrapItem, "barCheckItemGriglia");
			this.wordWrapItem.Checked = true;
			this.wordWrapItem.Id = 85;
			this.wordWrapItem.Name = "barCheckItemGriglia";
			this.wordWrapItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// bookmarkItem
			// 
			resources.ApplyResources(this.bookmarkItem, "tbiImmagine");
			this.bookmarkItem.Id = 84;
			this.bookmarkItem.ImageOptions.Image = EditorToolbarImages.Immagine;
			this.bookmarkItem.Name = "tbiImmagine";
			// 
			// unionItem
			// 
			resources.ApplyResources(this.unionItem, "barButtonItemInterruzionePagina");
			this.unionItem.Id = 142;
			this.unionItem.ImageOptions.Image = EditorToolbarImages.PageBreak;
			this.unionItem.Name = "barButtonItemInterruzionePagina";
			// 
			// colorPickerItem
			// 
			resources.ApplyResources(this.colorPickerItem, "barButtonItemNumeroPagina");
			this.colorPickerItem.Id = 92;
			this.colorPickerItem.ImageOptions.Image = EditorToolbarImages.NumeroPagine;
			this.colorPickerItem.Name = "barButtonItemNumeroPagina";
			// 
			// paragraphSubItem
			// 
			resources.ApplyResources(this.paragraphSubItem, "tsiProprieta");
			this.paragraphSubItem.Id = 86;
			this.paragraphSubItem.ImageOptions.Image = EditorToolbarImages.Proprietà;
			this.paragraphSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.indentItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.outdentItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bulletsItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.numberingItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.lineSpacingItem)});
			this.paragraphSubItem.Name = "tsiProprieta";
			// 
			// indentItem
			// 
			resources.ApplyResources(this.indentItem, "barButtonItemFormatoPagina");
			this.indentItem.Id = 87;
			this.indentItem.ImageOptions.Image = EditorToolbarImages.Formato;
			this.indentItem.Name = "barButtonItemFormatoPagina";
			// 
			// outdentItem
			// 
			resources.ApplyResources(this.outdentItem, "barButtonItemTabulazioni");
			this.outdentItem.Id = 88;
			this.outdentItem.ImageOptions.Image = EditorToolbarImages.Tabulazione;
			this.outdentItem.Name = "barButtonItemTabulazioni";
			// 
			// bulletsItem
			// 
			resources.ApplyResources(this.bulletsItem, "barButtonItemBordiPar");
			this.bulletsItem.Id = 89;
			this.bulletsItem.ImageOptions.Image = EditorToolbarImages.BordoParagrafo;
			this.bulletsItem.Name = "barButtonItemBordiPar";
			// 
			// numberingItem
			// 
			resources.ApplyResources(this.numberingItem, "barButtonItemColorePar");
			this.numberingItem.Id = 90;
			this.numberingItem.ImageOptions.Image = EditorToolbarImages.SfondoParagrafo;
			this.numberingItem.Name = "barButtonItemColorePar";
			// 
			// lineSpacingItem
			// 
			resources.ApplyResources(this.lineSpacingItem, "barButtonItemSpaziaturaPar");
			this.lineSpacingItem.Id = 91;
			this.lineSpacingItem.ImageOptions.Image = EditorToolbarImages.Spaziatura;
			this.lineSpacingItem.Name = "barButtonItemSpaziaturaPar";
			// 
			// alignLeftItem
			// 
			resources.ApplyResources(this.alignLeftItem, "tbiData");
			this.alignLeftItem.Id = 93;
			this.alignLeftItem.ImageOptions.Image = EditorToolbarImages.Calendario;
			this.alignLeftItem.Name = "tbiData";
			// 
			// alignCenterItem
			// 
			resources.ApplyResources(this.alignCenterItem, "tbiOra");
			this.alignCenterItem.Id = 94;
			this.alignCenterItem.ImageOptions.Image = EditorToolbarImages.Ora;
			this.alignCenterItem.Name = "tbiOra";
			// 
			// alignRightItem
			// 
			resources.ApplyResources(this.alignRightItem, "tbiBordo");
			this.alignRightItem.Id = 95;
			this.alignRightItem.ImageOptions.Image = EditorToolbarImages.Layout;
			this.alignRightItem.Name = "tbiBordo";
			// 
			// orientationItem
			// 
			resources.ApplyResources(this.orientationItem, "tbInserisciIndice");
			this.orientationItem.Id = 138;
			this.orientationItem.ImageOptions.Image = EditorToolbarImages.Index;
			this.orientationItem.Name = "tbInserisciIndice";
			// 
			// removeEmptyVariablesItem
			// 
			resources.ApplyResources(this.removeEmptyVariablesItem, "btnRimuoviEmpty");
			this.removeEmptyVariablesItem.Id = 144;
			this.removeEmptyVariablesItem.ImageOptions.Image = EditorToolbarImages.RimuoviEmpty;
			this.removeEmptyVariablesItem.Name = "btnRimuoviEmpty";
			// 
			// composeItem
			// 
			resources.ApplyResources(this.composeItem, "tbiComponi");
			this.composeItem.Id = 21;
			this.composeItem.ImageOptions.Image = EditorToolbarImages.Componi;
			this.composeItem.Name = "tbiComponi";
			this.composeItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// deleteDocumentItem
			// 
			resources.ApplyResources(this.deleteDocumentItem, "tbiEliminaDocumento");
			this.deleteDocumentItem.Id = 53;
			this.deleteDocumentItem.ImageOptions.Image = EditorToolbarImages.Annulla;
			this.deleteDocumentItem.Name = "tbiEliminaDocumento";
			this.deleteDocumentItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// secondaryBar
			// 
			this.secondaryBar.BarName = "Formattazione";
			this.secondaryBar.DockCol = 0;
			this.secondaryBar.DockRow = 1;
			this.secondaryBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.secondaryBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.styleEditorItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.importEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.zoomEditItem, "", false, true, true, 80),
            new DevExpress.XtraBars.LinkPersistInfo(this.showTextItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showHorizontalRulerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showVerticalRulerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showParagraphMarksItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.snapToGridItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.autoSaveItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.hideToolbarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.hideStatusItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showCommentsItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.showHiddenTextItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.colorEditItem, "", false, true, true, 50),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.fontColorEditItem, "", false, true, true, 50),
            new DevExpress.XtraBars.LinkPersistInfo(this.showFieldsItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.showBookmarksItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showFormattingItem)});
			this.secondaryBar.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.secondaryBar, "barFormattazione");
			// 
			// styleEditorItem
			// 
			resources.ApplyResources(this.styleEditorItem, "tciStyleManager");
			this.styleEditorItem.Id = 130;
			this.styleEditorItem.ImageOptions.Image = EditorToolbarImages.Stile;
			this.styleEditorItem.Name = "tciStyleManager";
			// 
			// importEditItem
			// 
			this.importEditItem.CategoryGuid = new System.Guid("85d88145-d35b-44e5-8313-3f0acae77c0c");
			resources.ApplyResources(this.importEditItem, "tbiCmbFont");
			this.importEditItem.Edit = this.fontNameComboBox;
			this.importEditItem.Id = 46;
			this.importEditItem.Name = "tbiCmbFont";
			// 
			// fontNameComboBox
			// 
			resources.ApplyResources(this.fontNameComboBox, "riFont");
			this.fontNameComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riFont.Buttons"))))});
			this.fontNameComboBox.Name = "riFont";
			this.fontNameComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// zoomEditItem
			// 
			this.zoomEditItem.CategoryGuid = new System.Guid("85d88145-d35b-44e5-8313-3f0acae77c0c");
			resources.ApplyResources(this.zoomEditItem, "tbiCmbCorpo");
			this.zoomEditItem.Edit = this.fontSizeComboBox;
			this.zoomEditItem.Id = 27;
			this.zoomEditItem.Name = "tbiCmbCorpo";
			// 
			// fontSizeComboBox
			// 
			resources.ApplyResources(this.fontSizeComboBox, "riCorpo");
			this.fontSizeComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riCorpo.Buttons"))))});
			this.fontSizeComboBox.Items.AddRange(new object[] {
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
			this.fontSizeComboBox.Name = "riCorpo";
			this.fontSizeComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// showTextItem
			// 
			resources.ApplyResources(this.showTextItem, "tciGrassetto");
			this.showTextItem.Id = 101;
			this.showTextItem.ImageOptions.Image = EditorToolbarImages.Bold;
			this.showTextItem.Name = "tciGrassetto";
			// 
			// showHorizontalRulerItem
			// 
			resources.ApplyResources(this.showHorizontalRulerItem, "tciCorsivo");
			this.showHorizontalRulerItem.Id = 102;
			this.showHorizontalRulerItem.ImageOptions.Image = EditorToolbarImages.Italic;
			this.showHorizontalRulerItem.Name = "tciCorsivo";
			// 
			// showVerticalRulerItem
			// 
			resources.ApplyResources(this.showVerticalRulerItem, "tciSottolineato");
			this.showVerticalRulerItem.Id = 103;
			this.showVerticalRulerItem.ImageOptions.Image = EditorToolbarImages.Sottolineato;
			this.showVerticalRulerItem.Name = "tciSottolineato";
			// 
			// showParagraphMarksItem
			// 
			resources.ApplyResources(this.showParagraphMarksItem, "tciBarrato");
			this.showParagraphMarksItem.Id = 104;
			this.showParagraphMarksItem.ImageOptions.Image = EditorToolbarImages.Barrato;
			this.showParagraphMarksItem.Name = "tciBarrato";
			// 
			// snapToGridItem
			// 
			resources.ApplyResources(this.snapToGridItem, "tciASx");
			this.snapToGridItem.Id = 105;
			this.snapToGridItem.ImageOptions.Image = EditorToolbarImages.AlignLeft;
			this.snapToGridItem.Name = "tciASx";
			// 
			// autoSaveItem
			// 
			resources.ApplyResources(this.autoSaveItem, "tciCentrato");
			this.autoSaveItem.Id = 106;
			this.autoSaveItem.ImageOptions.Image = EditorToolbarImages.AlignCenter;
			this.autoSaveItem.Name = "tciCentrato";
			// 
			// hideToolbarItem
			// 
			resources.ApplyResources(this.hideToolbarItem, "tciADx");
			this.hideToolbarItem.Id = 107;
			this.hideToolbarItem.ImageOptions.Image = EditorToolbarImages.AlignRight;
			this.hideToolbarItem.Name = "tciADx";
			// 
			// hideStatusItem
			// 
			resources.ApplyResources(this.hideStatusItem, "tciGiustificato");
			this.hideStatusItem.Id = 108;
			this.hideStatusItem.ImageOptions.Image = EditorToolbarImages.AlignJustify;
			this.hideStatusItem.Name = "tciGiustificato";
			// 
			// showCommentsItem
			// 
			resources.ApplyResources(this.showCommentsItem, "tciElencoPuntato");
			this.showCommentsItem.Id = 123;
			this.showCommentsItem.ImageOptions.Image = EditorToolbarImages.ElencoPuntato;
			this.showCommentsItem.Name = "tciElencoPuntato";
			// 
			// showHiddenTextItem
			// 
			resources.ApplyResources(this.showHiddenTextItem, "tciElencoNumerato");
			this.showHiddenTextItem.Id = 124;
			this.showHiddenTextItem.ImageOptions.Image = EditorToolbarImages.ElencoNumerato;
			this.showHiddenTextItem.Name = "tciElencoNumerato";
			// 
			// colorEditItem
			// 
			resources.ApplyResources(this.colorEditItem, "tbColori");
			this.colorEditItem.CategoryGuid = new System.Guid("85d88145-d35b-44e5-8313-3f0acae77c0c");
			this.colorEditItem.Edit = this.backColorRepository;
			this.colorEditItem.Id = 49;
			this.colorEditItem.ImageOptions.Image = EditorToolbarImages.ColoreTesto;
			this.colorEditItem.Name = "tbColori";
			this.colorEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			// 
			// backColorRepository
			// 
			resources.ApplyResources(this.backColorRepository, "repColor");
			this.backColorRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repColor.Buttons"))))});
			this.backColorRepository.Name = "repColor";
			// 
			// fontColorEditItem
			// 
			resources.ApplyResources(this.fontColorEditItem, "tbColoriBackground");
			this.fontColorEditItem.Edit = this.backColorRepository;
			this.fontColorEditItem.Id = 133;
			this.fontColorEditItem.ImageOptions.Image = EditorToolbarImages.EvidenziaTesto;
			this.fontColorEditItem.Name = "tbColoriBackground";
			this.fontColorEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
			// 
			// showFieldsItem
			// 
			resources.ApplyResources(this.showFieldsItem, "tciApice");
			this.showFieldsItem.Id = 121;
			this.showFieldsItem.ImageOptions.Image = EditorToolbarImages.Apice;
			this.showFieldsItem.Name = "tciApice";
			// 
			// showBookmarksItem
			// 
			resources.ApplyResources(this.showBookmarksItem, "tciPedice");
			this.showBookmarksItem.Id = 122;
			this.showBookmarksItem.ImageOptions.Image = EditorToolbarImages.Pedice;
			this.showBookmarksItem.Name = "tciPedice";
			// 
			// showFormattingItem
			// 
			resources.ApplyResources(this.showFormattingItem, "tciInterlinea");
			this.showFormattingItem.Id = 120;
			this.showFormattingItem.ImageOptions.Image = EditorToolbarImages.InterlineaDoppia;
			this.showFormattingItem.Name = "tciInterlinea";
			// 
			// statusBar
			// 
			this.statusBar.BarName = "Custom 5";
			this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.statusBar.DockCol = 0;
			this.statusBar.DockRow = 0;
			this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusTextItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusPositionItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusProgressItem)});
			this.statusBar.OptionsBar.AllowQuickCustomization = false;
			this.statusBar.OptionsBar.DrawDragBorder = false;
			this.statusBar.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.statusBar, "bar1");
			// 
			// statusTextItem
			// 
			this.statusTextItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			resources.ApplyResources(this.statusTextItem, "barTextPagina");
			this.statusTextItem.Id = 50;
			this.statusTextItem.Name = "barTextPagina";
			this.statusTextItem.Width = 32;
			// 
			// statusPositionItem
			// 
			this.statusPositionItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			resources.ApplyResources(this.statusPositionItem, "barTextLinea");
			this.statusPositionItem.Id = 51;
			this.statusPositionItem.Name = "barTextLinea";
			this.statusPositionItem.Width = 32;
			// 
			// statusProgressItem
			// 
			this.statusProgressItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			resources.ApplyResources(this.statusProgressItem, "barTextColonna");
			this.statusProgressItem.Id = 52;
			this.statusProgressItem.Name = "barTextColonna";
			this.statusProgressItem.Width = 32;
			// 
			// topDockControl
			// 
			this.topDockControl.CausesValidation = false;
			resources.ApplyResources(this.topDockControl, "barDockControlTop");
			this.topDockControl.Manager = this.barManager;
			// 
			// bottomDockControl
			// 
			this.bottomDockControl.CausesValidation = false;
			resources.ApplyResources(this.bottomDockControl, "barDockControlBottom");
			this.bottomDockControl.Manager = this.barManager;
			// 
			// leftDockControl
			// 
			this.leftDockControl.CausesValidation = false;
			resources.ApplyResources(this.leftDockControl, "barDockControlLeft");
			this.leftDockControl.Manager = this.barManager;
			// 
			// rightDockControl
			// 
			this.rightDockControl.CausesValidation = false;
			resources.ApplyResources(this.rightDockControl, "barDockControlRight");
			this.rightDockControl.Manager = this.barManager;
			// 
			// contextInsertItem
			// 
			resources.ApplyResources(this.contextInsertItem, "barBtnInserisciVariabile");
			this.contextInsertItem.Id = 48;
			this.contextInsertItem.Name = "barBtnInserisciVariabile";
			// 
			// previewItem
			// 
			resources.ApplyResources(this.previewItem, "barButtonItemSfondo");
			this.previewItem.Id = 74;
			this.previewItem.Name = "barButtonItemSfondo";
			// 
			// lockDocumentItem
			// 
			resources.ApplyResources(this.lockDocumentItem, "barBtnTagliaPers");
			this.lockDocumentItem.Id = 109;
			this.lockDocumentItem.Name = "barBtnTagliaPers";
			// 
			// trackChangesItem
			// 
			resources.ApplyResources(this.trackChangesItem, "barBtnCopiaPers");
			this.trackChangesItem.Id = 110;
			this.trackChangesItem.Name = "barBtnCopiaPers";
			// 
			// commentItem
			// 
			resources.ApplyResources(this.commentItem, "barBtnIncollaPers");
			this.commentItem.Id = 111;
			this.commentItem.Name = "barBtnIncollaPers";
			// 
			// reviewItem
			// 
			resources.ApplyResources(this.reviewItem, "barBtnSelezionaTuttoPers");
			this.reviewItem.Id = 113;
			this.reviewItem.Name = "barBtnSelezionaTuttoPers";
			// 
			// protectItem
			// 
			resources.ApplyResources(this.protectItem, "barBtnAnnullaModifichePers");
			this.protectItem.Id = 114;
			this.protectItem.Name = "barBtnAnnullaModifichePers";
			// 
			// watermarkItem
			// 
			resources.ApplyResources(this.watermarkItem, "barBtnCaricaDaRtf");
			this.watermarkItem.Id = 115;
			this.watermarkItem.Name = "barBtnCaricaDaRtf";
			// 
			// headerItem
			// 
			resources.ApplyResources(this.headerItem, "barBtnSalvaInRtf");
			this.headerItem.Id = 116;
			this.headerItem.Name = "barBtnSalvaInRtf";
			// 
			// footerItem
			// 
			resources.ApplyResources(this.footerItem, "barBtnImpagina");
			this.footerItem.Id = 117;
			this.footerItem.Name = "barBtnImpagina";
			this.footerItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// pageNumberItem
			// 
			resources.ApplyResources(this.pageNumberItem, "barBtnCommento");
			this.pageNumberItem.Id = 118;
			this.pageNumberItem.Name = "barBtnCommento";
			// 
			// dateTimeItem
			// 
			resources.ApplyResources(this.dateTimeItem, "barBtnManual");
			this.dateTimeItem.Id = 119;
			this.dateTimeItem.Name = "barBtnManual";
			// 
			// duplicateItem
			// 
			resources.ApplyResources(this.duplicateItem, "barBtnTagliaNoPers");
			this.duplicateItem.Id = 125;
			this.duplicateItem.Name = "barBtnTagliaNoPers";
			// 
			// renameItem
			// 
			resources.ApplyResources(this.renameItem, "barBtnCopiaNoPers");
			this.renameItem.Id = 126;
			this.renameItem.Name = "barBtnCopiaNoPers";
			// 
			// moveItem
			// 
			resources.ApplyResources(this.moveItem, "barBtnIncollaNoPers");
			this.moveItem.Id = 127;
			this.moveItem.Name = "barBtnIncollaNoPers";
			// 
			// splitItem
			// 
			resources.ApplyResources(this.splitItem, "barBtnAnnullaModNoPers");
			this.splitItem.Id = 128;
			this.splitItem.Name = "barBtnAnnullaModNoPers";
			// 
			// mergeItem
			// 
			resources.ApplyResources(this.mergeItem, "barBtnSelAllNoPers");
			this.mergeItem.Id = 129;
			this.mergeItem.Name = "barBtnSelAllNoPers";
			// 
			// tabsItem
			// 
			resources.ApplyResources(this.tabsItem, "barButtonItem1");
			this.tabsItem.Id = 136;
			this.tabsItem.Name = "barButtonItem1";
			// 
			// marginsItem
			// 
			resources.ApplyResources(this.marginsItem, "barButtonItem2");
			this.marginsItem.Id = 137;
			this.marginsItem.Name = "barButtonItem2";
			// 
			// refreshItem
			// 
			resources.ApplyResources(this.refreshItem, "barButtonItem3");
			this.refreshItem.Id = 141;
			this.refreshItem.Name = "barButtonItem3";
			// 
			// alignmentComboBox
			// 
			resources.ApplyResources(this.alignmentComboBox, "repositoryItemComboBox1");
			this.alignmentComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
			this.alignmentComboBox.Name = "repositoryItemComboBox1";
			// 
			// textColorRepository
			// 
			resources.ApplyResources(this.textColorRepository, "repositoryItemColorEdit1");
			this.textColorRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit1.Buttons"))))});
			this.textColorRepository.Name = "repositoryItemColorEdit1";
			// 
			// variablesPopupMenu
			// 
			this.variablesPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lockDocumentItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.trackChangesItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.commentItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.reviewItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.protectItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.watermarkItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.headerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.footerItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.contextInsertItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageNumberItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateTimeItem)});
			this.variablesPopupMenu.Manager = this.barManager;
			this.variablesPopupMenu.Name = "popupMenuPersonalizzazione";
			// 
			// positionLabel
			// 
			resources.ApplyResources(this.positionLabel, "lblStatoComposizione");
			this.positionLabel.Name = "lblStatoComposizione";
			// 
			// progressBar
			// 
			resources.ApplyResources(this.progressBar, "progressBarControl1");
			this.progressBar.Name = "progressBarControl1";
			this.progressBar.Properties.ShowTitle = true;
			// 
			// statusLabel
			// 
			resources.ApplyResources(this.statusLabel, "lblTitoloComposizione");
			this.statusLabel.Name = "lblTitoloComposizione";
			// 
			// fontNameEditItem
			// 
			this.fontNameEditItem.Edit = null;
			this.fontNameEditItem.Id = -1;
			this.fontNameEditItem.Name = "barEditItem1";
			// 
			// boldEditItem
			// 
			resources.ApplyResources(this.boldEditItem, "barEditItem2");
			this.boldEditItem.Edit = null;
			this.boldEditItem.EditValue = "";
			this.boldEditItem.Id = 26;
			this.boldEditItem.Name = "barEditItem2";
			this.boldEditItem.Tag = "";
			// 
			// italicEditItem
			// 
			resources.ApplyResources(this.italicEditItem, "barEditItem3");
			this.italicEditItem.Edit = null;
			this.italicEditItem.EditValue = "";
			this.italicEditItem.Id = 26;
			this.italicEditItem.Name = "barEditItem3";
			this.italicEditItem.Tag = "";
			// 
			// underlineEditItem
			// 
			resources.ApplyResources(this.underlineEditItem, "barEditItem4");
			this.underlineEditItem.Edit = null;
			this.underlineEditItem.EditValue = "";
			this.underlineEditItem.Id = 26;
			this.underlineEditItem.Name = "barEditItem4";
			this.underlineEditItem.Tag = "";
			// 
			// defaultContextMenu
			// 
			this.defaultContextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lockDocumentItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.trackChangesItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.commentItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.reviewItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.protectItem)});
			this.defaultContextMenu.Manager = this.barManager;
			this.defaultContextMenu.Name = "popupMenuNoPersonalizzazione";
			// 
			// CtrlTextEditor
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.leftDockControl);
			this.Controls.Add(this.rightDockControl);
			this.Controls.Add(this.bottomDockControl);
			this.Controls.Add(this.topDockControl);
			this.Name = "CtrlTextEditor";
			this.Load += new System.EventHandler(this.UC_TextEditor_Load);
			this.Controls.SetChildIndex(this.topDockControl, 0);
			this.Controls.SetChildIndex(this.bottomDockControl, 0);
			this.Controls.SetChildIndex(this.rightDockControl, 0);
			this.Controls.SetChildIndex(this.leftDockControl, 0);
			this.Controls.SetChildIndex(this.lblTitolo, 0);
			this.Controls.SetChildIndex(this.tern, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontNameComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontSizeComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.backColorRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alignmentComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textColorRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.variablesPopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultContextMenu)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Componenti designer


	}
}
