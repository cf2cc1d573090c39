// DocumentEditorBase: the base of the document editors (CtrlTextEditor, DocumentEditorPanel,
// MiniRibbonTextEditor, NonEditableTextEditor). It owns the word-processor control (tern, reached by
// the editors as EditorBridge), the title label, the button flags the editors mirror onto their bars,
// the hooks each editor overrides for its own bars, and the command handlers their bars are wired to.
// The handlers that open the editor's dialogs are in DocumentEditorBase.Dialogs.cs.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SubSystems.TE;
using Solrozo.Stampa.Events;

namespace DocumentEditor
{
    /// <summary>
    /// The signature of DocumentChanged, the same shape as EventHandler.
    /// </summary>
    public delegate void EditorChangedHandler(object sender, EventArgs e);

    public partial class DocumentEditorBase : UserControl
    {
        /// <summary>The commands whose visibility an editor sets (each editor names its own).</summary>
        public enum ButtonKind
        {
            /// <summary>
            /// Several commands appear under more than one spelling (e.g. EliminaDocumento,
            /// DeleteDocument, elimina_documento); each is a separate value, so code matching a
            /// kind has to use the spelling its editor uses.
            /// </summary>
            BtnNuovaPagina, BtnNuovaPaginaSenza, BtnCompone, BtnInserisciVariabile, BtnInserisciImmagine,
            BtnImporta, BtnEliminaPagina, BtnEsportaVariabile, AnteprimaDiStampa, Componi, DeleteDocument,
            EliminaDocumento, EsportaVariabili, ExportVariables, Importa, InserisciVariabile, InsertVariable,
            NuovoDocumento, Print, VariablesMenu, componi, importa,
            preview, stampa, crea_nuovo_documento, elimina_documento, esporta_variabili, inserisci_variabile, toolbar_componidoc
        }

        /// <summary>
        /// The single word-processor control that every handler acts on; it is created in the
        /// constructor and exposed as TextEditor and EditorBridge.
        /// </summary>
        protected Tern tern;
        protected Label lblTitolo;
        /// <summary>The control the editors attach their context menus to.</summary>
        protected Control editorControl;
        /// <summary>
        /// Copies of the cursor position under several names. RefreshEditor fills all of them from
        /// one read: the row fields and iLastCursorPosY take the line, and the column fields take
        /// the X position.
        /// </summary>
        protected int iLastCursorPosX, iLastCursorPosY, _cursorRow, _cursorCol, currentLine, currentColumn, rigaCursore, colonnaCursore;

        /// <summary>
        /// Backing fields for the virtual flags below; every one except readOnly starts true, so a
        /// fresh editor shows and enables every button.
        /// </summary>
        bool readOnly, showToolbar = true, showBtnSalva = true, showBtnRimuoviEmptyVariables = true,
            showBtnEliminaDocumento = true, showBtnNuovoDocumento = true, showButtonStyleEditor = true,
            showBtnComponi = true, showBtnImporta = true, enableImportaButton = true,
            showBtnInserisciVariabile = true, showBtnEsportaVariabili = true, enableEsportaRTFButton = true,
            enableEsportaPDFButton = true, enableStampaButton = true;
        /// <summary>
        /// One switch shared by the header and footer editing toggles; each toggle flips it,
        /// whichever part the toggle names.
        /// </summary>
        bool editingHeaderFooter;
        /// <summary>
        /// The last zoom percentage applied; zoomInItem_ItemClick steps from it and
        /// RefreshViewState reapplies it.
        /// </summary>
        int zoom = 100;

        public DocumentEditorBase()
        {
            // Page mode and word wrap start on, the same settings SetView(1) applies. The title
            // label starts hidden until Titolo is given a value.
            tern = new Tern { Name = "tern", Dock = DockStyle.Fill, PageMode = true, WordWrap = true };
            lblTitolo = new Label { Name = "lblTitolo", Dock = DockStyle.Top, AutoSize = false, Height = 20, Visible = false };
            // Context menus attach to the control itself unless an editor replaces editorControl.
            editorControl = tern;
            // The filled control is added before the top label, so the label takes its strip first
            // and does not cover the text.
            Controls.Add(tern);
            Controls.Add(lblTitolo);
        }

        /// <summary>The word-processor control.</summary>
        public Tern TextEditor => tern;
        /// <summary>
        /// The same control as TextEditor, for use by the derived editors.
        /// </summary>
        protected Tern EditorBridge => tern;

        /// <summary>Raised by the compose, delete and edit commands; the host does the work.</summary>
        public event EventHandler ComposizioneRichiesta;
        public event EventHandler EliminazioneRichiesta;
        public event EventHandler ModificaDocumentoRichiesta;
        /// <summary>Raised when the document is loaded or saved and when it first changes.</summary>
        public event EditorChangedHandler DocumentChanged;
        /// <summary>
        /// The Modified value at the last DocumentChanged. The selection handler compares against
        /// it so the event fires only when the modified state flips, not on every edit.
        /// </summary>
        bool wasModified;

        /// <summary>Set by the hosts that compose documents; the editor only keeps them.</summary>
        public Solrozo.Stampa.RTF.RTFManagerBase RTFManager { get; set; }
        /// <summary>
        /// Stored for the hosts, like RTFManager.
        /// </summary>
        public object ColorCellManager { get; set; }
        public bool EditableStyleManager { get; set; }
        public bool RicaricaDopoComposizione { get; set; }
        /// <summary>Shows or hides the editor's bars without changing ShowToolbar.</summary>
        public bool MostraBarra { set => ShowToolbar = value; }

        #region flags mirrored by the editors
        /// <summary>
        /// Also switches the control's own read-only mode, which blocks typing; the command
        /// handlers check ReadOnly separately before opening dialogs or inserting.
        /// </summary>
        public virtual bool ReadOnly { get => readOnly; set { readOnly = value; tern.ReadOnlyMode = value; } }
        /// <summary>
        /// These flags are virtual so an editor can mirror a change onto its bars; here they only
        /// store the value.
        /// </summary>
        public virtual bool ShowToolbar { get => showToolbar; set => showToolbar = value; }
        public virtual bool ShowBtnSalva { get => showBtnSalva; set => showBtnSalva = value; }
        public virtual bool ShowBtnRimuoviEmptyVariables { get => showBtnRimuoviEmptyVariables; set => showBtnRimuoviEmptyVariables = value; }
        public virtual bool ShowBtnEliminaDocumento { get => showBtnEliminaDocumento; set => showBtnEliminaDocumento = value; }
        public virtual bool ShowBtnNuovoDocumento { get => showBtnNuovoDocumento; set => showBtnNuovoDocumento = value; }
        public virtual bool ShowButtonStyleEditor { get => showButtonStyleEditor; set => showButtonStyleEditor = value; }
        public virtual bool ShowBtnComponi { get => showBtnComponi; set => showBtnComponi = value; }
        public virtual bool ShowBtnImporta { get => showBtnImporta; set => showBtnImporta = value; }
        public virtual bool EnableImportaButton { get => enableImportaButton; set => enableImportaButton = value; }
        public virtual bool ShowBtnInserisciVariabile { get => showBtnInserisciVariabile; set => showBtnInserisciVariabile = value; }
        public virtual bool ShowBtnEsportaVariabili { get => showBtnEsportaVariabili; set => showBtnEsportaVariabili = value; }
        public virtual bool EnableEsportaRTFButton { get => enableEsportaRTFButton; set => enableEsportaRTFButton = value; }
        public virtual bool EnableEsportaPDFButton { get => enableEsportaPDFButton; set => enableEsportaPDFButton = value; }
        public virtual bool EnableStampaButton { get => enableStampaButton; set => enableStampaButton = value; }
        #endregion

        #region document
        /// <summary>
        /// A null or empty title hides the label, so no blank strip is shown.
        /// </summary>
        public string Titolo { get => lblTitolo.Text; set { lblTitolo.Text = value; lblTitolo.Visible = !string.IsNullOrEmpty(value); } }
        /// <summary>The file the document was loaded from or last saved to.</summary>
        public string FileNameCorrente { get; set; }
        /// <summary>
        /// Reads and writes the control's own flag; setting it raises no DocumentChanged.
        /// </summary>
        public bool Modified { get => tern.Modified; set => tern.Modified = value; }
        /// <summary>The document as RTF; setting it loads RTF or plain text.</summary>
        public string TestoCorrente { get => tern.GetTerBuffer(); set { tern.SetTerBuffer(value, null); RefreshEditor(); } }
        /// <summary>
        /// The last values picked in the font, background, list and paragraph style items; only
        /// their handlers set them.
        /// </summary>
        protected string CurrentFontName { get; private set; }
        protected object CurrentBackgroundColor { get; private set; }
        protected object CurrentListStyle { get; private set; }
        protected object CurrentParagraphStyle { get; private set; }

        /// <summary>Loads an RTF or text file; false when it is missing or not readable.</summary>
        public bool CaricaFile(string fileName)
        {
            // The existence check comes first, so ReadTerFile is not called on a missing path. On
            // failure the method returns before FileNameCorrente changes or DocumentChanged is
            // raised.
            if (!File.Exists(fileName) || !tern.ReadTerFile(fileName)) return false;
            FileNameCorrente = fileName;
            // The refresh runs before the event, so DocumentChanged handlers see the new cursor
            // and button states.
            RefreshEditor();
            OnDocumentChanged();
            return true;
        }

        /// <summary>
        /// Aliases for CaricaFile and SalvaRtf under the names the hosts call.
        /// </summary>
        public bool LoadDocument(string fileName) => CaricaFile(fileName);
        public bool OpenDocument(string fileName) => CaricaFile(fileName);
        public bool SaveDocument(string fileName) => SalvaRtf(fileName);

        /// <summary>Loads a file; with no name, the user picks it.</summary>
        public bool ImportDocument(string fileName)
        {
            // Only null opens the picker. An empty string goes straight to CaricaFile, which
            // returns false because no file with that name exists.
            if (fileName == null)
                using (var dialog = new OpenFileDialog { Filter = "RTF (*.rtf)|*.rtf|Testo (*.txt)|*.txt" })
                {
                    // Cancelling the picker returns false and leaves the document untouched.
                    if (dialog.ShowDialog(this) != DialogResult.OK) return false;
                    fileName = dialog.FileName;
                }
            return CaricaFile(fileName);
        }

        /// <summary>Shows a picture file as the pages' watermark.</summary>
        public bool LoadWatermark(string fileName)
        {
            // A picture id of 0 or less counts as failure; && then skips the watermark call and
            // the method returns false.
            int picture = tern.TerInsertPictureFile(fileName, true, 1, false);
            return picture > 0 && tern.TerSetWatermarkPict(picture, true, true);
        }

        void OnDocumentChanged()
        {
            // Remembers the state being announced; the selection handler raises the event again
            // only when Modified differs from it.
            wasModified = tern.Modified;
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        public void LoadFile(string fileName) => CaricaFile(fileName);
        /// <summary>
        /// These setters all go through TestoCorrente, so each loads the text and refreshes the
        /// editor, but none raises DocumentChanged or changes FileNameCorrente.
        /// </summary>
        public void SetRtf(string rtf) => TestoCorrente = rtf;
        public void LoadTxt(string text) => TestoCorrente = text;
        public void SetText(string text) => TestoCorrente = text;

        /// <summary>Saves the document as RTF; the document counts as unmodified afterwards.</summary>
        public bool SalvaRtf(string fileName)
        {
            // Writes the control's RTF buffer as ASCII. If the write throws, the lines below do
            // not run, so the document stays marked modified and keeps its file name.
            File.WriteAllText(fileName, tern.GetTerBuffer(), System.Text.Encoding.ASCII);
            // Modified is cleared before UpdateSaveItems and OnDocumentChanged, so the buttons and
            // wasModified both see the saved state.
            tern.Modified = false;
            FileNameCorrente = fileName;
            UpdateSaveItems();
            OnDocumentChanged();
            // The method only returns true; a failed write surfaces as an exception.
            return true;
        }

        /// <summary>Writes the document as PDF, raising ProgressPDFEvent at start and end.</summary>
        public bool SalvaPdf(string fileName)
        {
            // Because of finally, Stop at 100 follows Start at 0 even when SaveTerPdf returns
            // false or throws; the control's result is passed through.
            ProgressPDFEvent?.Invoke(this, new ProgressEventArgs(fileName, 0, ProgressAction.Start));
            try { return tern.SaveTerPdf(fileName); }
            finally { ProgressPDFEvent?.Invoke(this, new ProgressEventArgs(fileName, 100, ProgressAction.Stop)); }
        }
        #endregion

        #region composition (print screens)
        /// <summary>When false, the request to open the report for editing is not passed on.</summary>
        public bool EnableModificaRelazioneButton { get; set; } = true;
        /// <summary>The author the hosts set for exported PDFs; the editor only keeps it.</summary>
        public string PDFAuthor { get; set; }
        /// <summary>When set, Componi asks before replacing a modified document.</summary>
        public bool ShowMessaggioPerditaDatiPresentiComposizione { get; set; }
        public event ProgressHandler ProgressPDFEvent;

        /// <summary>Composes RTFManager's template (its FilePath, else the current text) and shows
        /// the result as a modified document; with neither, the document stays as it is.</summary>
        public void Componi()
        {
            // Without a manager there is nothing to compose with, and no message is shown.
            if (RTFManager == null) return;
            // The question is asked only when the option is set and the document has unsaved
            // changes; any answer but Yes leaves the document as it is.
            if (ShowMessaggioPerditaDatiPresentiComposizione && tern.Modified &&
                MessageBox.Show(this, "Le modifiche al documento andranno perse. Continuare?", Titolo, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // No template file and an empty document: nothing to compose.
            if (!File.Exists(RTFManager.FilePath) && tern.Text.Length == 0) return;
            // The template file is read in the system default encoding; with no file, the current
            // RTF text serves as the template.
            string modello = File.Exists(RTFManager.FilePath) ? File.ReadAllText(RTFManager.FilePath, System.Text.Encoding.Default) : TestoCorrente;
            // ElaboraRTF gets the template in a StringBuilder, and its result replaces the
            // document through TestoCorrente, which also refreshes the editor.
            TestoCorrente = RTFManager.ElaboraRTF(new System.Text.StringBuilder(modello));
            // Set after the load so the composed text counts as unsaved. DocumentChanged is not
            // raised here; the next selection change raises it if Modified differs from the last
            // announced state.
            tern.Modified = true;
        }

        /// <summary>Puts the picture on every page as a watermark (educational licence).</summary>
        public void AggiungiImmaginePerEducational(string fileName) => LoadWatermark(fileName);
        #endregion

        #region hooks the editors override
        /// <summary>
        /// Empty defaults. InitializeEditor and the refresh methods call these in a fixed order,
        /// and each editor overrides the ones its bars need.
        /// </summary>
        protected virtual void BindEvents() { }
        protected virtual void AttachEventHandlers() { }
        protected virtual void LoadFontFamilies() { }
        protected virtual void LoadFonts() { }
        public virtual void ApplyButtonVisibility() { }
        public virtual void UpdateButtonVisibility() { }
        /// <summary>
        /// The only hook with a body here: it clears the buffer and forgets the file, so the next
        /// Save asks for a name.
        /// </summary>
        public virtual void ResetDefaults() { tern.SetTerBuffer(string.Empty, null); FileNameCorrente = null; }
        protected virtual void UpdateHeaderFooterItems() { }
        protected virtual void UpdateHeaderFooterButtons() { }
        protected virtual void UpdateStatusCaptions() { }
        protected virtual void UpdateStatus() { }
        protected virtual void UpdateStatusItems() { }
        protected virtual void LoadPageInfo() { }
        protected virtual void UpdateEnabledStates() { }
        protected virtual void UpdateClipboardButtons() { }
        protected virtual void OnSelectionChanged(object sender, int code, int value) { }
        protected virtual void OnEditorEvent(object sender, int eventType, int lParam) { }
        protected virtual void SetViewMode(int sMode) { }
        protected virtual void SetViewLevel(int sel) { }
        protected virtual void SetAlignment(int pos) { }
        protected virtual void ResetZoom() { }
        protected virtual void ResetZoomValue() { }
        protected virtual void ResetSizeValue() { }
        protected virtual void ValidateZoom() { }
        protected virtual void ValidateZoomValue() { }
        /// <summary>
        /// With these defaults, SetFontName and SetZoom ignore the null values and the colour
        /// handlers skip because null is not a Color; GetFontSize's 0 is still passed on to
        /// TerSetFont.
        /// </summary>
        protected virtual bool IsFirstOptionChecked() => false;
        protected virtual string GetFontName() => null;
        protected virtual int GetFontSize() => 0;
        protected virtual string GetZoomText() => null;
        protected virtual string GetZoomValue() => null;
        protected virtual object GetHeaderValue() => null;
        protected virtual object GetFooterValue() => null;
        protected virtual object GetListStyle() => null;
        protected virtual object GetParagraphStyle() => null;
        protected virtual int GetColorEditValue() => 0;
        protected virtual string GetFontSizeEditValue() => null;
        protected virtual object GetFontEditValue() => null;
        protected virtual string GetVariablesEditValue() => null;
        protected virtual object GetBackgroundEditValue() => null;
        #endregion

        #region set-up and refresh
        /// <summary>Wires the editor's bars and the control's change notice, fills the font lists
        /// and shows the state once. Called by each editor after InitializeComponent.</summary>
        protected void InitializeEditor()
        {
            // Fixed order: wiring the bars, filling the font lists, applying button visibility,
            // then subscribing to the control's selection notice and doing a first refresh.
            BindEvents();
            AttachEventHandlers();
            LoadFontFamilies();
            LoadFonts();
            ApplyButtonVisibility();
            UpdateButtonVisibility();
            // Each selection change reports code 1 to both hooks and refreshes all status, then
            // raises DocumentChanged only when Modified has flipped since the last announcement.
            tern.TerSelectionChanged += (s, e) =>
            {
                OnSelectionChanged(this, 1, 0);
                OnEditorEvent(this, 1, 0);
                RefreshEditor();
                if (tern.Modified != wasModified) OnDocumentChanged();
            };
            RefreshEditor();
        }

        protected void InitializeHandlers() => InitializeEditor();

        /// <summary>Brings the page, cursor and enabled states of every editor up to date.</summary>
        protected void RefreshEditor()
        {
            // The line comes back through out, and iLastCursorPosX is updated in place through
            // ref; this single read feeds every cursor field.
            tern.GetTerCursorPos(out int line, ref iLastCursorPosX);
            iLastCursorPosY = _cursorRow = currentLine = rigaCursore = line;
            _cursorCol = currentColumn = colonnaCursore = iLastCursorPosX;
            // The status hooks run first, then the page info, and UpdateSaveItems ends the chain
            // with the enabled and clipboard states.
            UpdateStatusCaptions();
            UpdateStatus();
            UpdateStatusItems();
            LoadPageInfo();
            UpdateSaveItems();
        }

        protected void RefreshDocument() => RefreshEditor();
        protected void RefreshButtonStates() => UpdateSaveItems();
        /// <summary>Shows (Always) or hides (Never) a bar item.</summary>
        protected void SetButtonVisibility(DevExpress.XtraBars.BarItem item, bool show) =>
            item.Visibility = show ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        /// <summary>
        /// A full button refresh: the visibility hooks, then the enabled and clipboard states.
        /// </summary>
        protected void UpdateButtons() { ApplyButtonVisibility(); UpdateButtonVisibility(); UpdateSaveItems(); }
        /// <summary>
        /// The shared tail of most refreshes: enabled states first, then the clipboard buttons.
        /// </summary>
        protected void UpdateSaveItems() { UpdateEnabledStates(); UpdateClipboardButtons(); }
        protected void RiempiComboGrandezzaPagina() => LoadPageInfo();
        protected void RefreshToolbarState() => UpdateSaveItems();
        /// <summary>
        /// Pushes the stored ReadOnly flag onto the control again.
        /// </summary>
        protected void RefreshEditState() => tern.ReadOnlyMode = ReadOnly;
        protected void RefreshFormatState() { }
        protected void RefreshInsertState() { }
        /// <summary>
        /// Reapplies the last zoom that SetZoom kept.
        /// </summary>
        protected void RefreshViewState() => tern.TerSetZoom(zoom);
        protected void RefreshStatusState() { }
        protected void RefreshFontState() { }
        protected void RefreshAlignmentState() { }
        protected void RefreshColorState() { }
        protected void RefreshVariablesState() { }
        protected void RefreshHeaderFooterState() => UpdateHeaderFooterButtons();
        protected void UpdateFormatItems() { }
        protected void UpdateAlignmentItems() { }
        protected void UpdateViewLevelItems() { }
        protected void UpdateStyleItems() { }
        protected void UpdateUndoItems() => UpdateClipboardButtons();

        /// <summary>Clears the document and the composition data (new, empty document).</summary>
        protected void SvuotaDatiComposizione() => ResetDefaults();
        protected void RichiestaModificaDocumento(EventArgs e) { if (EnableModificaRelazioneButton) ModificaDocumentoRichiesta?.Invoke(this, e); }

        protected void UC_TextEditor_Load(object sender, EventArgs e) => RefreshEditor();
        protected void CtrlTextEditor_Load(object sender, EventArgs e) => RefreshEditor();
        #endregion

        #region command handlers (file)
        /// <summary>
        /// Ignored in read-only mode. Otherwise it clears the buffer and the file name and
        /// refreshes, without raising DocumentChanged.
        /// </summary>
        protected void newDocumentItem_ItemClick(object sender, EventArgs e) { if (!ReadOnly) { ResetDefaults(); RefreshEditor(); } }
        protected void saveItem_ItemClick(object sender, EventArgs e)
        {
            // With no current file, Save acts as Save As, so the first save of a new document asks
            // for a name.
            if (string.IsNullOrEmpty(FileNameCorrente)) SaveAs(); else SalvaRtf(FileNameCorrente);
        }
        protected void saveAsItem_ItemClick(object sender, EventArgs e) => SaveAs();
        /// <summary>
        /// Export RTF writes a copy; Save As and the other save items make the chosen file the
        /// current one.
        /// </summary>
        protected void exportRtfItem_ItemClick(object sender, EventArgs e) => SaveAs(true);
        protected void exportItem_ItemClick(object sender, EventArgs e) => SaveAs();
        protected void salvaDocumentoClick(object sender, EventArgs e) => SaveAs();
        protected void exportPdfItem_ItemClick(object sender, EventArgs e) => ExportPdf();
        protected void EsportaPDFClick(object sender, EventArgs e) => ExportPdf();
        protected void importItem_ItemClick(object sender, EventArgs e)
        {
            // Unlike ImportDocument, this command is ignored when ReadOnly is set.
            if (ReadOnly) return;
            using (var dialog = new OpenFileDialog { Filter = "RTF (*.rtf)|*.rtf|Testo (*.txt)|*.txt" })
                if (dialog.ShowDialog(this) == DialogResult.OK) CaricaFile(dialog.FileName);
        }
        /// <summary>
        /// Printing and preview are left entirely to the control's own commands.
        /// </summary>
        protected void printItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdPrint);
        protected void printPreviewItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdPrintPreview);
        protected void Stampa(object sender, EventArgs e) => tern.TerCommand(Tern.CmdPrint);
        /// <summary>
        /// Compose and delete only raise their events for the host; Componi is not called from
        /// here.
        /// </summary>
        protected void composeItem_ItemClick(object sender, EventArgs e) => ComposizioneRichiesta?.Invoke(this, EventArgs.Empty);
        protected void deleteDocumentItem_ItemClick(object sender, EventArgs e) => EliminazioneRichiesta?.Invoke(this, EventArgs.Empty);
        protected void EliminaClick(object sender, EventArgs e) => EliminazioneRichiesta?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// Flipping ReadOnly also switches the control's read-only mode through the property
        /// setter.
        /// </summary>
        protected void lockDocumentItem_ItemClick(object sender, EventArgs e) => ReadOnly = !ReadOnly;
        /// <summary>Asks the host to open the document for editing (ModificaDocumentoRichiesta).</summary>
        protected void protectItem_ItemClick(object sender, EventArgs e) => RichiestaModificaDocumento(e);

        /// <summary>Saves under a name the user picks; an export writes the copy and leaves the
        /// current file and the modified state as they were.</summary>
        void SaveAs(bool export = false)
        {
            // Suggests the current file's name (Path.GetFileName keeps only the name part), or an
            // empty name when there is no current file.
            using (var dialog = new SaveFileDialog { Filter = "RTF (*.rtf)|*.rtf", FileName = Path.GetFileName(FileNameCorrente ?? "") })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // An export writes the buffer directly, so Modified, FileNameCorrente and
                    // DocumentChanged stay as they were; otherwise SalvaRtf makes the chosen file
                    // the current one.
                    if (export) File.WriteAllText(dialog.FileName, tern.GetTerBuffer(), System.Text.Encoding.ASCII);
                    else SalvaRtf(dialog.FileName);
                }
        }

        void ExportPdf()
        {
            // Suggests the current file's name without its extension.
            using (var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = Path.GetFileNameWithoutExtension(FileNameCorrente ?? "") })
                if (dialog.ShowDialog(this) == DialogResult.OK) SalvaPdf(dialog.FileName);
        }
        #endregion

        #region command handlers (edit, format, insert)
        protected void undoItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdUndo);
        protected void redoItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdRedo);
        protected void cutItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdCut);
        protected void copyItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdCopy);
        protected void pasteItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdPaste);
        protected void selectAllItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdSelectAll);
        /// <summary>
        /// Each alignment also passes its position to SetAlignment (0 left, 1 centre, 2 right, 3
        /// justified), so the editor can set its check items.
        /// </summary>
        protected void alignLeftItem_ItemClick(object sender, EventArgs e) => Align(Tern.CmdAlignLeft, 0);
        protected void alignCenterItem_ItemClick(object sender, EventArgs e) => Align(Tern.CmdAlignCenter, 1);
        protected void alignRightItem_ItemClick(object sender, EventArgs e) => Align(Tern.CmdAlignRight, 2);
        protected void LeftAlignCheckItem_CheckedChanged(object sender, EventArgs e) => Align(Tern.CmdAlignLeft, 0);
        protected void CenterAlignCheckItem_CheckedChanged(object sender, EventArgs e) => Align(Tern.CmdAlignCenter, 1);
        protected void RightAlignCheckItem_CheckedChanged(object sender, EventArgs e) => Align(Tern.CmdAlignRight, 2);
        /// <summary>The control has no justified text: justified paragraphs are left-aligned.</summary>
        protected void JustifyCheckItem_CheckedChanged(object sender, EventArgs e) => Align(Tern.CmdAlignLeft, 3);
        protected void indentItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdIndent);
        protected void outdentItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdOutdent);
        protected void numberingItem_ItemClick(object sender, EventArgs e) => tern.TerCommand(Tern.CmdBullet);
        /// <summary>
        /// Inserts the current date and time in the culture's short date and short time pattern
        /// ("g").
        /// </summary>
        protected void dateTimeItem_ItemClick(object sender, EventArgs e) => tern.InsertTerText(DateTime.Now.ToString("g"), true);
        protected void pageNumberItem_ItemClick(object sender, EventArgs e)
        {
            // The second out value is raised by one before it is inserted, e.g. 0 gives "1".
            tern.TerGetPageCount(out _, out int page);
            tern.InsertTerText((page + 1).ToString(), true);
        }
        protected void imageItem_ItemClick(object sender, EventArgs e) => InsertPicture(false);
        /// <summary>
        /// The context search item also opens the picture insert.
        /// </summary>
        protected void contextSearchItem_ItemClick(object sender, EventArgs e) => InsertPicture(false);
        protected void watermarkItem_ItemClick(object sender, EventArgs e) => InsertPicture(true);

        /// <summary>
        /// The control command runs first, then the editor's SetAlignment hook updates its items.
        /// </summary>
        void Align(int command, int position)
        {
            tern.TerCommand(command);
            SetAlignment(position);
        }

        void InsertPicture(bool watermark)
        {
            if (ReadOnly) return;
            using (var dialog = new OpenFileDialog { Filter = "Immagini|*.bmp;*.gif;*.jpg;*.jpeg;*.png" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // A picture id of 0 or less means the insert failed and no watermark is set;
                    // without the watermark flag the picture stays as an ordinary insert.
                    int picture = tern.TerInsertPictureFile(dialog.FileName, true, 1, true);
                    if (watermark && picture > 0) tern.TerSetWatermarkPict(picture, true, true);
                }
        }

        /// <summary>Font name, size and colours from the editors' edit items.</summary>
        protected void importEditItem_EditValueChanged(object sender, EventArgs e) => SetFontName(GetFontName());
        /// <summary>
        /// A value that is not a string becomes null through as, and SetFontName then does nothing.
        /// </summary>
        protected void fontEditItem_EditValueChanged(object sender, EventArgs e) => SetFontName(GetFontEditValue() as string);
        /// <summary>
        /// Sends a null name with the size from GetFontSize, the reverse of SetFontName, which
        /// sends a name with size 0.
        /// </summary>
        protected void zoomEditItem_EditValueChanged(object sender, EventArgs e) => tern.TerSetFont(null, GetFontSize());
        /// <summary>
        /// Only a Color value is applied: the header value sets the text colour and the footer
        /// value the back colour; any other value is ignored.
        /// </summary>
        protected void colorEditItem_EditValueChanged(object sender, EventArgs e) { if (GetHeaderValue() is Color c) tern.TerSetTextColor(c); }
        protected void fontColorEditItem_EditValueChanged(object sender, EventArgs e) { if (GetFooterValue() is Color c) tern.TerSetBackColor(c); }
        protected void colorPickerItem_ItemClick(object sender, EventArgs e)
        {
            using (var dialog = new ColorDialog())
                if (dialog.ShowDialog(this) == DialogResult.OK) tern.TerSetTextColor(dialog.Color);
        }
        protected void backgroundEditItem_EditValueChanged(object sender, EventArgs e)
        {
            // The value is stored even when it is not a Color, but applied only when it is.
            CurrentBackgroundColor = GetBackgroundEditValue();
            if (CurrentBackgroundColor is Color c) tern.TerSetBackColor(c);
        }
        /// <summary>
        /// The chosen style is stored, yet the same bullet command runs whatever style was picked.
        /// </summary>
        protected void ListStyleItem_EditValueChanged(object sender, EventArgs e) { CurrentListStyle = GetListStyle(); tern.TerCommand(Tern.CmdBullet); }
        protected void ParagraphStyleItem_EditValueChanged(object sender, EventArgs e)
        {
            CurrentParagraphStyle = GetParagraphStyle();
            // Applies only a TextStyle that has a font, setting its font and text colour; for any
            // other value nothing is applied, though CurrentParagraphStyle keeps it.
            if (CurrentParagraphStyle is TextStyle style && style.Carattere != null)
            {
                tern.TerSetFont(style.Carattere.Name, style.Carattere.Size);
                tern.TerSetTextColor(style.ForeColor);
            }
        }

        void SetFontName(string name)
        {
            // A null or empty name is ignored and the current font stays; size 0 is passed with
            // the name.
            if (string.IsNullOrEmpty(name)) return;
            CurrentFontName = name;
            tern.TerSetFont(name, 0);
        }
        #endregion

        #region command handlers (view)
        /// <summary>Zoom from the editors' zoom boxes ("150%" or "150").</summary>
        protected void fontSizeEditItem_EditValueChanged(object sender, EventArgs e) => SetZoom(GetZoomText());
        protected void Zoom(object sender, EventArgs e) => SetZoom(GetZoomValue());
        /// <summary>
        /// Applies 100 through SetZoom, then the editor's hooks reset its own zoom boxes.
        /// </summary>
        protected void Zoom100(object sender, EventArgs e) { SetZoom("100"); ResetZoom(); ResetZoomValue(); }
        /// <summary>
        /// Steps up 10 from the last applied zoom, e.g. 100 gives 110.
        /// </summary>
        protected void zoomInItem_ItemClick(object sender, EventArgs e) => SetZoom((zoom + 10).ToString());

        void SetZoom(string text)
        {
            // Removes every '%' and trims, so "150%", " 150 " and "150" all give 150; null,
            // non-numeric text, 0 and negative values leave the zoom as it is.
            if (int.TryParse((text ?? "").Replace("%", string.Empty).Trim(), out int value) && value > 0)
            {
                zoom = value;
                tern.TerSetZoom(value);
            }
        }

        /// <summary>Header/footer view on or off: the editors read their own check items.</summary>
        protected void showStatusBarItem_CheckedChanged(object sender, EventArgs e) { UpdateHeaderFooterItems(); UpdateHeaderFooterButtons(); }
        protected void GuidesCheckItem_CheckedChanged(object sender, EventArgs e) { UpdateHeaderFooterItems(); UpdateHeaderFooterButtons(); }
        protected void OnShowHeaderFooterCheckedChanged(object sender, EventArgs e) { UpdateHeaderFooterItems(); UpdateHeaderFooterButtons(); }

        /// <summary>Editing the header/footer on or off: into the header, or back to the body.</summary>
        protected void showRulersItem_CheckedChanged(object sender, EventArgs e) => ToggleHeaderFooterEditing(true);
        protected void showGridItem_CheckedChanged(object sender, EventArgs e) => ToggleHeaderFooterEditing(false);
        protected void barCheckItemEditaHeader_CheckedChanged(object sender, EventArgs e) => ToggleHeaderFooterEditing(true);
        protected void barCheckItemEditaFooter_CheckedChanged(object sender, EventArgs e) => ToggleHeaderFooterEditing(false);

        void ToggleHeaderFooterEditing(bool header)
        {
            // The shared flag flips on every call, so the first toggle enters editing and the next
            // leaves it, whichever part the item names. Entering asks for the header with 0 and
            // the footer with -1.
            editingHeaderFooter = !editingHeaderFooter;
            if (editingHeaderFooter) tern.TerPosHdrFtr(header ? 0 : -1, header, 0, true);
            else
            {
                // Leaving runs CmdHdrFtr, a move to body position (0, 0), and a second CmdHdrFtr,
                // so the move happens between the two commands.
                tern.TerCommand(Tern.CmdHdrFtr);
                tern.TerPosBodyText(0, 0, true);
                tern.TerCommand(Tern.CmdHdrFtr);
            }
        }

        /// <summary>The four view modes / levels.</summary>
        protected void snapToGridItem_CheckedChanged(object sender, EventArgs e) => SetView(1);
        protected void autoSaveItem_CheckedChanged(object sender, EventArgs e) => SetView(2);
        protected void hideToolbarItem_CheckedChanged(object sender, EventArgs e) => SetView(3);
        protected void hideStatusItem_CheckedChanged(object sender, EventArgs e) => SetView(4);
        protected void OnViewLevelOneCheckedChanged(object sender, EventArgs e) => SetView(1);
        protected void OnViewLevelTwoCheckedChanged(object sender, EventArgs e) => SetView(2);
        protected void OnViewLevelThreeCheckedChanged(object sender, EventArgs e) => SetView(3);
        protected void OnViewLevelFourCheckedChanged(object sender, EventArgs e) => SetView(4);

        void SetView(int mode)
        {
            // Modes 1 to 3 each set exactly one of the first three flags, with wrap on; mode 4
            // clears all three and turns wrap off. Any other number clears the three flags and
            // keeps wrap on.
            tern.PageMode = mode == 1;
            tern.PrintViewMode = mode == 2;
            tern.FittedView = mode == 3;
            tern.WordWrap = mode != 4;
            // Both editor hooks receive the same number.
            SetViewMode(mode);
            SetViewLevel(mode);
        }

        /// <summary>
        /// These items flip the control's current setting instead of reading the item's check
        /// state.
        /// </summary>
        protected void showHorizontalRulerItem_CheckedChanged(object sender, EventArgs e) => tern.ShowRuler = !tern.ShowRuler;
        protected void showVerticalRulerItem_CheckedChanged(object sender, EventArgs e) => tern.ShowVertRuler = !tern.ShowVertRuler;
        protected void showTextItem_CheckedChanged(object sender, EventArgs e) => tern.ShowToolBar = !tern.ShowToolBar;
        /// <summary>
        /// This item toggles the control's status bar, and showTextItem above toggles its toolbar.
        /// </summary>
        protected void showParagraphMarksItem_CheckedChanged(object sender, EventArgs e) => tern.ShowStatusBar = !tern.ShowStatusBar;
        /// <summary>
        /// The border margin follows the editor's first-option check.
        /// </summary>
        protected void showFormattingItem_CheckedChanged(object sender, EventArgs e) => tern.BorderMargin = IsFirstOptionChecked();
        /// <summary>
        /// These items only refresh the editor; nothing else changes on the control here.
        /// </summary>
        protected void showFieldsItem_CheckedChanged(object sender, EventArgs e) => RefreshEditor();
        protected void showBookmarksItem_CheckedChanged(object sender, EventArgs e) => RefreshEditor();
        protected void showCommentsItem_ItemClick(object sender, EventArgs e) => RefreshEditor();
        protected void showHiddenTextItem_ItemClick(object sender, EventArgs e) => RefreshEditor();
        /// <summary>Page orientation: portrait or landscape.</summary>
        protected void orientationItem_ItemClick(object sender, EventArgs e) { Orizzontale = !Orizzontale; RefreshEditor(); }
        public bool Orizzontale { get; set; }
        #endregion

        #region commands this control does not offer
        protected void hyperlinkItem_ItemClick(object sender, EventArgs e) => NotAvailable();
        protected void bookmarkItem_ItemClick(object sender, EventArgs e) => NotAvailable();
        protected void spellCheckItem_ItemClick(object sender, EventArgs e) => NotAvailable();
        protected void toolsItem_ItemClick(object sender, EventArgs e) => NotAvailable();
        protected void mergeItem_ItemClick(object sender, EventArgs e) => NotAvailable();
        protected void unionItem_ItemClick(object sender, EventArgs e) => NotAvailable();

        /// <summary>
        /// The title is used as the caption, or an empty caption when the title is null.
        /// </summary>
        void NotAvailable() => MessageBox.Show(this, EditorStrings.FunzioneNonDisponibile, Titolo ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
        #endregion
    }
}
