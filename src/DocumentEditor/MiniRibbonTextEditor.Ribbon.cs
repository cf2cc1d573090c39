/*
 * Connects the editor's ribbon controls to the EditorBridge text engine, in both directions: the
 * override methods read ribbon values and refresh ribbon state from the engine, and the check-item
 * handlers push the user's choices back into it. UpdateStatus is the central refresh: it writes
 * page, line and column captions and then calls each Refresh method in turn. Several ribbon check
 * items mirror one another, so code that sets Checked detaches the related CheckedChanged handlers
 * first and reattaches them afterwards. This stops a programmatic change from re-entering a
 * handler and issuing bridge calls again.
 */
namespace DocumentEditor {
    public sealed partial class MiniRibbonTextEditor : DocumentEditorBase {
        /// <summary>
        /// Fills the font combo with the name of every installed font family, in the order the
        /// collection returns them. The combo is cleared first, so calling this again replaces the
        /// list rather than adding duplicates.
        /// </summary>
        override protected void LoadFonts() {
            // The using block disposes the InstalledFontCollection once the names have been copied
            // as plain strings.
            using (System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection()) {
                System.Drawing.FontFamily[] families = ifc.Families;
                this.fontComboBox.Items.Clear();
                foreach (System.Drawing.FontFamily ff in families) {
                    this.fontComboBox.Items.Add(ff.Name);
                }
            }
        }
        /// <summary>
        /// Sets exactly one alignment item as checked: 1 is left, 2 center, 3 right and 4 justify.
        /// Any other value leaves all four items unchanged, and the handlers are still detached and
        /// reattached.
        /// </summary>
        override protected void SetAlignment(int pos) {
            // The handlers are removed so that setting Checked here only reflects the current
            // state and does not apply alignment back to the document. Removing with a new
            // delegate works because delegates compare equal by target and method.
            this.leftAlignCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.LeftAlignCheckItem_CheckedChanged);
            this.rightAlignCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.RightAlignCheckItem_CheckedChanged);
            this.centerAlignCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.CenterAlignCheckItem_CheckedChanged);
            this.justifyCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.JustifyCheckItem_CheckedChanged);
            switch (pos) {
                case 1:
                    this.leftAlignCheckItem.Checked = true;
                    this.centerAlignCheckItem.Checked = false;
                    this.rightAlignCheckItem.Checked = false;
                    this.justifyCheckItem.Checked = false;
                    break;
                case 2:
                    this.leftAlignCheckItem.Checked = false;
                    this.centerAlignCheckItem.Checked = true;
                    this.rightAlignCheckItem.Checked = false;
                    this.justifyCheckItem.Checked = false;
                    break;
                case 3:
                    this.leftAlignCheckItem.Checked = false;
                    this.centerAlignCheckItem.Checked = false;
                    this.rightAlignCheckItem.Checked = true;
                    this.justifyCheckItem.Checked = false;
                    break;
                case 4:
                    this.leftAlignCheckItem.Checked = false;
                    this.centerAlignCheckItem.Checked = false;
                    this.rightAlignCheckItem.Checked = false;
                    this.justifyCheckItem.Checked = true;
                    break;
            }
            this.leftAlignCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.LeftAlignCheckItem_CheckedChanged);
            this.rightAlignCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.RightAlignCheckItem_CheckedChanged);
            this.centerAlignCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.CenterAlignCheckItem_CheckedChanged);
            this.justifyCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.JustifyCheckItem_CheckedChanged);
        }
        override protected void UpdateStatus() {
            // The page and line values come back zero-based, so each is shown plus one: current 0
            // of total 3 is formatted with 1 and 3.
            int pagTotal = 0;
            int pagCurrent = 0;
            EditorBridge.TerGetPageCount(out pagTotal, out pagCurrent);
            this.infoStaticItem.Caption = string.Format(EditorStrings.Pagina, (pagCurrent + 1), pagTotal);
            // currentLine is filled through out, while currentColumn is passed by ref, so its
            // previous value goes into the call.
            bool inHeaderFooter = EditorBridge.GetTerCursorPos(out this.currentLine, ref this.currentColumn);
            this.statusStaticItem.Caption = string.Format(EditorStrings.Linea, (this.currentLine + 1));
            this.titleStaticItem.Caption = string.Format(EditorStrings.Colonna, (this.currentColumn + 1));
            // These refreshes run after the captions, on every status update, so each ribbon group
            // tracks the engine's current cursor position.
            this.RefreshFontState();
            this.RefreshEditValues();
            this.RefreshAlignmentState();
            this.RefreshColorState();
            this.RefreshVariablesState();
            this.RefreshHeaderFooterState();
        }
        /// <summary>
        /// Syncs the ruler and grid items with the guides item: they are enabled only while guides
        /// is checked, and its caption and glyph switch between the hide and show variants.
        /// </summary>
        override protected void UpdateHeaderFooterButtons() {
            if (this.guidesCheckItem.Checked) {
                this.rulerCheckItem.Enabled = true;
                this.gridCheckItem.Enabled = true;
                this.guidesCheckItem.Caption = EditorStrings.NascondiIntestazioneEPieDiPagina;
                this.guidesCheckItem.Glyph = EditorToolbarImages.NascondiIntestazione;
            }
            else {
                // The handlers are detached before both items are cleared, so unchecking them here
                // does not run their else branches, which move the cursor to the body text.
                this.gridCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.GridCheckItem_CheckedChanged);
                this.rulerCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.RulerCheckItem_CheckedChanged);
                this.rulerCheckItem.Checked = false;
                this.gridCheckItem.Checked = false;
                this.gridCheckItem.Enabled = false;
                this.rulerCheckItem.Enabled = false;
                this.guidesCheckItem.Caption = EditorStrings.VisualizzaIntestazioneEPieDiPagina;
                this.guidesCheckItem.Glyph = EditorToolbarImages.IntestazioneMenu;
                this.gridCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(GridCheckItem_CheckedChanged);
                this.rulerCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(RulerCheckItem_CheckedChanged);
            }
        }
        override protected void ResetSizeValue() {
            // The reset value is the string "100%", the same type that GetFontSizeEditValue casts
            // EditValue back to.
            this.fontSizeEditItem.EditValue = "100%";
        }
        override protected int GetColorEditValue() {
            // The color edit value is held as a string and parsed to an int here; int.Parse throws
            // if the text is not a number.
            return int.Parse((string)this.colorEditItem.EditValue);
        }
        override protected string GetFontSizeEditValue() {
            return (string)this.fontSizeEditItem.EditValue;
        }
        override protected object GetFontEditValue() {
            if (this.fontEditItem.EditValue != null)
                return this.fontEditItem.EditValue;
            return null;
        }
        override protected string GetVariablesEditValue() {
            return (string)this.variablesEditItem.EditValue;
        }
        override protected object GetBackgroundEditValue() {
            if (this.backgroundEditItem.EditValue != null)
                return this.backgroundEditItem.EditValue;
            return null;
        }
        /// <summary>
        /// In read-only mode copy, paste and save-variables are always disabled. Otherwise copy and
        /// paste each follow the engine's enable state for their own menu id, and save-variables is
        /// enabled only while the document is modified.
        /// </summary>
        override protected void UpdateClipboardButtons() {
            if (this.ReadOnly) {
                this.copyButton.Enabled = false;
                this.pasteButton.Enabled = false;
                this.saveVariablesButton.Enabled = false;
            }
            else {
                this.copyButton.Enabled = (EditorBridge.TerMenuEnable2(638));
                this.pasteButton.Enabled = (EditorBridge.TerMenuEnable2(747));
                this.saveVariablesButton.Enabled = (EditorBridge.TerIsModified());
            }
        }
        /// <summary>
        /// Only event types 5, 7 and 1 update the buttons; any other event leaves them as they are.
        /// Print and export are enabled only when some text is selected and the bridge is not
        /// read-only.
        /// </summary>
        override protected void OnEditorEvent(object sender, int eventType, int lParam) {
            if ((eventType == 5) || (eventType == 7) || (eventType == 1)) {
                this.UpdateClipboardButtons();
                // A non-null result from TerGetTextSel counts as a selection on its own. Otherwise
                // the selection bounds are compared below.
                if (EditorBridge.TerGetTextSel() != null) {
                    this.printButton.Enabled = !EditorBridge.ReadOnlyMode;
                    this.exportButton.Enabled = !EditorBridge.ReadOnlyMode;
                } else {
                    int startpar; int starttpos; int endpar; int endpos;
                    bool ret = EditorBridge.TerGetSelection(out startpar, out starttpos, out endpar, out endpos);
                    if (this.printButton != null && this.exportButton != null) {
                        // Matching start and end paragraph and position mean an empty selection,
                        // so print and export are disabled. For example, (2,5) to (2,5) disables
                        // them, while (2,5) to (2,9) enables them.
                        if (startpar != endpar || starttpos != endpos) {
                            this.printButton.Enabled = !EditorBridge.ReadOnlyMode;
                            this.exportButton.Enabled = !EditorBridge.ReadOnlyMode;
                        } else {
                            this.printButton.Enabled = false;
                            this.exportButton.Enabled = false;
                        }
                    }
                }
            }
        }
        private void Editor_RefreshRequested(object sender, System.EventArgs e) {
            this.RefreshEditor();
        }
        /// <summary>
        /// Keeps the ruler item in step with the grid item, since checking or unchecking one does
        /// the same to the other. Both sibling handlers are detached so that the mirrored change
        /// does not run RulerCheckItem_CheckedChanged, which would set the grid again and repeat
        /// the bridge calls.
        /// </summary>
        private void GridCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.gridCheckItem.Checked) {
                this.rulerCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.RulerCheckItem_CheckedChanged);
                this.guidesCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.GuidesCheckItem_CheckedChanged);
                this.rulerCheckItem.Checked = true;
                // When checked, the cursor is placed in the header/footer through TerPosHdrFtr.
                EditorBridge.TerPosHdrFtr(0, true, 0, true);
                this.rulerCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.RulerCheckItem_CheckedChanged);
                this.guidesCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.GuidesCheckItem_CheckedChanged);
            } else {
                this.rulerCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.RulerCheckItem_CheckedChanged);
                this.guidesCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.GuidesCheckItem_CheckedChanged);
                this.rulerCheckItem.Checked = false;
                bool ret;
                // When unchecked, command 676 is issued both before and after the cursor moves to
                // body text position 0, 0.
                EditorBridge.TerCommand(676);
                ret = EditorBridge.TerPosBodyText(0, 0, true);
                EditorBridge.TerCommand(676);
                this.rulerCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.RulerCheckItem_CheckedChanged);
                this.guidesCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.GuidesCheckItem_CheckedChanged);
            }
        }
        /// <summary>
        /// Mirror of GridCheckItem_CheckedChanged with the roles swapped: it sets the grid item and
        /// detaches the grid and guides handlers. The header/footer call passes -1 and false, where
        /// the grid handler passes 0 and true.
        /// </summary>
        private void RulerCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.rulerCheckItem.Checked) {
                this.gridCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.GridCheckItem_CheckedChanged);
                this.guidesCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.GuidesCheckItem_CheckedChanged);
                this.gridCheckItem.Checked = true;
                EditorBridge.TerPosHdrFtr(-1, false, 0, true);
                this.gridCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.GridCheckItem_CheckedChanged);
                this.guidesCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.GuidesCheckItem_CheckedChanged);
            } else {
                this.gridCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.GridCheckItem_CheckedChanged);
                this.guidesCheckItem.CheckedChanged -= new DevExpress.XtraBars.ItemClickEventHandler(this.GuidesCheckItem_CheckedChanged);
                this.gridCheckItem.Checked = false;
                bool ret;
                // The unchecked path runs the same sequence as the grid handler: command 676, then
                // a move to body text position 0, 0, then command 676 again.
                EditorBridge.TerCommand(676);
                EditorBridge.TerPosBodyText(0, 0, true);
                ret = EditorBridge.TerCommand(676);
                this.gridCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.GridCheckItem_CheckedChanged);
                this.guidesCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.GuidesCheckItem_CheckedChanged);
            }
        }
        /// <summary>
        /// Shows or hides the whole ribbon control. The getter reports its current Visible state.
        /// </summary>
        public bool MostraBarra {
            get { return ribbonControl.Visible; }
            set { this.ribbonControl.Visible = value; }
        }
        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then always
        /// calls the base class so its cleanup still runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
