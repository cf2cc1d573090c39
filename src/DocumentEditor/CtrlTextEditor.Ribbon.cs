/*
 * Connects the editor's ribbon bar items to their handlers and implements the base class's hooks
 * by reading and writing ribbon edit values. It also rebuilds the status bar captions from the
 * editor bridge's page and cursor data, and shows, hides or enables buttons according to flags.
 * Where code sets check items or edit values itself, it first detaches the matching handler and
 * reattaches it afterwards, so the programmatic change does not run the handler. Several bar items
 * share one handler, so a single handler can be reached from more than one button.
 */
using System;
using System.Drawing;
using DevExpress.XtraBars;

namespace DocumentEditor
{
    public partial class CtrlTextEditor : DocumentEditorBase
    {
        #region degli eventi

        /// <summary>
        /// Subscribes every ribbon item once; calling this method a second time adds each delegate
        /// again, so each handler would then run twice per click.
        /// </summary>
        protected override void BindEvents()
        {
            // Items use ItemClick, toggle items use CheckedChanged, and several items are bound to
            // another item's handler, such as splitItem and closeItem to the protectItem handler.
            exportVariablesItem.ItemClick += new ItemClickEventHandler(this.exportVariablesItem_ItemClick);
            exportPdfItem.ItemClick += new ItemClickEventHandler(this.exportPdfItem_ItemClick);
            orientationItem.ItemClick += new ItemClickEventHandler(this.orientationItem_ItemClick);
            importItem.ItemClick += new ItemClickEventHandler(this.importItem_ItemClick);
            styleEditorItem.ItemClick += new ItemClickEventHandler(this.styleEditorItem_ItemClick);
            showFormattingItem.CheckedChanged += new ItemClickEventHandler(this.showFormattingItem_CheckedChanged);
            dateTimeItem.ItemClick += new ItemClickEventHandler(this.dateTimeItem_ItemClick);
            pageNumberItem.ItemClick += new ItemClickEventHandler(this.pageNumberItem_ItemClick);
            protectItem.ItemClick += new ItemClickEventHandler(this.protectItem_ItemClick);
            splitItem.ItemClick += new ItemClickEventHandler(this.protectItem_ItemClick);
            alignRightItem.ItemClick += new ItemClickEventHandler(this.alignRightItem_ItemClick);
            colorPickerItem.ItemClick += new ItemClickEventHandler(this.colorPickerItem_ItemClick);
            showFieldsItem.CheckedChanged += new ItemClickEventHandler(this.showFieldsItem_CheckedChanged);
            showBookmarksItem.CheckedChanged += new ItemClickEventHandler(this.showBookmarksItem_CheckedChanged);
            alignLeftItem.ItemClick += new ItemClickEventHandler(this.alignLeftItem_ItemClick);
            alignCenterItem.ItemClick += new ItemClickEventHandler(this.alignCenterItem_ItemClick);
            unionItem.ItemClick += new ItemClickEventHandler(this.unionItem_ItemClick);
            undoItem.ItemClick += new ItemClickEventHandler(this.undoItem_ItemClick);
            newDocumentItem.ItemClick += new ItemClickEventHandler(this.newDocumentItem_ItemClick);
            zoomInItem.ItemClick += new ItemClickEventHandler(this.zoomInItem_ItemClick);
            printItem.ItemClick += new ItemClickEventHandler(this.printItem_ItemClick);
            lockDocumentItem.ItemClick += new ItemClickEventHandler(this.lockDocumentItem_ItemClick);
            formatItem.ItemClick += new ItemClickEventHandler(this.lockDocumentItem_ItemClick);
            duplicateItem.ItemClick += new ItemClickEventHandler(this.lockDocumentItem_ItemClick);
            exportRtfItem.ItemClick += new ItemClickEventHandler(this.exportRtfItem_ItemClick);
            headerItem.ItemClick += new ItemClickEventHandler(this.exportRtfItem_ItemClick);
            bookmarkItem.ItemClick += new ItemClickEventHandler(this.bookmarkItem_ItemClick);
            toolsItem.ItemClick += new ItemClickEventHandler(this.toolsItem_ItemClick);
            trackChangesItem.ItemClick += new ItemClickEventHandler(this.toolsItem_ItemClick);
            renameItem.ItemClick += new ItemClickEventHandler(this.toolsItem_ItemClick);
            redoItem.ItemClick += new ItemClickEventHandler(this.redoItem_ItemClick);
            saveAsItem.ItemClick += new ItemClickEventHandler(this.saveAsItem_ItemClick);
            commentItem.ItemClick += new ItemClickEventHandler(this.saveAsItem_ItemClick);
            moveItem.ItemClick += new ItemClickEventHandler(this.saveAsItem_ItemClick);
            closeItem.ItemClick += new ItemClickEventHandler(this.protectItem_ItemClick);
            contextSearchItem.ItemClick += new ItemClickEventHandler(this.contextSearchItem_ItemClick);
            cutItem.ItemClick += new ItemClickEventHandler(this.cutItem_ItemClick);
            composeItem.ItemClick += new ItemClickEventHandler(this.composeItem_ItemClick);
            deleteDocumentItem.ItemClick += new ItemClickEventHandler(this.deleteDocumentItem_ItemClick);
            showTextItem.CheckedChanged += new ItemClickEventHandler(this.showTextItem_CheckedChanged);
            showVerticalRulerItem.CheckedChanged += new ItemClickEventHandler(this.showVerticalRulerItem_CheckedChanged);
            showHorizontalRulerItem.CheckedChanged += new ItemClickEventHandler(this.showHorizontalRulerItem_CheckedChanged);
            showHiddenTextItem.ItemClick += new ItemClickEventHandler(this.showHiddenTextItem_ItemClick);
            snapToGridItem.CheckedChanged += new ItemClickEventHandler(this.snapToGridItem_CheckedChanged);
            autoSaveItem.CheckedChanged += new ItemClickEventHandler(this.autoSaveItem_CheckedChanged);
            showParagraphMarksItem.CheckedChanged += new ItemClickEventHandler(this.showParagraphMarksItem_CheckedChanged);
            hideToolbarItem.CheckedChanged += new ItemClickEventHandler(this.hideToolbarItem_CheckedChanged);
            hideStatusItem.CheckedChanged += new ItemClickEventHandler(this.hideStatusItem_CheckedChanged);
            showCommentsItem.ItemClick += new ItemClickEventHandler(this.showCommentsItem_ItemClick);
            insertVariableItem.ItemClick += new ItemClickEventHandler(this.insertVariableItem_ItemClick);
            contextInsertItem.ItemClick += new ItemClickEventHandler(this.insertVariableItem_ItemClick);
            selectAllItem.ItemClick += new ItemClickEventHandler(this.selectAllItem_ItemClick);
            findItem.ItemClick += new ItemClickEventHandler(this.findItem_ItemClick);
            replaceItem.ItemClick += new ItemClickEventHandler(this.replaceItem_ItemClick);
            exportItem.ItemClick += new ItemClickEventHandler(this.exportItem_ItemClick);
            printPreviewItem.ItemClick += new ItemClickEventHandler(this.printPreviewItem_ItemClick);
            spellCheckItem.ItemClick += new ItemClickEventHandler(this.spellCheckItem_ItemClick);
            tableItem.ItemClick += new ItemClickEventHandler(this.tableItem_ItemClick);
            hyperlinkItem.ItemClick += new ItemClickEventHandler(this.hyperlinkItem_ItemClick);
            imageItem.ItemClick += new ItemClickEventHandler(this.imageItem_ItemClick);
            pageSetupItem.ItemClick += new ItemClickEventHandler(this.pageSetupItem_ItemClick);
            indentItem.ItemClick += new ItemClickEventHandler(this.indentItem_ItemClick);
            outdentItem.ItemClick += new ItemClickEventHandler(this.outdentItem_ItemClick);
            bulletsItem.ItemClick += new ItemClickEventHandler(this.bulletsItem_ItemClick);
            numberingItem.ItemClick += new ItemClickEventHandler(this.numberingItem_ItemClick);
            pasteItem.ItemClick += new ItemClickEventHandler(this.pasteItem_ItemClick);
            watermarkItem.ItemClick += new ItemClickEventHandler(this.watermarkItem_ItemClick);
            mergeItem.ItemClick += new ItemClickEventHandler(this.mergeItem_ItemClick);
            reviewItem.ItemClick += new ItemClickEventHandler(this.mergeItem_ItemClick);
            lineSpacingItem.ItemClick += new ItemClickEventHandler(this.lineSpacingItem_ItemClick);
            copyItem.ItemClick += new ItemClickEventHandler(this.copyItem_ItemClick);

            // Edit items raise EditValueChanged with a plain EventHandler, so they are bound with
            // that delegate type rather than ItemClickEventHandler.
            fontSizeEditItem.EditValueChanged += new EventHandler(this.fontSizeEditItem_EditValueChanged);
            colorEditItem.EditValueChanged += new EventHandler(this.colorEditItem_EditValueChanged);
            importEditItem.EditValueChanged += new EventHandler(this.importEditItem_EditValueChanged);
            zoomEditItem.EditValueChanged += new EventHandler(this.zoomEditItem_EditValueChanged);
            fontColorEditItem.EditValueChanged += new EventHandler(this.fontColorEditItem_EditValueChanged);

            showStatusBarItem.CheckedChanged += new ItemClickEventHandler(this.showStatusBarItem_CheckedChanged);
            saveItem.ItemClick += new ItemClickEventHandler(this.saveItem_ItemClick);
            removeEmptyVariablesItem.ItemClick += new ItemClickEventHandler(this.removeEmptyVariablesItem_ItemClick);
        }
        #endregion


        #region dei metodi
        /// <summary>
        /// Fills the font name combo with the name of every font family installed on the machine.
        /// </summary>
        protected override void LoadFontFamilies()
        {
            // InstalledFontCollection holds system font resources, so the using block disposes it
            // once the names have been copied out as strings.
            using (var fontsCollection = new System.Drawing.Text.InstalledFontCollection())
            {
                var families = fontsCollection.Families;
                // The list is cleared first so that a repeated call does not leave duplicate
                // names; names are added in the order the collection returns them.
                fontNameComboBox.Items.Clear();
                foreach (System.Drawing.FontFamily fam in families) fontNameComboBox.Items.Add(fam.Name);
            }
        }


        /// <summary>
        /// Syncs the rulers and grid items with the check state of showStatusBarItem and switches
        /// that item's caption and glyph between the show and hide texts.
        /// </summary>
        protected override void UpdateHeaderFooterItems()
        {
            if (showStatusBarItem.Checked == false)
            {
                // The handlers are detached before Checked is forced to false, so clearing the two
                // items does not run their CheckedChanged logic. Removing a newly created delegate
                // works because delegates compare equal by target and method.
                showRulersItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.showRulersItem_CheckedChanged);
                showGridItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.showGridItem_CheckedChanged);
                showRulersItem.Checked = false;
                showGridItem.Checked = false;
                showGridItem.Enabled = false;
                showRulersItem.Enabled = false;
                showStatusBarItem.Caption = EditorStrings.VisualizzaIntestazioneEPieDiPagina;
                showStatusBarItem.Glyph = EditorToolbarImages.IntestazioneMenu;
                // Reattaching right after the programmatic change keeps later user clicks working.
                showRulersItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showRulersItem_CheckedChanged);
                showGridItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showGridItem_CheckedChanged);
            }
            else
            {
                // When checked, the two items are only enabled again; their check state stays
                // false from the earlier branch until the user sets it.
                showRulersItem.Enabled = true;
                showGridItem.Enabled = true;
                showStatusBarItem.Caption = EditorStrings.NascondiIntestazioneEPieDiPagina;
                showStatusBarItem.Glyph = EditorToolbarImages.NascondiIntestazione;
            }
        }

        /// <summary>
        /// Casts the edit value of importEditItem to string. A null value gives null, and a
        /// non-string value throws InvalidCastException.
        /// </summary>
        protected override string GetFontName()
        {
            return (string)importEditItem.EditValue;
        }

        /// <summary>
        /// Returns the raw text of fontSizeEditItem, the same field that ResetZoom and ValidateZoom
        /// set to "100%".
        /// </summary>
        protected override string GetZoomText()
        {
            return (string)fontSizeEditItem.EditValue;
        }

        /// <summary>
        /// Reports the current check state of showFormattingItem.
        /// </summary>
        protected override bool IsFirstOptionChecked()
        {
            return showFormattingItem.Checked;
        }

        /// <summary>
        /// Rebuilds the page, line and column captions from the editor bridge, then refreshes the
        /// state of every ribbon group.
        /// </summary>
        protected override void UpdateStatusCaptions()
        {
            int nr_pagine = 0;
            int nr_pagina_corrente = 0;
            // The bridge returns the page count and a zero-based current page index through out
            // parameters.
            bool bRet = EditorBridge.TerGetPageCount(out nr_pagine, out nr_pagina_corrente);

            // stampo "pagina X di Y"
            statusTextItem.Caption = string.Format(EditorStrings.Pagina, nr_pagina_corrente + 1, nr_pagine);

            // info cursore
            bRet = EditorBridge.GetTerCursorPos(out iLastCursorPosY, ref iLastCursorPosX);

            statusPositionItem.Caption = string.Format(EditorStrings.Linea, iLastCursorPosY + 1);
            statusProgressItem.Caption = string.Format(EditorStrings.Colonna, iLastCursorPosX + 1);

            // The six refresh calls run after the captions are set, so every ribbon group reflects
            // the state that was just read.
            RefreshToolbarState();
            RefreshFormatState();
            RefreshEditState();
            RefreshInsertState();
            RefreshViewState();
            RefreshStatusState();
        }

        /// <summary>
        /// int.Parse requires the edit value to be a plain integer string such as "12". Null throws
        /// ArgumentNullException and text such as "12pt" throws FormatException.
        /// </summary>
        protected override int GetFontSize()
        {
            return int.Parse((string)zoomEditItem.EditValue);
        }

        /// <summary>
        /// Returns the edit value of colorEditItem, or null when none is set.
        /// </summary>
        protected override object GetHeaderValue()
        {
            if (colorEditItem.EditValue != null) return colorEditItem.EditValue;
            else return null;
        }

        /// <summary>
        /// Returns the edit value of fontColorEditItem, or null when none is set.
        /// </summary>
        protected override object GetFooterValue()
        {
            if (fontColorEditItem.EditValue != null) return fontColorEditItem.EditValue;
            else return null;
        }

        /// <summary>
        /// Handlers stay attached here, so this assignment raises fontSizeEditItem's
        /// EditValueChanged, unlike the guarded assignment in ValidateZoom.
        /// </summary>
        protected override void ResetZoom()
        {
            fontSizeEditItem.EditValue = "100%";
        }
        /// <summary>
        /// Applies the visibility flags and import enablement to the ribbon, after resetting the
        /// zoom text to "100%" and before filling the page size combo.
        /// </summary>
        public override void ApplyButtonVisibility()
        {
            fontSizeEditItem.EditValue = "100%";
            // Only five ButtonKind values are applied here; the other kinds handled by
            // SetButtonVisibility keep whatever visibility they already have.
            this.SetButtonVisibility(ButtonKind.BtnNuovaPagina, ShowBtnNuovoDocumento);
            this.SetButtonVisibility(ButtonKind.BtnEliminaPagina, ShowBtnEliminaDocumento);
            this.SetButtonVisibility(ButtonKind.BtnCompone, ShowBtnComponi);
            this.SetButtonVisibility(ButtonKind.BtnInserisciVariabile, ShowBtnInserisciVariabile);
            this.SetButtonVisibility(ButtonKind.BtnEsportaVariabile, ShowBtnEsportaVariabili);
            // The import item is enabled or disabled rather than hidden, so it stays visible when
            // EnableImportaButton is false.
            importItem.Enabled = EnableImportaButton;
            RiempiComboGrandezzaPagina();
        }
 
        /// <summary>
        /// Puts the zoom field back to "100%" when it holds any other percentage, for example
        /// "150%" becomes 150 after the "%" is stripped, which is not 100. An empty string is left
        /// as it is. Text that is not a number after the "%" is removed counts as a value other
        /// than 100%.
        /// </summary>
        protected override void ValidateZoom()
        {
            // Convert.ToString returns an empty string for a null edit value, so null is treated
            // the same as empty and is left unchanged.
            string testoZoom = Convert.ToString(fontSizeEditItem.EditValue);
            if (testoZoom.Length > 0)
            {
                int valoreZoom;
                // Replace removes every "%", not just a trailing one, so "1%00%" becomes "100" and
                // is accepted as 100.
                if (!int.TryParse(testoZoom.Replace("%", string.Empty), out valoreZoom) || valoreZoom != 100)
                {
                    // The handler is detached so that writing "100%" does not run
                    // fontSizeEditItem_EditValueChanged; it is reattached straight after.
                    fontSizeEditItem.EditValueChanged -= new System.EventHandler(this.fontSizeEditItem_EditValueChanged);
                    fontSizeEditItem.EditValue = "100%";
                    fontSizeEditItem.EditValueChanged += new System.EventHandler(this.fontSizeEditItem_EditValueChanged);
                }
            }
        }

        /// <summary>
        /// Sets the four view-mode toggles so that exactly one is checked for modes 1 to 4, without
        /// running their CheckedChanged handlers.
        /// </summary>
        protected override void SetViewMode(int sMode)
        {
            // All four handlers are detached before any Checked assignment. Setting one item to
            // false would otherwise run its handler in the middle of the switch.
            snapToGridItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.snapToGridItem_CheckedChanged);
            autoSaveItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.autoSaveItem_CheckedChanged);
            hideToolbarItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.hideToolbarItem_CheckedChanged);
            hideStatusItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.hideStatusItem_CheckedChanged);

            switch (sMode)
            {
                // Mode 1 checks snapToGridItem, 2 autoSaveItem, 3 hideToolbarItem and 4
                // hideStatusItem, and unchecks the other three items.
                case 1:
                    snapToGridItem.Checked = true;
                    autoSaveItem.Checked = false;
                    hideToolbarItem.Checked = false;
                    hideStatusItem.Checked = false;
                    break;
                case 2:
                    snapToGridItem.Checked = false;
                    autoSaveItem.Checked = true;
                    hideToolbarItem.Checked = false;
                    hideStatusItem.Checked = false;
                    break;
                case 3:
                    snapToGridItem.Checked = false;
                    autoSaveItem.Checked = false;
                    hideToolbarItem.Checked = true;
                    hideStatusItem.Checked = false;
                    break;
                case 4:
                    snapToGridItem.Checked = false;
                    autoSaveItem.Checked = false;
                    hideToolbarItem.Checked = false;
                    hideStatusItem.Checked = true;
                    break;
                // Any other value, including 0 or a negative number, leaves all four check states
                // as they were; the handlers are still detached and reattached.
                default:
                    break;
            }
            // Reattaching restores user interaction. Each handler is added once here, after being
            // removed once above, so no duplicate subscriptions build up.
            snapToGridItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.snapToGridItem_CheckedChanged);
            autoSaveItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.autoSaveItem_CheckedChanged);
            hideToolbarItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.hideToolbarItem_CheckedChanged);
            hideStatusItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.hideStatusItem_CheckedChanged);
        }
        #endregion

        #region dei metodi di supporto per il menu
        /// <summary>
        /// Maps a ButtonKind to its bar item and passes the flag to the item-level
        /// SetButtonVisibility overload. ButtonKind values without a case are ignored.
        /// </summary>
        private void SetButtonVisibility(ButtonKind enumButton, bool bShow)
        {
            switch (enumButton)
            {
                case ButtonKind.BtnNuovaPagina:
                    SetButtonVisibility(newDocumentItem, bShow);
                    break;
                // BtnNuovaPaginaSenza controls printItem, and BtnInserisciImmagine controls
                // contextSearchItem.
                case ButtonKind.BtnNuovaPaginaSenza:
                    SetButtonVisibility(printItem, bShow);
                    break;
                case ButtonKind.BtnCompone:
                    SetButtonVisibility(composeItem, bShow);
                    break;
                case ButtonKind.BtnInserisciVariabile:
                    SetButtonVisibility(insertVariableItem, bShow);
                    break;
                case ButtonKind.BtnInserisciImmagine:
                    SetButtonVisibility(contextSearchItem, bShow);
                    break;
                case ButtonKind.BtnImporta:
                    SetButtonVisibility(importItem, bShow);
                    break;
                case ButtonKind.BtnEliminaPagina:
                    SetButtonVisibility(deleteDocumentItem, bShow);
                    break;
                case ButtonKind.BtnEsportaVariabile:
                    SetButtonVisibility(exportVariablesItem, bShow);
                    break;
                default:
                    break;
            }

        }
        #endregion
    }
}
