/*
 * Drives the RTF document editor without showing it. A nested Editor subclass sets up
 * DocumentEditorBase and exposes its protected menu handlers. Each test loads, edits, saves and
 * reloads files in its own temporary folder. Commands that open modal dialogs run alongside a
 * WinForms timer. Its ticks fire inside the dialog's message loop, find the open modal form, fill
 * it in and close it, so that the command can return. Controls that are never shown are reached
 * through reflection, via private dialog fields and Control.OnClick. The tests cover loading,
 * saving, RTF and PDF export, read-only mode, find and replace, paragraph formats, print preview,
 * and composed prints with accented letters.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DocumentEditor;
using Xunit;

namespace Program.Tests
{
    public class DocumentEditorTests : IDisposable
    {
        /// <summary>
        /// Pure ASCII RTF with two paragraphs; the tests look for its text after loading it.
        /// </summary>
        const string Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs22 Relazione tecnica dell'impianto elettrico\par Committente: Rossi\par}";
        /// <summary>
        /// A fresh folder per test instance, created in the constructor and deleted with its
        /// contents in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "de-tests-" + Guid.NewGuid().ToString("N"));

        public DocumentEditorTests() => Directory.CreateDirectory(dir);
        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>The base of the editors, set up as each editor does after InitializeComponent.</summary>
        sealed class Editor : DocumentEditorBase
        {
            /// <summary>
            /// Counts DocumentChanged raises; it is subscribed right after the editor is set up.
            /// </summary>
            public int Changes;
            public Editor() { InitializeEditor(); DocumentChanged += (s, e) => Changes++; }
            /// <summary>
            /// Each wrapper calls a protected menu handler directly, with the editor as sender, as
            /// a click on the item would.
            /// </summary>
            public void NewDocument() => newDocumentItem_ItemClick(this, EventArgs.Empty);
            public void Lock() => lockDocumentItem_ItemClick(this, EventArgs.Empty);
            public void ParagraphSpacing() => lineSpacingItem_ItemClick(this, EventArgs.Empty);
            public void ParagraphBorders() => bulletsItem_ItemClick(this, EventArgs.Empty);
            public void ExportRtf() => exportRtfItem_ItemClick(this, EventArgs.Empty);
            public void Save() => saveItem_ItemClick(this, EventArgs.Empty);
        }

        /// <summary>Runs the command; the modal dialog it opens is filled in and closed with OK.</summary>
        static void WithDialog(Action command, Action<Form> fill)
        {
            // The timer ticks on the UI thread. While command() blocks in ShowDialog, the ticks
            // still run from the dialog's modal loop; without them the command would never return.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Copied with ToList because closing a form during the loop can change
                    // OpenForms.
                    foreach (Form open in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => !f.IsDisposed && f.Modal)))
                    {
                        // Until FileDialogs.Ready accepts a form, it is left alone and the timer
                        // keeps ticking.
                        if (!FileDialogs.Ready(open)) continue;
                        // Stopped first so that a later tick cannot fill the same dialog again.
                        timer.Stop();
                        fill(open);
                        // Setting OK ends ShowDialog with the values that fill set.
                        open.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                command();
            }
        }

        /// <summary>
        /// Reads a private instance field. Pass type when the field is declared on a base class,
        /// because GetField on a derived type does not return a base class's private fields.
        /// </summary>
        static object Field(object o, string name, Type type = null) =>
            (type ?? o.GetType()).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);

        /// <summary>Runs the command; the file dialog it opens is given the path and confirmed.</summary>
        static void WithFileDialog(Action command, string path)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only visible modal forms count here, unlike WithDialog.
                    foreach (Form open in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => !f.IsDisposed && f.Modal && f.Visible)))
                    {
                        // Only a form whose private owner field holds a FileDialog is handled; any
                        // other modal form is skipped.
                        if (!FileDialogs.Ready(open) || !(Field(open, "owner") is FileDialog dialog)) continue;
                        timer.Stop();
                        ((ComboBox)Field(dialog, "fileNameComboBox", typeof(FileDialog))).Text = path;
                        // The click is posted with BeginInvoke, so it runs after this tick
                        // returns, from the dialog's own loop, and confirms the path.
                        open.BeginInvoke((Action)((Button)Field(dialog, "openSaveButton", typeof(FileDialog))).PerformClick);
                    }
                };
                timer.Start();
                command();
            }
        }

        /// <summary>A click on a button of a page that is not shown.</summary>
        static void Click(Control button) =>
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });

        /// <summary>
        /// Writes the text as ASCII into the test folder and returns the full path.
        /// </summary>
        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text, Encoding.ASCII);
            return path;
        }

        [Fact]
        public void LoadsAnRtfDocument_SavesIt_AndReadsItBack()
        {
            using (var editor = new Editor())
            {
                string source = Write("relazione.rtf", Rtf);
                Assert.True(editor.CaricaFile(source));
                Assert.Equal(source, editor.FileNameCorrente);
                Assert.False(editor.Modified);
                Assert.Contains("Committente: Rossi", editor.TextEditor.Text);

                // Inserting marks the document modified. Saving to a new path clears the flag and
                // makes that path the current file.
                editor.TextEditor.InsertTerText("#NOME_CLIENTE# ", true);
                Assert.True(editor.Modified);

                string saved = Path.Combine(dir, "salvata.rtf");
                Assert.True(editor.SalvaRtf(saved));
                Assert.False(editor.Modified);
                Assert.Equal(saved, editor.FileNameCorrente);
                Assert.StartsWith(@"{\rtf", File.ReadAllText(saved));

                using (var again = new Editor())
                {
                    Assert.True(again.CaricaFile(saved));
                    // After loading, the text inserted at the caret comes before the original
                    // text, both in the editor and in the reloaded file.
                    Assert.StartsWith("#NOME_CLIENTE# Relazione tecnica", again.TextEditor.Text);
                }
            }
        }

        [Fact]
        public void SaveAfterExportRtf_WritesTheLoadedDocument_TheExportIsACopy()
        {
            using (var editor = new Editor())
            {
                string documento = Write("dichiarazione.rtf", Rtf), copia = Path.Combine(dir, "copia.rtf");
                // Shown, as in its window (the dialog's owner).
                editor.CreateControl();
                editor.CaricaFile(documento);
                editor.TextEditor.InsertTerText("Nota del tecnico. ", true);
                // The export writes a copy that includes the edit. Save afterwards still writes to
                // the loaded file, not to the export's path.
                WithFileDialog(editor.ExportRtf, copia);
                Assert.Contains("Nota del tecnico. ", File.ReadAllText(copia));
                editor.Save();
                Assert.Contains("Nota del tecnico. ", File.ReadAllText(documento));
            }
        }

        [Fact]
        public void MissingFile_IsNotLoaded_AndTheDocumentStays()
        {
            using (var editor = new Editor())
            {
                // The text is set without a file, so FileNameCorrente is null. A failed load must
                // leave both the name and the text as they were.
                editor.TestoCorrente = Rtf;
                Assert.False(editor.CaricaFile(Path.Combine(dir, "manca.rtf")));
                Assert.Null(editor.FileNameCorrente);
                Assert.Contains("Relazione tecnica", editor.TextEditor.Text);
            }
        }

        [Fact]
        public void ExportToPdf_WritesAPdfWithTheText()
        {
            using (var editor = new Editor())
            {
                editor.TestoCorrente = Rtf;
                string pdf = Path.Combine(dir, "relazione.pdf");
                Assert.True(editor.SalvaPdf(pdf));
                // Read as Windows-1252 so that each byte maps to one char and PDF markers can be
                // matched as text.
                string content = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
                Assert.StartsWith("%PDF-", content);
                // The line is expected as a PDF literal string, in parentheses.
                Assert.Contains("(Committente: Rossi)", content);
                Assert.EndsWith("%%EOF\n", content);
            }
        }

        [Fact]
        public void LoadAndSave_RaiseDocumentChanged()
        {
            using (var editor = new Editor())
            {
                editor.CaricaFile(Write("a.rtf", Rtf));
                editor.SalvaRtf(Path.Combine(dir, "b.rtf"));
                // At least 2, because loading and saving should each raise the event. Other steps
                // may raise it too, so this is only a lower bound.
                Assert.True(editor.Changes >= 2);
            }
        }

        [Fact]
        public void ReadOnlyDocument_IsNotClearedByNewDocument_AndLockTogglesIt()
        {
            using (var editor = new Editor())
            {
                editor.TestoCorrente = Rtf;
                // ReadOnly switches the text control to read-only mode; NewDocument then leaves
                // the text alone.
                editor.ReadOnly = true;
                Assert.True(editor.TextEditor.ReadOnlyMode);
                editor.NewDocument();
                Assert.Contains("Relazione tecnica", editor.TextEditor.Text);

                // Lock turns ReadOnly off, so a new document then clears the text and the file
                // name.
                editor.Lock();
                Assert.False(editor.ReadOnly);
                editor.NewDocument();
                Assert.Equal(string.Empty, editor.TextEditor.Text);
                Assert.Null(editor.FileNameCorrente);
            }
        }

        [Fact]
        public void FindingAWordThatIsNotThere_AsksWhetherToSearchFromTheStart()
        {
            using (var editor = new Editor())
            using (var find = new FindReplaceControl())
            using (var timer = new Timer { Interval = 100 })
            {
                editor.TestoCorrente = Rtf;
                find.SetEditor(editor.TextEditor);
                find.Controls.Find("txtTrova", true)[0].Text = "caldaia";
                string caption = null;
                // Any modal form that Find opens is answered No after its caption is recorded.
                // Answering No must leave nothing selected.
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => !f.IsDisposed && f.Modal)))
                    {
                        caption = open.Text;
                        open.DialogResult = DialogResult.No;
                    }
                };
                timer.Start();
                // Find blocks in the message box's modal loop until a tick answers it.
                find.Find();
                Assert.Equal("Trova", caption);
                Assert.Null(editor.TextEditor.TerGetTextSel());
            }
        }

        [Fact]
        public void ReplaceAll_ReplacesEveryMatchFromTheCaret_AndLeavesTheTextWhenNothingMatches()
        {
            using (var editor = new Editor())
            using (var find = new FindReplaceControl())
            {
                editor.TestoCorrente = @"{\rtf1\ansi Impianto A, impianto B e Impianto C\par}";
                find.SetEditor(editor.TextEditor);
                find.Controls.Find("txtTrova", true)[0].Text = "impianto";
                find.Controls.Find("txtSostituisci", true)[0].Text = "quadro";
                var replaceAll = find.Controls.Find("btnSostituisciTutto", true)[0];
                // Matching ignores case, so "Impianto" and "impianto" are all replaced: three
                // matches become "quadro".
                Click(replaceAll);
                Assert.StartsWith("quadro A, quadro B e quadro C", editor.TextEditor.Text);
                Assert.True(editor.Modified);

                find.Controls.Find("txtTrova", true)[0].Text = "caldaia";
                // With no match, Replace All leaves the text as it was.
                Click(replaceAll);
                Assert.StartsWith("quadro A, quadro B e quadro C", editor.TextEditor.Text);
            }
        }

        [Fact]
        public void Replace_ReplacesAMatchThatDiffersOnlyInCase()
        {
            using (var editor = new Editor())
            using (var find = new FindReplaceControl())
            {
                editor.TestoCorrente = @"{\rtf1\ansi Impianto A e poi impianto B\par}";
                find.SetEditor(editor.TextEditor);
                find.Controls.Find("txtTrova", true)[0].Text = "impianto";
                find.Controls.Find("txtSostituisci", true)[0].Text = "quadro";
                var replace = find.Controls.Find("btnSostituisci", true)[0];
                // The first click finds and selects "Impianto", the second replaces it.
                Click(replace);
                Click(replace);
                // Only the first match changes; the lowercase one is left for a later click.
                Assert.StartsWith("quadro A e poi impianto B", editor.TextEditor.Text);
            }
        }

        [Fact]
        public void ParagraphSpacingAndBorder_SetInTheirDialogs_AreInTheSavedRtf_AndSurviveReading()
        {
            using (var editor = new Editor())
            {
                editor.TestoCorrente = Rtf;
                // The caret is put in the second paragraph so that the dialogs format only that
                // one.
                editor.TextEditor.TerSetCaretPos(editor.TextEditor.Text.IndexOf("Committente"));
                // 12 and 6 points, at 20 twips per point, are written to RTF as \sb240 and \sa120.
                WithDialog(editor.ParagraphSpacing, form =>
                {
                    ((DevExpress.XtraEditors.SpinEdit)form.Controls.Find("seSpazioPrima", true)[0]).EditValue = 12;
                    ((DevExpress.XtraEditors.SpinEdit)form.Controls.Find("seSpazioDopo", true)[0]).EditValue = 6;
                });
                // The lower border adds \brdrb\brdrs\brdrw10 to the same paragraph.
                WithDialog(editor.ParagraphBorders, form => ((DevExpress.XtraEditors.CheckEdit)form.Controls.Find("ceBordoInferiore", true)[0]).Checked = true);
                Assert.True(editor.Modified);

                string saved = Path.Combine(dir, "paragrafi.rtf");
                editor.SalvaRtf(saved);
                string rtf = File.ReadAllText(saved);
                // Only the second paragraph has them, and the text stays in place.
                Assert.Contains(@"\par\pard\sb240\sa120\brdrb\brdrs\brdrw10 ", rtf);
                // Splitting on \sb240 and subtracting one counts its occurrences. Exactly one
                // means the first paragraph has no spacing.
                Assert.Equal(1, rtf.Split(new[] { @"\sb240" }, StringSplitOptions.None).Length - 1);

                using (var again = new Editor())
                {
                    again.CaricaFile(saved);
                    Assert.Equal(editor.TextEditor.Text, again.TextEditor.Text);
                    again.TextEditor.InsertTerText("Oggetto: impianto" + Environment.NewLine, true);
                    string rtf2 = again.TestoCorrente;
                    // A line typed above moves the format along with its paragraph.
                    Assert.True(rtf2.IndexOf(@"\sb240") > rtf2.IndexOf("Relazione tecnica"));
                    Assert.True(rtf2.IndexOf(@"\sb240") < rtf2.IndexOf("Committente"));
                }
            }
        }

        // The print preview item shows the document's pages in a preview window (it printed). Each modal
        // window is closed from the message loop: with no printer installed Mono's preview, as .NET's, cannot
        // lay out the pages and says so in a message box, which may open while the preview closes.
        [Fact]
        public void PrintPreviewItem_ShowsAPreviewOfTheDocument()
        {
            // Each modal form is recorded once, so it is closed only once even if it stays in
            // OpenForms while closing.
            var shown = new System.Collections.Generic.List<Form>();
            using (var editor = new Editor())
            using (var timer = new Timer { Interval = 100 })
            {
                editor.CaricaFile(Write("relazione.rtf", Rtf));
                timer.Tick += (s, e) =>
                {
                    // The most recently opened modal form not yet handled is picked, so a message
                    // box over the preview is closed first.
                    var open = System.Linq.Enumerable.LastOrDefault(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => !f.IsDisposed && f.Modal && !shown.Contains(f));
                    if (open == null) return;
                    shown.Add(open);
                    // Close is posted, not called, so it runs from the form's own loop after the
                    // tick.
                    open.BeginInvoke((Action)open.Close);
                };
                timer.Start();
                // The handler is looked up on DocumentEditorBase, where it is declared, and
                // invoked on the editor by reflection.
                typeof(DocumentEditorBase).GetMethod("printPreviewItem_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor, new object[] { editor, EventArgs.Empty });
            }
            // Checked after the using block, once the timer is disposed and every shown form has
            // been recorded.
            Assert.Contains(shown, f => f is PrintPreviewDialog);
        }

        /// <summary>A print's composer, with the firm's name typed on its page.</summary>
        sealed class Dichiarazione : Solrozo.Stampa.RTF.RTFManagerBase
        {
            /// <summary>
            /// Binds the IMPRESA variable to this property, so composing replaces #IMPRESA# in the
            /// template with its value.
            /// </summary>
            [Solrozo.Stampa.RTF.Attributes.RTFVariable(Variable = "IMPRESA")]
            public string Impresa { get; set; }

            /// <summary>
            /// Every variable is passed to DefaultSetVariableCase and reported as handled.
            /// </summary>
            protected override bool SetVariable(string variable, out StringBuilder sb)
            {
                sb = new StringBuilder();
                DefaultSetVariableCase(sb, variable);
                return true;
            }
        }

        // The accented letters a composition puts into a print are escaped
        // in the .rtf the editor saves in ASCII, and read back from it (they were saved as "?").
        [Fact]
        public void ComposedPrint_SavedAndReopened_KeepsItsAccentedLetters()
        {
            using (var editor = new Editor { RTFManager = new Dichiarazione { Impresa = "Impianti Città & Figli" } })
            {
                // The template already holds an escaped "à" as \'e0. The firm's name adds another
                // "à" from a C# string when composed.
                editor.TestoCorrente = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}{\colortbl;}{\stylesheet{\s0 Normal;}}\f0\fs22 Dichiarazione di conformit\'e0 dell'impresa #IMPRESA#\par}";
                editor.Componi();
                string saved = Path.Combine(dir, "dichiarazione.rtf");
                editor.SalvaRtf(saved);
                // The composed "à" must appear as the \'e0 escape in the saved file. Reloading
                // then decodes both accents back, as the next editor's text shows.
                Assert.Contains(@"Impianti Citt\'e0 & Figli", File.ReadAllText(saved));

                using (var again = new Editor())
                {
                    again.CaricaFile(saved);
                    Assert.StartsWith("Dichiarazione di conformità dell'impresa Impianti Città & Figli", again.TextEditor.Text);
                }
            }
        }
    }
}
