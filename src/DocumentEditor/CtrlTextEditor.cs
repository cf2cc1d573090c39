/*
 * Extends DocumentEditorBase with a DevExpress toolbar and menu front end. Each overriding
 * property stores the value in the base class first and then mirrors it onto bar items. Show flags
 * switch an item's Visibility between Always and Never, Enable flags set Enabled, and ReadOnly
 * toggles a long list of editing and view items at once. The two variable flags also swap which
 * popup menu the bar manager attaches to the editor control. Every getter just returns the base
 * value, so the base class remains the single source of truth for these flags.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DocumentEditor
{
   public partial class CtrlTextEditor : DocumentEditorBase
   {
      /// <summary>
      /// Designer container for the components created in InitializeComponent.
      /// </summary>
      private IContainer components;
      /// <summary>
      /// Owns the bars and popup menus; the variable properties call it to choose which context
      /// menu the editor control shows on right-click.
      /// </summary>
      private BarManager barManager;
      /// <summary>
      /// Hidden together with both toolbars by ShowToolbar, so the top docking area does not stay
      /// visible as an empty strip.
      /// </summary>
      private BarDockControl topDockControl;
      private BarDockControl bottomDockControl;
      private BarDockControl leftDockControl;
      private BarDockControl rightDockControl;
      private Bar mainBar;
      private BarButtonItem newDocumentItem;
      private BarButtonItem printItem;
      private BarButtonItem formatItem;
      private BarButtonItem toolsItem;
      private BarButtonItem saveAsItem;
      private BarButtonItem closeItem;
      private BarButtonItem undoItem;
      private BarButtonItem redoItem;
      private BarButtonItem cutItem;
      private BarButtonItem copyItem;
      private BarButtonItem exportRtfItem;
      private BarEditItem fontNameEditItem;
      private BarEditItem fontSizeEditItem;
      private BarButtonItem composeItem;
      private Bar secondaryBar;
      private BarEditItem zoomEditItem;
      private RepositoryItemComboBox fontNameComboBox;
      private RepositoryItemComboBox fontSizeComboBox;
      private BarEditItem boldEditItem;
      private BarEditItem italicEditItem;
      private BarEditItem underlineEditItem;
      private RepositoryItemComboBox zoomComboBox;
      private Label statusLabel;
      private ProgressBarControl progressBar;
      private Label positionLabel;
      private BarEditItem importEditItem;
      private RepositoryItemComboBox alignmentComboBox;
      private BarButtonItem contextSearchItem;
      /// <summary>
      /// Context menu attached to the editor control whenever a variable-related Show flag is set
      /// to true.
      /// </summary>
      private PopupMenu variablesPopupMenu;
      private BarButtonItem contextInsertItem;
      private BarEditItem colorEditItem;
      private Bar statusBar;
      private BarStaticItem statusTextItem;
      private BarStaticItem statusPositionItem;
      private BarStaticItem statusProgressItem;
      private BarButtonItem deleteDocumentItem;
      private RepositoryItemColorEdit textColorRepository;
      private BarButtonItem insertVariableItem;
      private BarSubItem fileSubItem;
      private BarCheckItem showRulersItem;
      private BarCheckItem showGridItem;
      private BarCheckItem showStatusBarItem;
      private BarSubItem viewSubItem;
      private BarButtonItem zoomInItem;
      private BarSubItem editSubItem;
      private BarButtonItem selectAllItem;
      private BarButtonItem findItem;
      private BarButtonItem replaceItem;
      private BarSubItem insertSubItem;
      private BarSubItem formatSubItem;
      private BarButtonItem pageSetupItem;
      private BarButtonItem previewItem;
      private BarButtonItem exportItem;
      private BarButtonItem printPreviewItem;
      private BarButtonItem spellCheckItem;
      private BarButtonItem tableItem;
      private BarButtonItem imageItem;
      private BarButtonItem hyperlinkItem;
      private BarButtonItem bookmarkItem;
      private BarCheckItem wordWrapItem;
      private BarSubItem paragraphSubItem;
      private BarButtonItem indentItem;
      private BarButtonItem outdentItem;
      private BarButtonItem bulletsItem;
      private BarButtonItem numberingItem;
      private BarButtonItem lineSpacingItem;
      private BarButtonItem colorPickerItem;
      private ColorDialog textColorDialog;
      private BarButtonItem alignLeftItem;
      private BarButtonItem alignCenterItem;
      private BarButtonItem alignRightItem;
      private BarCheckItem showTextItem;
      private BarCheckItem showHorizontalRulerItem;
      private BarCheckItem showVerticalRulerItem;
      private BarCheckItem showParagraphMarksItem;
      private BarCheckItem snapToGridItem;
      private BarCheckItem autoSaveItem;
      private BarCheckItem hideToolbarItem;
      private BarCheckItem hideStatusItem;
      private BarButtonItem lockDocumentItem;
      private BarButtonItem trackChangesItem;
      private BarButtonItem commentItem;
      private BarButtonItem reviewItem;
      private BarButtonItem protectItem;
      private BarButtonItem watermarkItem;
      private BarButtonItem headerItem;
      private BarButtonItem footerItem;
      private BarButtonItem pageNumberItem;
      private BarButtonItem dateTimeItem;
      private BarCheckItem showFormattingItem;
      private BarCheckItem showFieldsItem;
      private BarCheckItem showBookmarksItem;
      private BarCheckItem showCommentsItem;
      private BarCheckItem showHiddenTextItem;
      /// <summary>
      /// Fallback context menu attached to the editor control whenever a variable-related Show flag
      /// is set to false.
      /// </summary>
      private PopupMenu defaultContextMenu;
      private BarButtonItem duplicateItem;
      private BarButtonItem renameItem;
      private BarButtonItem moveItem;
      private BarButtonItem splitItem;
      private BarButtonItem mergeItem;
      private BarButtonItem styleEditorItem;
      private BarEditItem fontColorEditItem;
      private RepositoryItemColorEdit backColorRepository;
      private BarButtonItem pasteItem;
      private BarButtonItem importItem;
      private BarButtonItem tabsItem;
      private BarButtonItem marginsItem;
      private BarButtonItem orientationItem;
      private BarButtonItem exportVariablesItem;
      private BarButtonItem exportPdfItem;
      private BarButtonItem unionItem;
      private BarButtonItem refreshItem;
      /// <summary>
      /// Shown or hidden by ShowBtnSalva; ReadOnly does not list this item, though it calls
      /// UpdateSaveItems.
      /// </summary>
      private BarButtonItem saveItem;
      private BarButtonItem removeEmptyVariablesItem;

      /// <summary>
      /// The property setters below dereference the bar item fields, so they rely on
      /// InitializeComponent having created them. InitializeEditor runs only after the designer
      /// items exist.
      /// </summary>
      public CtrlTextEditor() {
         this.InitializeComponent();
         this.InitializeEditor();
      }

      /// <summary>
      /// Getter returns the base value; the setter keeps the base flag and the toolbar state in
      /// step.
      /// </summary>
      public override bool ReadOnly {
         get {
            return base.ReadOnly;
         }
         // Stores the flag, then sets each listed item's Enabled to the opposite. For example,
         // ReadOnly = true leaves newDocumentItem, the view, edit, insert and format submenus and
         // the alignment items all disabled. Setting it back to false re-enables every listed item
         // unconditionally, whatever other code did to them in between. Visibility is not touched,
         // so an item hidden by a Show flag stays hidden.
         set {
            base.ReadOnly = value;
            this.newDocumentItem.Enabled = !value;
            this.saveAsItem.Enabled = !value;
            // Called after base.ReadOnly is assigned, so it runs against the updated base state
            // rather than the previous one.
            this.UpdateSaveItems();
            // This is the import edit item. The importItem button is not in this list and is
            // governed only by EnableImportaButton and ShowBtnImporta.
            this.importEditItem.Enabled = !value;
            this.zoomEditItem.Enabled = !value;
            this.colorEditItem.Enabled = !value;
            this.fontColorEditItem.Enabled = !value;
            this.showTextItem.Enabled = !value;
            this.showHorizontalRulerItem.Enabled = !value;
            this.showVerticalRulerItem.Enabled = !value;
            this.showParagraphMarksItem.Enabled = !value;
            this.showFieldsItem.Enabled = !value;
            this.showBookmarksItem.Enabled = !value;
            this.showCommentsItem.Enabled = !value;
            this.showHiddenTextItem.Enabled = !value;
            this.showFormattingItem.Enabled = !value;
            this.snapToGridItem.Enabled = !value;
            this.autoSaveItem.Enabled = !value;
            this.hideToolbarItem.Enabled = !value;
            this.hideStatusItem.Enabled = !value;
            this.viewSubItem.Enabled = !value;
            this.zoomInItem.Enabled = !value;
            this.editSubItem.Enabled = !value;
            this.selectAllItem.Enabled = !value;
            this.findItem.Enabled = !value;
            this.replaceItem.Enabled = !value;
            this.pasteItem.Enabled = !value;
            this.insertSubItem.Enabled = !value;
            this.exportItem.Enabled = !value;
            this.printPreviewItem.Enabled = !value;
            this.hyperlinkItem.Enabled = !value;
            this.formatSubItem.Enabled = !value;
            this.spellCheckItem.Enabled = !value;
            this.tableItem.Enabled = !value;
            this.imageItem.Enabled = !value;
            this.pageSetupItem.Enabled = !value;
            this.wordWrapItem.Enabled = !value;
            this.insertVariableItem.Enabled = !value;
            this.bookmarkItem.Enabled = !value;
            this.alignLeftItem.Enabled = !value;
            this.alignCenterItem.Enabled = !value;
            this.fileSubItem.Enabled = !value;
            this.showRulersItem.Enabled = !value;
            this.showGridItem.Enabled = !value;
            this.showStatusBarItem.Enabled = !value;
            this.paragraphSubItem.Enabled = !value;
            this.indentItem.Enabled = !value;
            this.outdentItem.Enabled = !value;
            this.bulletsItem.Enabled = !value;
            this.numberingItem.Enabled = !value;
            this.lineSpacingItem.Enabled = !value;
            this.colorPickerItem.Enabled = !value;
            this.unionItem.Enabled = !value;
            this.orientationItem.Enabled = !value;
         }
      }

      /// <summary>
      /// Each Show property below follows one pattern: true maps to BarItemVisibility.Always and
      /// false to Never. The value is applied on every assignment, without comparing it to the old
      /// one.
      /// </summary>
      public override bool ShowBtnSalva {
         get {
            return base.ShowBtnSalva;
         }
         // Controls only visibility; whether the save item is enabled is left to UpdateSaveItems.
         set {
            base.ShowBtnSalva = value;
            if(value) {
               this.saveItem.Visibility = BarItemVisibility.Always;
            } else {
               this.saveItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Hides or shows the remove-empty-variables button; nothing here changes its Enabled state.
      /// </summary>
      public override bool ShowBtnRimuoviEmptyVariables {
         get {
            return base.ShowBtnRimuoviEmptyVariables;
         }
         set {
            base.ShowBtnRimuoviEmptyVariables = value;
            if(value) {
               this.removeEmptyVariablesItem.Visibility = BarItemVisibility.Always;
            } else {
               this.removeEmptyVariablesItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Visibility only. The delete item is not in the ReadOnly list, so a visible delete button
      /// stays enabled in read-only mode.
      /// </summary>
      public override bool ShowBtnEliminaDocumento {
         get {
            return base.ShowBtnEliminaDocumento;
         }
         set {
            base.ShowBtnEliminaDocumento = value;
            if(value) {
               this.deleteDocumentItem.Visibility = BarItemVisibility.Always;
            } else {
               this.deleteDocumentItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Visibility is independent of ReadOnly, which sets this same item's Enabled. A new-document
      /// button can therefore be visible but disabled.
      /// </summary>
      public override bool ShowBtnNuovoDocumento {
         get {
            return base.ShowBtnNuovoDocumento;
         }
         set {
            base.ShowBtnNuovoDocumento = value;
            if(value) {
               this.newDocumentItem.Visibility = BarItemVisibility.Always;
            } else {
               this.newDocumentItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Shows or hides the style editor button; ReadOnly never disables it.
      /// </summary>
      public override bool ShowButtonStyleEditor {
         get {
            return base.ShowButtonStyleEditor;
         }
         set {
            base.ShowButtonStyleEditor = value;
            if(value) {
               this.styleEditorItem.Visibility = BarItemVisibility.Always;
            } else {
               this.styleEditorItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Shows or hides the compose button; ReadOnly does not list this item.
      /// </summary>
      public override bool ShowBtnComponi {
         get {
            return base.ShowBtnComponi;
         }
         set {
            base.ShowBtnComponi = value;
            if(value) {
               this.composeItem.Visibility = BarItemVisibility.Always;
            } else {
               this.composeItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Visibility half of the import button; EnableImportaButton controls its Enabled state
      /// separately.
      /// </summary>
      public override bool ShowBtnImporta {
         get {
            return base.ShowBtnImporta;
         }
         set {
            base.ShowBtnImporta = value;
            if(value) {
               this.importItem.Visibility = BarItemVisibility.Always;
            } else {
               this.importItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Enabled half of the import button. Because ReadOnly does not touch importItem, this flag
      /// alone decides whether it can be clicked.
      /// </summary>
      public override bool EnableImportaButton {
         get {
            return base.EnableImportaButton;
         }
         set {
            base.EnableImportaButton = value;
            this.importItem.Enabled = value;
         }
      }

      /// <summary>
      /// Shares the editor's context menu with ShowBtnEsportaVariabili, and whichever setter runs
      /// last decides the menu.
      /// </summary>
      public override bool ShowBtnInserisciVariabile {
         get {
            return base.ShowBtnInserisciVariabile;
         }
         // For example, setting this to true and then ShowBtnEsportaVariabili to false leaves the
         // insert item visible, but the editor gets defaultContextMenu.
         set {
            base.ShowBtnInserisciVariabile = value;
            if(value) {
               // Attaches the variables menu before revealing the item, so right-clicking the
               // editor offers the variable commands.
               this.barManager.SetPopupContextMenu(this.editorControl, this.variablesPopupMenu);
               this.insertVariableItem.Visibility = BarItemVisibility.Always;
            } else {
               this.barManager.SetPopupContextMenu(this.editorControl, this.defaultContextMenu);
               this.insertVariableItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Uses the same menu swap as ShowBtnInserisciVariabile, so setting either flag to true
      /// attaches variablesPopupMenu.
      /// </summary>
      public override bool ShowBtnEsportaVariabili {
         get {
            return base.ShowBtnEsportaVariabili;
         }
         set {
            // Setting the order in reverse gives the mirror result. If ShowBtnInserisciVariabile
            // is set to false after this is set to true, the editor reverts to defaultContextMenu
            // while the export item stays visible.
            base.ShowBtnEsportaVariabili = value;
            if(value) {
               this.barManager.SetPopupContextMenu(this.editorControl, this.variablesPopupMenu);
               this.exportVariablesItem.Visibility = BarItemVisibility.Always;
            } else {
               this.barManager.SetPopupContextMenu(this.editorControl, this.defaultContextMenu);
               this.exportVariablesItem.Visibility = BarItemVisibility.Never;
            }
         }
      }

      /// <summary>
      /// Toggles the top dock control and both toolbars together. The status bar and its items are
      /// not affected.
      /// </summary>
      public override bool ShowToolbar {
         get {
            return base.ShowToolbar;
         }
         set {
            base.ShowToolbar = value;
            this.topDockControl.Visible = value;
            // Bar visibility is set alongside the dock control, so the bars are hidden explicitly
            // rather than only through their docking area.
            this.mainBar.Visible = value;
            this.secondaryBar.Visible = value;
         }
      }

      /// <summary>
      /// Sets only Enabled on the RTF export item. ReadOnly does not list it, so read-only mode
      /// leaves it as this flag set it.
      /// </summary>
      public override bool EnableEsportaRTFButton {
         get {
            return base.EnableEsportaRTFButton;
         }
         set {
            base.EnableEsportaRTFButton = value;
            this.exportRtfItem.Enabled = value;
         }
      }

      /// <summary>
      /// Enabled state of the PDF export item, kept apart from the ReadOnly toggling in the same
      /// way as the RTF flag.
      /// </summary>
      public override bool EnableEsportaPDFButton {
         get {
            return base.EnableEsportaPDFButton;
         }
         set {
            base.EnableEsportaPDFButton = value;
            this.exportPdfItem.Enabled = value;
         }
      }

      /// <summary>
      /// Enables or disables the print item. ReadOnly toggles printPreviewItem but not printItem,
      /// so printing can stay available in read-only mode.
      /// </summary>
      public override bool EnableStampaButton {
         get {
            return base.EnableStampaButton;
         }
         set {
            base.EnableStampaButton = value;
            this.printItem.Enabled = value;
         }
      }

   }
}
