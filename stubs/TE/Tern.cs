// Stand-in for the TE Edit Control's Tern control (namespace SubSystems.TE): a plain Windows Forms
// control over a RichTextBox that keeps a real document. It loads and saves RTF and text (strings,
// files, streams), searches and replaces, inserts text and pictures, reports pages and the cursor,
// runs the few commands its callers send and writes a simple PDF of the text. Licence keys,
// rulers, scroll bars and view options are only stored. Paragraph spacing and borders, which the
// RichTextBox does not keep, are kept by TernParagraphs.cs.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SubSystems.TE
{
    public partial class Tern : Control
    {
        /// <summary>Lines of text counted as one page for the page count and the PDF.</summary>
        public const int LinesPerPage = 50;
        /// <summary>Commands for TerCommand / TerMenuEnable2: copy, paste, header/footer editing
        /// on/off (the callers' numbers), and cut, undo, redo, select all, print, print preview.</summary>
        public const int CmdCopy = 638, CmdPaste = 747, CmdHdrFtr = 676,
            CmdCut = 637, CmdUndo = 639, CmdRedo = 640, CmdSelectAll = 641, CmdPrint = 642,
            CmdAlignLeft = 643, CmdAlignCenter = 644, CmdAlignRight = 645, CmdIndent = 646, CmdOutdent = 647, CmdBullet = 648,
            CmdPrintPreview = 649;

        readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, HideSelection = false };
        string rtfBeforeHandle;
        /// <summary>The RTF as loaded, given back as it is until the document is edited (the
        /// RichTextBox drops the colour table, the style sheet and most formatting).</summary>
        string rtfLoaded;

        static Tern() => StandIns.MonoKerningFonts.Tolerate();

        public Tern()
        {
            Controls.Add(box);
            box.SelectionChanged += (s, e) => TerSelectionChanged?.Invoke(this, EventArgs.Empty);
            box.TextChanged += (s, e) => { rtfLoaded = null; KeepParagraphs(); TerSelectionChanged?.Invoke(this, EventArgs.Empty); };
        }

        /// <summary>Raised when the caret, the selection or the text changes.</summary>
        public event EventHandler TerSelectionChanged;

        public bool BorderMargin { get; set; }
        public int Command { get; set; }
        public string Data { get; set; }
        public string DictPath { get; set; }
        public bool DoClassCleanup { get; set; }
        public byte[] DocxData { get; set; }
        public bool FittedView { get; set; }
        public bool HorzScrollBar { get; set; }
        public string HtmlAddOnKey { get; set; }
        public bool InServer { get; set; }
        public bool InWebPage { get; set; }
        public bool PageMode { get; set; }
        public bool PrintViewMode { get; set; }
        public bool RTFOutput { get; set; }
        public bool ShowRuler { get; set; }
        public bool ShowStatusBar { get; set; }
        public bool ShowToolBar { get; set; }
        public bool ShowVertRuler { get; set; }
        public string SpellTimeDllFolder { get; set; }
        public string SpellTimeKey { get; set; }
        public string TernKey { get; set; }
        public bool UseWindow { get; set; }
        public bool VertScrollBar { get; set; }
        public bool WordWrap { get => box.WordWrap; set => box.WordWrap = value; }
        public bool ReadOnlyMode { get => box.ReadOnly; set => box.ReadOnly = value; }
        /// <summary>True while the caret is in the header/footer (command 676 or TerPosHdrFtr).</summary>
        public bool InHdrFtr { get; private set; }

        /// <summary>The document's plain text.</summary>
        public override string Text { get => box.Text; set => box.Text = value ?? ""; }

        /// <summary>Loads the buffer: RTF when it starts with "{\rtf", plain text otherwise. The
        /// document counts as unmodified afterwards.</summary>
        public bool SetTerBuffer(string data, string title)
        {
            data = data ?? "";
            bool rtf = data.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal);
            if (rtf)
            {
                data = Escape(data);
                try { box.Rtf = data; } catch (ArgumentException) { return false; }
                rtfBeforeHandle = box.IsHandleCreated ? null : data;
            }
            else { box.Text = data; rtfBeforeHandle = null; }
            ReadParagraphs(data);
            rtfLoaded = rtf ? data : null;
            box.Select(0, 0);
            box.Modified = false;
            return true;
        }

        /// <summary>The document as RTF, each character above 127 escaped.</summary>
        public string GetTerBuffer() => rtfLoaded ?? WriteTables(WriteParagraphs(EscapeWritten(box.Rtf)));

        static readonly Encoding Ansi = Encoding.GetEncoding(1252);

        /// <summary>A character above 127 as the control writes it: \'xx when code page 1252 has
        /// it, \uN? otherwise.</summary>
        static string Escape(char c)
        {
            byte b = Ansi.GetBytes(new[] { c })[0];
            return Ansi.GetString(new[] { b })[0] == c ? "\\'" + b.ToString("x2") : "\\u" + (short)c + "?";
        }

        /// <summary>The RTF given may hold characters above 127 as they are (the composers insert
        /// values as text): the control keeps each escaped, as it writes them.</summary>
        static string Escape(string rtf)
        {
            var sb = new StringBuilder(rtf.Length);
            foreach (char c in rtf) if (c > 127) sb.Append(Escape(c)); else sb.Append(c);
            return sb.ToString();
        }

        /// <summary>The RichTextBox writes each character above 127 as \' and its code in hex,
        /// which reads back right only up to 255: each is written again, in the order of the text,
        /// as the control writes it.</summary>
        string EscapeWritten(string rtf)
        {
            var sb = new StringBuilder(rtf.Length);
            int at = 0;
            foreach (char c in box.Text)
            {
                string written = "\\'" + ((int)c).ToString("X2");
                int i = c > 127 ? rtf.IndexOf(written, at, StringComparison.Ordinal) : -1;
                if (i < 0) continue;
                sb.Append(rtf, at, i - at).Append(Escape(c));
                at = i + written.Length;
            }
            return sb.Append(rtf, at, rtf.Length - at).ToString();
        }

        /// <summary>The RichTextBox writes the font table only (and a colour table when a colour is
        /// used); the control writes the colour table and the style sheet after the font table, as
        /// the library does.</summary>
        static string WriteTables(string rtf)
        {
            int start = rtf.IndexOf("{\\fonttbl", StringComparison.Ordinal), end = start, depth = 0;
            if (start < 0) return rtf;
            do { if (rtf[end] == '\\') end++; else if (rtf[end] == '{') depth++; else if (rtf[end] == '}') depth--; end++; } while (depth > 0);
            if (!rtf.Contains("{\\colortbl")) rtf = rtf.Insert(end, "{\\colortbl ;}");
            if (!rtf.Contains("{\\stylesheet")) rtf = rtf.Insert(rtf.IndexOf('}', rtf.IndexOf("{\\colortbl", StringComparison.Ordinal)) + 1, "{\\stylesheet{\\s0 Normal;}}");
            return rtf;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (rtfBeforeHandle != null)
            {
                var keep = paragraphs;
                string loaded = rtfLoaded;
                int start = box.SelectionStart, length = box.SelectionLength;
                box.Rtf = rtfBeforeHandle;
                paragraphs = keep;
                rtfLoaded = loaded;
                box.Select(start, length);
                rtfBeforeHandle = null;
                box.Modified = false;
            }
        }

        /// <summary>Loads an .rtf or text file.</summary>
        public bool ReadTerFile(string fileName) => File.Exists(fileName) && SetTerBuffer(File.ReadAllText(fileName, Encoding.Default), fileName);

        /// <summary>Loads RTF or text from a stream.</summary>
        public bool ReadTerStream(Stream stream)
        {
            using (var r = new StreamReader(stream, Encoding.Default, true, 4096, true)) return SetTerBuffer(r.ReadToEnd(), null);
        }

        /// <summary>Saves by extension: .pdf writes a PDF of the text, .txt plain text, anything
        /// else RTF. The document counts as unmodified afterwards.</summary>
        public bool SaveTerFile(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            if (ext == ".pdf") return SaveTerPdf(fileName);
            else if (ext == ".txt") File.WriteAllText(fileName, box.Text, Encoding.Default);
            else File.WriteAllText(fileName, GetTerBuffer(), Encoding.ASCII);
            box.Modified = false;
            return true;
        }

        public bool TerIsModified() => box.Modified;
        public bool Modified { get => box.Modified; set => box.Modified = value; }

        /// <summary>Writes a PDF of the text, whatever the file's extension.</summary>
        public bool SaveTerPdf(string fileName)
        {
            File.WriteAllBytes(fileName, TextPdf.Write(box.Text, LinesPerPage));
            return true;
        }

        /// <summary>Font of the selection (or of what is typed next); a null name, a size of 0 or
        /// no style keeps that part.</summary>
        public bool TerSetFont(string name, float size, FontStyle? style = null)
        {
            rtfLoaded = null;
            Font f = box.SelectionFont ?? box.Font;
            try { box.SelectionFont = new Font(string.IsNullOrEmpty(name) ? f.FontFamily.Name : name, size > 0 ? size : f.Size, style ?? f.Style); }
            catch (ArgumentException) { return false; }
            return true;
        }

        public void TerSetTextColor(Color color) { rtfLoaded = null; box.SelectionColor = color; }
        public void TerSetBackColor(Color color) { rtfLoaded = null; box.SelectionBackColor = color; }

        public void TerSetZoom(int percent)
        {
            if (percent > 0) try { box.ZoomFactor = percent / 100f; } catch (NotSupportedException) { }
        }

        /// <summary>Option bits: 2 search (1 also selects the match), 4 replace the characters
        /// start..end (inclusive) with the replacement, 16 case-sensitive, 32 whole words, 128
        /// backward (the match must start before start). Returns the match position or -1; a
        /// replacement returns start.</summary>
        public int TerSearchReplace2(string search, string replace, int options, int start, int end)
        {
            string text = box.Text;
            if ((options & 4) != 0 && string.IsNullOrEmpty(search))
            {
                if (start < 0 || start > text.Length) return -1;
                int len = Math.Min(text.Length, end + 1) - start;
                box.Select(start, Math.Max(0, len));
                box.SelectedText = replace ?? "";
                return start;
            }
            if (string.IsNullOrEmpty(search)) return -1;
            var cmp = (options & 16) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool back = (options & 128) != 0;
            int pos = Math.Max(0, Math.Min(start, text.Length));
            while (true)
            {
                pos = back ? (pos - 1 < 0 ? -1 : text.LastIndexOf(search, pos - 1, pos, cmp))
                           : (pos > text.Length ? -1 : text.IndexOf(search, pos, cmp));
                if (pos < 0) return -1;
                if ((options & 32) == 0 || IsWholeWord(text, pos, search.Length)) break;
                if (!back) pos++;
            }
            if ((options & 1) != 0) box.Select(pos, search.Length);
            return pos;
        }

        static bool IsWholeWord(string text, int pos, int len) =>
            (pos == 0 || !char.IsLetterOrDigit(text[pos - 1])) && (pos + len >= text.Length || !char.IsLetterOrDigit(text[pos + len]));

        /// <summary>With both columns -1 the lines are character positions.</summary>
        public bool SelectTerText(int startLine, int startCol, int endLine, int endCol, bool repaint)
        {
            int a = startCol < 0 ? startLine : box.GetFirstCharIndexFromLine(startLine) + startCol;
            int b = endCol < 0 ? endLine : box.GetFirstCharIndexFromLine(endLine) + endCol;
            if (a < 0 || b < a || b > box.TextLength) return false;
            box.Select(a, b - a);
            return true;
        }

        public int TerGetCaretPos() => box.SelectionStart;

        /// <summary>Positions past the end put the caret at the end and return false.</summary>
        public bool TerSetCaretPos(int pos)
        {
            box.Select(Math.Max(0, Math.Min(pos, box.TextLength)), 0);
            return pos >= 0 && pos <= box.TextLength;
        }

        /// <summary>The selected text, or null when nothing is selected.</summary>
        public string TerGetTextSel() => box.SelectionLength > 0 ? box.SelectedText : null;

        /// <summary>Selection start and end as line and column of each.</summary>
        public bool TerGetSelection(out int startLine, out int startCol, out int endLine, out int endCol)
        {
            int a = box.SelectionStart, b = a + box.SelectionLength;
            startLine = box.GetLineFromCharIndex(a); startCol = a - box.GetFirstCharIndexFromLine(startLine);
            endLine = box.GetLineFromCharIndex(b); endCol = b - box.GetFirstCharIndexFromLine(endLine);
            return true;
        }

        /// <summary>Inserts at the caret, replacing the selection.</summary>
        public bool InsertTerText(string text, bool repaint)
        {
            if (box.ReadOnly) return false;
            box.SelectedText = text ?? "";
            return true;
        }

        /// <summary>Pages of LinesPerPage lines; the current page is zero-based.</summary>
        public bool TerGetPageCount(out int pages, out int currentPage)
        {
            int lines = Math.Max(1, box.Lines.Length);
            pages = (lines - 1) / LinesPerPage + 1;
            currentPage = box.GetLineFromCharIndex(box.SelectionStart) / LinesPerPage;
            return true;
        }

        /// <summary>The caret's zero-based line and column; returns whether it is in the
        /// header/footer.</summary>
        public bool GetTerCursorPos(out int line, ref int column)
        {
            line = box.GetLineFromCharIndex(box.SelectionStart);
            column = box.SelectionStart - box.GetFirstCharIndexFromLine(line);
            return InHdrFtr;
        }

        public bool TerCommand(int command)
        {
            rtfLoaded = null;
            switch (command)
            {
                case CmdHdrFtr: InHdrFtr = !InHdrFtr; return true;
                case CmdCopy: if (box.SelectionLength == 0) return false; box.Copy(); return true;
                case CmdPaste: if (box.ReadOnly) return false; box.Paste(); return true;
                case CmdCut: if (box.ReadOnly || box.SelectionLength == 0) return false; box.Cut(); return true;
                case CmdUndo: if (!box.CanUndo) return false; box.Undo(); return true;
                case CmdRedo: if (!box.CanRedo) return false; box.Redo(); return true;
                case CmdSelectAll: box.SelectAll(); return true;
                case CmdPrint: TextPdf.Print(box.Text, Font, LinesPerPage); return true;
                case CmdPrintPreview: TextPdf.Print(box.Text, Font, LinesPerPage, true); return true;
                case CmdAlignLeft: box.SelectionAlignment = HorizontalAlignment.Left; return true;
                case CmdAlignCenter: box.SelectionAlignment = HorizontalAlignment.Center; return true;
                case CmdAlignRight: box.SelectionAlignment = HorizontalAlignment.Right; return true;
                case CmdIndent: box.SelectionIndent += 30; return true;
                case CmdOutdent: box.SelectionIndent = Math.Max(0, box.SelectionIndent - 30); return true;
                case CmdBullet: box.SelectionBullet = !box.SelectionBullet; return true;
                default: return false;
            }
        }

        /// <summary>Whether a command can run now (copy: a selection; paste: clipboard text).</summary>
        public bool TerMenuEnable2(int command)
        {
            switch (command)
            {
                case CmdCopy: case CmdCut: return box.SelectionLength > 0;
                case CmdPaste: return !box.ReadOnly && Clipboard.ContainsText();
                case CmdUndo: return box.CanUndo;
                case CmdRedo: return box.CanRedo;
                default: return command == CmdHdrFtr || command == CmdSelectAll || command == CmdPrint || command == CmdPrintPreview;
            }
        }

        /// <summary>Moves the caret into the header (first line) or footer (last line).</summary>
        public bool TerPosHdrFtr(int page, bool header, int pos, bool repaint)
        {
            InHdrFtr = true;
            return TerSetCaretPos(header ? 0 : box.TextLength);
        }

        /// <summary>Moves the caret to the body text, line and column.</summary>
        public bool TerPosBodyText(int line, int column, bool repaint)
        {
            InHdrFtr = false;
            if (line >= box.Lines.Length && line > 0) return false;
            return TerSetCaretPos(box.GetFirstCharIndexFromLine(Math.Max(0, line)) + column);
        }

        readonly System.Collections.Generic.List<Image> pictures = new System.Collections.Generic.List<Image>();
        int watermark = -1;

        /// <summary>Inserts a picture file at the caret (as a pasted image, or as its name where
        /// the clipboard is not available); returns its picture number, from 1, or 0.</summary>
        public int TerInsertPictureFile(string fileName, bool embed, int align, bool repaint)
        {
            if (!File.Exists(fileName)) return 0;
            Image img;
            using (var fs = File.OpenRead(fileName)) img = new Bitmap(Image.FromStream(fs));
            pictures.Add(img);
            try
            {
                var keep = Clipboard.GetDataObject();
                Clipboard.SetImage(img);
                box.Paste();
                if (keep != null) Clipboard.SetDataObject(keep);
            }
            catch (Exception ex) when (ex is System.Runtime.InteropServices.ExternalException || ex is NotImplementedException || ex is System.Threading.ThreadStateException)
            {
                box.SelectedText = "[" + Path.GetFileName(fileName) + "]";
            }
            return pictures.Count;
        }

        /// <summary>Resizes a picture inserted earlier.</summary>
        public bool TerSetPictSize(int picture, int width, int height)
        {
            if (picture < 1 || picture > pictures.Count || width <= 0 || height <= 0) return false;
            pictures[picture - 1] = new Bitmap(pictures[picture - 1], width, height);
            return true;
        }

        /// <summary>Sets (or with 0 removes) the watermark picture.</summary>
        public bool TerSetWatermarkPict(int picture, bool washout, bool repaint)
        {
            if (picture < 0 || picture > pictures.Count) return false;
            watermark = picture == 0 ? -1 : picture - 1;
            BackgroundImage = watermark < 0 ? null : pictures[watermark];
            return true;
        }
    }
}
