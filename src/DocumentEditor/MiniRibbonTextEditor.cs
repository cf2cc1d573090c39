/*
 * Adapts a ribbon-based editor form to the visibility and read-only switches kept by
 * DocumentEditorBase. Each overridden property stores its value in the base class first and then
 * mirrors it onto ribbon items, so every getter answers from the base state while the setters keep
 * the ribbon in step. The ReadOnly setter switches Enabled on a long list of items, while most
 * Show* setters change one item's Visibility through the same true-to-Always, false-to-Never
 * mapping that SetItemVisibility wraps. RefreshEditValues writes the current font name and
 * background colour into two edit items with their change handlers detached for the duration.
 */
using System;
using System.Windows.Forms;
using Solrozo.Stampa;

namespace DocumentEditor
{
    public sealed partial class MiniRibbonTextEditor : DocumentEditorBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem copyButton;
        private DevExpress.XtraBars.BarButtonItem pasteButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarButtonItem renameButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarEditItem zoomEditItem;
        private DevExpress.XtraBars.BarEditItem fontSizeEditItem;
        private DevExpress.XtraBars.BarEditItem colorEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox fontComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox sizeComboBox;
        private DevExpress.XtraBars.BarEditItem lineWidthEditItem;
        private DevExpress.XtraBars.BarEditItem opacityEditItem;
        private DevExpress.XtraBars.BarEditItem alignEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox alignComboBox;
        private System.Windows.Forms.Label statusLabel;
        private DevExpress.XtraBars.BarEditItem variablesEditItem;
        /// <summary>
        /// Its visibility changes in this class only through SetModeVisibility with
        /// ButtonKind.VariablesMenu; no property mirrors it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem variablesMenuButton;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        /// <summary>
        /// Written by RefreshEditValues with CurrentFontName and disabled by the ReadOnly setter.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem fontEditItem;
        private DevExpress.XtraBars.BarStaticItem infoStaticItem;
        private DevExpress.XtraBars.BarStaticItem statusStaticItem;
        private DevExpress.XtraBars.BarStaticItem titleStaticItem;
        /// <summary>
        /// Reached from three places: ShowBtnInserisciVariabile and SetModeVisibility set its
        /// Visibility, and ReadOnly sets its Enabled, so it can be visible yet disabled.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem insertVariableButton;
        private DevExpress.XtraBars.BarSubItem fileSubItem;
        private DevExpress.XtraBars.BarCheckItem gridCheckItem;
        private DevExpress.XtraBars.BarCheckItem rulerCheckItem;
        private DevExpress.XtraBars.BarCheckItem guidesCheckItem;
        private DevExpress.XtraBars.BarSubItem formatSubItem;
        private DevExpress.XtraBars.BarButtonItem boldButton;
        private DevExpress.XtraBars.BarSubItem alignSubItem;
        private DevExpress.XtraBars.BarButtonItem italicButton;
        private DevExpress.XtraBars.BarButtonItem underlineButton;
        private DevExpress.XtraBars.BarButtonItem strikeButton;
        private DevExpress.XtraBars.BarSubItem insertSubItem;
        private DevExpress.XtraBars.BarSubItem viewSubItem;
        private DevExpress.XtraBars.BarButtonItem newButton;
        private DevExpress.XtraBars.BarButtonItem openButton;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraBars.BarButtonItem saveAsButton;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem undoButton;
        private DevExpress.XtraBars.BarButtonItem redoButton;
        private DevExpress.XtraBars.BarButtonItem cutButton;
        private DevExpress.XtraBars.BarCheckItem wordWrapCheckItem;
        private DevExpress.XtraBars.BarSubItem toolsSubItem;
        private DevExpress.XtraBars.BarButtonItem previewButton;
        private DevExpress.XtraBars.BarButtonItem zoomInButton;
        private DevExpress.XtraBars.BarButtonItem zoomOutButton;
        private DevExpress.XtraBars.BarButtonItem fitButton;
        private DevExpress.XtraBars.BarButtonItem helpButton;
        private DevExpress.XtraBars.BarButtonItem aboutButton;
        private System.Windows.Forms.ColorDialog colorDialog;
        private DevExpress.XtraBars.BarButtonItem lockButton;
        private DevExpress.XtraBars.BarButtonItem unlockButton;
        private DevExpress.XtraBars.BarButtonItem settingsButton;
        private DevExpress.XtraBars.BarCheckItem boldCheckItem;
        private DevExpress.XtraBars.BarCheckItem italicCheckItem;
        private DevExpress.XtraBars.BarCheckItem underlineCheckItem;
        private DevExpress.XtraBars.BarCheckItem strikeCheckItem;
        private DevExpress.XtraBars.BarCheckItem leftAlignCheckItem;
        private DevExpress.XtraBars.BarCheckItem centerAlignCheckItem;
        private DevExpress.XtraBars.BarCheckItem rightAlignCheckItem;
        private DevExpress.XtraBars.BarCheckItem justifyCheckItem;
        private DevExpress.XtraBars.BarButtonItem duplicateButton;
        private DevExpress.XtraBars.BarButtonItem groupButton;
        private DevExpress.XtraBars.BarCheckItem showNamesCheckItem;
        private DevExpress.XtraBars.BarCheckItem showValuesCheckItem;
        private DevExpress.XtraBars.BarCheckItem snapCheckItem;
        private DevExpress.XtraBars.BarCheckItem lockCheckItem;
        private DevExpress.XtraBars.BarCheckItem hiddenCheckItem;
        private DevExpress.XtraBars.PopupMenu variablesPopupMenu;
        private DevExpress.XtraBars.BarButtonItem buttonStyleButton;
        /// <summary>
        /// Written by RefreshEditValues with CurrentBackgroundColor and disabled by the ReadOnly
        /// setter.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem backgroundEditItem;
        private DevExpress.XtraBars.BarButtonItem exitButton;
        /// <summary>
        /// Hidden or shown as a whole by ShowToolbar; the constructor also selects its main page.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage mainRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit borderColorEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fileGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup editGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fontGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup alignGroup;
        private DevExpress.XtraBars.BarButtonGroup fontStyleGroup;
        private DevExpress.XtraBars.BarButtonGroup fontAlignGroup;
        private DevExpress.XtraBars.BarButtonGroup colorGroup;
        private DevExpress.XtraBars.BarButtonGroup insertGroup;
        private DevExpress.XtraBars.BarButtonGroup viewGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup toolsGroup;
        private DevExpress.XtraBars.BarSubItem variablesSubItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup variablesGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit fillColorEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit lineColorEdit;
        private DevExpress.XtraBars.BarStaticItem pageStaticItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup printGroup;
        private DevExpress.XtraBars.BarButtonItem pageSetupButton;
        private DevExpress.XtraBars.BarButtonItem exportVariablesButton;
        private DevExpress.XtraBars.BarButtonItem sortButton;
        private DevExpress.XtraBars.BarButtonItem filterButton;
        /// <summary>
        /// Shown or hidden by ShowBtnSalva; the ReadOnly setter leaves its Enabled state unchanged.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem saveVariablesButton;
        /// <summary>
        /// Shown or hidden by ShowBtnRimuoviEmptyVariables; like the save button, ReadOnly does not
        /// touch it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem removeEmptyVariablesButton;

        public MiniRibbonTextEditor()
            : base()
        {

            // The ribbon fields are read only after both initialization calls have run, so
            // ribbonControl and mainRibbonPage must be assigned by then or selecting the page
            // throws NullReferenceException; because the selection comes last, it wins over any
            // page those calls chose.
            InitializeComponent();
            InitializeEditor();


            // Imposto il primo Tab visibile
            this.ribbonControl.SelectedPage = this.mainRibbonPage;
        }

        public override bool ShowBtnSalva
        {
            get
            {
                return base.ShowBtnSalva;
            }
            set
            {
                // The base value is stored first and the getter reads it back, so the ribbon
                // item's Visibility never feeds into the property's value.
                base.ShowBtnSalva = value;
                // Never takes the item off the ribbon entirely rather than greying it out; this is
                // the same mapping SetItemVisibility performs.
                if (value == true)
                    this.saveVariablesButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.saveVariablesButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        public override bool ShowBtnRimuoviEmptyVariables
        {
            get
            {
                return base.ShowBtnRimuoviEmptyVariables;
            }
            set
            {

                // Store in the base first, then mirror the flag onto removeEmptyVariablesButton.
                base.ShowBtnRimuoviEmptyVariables = value;
                if (value == true)
                    this.removeEmptyVariablesButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.removeEmptyVariablesButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        public override bool ShowBtnInserisciVariabile
        {
            get
            {
                return base.ShowBtnInserisciVariabile;
            }
            set
            {
                // SetModeVisibility can also change this button's Visibility without updating the
                // base flag, so the getter reports the last value set through this property, not
                // necessarily what the ribbon shows.
                base.ShowBtnInserisciVariabile = value;
                if (value == true)
                    this.insertVariableButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.insertVariableButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        public override bool ShowBtnEsportaVariabili
        {
            get
            {
                return base.ShowBtnEsportaVariabili;
            }
            set
            {
                // Store in the base first, then mirror the flag onto exportVariablesButton.
                base.ShowBtnEsportaVariabili = value;
                if (value == true)
                    this.exportVariablesButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.exportVariablesButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        public override bool ShowToolbar
        {
            get
            {
                return base.ShowToolbar;
            }
            set
            {
                base.ShowToolbar = value;
                // Setting Visible on the whole RibbonControl hides every item at once without
                // touching their own Visibility values, so setting true again brings back the same
                // set of buttons that were showing before.
                this.ribbonControl.Visible = value;
            }
        }

        /// <summary>
        /// Specifica di sola lettura
        /// </summary>
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // The base value is set before any item is touched, so anything
                // RefreshButtonStates reads from ReadOnly already reflects the new value.
                base.ReadOnly = value;

                // Every item gets the inverse of the flag: true disables, false enables; items not
                // listed here keep whatever Enabled state they had.
                this.editButton.Enabled = !value;
                // It runs before the assignments below, so any of the items that follow end up
                // with !value even if RefreshButtonStates set them differently; only editButton is
                // assigned before it.
                RefreshButtonStates();
                // Disabling a sub item or edit item turns off the whole entry, so a read-only
                // editor cannot open these menus or change these values.
                this.variablesSubItem.Enabled = !value;
                this.variablesEditItem.Enabled = !value;
                this.colorEditItem.Enabled = !value;
                this.fontEditItem.Enabled = !value;
                this.backgroundEditItem.Enabled = !value;
                this.boldCheckItem.Enabled = !value;
                this.italicCheckItem.Enabled = !value;
                this.underlineCheckItem.Enabled = !value;
                this.strikeCheckItem.Enabled = !value;
                this.showValuesCheckItem.Enabled = !value;
                this.snapCheckItem.Enabled = !value;
                this.lockCheckItem.Enabled = !value;
                this.hiddenCheckItem.Enabled = !value;
                this.showNamesCheckItem.Enabled = !value;
                this.leftAlignCheckItem.Enabled = !value;
                this.centerAlignCheckItem.Enabled = !value;
                this.rightAlignCheckItem.Enabled = !value;
                this.justifyCheckItem.Enabled = !value;
                this.formatSubItem.Enabled = !value;
                this.boldButton.Enabled = !value;
                this.alignSubItem.Enabled = !value;
                this.italicButton.Enabled = !value;
                this.underlineButton.Enabled = !value;
                this.strikeButton.Enabled = !value;
                // Exit is disabled too in read-only mode, along with the file commands open, save,
                // save as, close and new.
                this.exitButton.Enabled = !value;
                this.insertSubItem.Enabled = !value;
                this.openButton.Enabled = !value;
                this.saveButton.Enabled = !value;
                this.redoButton.Enabled = !value;
                this.viewSubItem.Enabled = !value;
                this.saveAsButton.Enabled = !value;
                this.closeButton.Enabled = !value;
                this.undoButton.Enabled = !value;
                this.newButton.Enabled = !value;
                this.wordWrapCheckItem.Enabled = !value;
                this.insertVariableButton.Enabled = !value;
                this.cutButton.Enabled = !value;
                this.lockButton.Enabled = !value;
                this.unlockButton.Enabled = !value;
                this.fileSubItem.Enabled = !value;
                this.gridCheckItem.Enabled = !value;
                this.rulerCheckItem.Enabled = !value;
                this.guidesCheckItem.Enabled = !value;
                this.toolsSubItem.Enabled = !value;
                this.previewButton.Enabled = !value;
                this.zoomInButton.Enabled = !value;
                this.zoomOutButton.Enabled = !value;
                this.fitButton.Enabled = !value;
                this.helpButton.Enabled = !value;
                this.aboutButton.Enabled = !value;
                this.sortButton.Enabled = !value;
                // Visibility is not changed here: read-only items stay on the ribbon, only greyed
                // out.
                this.pageSetupButton.Enabled = !value;
            }
        }


        public override bool ShowButtonStyleEditor
        {
            get
            {
                return base.ShowButtonStyleEditor;
            }
            set
            {
                // Store in the base first, then show or hide buttonStyleButton to match.
                base.ShowButtonStyleEditor = value;
                if (value == true)
                    this.buttonStyleButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    this.buttonStyleButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }


        /// <summary>
        /// Imposta la visibilità del bottone.
        /// </summary>
        private void SetModeVisibility(ButtonKind b, bool c)
        {

            // b selects the item and c is the visible flag; only three ButtonKind values are
            // handled, and any other value matches no case and leaves every item unchanged.
            switch (b)
            {
                // Example: (ButtonKind.InsertVariable, false) sets insertVariableButton to Never,
                // the same visible effect as ShowBtnInserisciVariabile = false but without
                // updating the base flag.
                case ButtonKind.VariablesMenu:
                    SetItemVisibility(this.variablesMenuButton, c); break;
                case ButtonKind.InsertVariable:
                    SetItemVisibility(this.insertVariableButton, c); break;
                case ButtonKind.ExportVariables:
                    SetItemVisibility(this.exportVariablesButton, c); break;
            }
        }

        /// <summary>
        /// Copies the current font name and background colour into their ribbon editors without
        /// running the two EditValueChanged handlers.
        /// </summary>
        private void RefreshEditValues()
        {
            // Detaching first means the two assignments below raise no handler call; removing a
            // handler that is not attached does nothing, so this is harmless if it was already
            // off.
            fontEditItem.EditValueChanged -= new EventHandler(fontEditItem_EditValueChanged);
            backgroundEditItem.EditValueChanged -= new EventHandler(backgroundEditItem_EditValueChanged);
            // Both values come from the base state, so the ribbon shows whatever the base reports
            // at the moment of the call.
            fontEditItem.EditValue = CurrentFontName;
            backgroundEditItem.EditValue = CurrentBackgroundColor;
            // Reattach in the same order; each -= removes one subscription and each += adds one
            // back, so the subscription count is the same as before the call. If either assignment
            // above throws, these lines are skipped and the handlers stay detached.
            fontEditItem.EditValueChanged += new EventHandler(fontEditItem_EditValueChanged);
            backgroundEditItem.EditValueChanged += new EventHandler(backgroundEditItem_EditValueChanged);
        }
        #region Supporto

     

        /// <summary>
        /// Imposta la visibilità del bottone
        /// </summary>
        private static void SetItemVisibility(DevExpress.XtraBars.BarButtonItem b, bool c)
        {
            // Maps true to Always and false to Never, with no other Visibility value used; for
            // example c = false hides b from the ribbon, and a null b throws
            // NullReferenceException.
            if (c)
                b.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            else
                b.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #endregion



    }
}
