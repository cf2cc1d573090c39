/*
 * Keeps the document editor's ribbon in step with the editor reached through EditorBridge: it sets
 * which commands are visible and enabled, fills the font list, writes the page, line and column
 * captions, and hands the current font, size, zoom and style values back to the base class. A
 * pattern recurs throughout: CheckedChanged handlers are detached, Checked is set in code, and the
 * handlers are attached again, so that a change made in code never runs a handler and sends
 * commands to the editor. The header and footer check items are kept equal to each other, and both
 * are cleared and disabled while the show-header/footer item is off. UpdateStatusItems is the
 * broad refresh, which ends by calling the other Update methods.
 */
#pragma warning disable CA1416

#region Using directives
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
#endregion

namespace DocumentEditor
{
    public sealed partial class DocumentEditorPanel : DocumentEditorBase
    {
        /// <summary>
        /// Each call first resets the zoom edit value to 100%, then maps every ShowBtn flag to its
        /// command; it ends with UpdateEnabledStates so that the read-only rules win over anything
        /// set here.
        /// </summary>
        public override void UpdateButtonVisibility()
        {
            ZoomItem.EditValue = "100%";

            //Documenti
            SetCommandVisibility(DocumentEditorBase.ButtonKind.NuovoDocumento, ShowBtnNuovoDocumento);
            SetCommandVisibility(DocumentEditorBase.ButtonKind.EliminaDocumento, ShowBtnEliminaDocumento);
            SetCommandVisibility(DocumentEditorBase.ButtonKind.Componi, ShowBtnComponi);
            SetCommandVisibility(DocumentEditorBase.ButtonKind.InserisciVariabile, ShowBtnInserisciVariabile);
            SetCommandVisibility(DocumentEditorBase.ButtonKind.EsportaVariabili, ShowBtnEsportaVariabili);

            // Print preview has no flag of its own and is shown when either Componi or
            // EliminaDocumento is shown; for example, ShowBtnComponi false and
            // ShowBtnEliminaDocumento true still shows it.
            SetCommandVisibility(DocumentEditorBase.ButtonKind.AnteprimaDiStampa, ShowBtnComponi == true || ShowBtnEliminaDocumento == true);

            SetCommandVisibility(DocumentEditorBase.ButtonKind.Importa, ShowBtnImporta);

            // ImportButtonItem follows EnableImportaButton here, and is a different item from
            // ImportItem, which UpdateEnabledStates sets.
            ImportButtonItem.Enabled = EnableImportaButton;
            UpdateEnabledStates();
        }

        /// <summary>
        /// The repository is cleared before it is filled, so repeated calls do not duplicate names;
        /// font names are added in the order InstalledFontCollection returns them, and the
        /// collection is disposed by the using block.
        /// </summary>
        protected override void LoadFontFamilies()
        {
            using (var installedFontCollection = new InstalledFontCollection())
            {
                FontFamily[] fontFamilies = installedFontCollection.Families;
                FontNameRepository.Items.Clear();
                foreach (var font in fontFamilies)
                {
                    FontNameRepository.Items.Add(font.Name);
                }
            }

        }

        /// <summary>
        /// The four handlers are detached first so that the Checked assignments below do not fire
        /// them; any sel other than 1 to 4 leaves every check state as it was, and the handlers are
        /// still attached again afterwards.
        /// </summary>
        protected override void SetViewLevel(int sel)
        {
            ViewLevelOneItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnViewLevelOneCheckedChanged);
            ViewLevelThreeItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnViewLevelThreeCheckedChanged);
            ViewLevelTwoItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnViewLevelTwoCheckedChanged);
            ViewLevelFourItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnViewLevelFourCheckedChanged);

            switch (sel)
            {
                case 1:
                    ViewLevelOneItem.Checked = true;
                    ViewLevelTwoItem.Checked = false;
                    ViewLevelThreeItem.Checked = false;
                    ViewLevelFourItem.Checked = false;
                    break;
                case 2:
                    ViewLevelOneItem.Checked = false;
                    ViewLevelTwoItem.Checked = true;
                    ViewLevelThreeItem.Checked = false;
                    ViewLevelFourItem.Checked = false;
                    break;
                case 3:
                    ViewLevelOneItem.Checked = false;
                    ViewLevelTwoItem.Checked = false;
                    ViewLevelThreeItem.Checked = true;
                    ViewLevelFourItem.Checked = false;
                    break;
                case 4:
                    ViewLevelOneItem.Checked = false;
                    ViewLevelTwoItem.Checked = false;
                    ViewLevelThreeItem.Checked = false;
                    ViewLevelFourItem.Checked = true;
                    break;
            }
            ViewLevelOneItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnViewLevelOneCheckedChanged);
            ViewLevelThreeItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnViewLevelThreeCheckedChanged);
            ViewLevelTwoItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnViewLevelTwoCheckedChanged);
            ViewLevelFourItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnViewLevelFourCheckedChanged);
        }

        /// <summary>
        /// The bridge's page index is zero-based and is shown one-based; for example, activePage 0
        /// and pageCnt 3 format as page 1 of 3.
        /// </summary>
        protected override void UpdateStatusItems()
        {
            System.Int32 pageCnt = 0;
            System.Int32 activePage = 0;

            Boolean res = EditorBridge.TerGetPageCount(out pageCnt, out activePage);

            PageStatusItem.Caption = String.Format(EditorStrings.Pagina, activePage + 1, pageCnt);

            // _cursorRow is an out argument while _cursorCol is passed by ref, so the column
            // field's current value goes into the call; both fields are kept on the instance and
            // shown one-based below.
            Boolean res1 = EditorBridge.GetTerCursorPos(out _cursorRow, ref _cursorCol);
            LineStatusItem.Caption = String.Format(EditorStrings.Linea, _cursorRow + 1);
            ColumnStatusItem.Caption = String.Format(EditorStrings.Colonna, _cursorCol + 1);

            // Once the position captions are written, the format, edit-value, alignment,
            // view-level, style and undo items are refreshed in this order.
            UpdateFormatItems();
            RefreshEditValues();
            UpdateAlignmentItems();
            UpdateViewLevelItems();
            UpdateStyleItems();
            UpdateUndoItems();
        }

        /// <summary>
        /// While header/footer display is on, both check items are enabled. While it is off, both
        /// are unchecked with their handlers detached, so no header or footer command reaches the
        /// editor; then they are disabled and the caption and glyph switch to the show variant.
        /// </summary>
        protected override void UpdateHeaderFooterItems()
        {
            if (ShowHeaderFooterCheckItem.Checked)
            {
                FooterCheckItem.Enabled = true;
                HeaderCheckItem.Enabled = true;
                ShowHeaderFooterCheckItem.Caption = EditorStrings.NascondiIntestazioneEPieDiPagina;
                ShowHeaderFooterCheckItem.Glyph = EditorToolbarImages.NascondiIntestazione;
            }
            else
            {
                HeaderCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnHeaderCheckedChanged);
                FooterCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnFooterCheckedChanged);
                FooterCheckItem.Checked = false;
                HeaderCheckItem.Checked = false;
                HeaderCheckItem.Enabled = false;
                FooterCheckItem.Enabled = false;
                ShowHeaderFooterCheckItem.Caption = EditorStrings.VisualizzaIntestazioneEPieDiPagina;
                ShowHeaderFooterCheckItem.Glyph = EditorToolbarImages.IntestazioneMenu;
                HeaderCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnHeaderCheckedChanged);
                FooterCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnFooterCheckedChanged);
            }
        }

        protected override void ResetZoom()
        {
            ZoomItem.EditValue = "100%";
        }

        /// <summary>
        /// The size comes straight from FontSizeItem's EditValue; a non-string value makes the cast
        /// throw, and a null or non-numeric string makes int.Parse throw.
        /// </summary>
        protected override Int32 GetFontSize()
        {
            return int.Parse((String)FontSizeItem.EditValue);
        }

        protected override string GetZoomValue()
        {
            return (String)ZoomItem.EditValue;
        }

        /// <summary>
        /// This returns EditValue unchanged, null included; both branches give the same result.
        /// </summary>
        protected override Object GetListStyle()
        {
            if (ListStyleItem.EditValue != null)
                return ListStyleItem.EditValue;
            else
                return null;
        }

        protected override String GetFontName()
        {
            return (String)FontNameItem.EditValue;
        }

        /// <summary>
        /// As with GetListStyle, this returns ParagraphStyleItem's EditValue unchanged, null
        /// included.
        /// </summary>
        protected override Object GetParagraphStyle()
        {
            if (ParagraphStyleItem.EditValue != null)
                return ParagraphStyleItem.EditValue;
            else
                return null;
        }

        /// <summary>
        /// In ReadOnly mode, export, import and save are always disabled. Otherwise export and
        /// import follow the editor's menu-enable query for their command ids, and save is enabled
        /// only while the editor reports the document as modified.
        /// </summary>
        protected override void UpdateEnabledStates()
        {
            if (ReadOnly)
            {
                ExportItem.Enabled = false;
                ImportItem.Enabled = false;
                SaveItem.Enabled = false;
            }
            else
            {
                ExportItem.Enabled = EditorBridge.TerMenuEnable2(638);
                ImportItem.Enabled = EditorBridge.TerMenuEnable2(747);
                SaveItem.Enabled = EditorBridge.TerIsModified();
            }
        }

        /// <summary>
        /// Only codes 1, 5 and 7 are handled and any other code is ignored. Cut and Copy are
        /// enabled when the editor returns selected text, or when the selection bounds differ, and
        /// never while the bridge is in ReadOnlyMode.
        /// </summary>
        protected override void OnSelectionChanged(Object sender, int code, int value)
        {
            switch (code)
            {
                case 1:
                case 5:
                case 7:
                    UpdateEnabledStates();

                    if (EditorBridge.TerGetTextSel() != null)
                    {
                        CutItem.Enabled = !EditorBridge.ReadOnlyMode;
                        CopyItem.Enabled = !EditorBridge.ReadOnlyMode;
                    }
                    else
                    {
                        Boolean res = EditorBridge.TerGetSelection(out int sPage, out int sLine, out int sLen, out int sChar);

                        if ((CutItem != null) && (CopyItem != null))
                        {
                            // The selection counts as non-empty when sPage differs from sLen or
                            // sLine differs from sChar; for example, 0,5,0,5 disables Cut and
                            // Copy, while 0,5,0,9 enables them.
                            if ((sPage != sLen) || (sLine != sChar))
                            {
                                CutItem.Enabled = !EditorBridge.ReadOnlyMode;
                                CopyItem.Enabled = !EditorBridge.ReadOnlyMode;
                            }
                            else
                            {
                                CutItem.Enabled = false;
                                CopyItem.Enabled = false;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Forwards the refresh request to RefreshDocument.
        /// </summary>
        private void OnRefreshRequested(Object sender, EventArgs e)
        {
            RefreshDocument();
        }

        /// <summary>
        /// Header and footer are toggled as a pair. The footer and show handlers are detached so
        /// that setting FooterCheckItem.Checked does not run OnFooterCheckedChanged, which would
        /// set the header in turn.
        /// </summary>
        private void OnHeaderCheckedChanged(object s, ItemClickEventArgs e)
        {
            Boolean res;

            if (HeaderCheckItem.Checked == true)
            {
                FooterCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnFooterCheckedChanged);
                ShowHeaderFooterCheckItem.CheckedChanged -= new ItemClickEventHandler(OnShowHeaderFooterCheckedChanged);

                FooterCheckItem.Checked = true;

                // Checking the header places the editor with TerPosHdrFtr(0, true, 0, true).
                res = EditorBridge.TerPosHdrFtr(0, true, 0, true);

                FooterCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnFooterCheckedChanged);
                ShowHeaderFooterCheckItem.CheckedChanged += new ItemClickEventHandler(OnShowHeaderFooterCheckedChanged);
            }
            else
            {
                FooterCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnFooterCheckedChanged);
                ShowHeaderFooterCheckItem.CheckedChanged -= new ItemClickEventHandler(OnShowHeaderFooterCheckedChanged);

                FooterCheckItem.Checked = false;
                // Unchecking calls TerCommand(676) before and after TerPosBodyText(0, 0, true);
                // the return values are stored in res and not checked.
                res = EditorBridge.TerCommand(676);
                res = EditorBridge.TerPosBodyText(0, 0, true);
                res = EditorBridge.TerCommand(676);

                FooterCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnFooterCheckedChanged);
                ShowHeaderFooterCheckItem.CheckedChanged += new ItemClickEventHandler(OnShowHeaderFooterCheckedChanged);
            }
        }

        /// <summary>
        /// Mirrors OnHeaderCheckedChanged with the roles swapped; the header and show handlers are
        /// detached while HeaderCheckItem.Checked is set.
        /// </summary>
        private void OnFooterCheckedChanged(object s, ItemClickEventArgs e)
        {
            Boolean res;

            if (FooterCheckItem.Checked == true)
            {
                HeaderCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnHeaderCheckedChanged);
                ShowHeaderFooterCheckItem.CheckedChanged -= new ItemClickEventHandler(OnShowHeaderFooterCheckedChanged);

                HeaderCheckItem.Checked = true;

                // Unlike the header handler, checking the footer calls TerPosHdrFtr with -1 and
                // false as its first two arguments.
                res = EditorBridge.TerPosHdrFtr(-1, false, 0, true);

                HeaderCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnHeaderCheckedChanged);
                ShowHeaderFooterCheckItem.CheckedChanged += new ItemClickEventHandler(OnShowHeaderFooterCheckedChanged);
            }
            else
            {
                HeaderCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(OnHeaderCheckedChanged);
                ShowHeaderFooterCheckItem.CheckedChanged -= new ItemClickEventHandler(OnShowHeaderFooterCheckedChanged);

                HeaderCheckItem.Checked = false;
                // The uncheck path is the same sequence the header handler uses: TerCommand(676),
                // TerPosBodyText(0, 0, true), then TerCommand(676) again.
                res = EditorBridge.TerCommand(676);
                res = EditorBridge.TerPosBodyText(0, 0, true);
                res = EditorBridge.TerCommand(676);

                HeaderCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(OnHeaderCheckedChanged);
                ShowHeaderFooterCheckItem.CheckedChanged += new ItemClickEventHandler(OnShowHeaderFooterCheckedChanged);
            }
        }

        //Public Properties
        public Boolean MostraBarra
        {
            // Write-only; it only shows or hides MainRibbon and has no getter.
            set { MainRibbon.Visible = value; }
        }

        /// <summary>
        /// components is disposed only when disposing is true and it is not null; base.Dispose runs
        /// in every case.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
