/*
 * Tests that take a pratica through FrmDoc and DocManager: they make it from an empty template
 * container, save it through the save dialog, reopen, close and import it, convert and check
 * files, read older XML models, walk its tree, undo, back it up and drag parts between pratiche.
 * The constructor empties the shared temp folder, initialises the file system, the application
 * data and the data store lists, and writes the template container into that folder; Dispose
 * empties the folder again. Rispondi lets the tests run calls that open modal windows: a timer
 * ticking inside the modal loop notes each message box's text into messaggi and answers the box or
 * fills in the save dialog. Salvata builds on Nuova and Rispondi to write a saved pratica, which
 * many tests then reopen with Apri. Static state is shared across tests: Core.ApplicationData,
 * DataStoreManager's lists and PathManager's folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Event;
using Praticus.Forms;
using Praticus.Global;
using Xunit;

namespace Program.Tests
{
    // 011 the pratica's life: new from the empty template, save, open, close, import,
    // check, undo, through FrmDoc and DocManager as FrmMain joins them, behind the licence gate.
    public class PraticaTests : IDisposable
    {
        // One folder for every test: the save dialog (Mono's) remembers the last folder it saved
        // in, and a later dialog started in a removed folder stops on an error; so it stays, empty.
        readonly string dir = Path.Combine(Path.GetTempPath(), "pratica-tests");
        /// <summary>
        /// Path of the empty template container that the constructor writes; Nuova opens it as a
        /// new, unsaved document.
        /// </summary>
        readonly string template;
        /// <summary>
        /// Message box texts in the order Rispondi saw them; a test clears it after setup steps
        /// whose boxes do not matter to its assertions.
        /// </summary>
        readonly List<string> messaggi = new List<string>();

        /// <summary>
        /// xUnit makes a new instance for each test, so this setup runs before every test and
        /// Dispose runs after it.
        /// </summary>
        public PraticaTests()
        {
            // Anything an earlier run left is removed, and the folder is made again at once so the
            // save dialog's remembered folder still exists.
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            // The start as Core.Initialise leaves it, without the installed containers.
            Praticus.FileSystem.FileSystemManager.Initialise();
            // The documents folder is made after the working folders are initialised; the
            // conversion test's finally block repeats this same pair to put the state back.
            Directory.CreateDirectory(PathManager.FolderPathDoc);
            // The property is set through reflection, and only when it is null, so application
            // data left by an earlier test in the same process (for instance after
            // Core.Initialise) is kept.
            if (Core.ApplicationData == null)
                typeof(Core).GetProperty(nameof(Core.ApplicationData)).SetValue(null, new ApplicationData());
            // Comuni and Province are loaded together, once per process, so the null check on
            // Comuni alone guards both.
            if (DataStoreManager.Comuni == null)
            {
                DataStoreManager.LoadComuni();
                DataStoreManager.LoadProvince();
            }
            // The last folder of the save dialog: this test's folder (the earlier tests' are gone).
            Core.ApplicationData.DirDefault = dir;
            // The empty template (FileEmpty) as installed.
            template = Contenitore(dir, "FileEmpty", "<PraticusDoc/>", Core.ApplicationInfo.FileVersion);
        }

        /// <summary>A pratica container as the template is made: a zip holding the document XML and
        /// the version entry that each save puts back into the container.</summary>
        internal static string Contenitore(string dir, string nome, string xml, decimal versione, string programma = null)
        {
            // The version info is first written as a loose file beside the container and then
            // copied into it as an entry.
            string file = Path.Combine(dir, nome), info = Path.Combine(dir, "versione");
            // SoftwareName falls back to the application's own name; passing another programma
            // gives a container written by a different program, which the rejection test uses.
            new Storage.VersionInfo { SoftwareName = programma ?? Core.ApplicationInfo.ApplicationName, FileVersion = versione }.WriteToFile(info);
            // Create mode opens the file as new, so it throws if the file already exists; each
            // caller uses a fresh name in a folder the constructor has just emptied.
            using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                // Disposing the writer finishes this entry before the next one is added, because
                // an archive in Create mode writes one entry at a time.
                using (var w = new StreamWriter(zip.CreateEntry("FileNameDocumento").Open()))
                    w.Write(xml);
                zip.CreateEntryFromFile(info, "FileNameVersioneInfo");
            }
            return file;
        }

        /// <summary>FrmMain.ApriFile's check of the file before it is loaded.</summary>
        static bool Verifica(string file, ConversioneFormato conversione) =>
            (bool)typeof(DocManager).Assembly.GetType("Praticus.Biz.VersionManager")
                .GetMethod("CheckFile", new[] { typeof(string), typeof(ConversioneFormato), typeof(bool) })
                .Invoke(null, new object[] { file, conversione, true });

        /// <summary>
        /// Deletes and re-creates the folder rather than leaving it gone, because a later save
        /// dialog that starts in a removed folder stops on an error.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
        }

        /// <summary>Runs azione answering each modal window: message boxes with risposta (their text
        /// is kept in messaggi), the save dialog with the file salvaCome.</summary>
        void Rispondi(Action azione, DialogResult risposta = DialogResult.OK, string salvaCome = null)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal window's own message loop
            // keeps dispatching those ticks while azione is blocked inside it; that is how boxes
            // opened by azione get answered.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because answering or closing a window changes
                    // Application.OpenForms while it is being walked; only modal forms that are
                    // not yet disposed are handled.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList())
                    {
                        // The lookup returns null for any form other than Mono's message box, so
                        // testo also tells whether the form is a message box.
                        var testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // The owner field of Mono's file dialog form holds its FileDialog; for
                        // other forms the lookup or the cast yields null.
                        var dialogo = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
                        // A form that FileDialogs.Ready does not yet accept is left alone and
                        // looked at again on a later tick, 100 ms on.
                        if (!FileDialogs.Ready(f)) continue;
                        // The text is noted before the box is answered, so messaggi keeps the
                        // order in which boxes opened.
                        if (testo != null)
                            messaggi.Add((string)testo.GetValue(f));
                        // A save dialog with a target gets the name typed in and its save button
                        // clicked; the click is posted with BeginInvoke so it runs after this tick
                        // handler returns. Otherwise a file dialog is cancelled and any other
                        // modal form gets risposta, and setting DialogResult ends its modal loop.
                        if (dialogo != null && salvaCome != null)
                        {
                            Campo<ComboBox>(dialogo, "fileNameComboBox").Text = salvaCome;
                            f.BeginInvoke((Action)Campo<Button>(dialogo, "openSaveButton").PerformClick);
                        }
                        else
                            f.DialogResult = dialogo != null ? DialogResult.Cancel : risposta;
                    }
                };
                // The timer starts before azione because azione blocks until every window it opens
                // is answered; disposing the timer when the using block ends stops it.
                timer.Start();
                azione();
            }
        }

        /// <summary>
        /// Walks up from the object's type to its base types, because GetField with NonPublic |
        /// Instance does not return private fields declared on a base class; if no type in the
        /// chain has the field, a MissingFieldException naming it is thrown.
        /// </summary>
        static T Campo<T>(object o, string nome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(nome);
        }

        /// <summary>
        /// Opens the template with a null conversion and asserts that it loaded before
        /// LoadUserInterface builds the tree and pages; the caller owns the form and disposes it.
        /// </summary>
        FrmDoc Nuova()
        {
            var frm = new FrmDoc(template, null, true, false);
            Assert.True(frm.DocLoaded);
            frm.LoadUserInterface();
            return frm;
        }

        /// <summary>
        /// Opens an existing pratica with a fresh ConversioneFormato and false as the first flag,
        /// unlike Nuova, and builds its interface the same way.
        /// </summary>
        FrmDoc Apri(string file)
        {
            var frm = new FrmDoc(file, new ConversioneFormato(), false, false);
            Assert.True(frm.DocLoaded);
            frm.LoadUserInterface();
            return frm;
        }

        /// <summary>
        /// Writes a new pratica whose client has the given surname under dir with the .DiCo
        /// extension; for example Salvata("Rossi", "Rossi") gives dir/Rossi.DiCo holding
        /// Committente.Cognome "Rossi".
        /// </summary>
        string Salvata(string nome, string cognome)
        {
            string file = Path.Combine(dir, nome + ".DiCo");
            using (var frm = Nuova())
            {
                frm.DocManager.Documento.Committente.Cognome = cognome;
                // Any box texts go into the assertion's message, so a failed save shows what the
                // program said.
                Rispondi(() => Assert.True(frm.SaveDocument(false, false), string.Join("|", messaggi)), salvaCome: file);
                // The document is closed explicitly before the using block disposes the form, the
                // same order every test here keeps.
                frm.DocManager.CloseDocument();
            }
            return file;
        }

        [Fact]
        public void NuovaPratica_DalModelloVuoto_EUnDocumentoNonSalvatoConIlSuoAlbero()
        {
            using (var frm = Nuova())
            {
                // A new pratica is titled with a quoted Documento and a number, with no folder
                // after it, unlike a saved one.
                Assert.Matches("^'Documento[0-9]+'$", frm.Text);
                Assert.True(frm.DocManager.SaveBeforeClose());
                Assert.True(Directory.Exists(frm.DocManager.FolderPathDocumento));
                var albero = (TreeView)frm.ControlloDocumento.Controls.Find("tvDocumento", true)[0];
                Assert.NotEmpty(albero.Nodes);
                Assert.NotNull(frm.CurrentNode);
            }
        }

        [Fact]
        public void PraticaSalvata_RiapertaDaCapo_DaGliStessiDati()
        {
            // Only the save dialog opens during a clean save, so messaggi stays empty and the
            // recent-files list puts this file first.
            string file = Salvata("Rossi", "Rossi");

            Assert.Empty(messaggi);
            Assert.Equal(file, Core.ApplicationData.RecentFilesManager.RecentFiles[0].FilePath);
            using (var frm = Apri(file))
            {
                Assert.Equal("Rossi", frm.DocManager.Documento.Committente.Cognome);
                // Just reopened and unchanged, so there is nothing to save; the title now carries
                // the file's name and folder.
                Assert.False(frm.DocManager.SaveBeforeClose());
                Assert.Equal("'Rossi' (" + dir + ")", frm.Text);
                frm.DocManager.CloseDocument();
            }
        }
    
        [Fact]
        public void SalvaConNome_ScriveUnAltroFile_ELasciaIlPrimoComEra()
        {
            // Bianchi.DiCo does not exist yet; the second save writes it.
            string rossi = Salvata("Rossi", "Rossi"), bianchi = Path.Combine(dir, "Bianchi.DiCo");
            using (var frm = Apri(rossi))
            {
                frm.DocManager.Documento.Committente.Cognome = "Bianchi";
                // True as SaveDocument's second argument opens the save dialog even though the
                // pratica already has a path, and the answer moves DocManager.FilePath to the new
                // file.
                Rispondi(() => Assert.True(frm.SaveDocument(false, true)), salvaCome: bianchi);
                Assert.Equal(bianchi, frm.DocManager.FilePath);
                Assert.Equal("'Bianchi' (" + dir + ")", frm.Text);
                frm.DocManager.CloseDocument();
            }
            // Reopening both files shows that the first one still holds the surname it was saved
            // with.
            using (var frm = Apri(rossi))
            {
                Assert.Equal("Rossi", frm.DocManager.Documento.Committente.Cognome);
                frm.DocManager.CloseDocument();
            }
            using (var frm = Apri(bianchi))
            {
                Assert.Equal("Bianchi", frm.DocManager.Documento.Committente.Cognome);
                frm.DocManager.CloseDocument();
            }
        }

        // Writing the pratica's file fails (its version entry is gone from the working folder):
        // the save says so and fails, the progress window goes, and the file keeps the pratica
        // as last saved.
        [Fact]
        public void Salva_SeLaScritturaDelFileFallisce_FallisceELasciaIlFileComEra()
        {
            string file = Salvata("Rossi", "Rossi");
            using (var frm = Apri(file))
            {
                frm.DocManager.Documento.Committente.Cognome = "Bianchi";
                File.Delete(Path.Combine(frm.DocManager.FolderPathDocumento, "FileNameVersioneInfo"));
                // No salvaCome is given: the pratica already has its file, so the only window
                // expected is the error box, which is answered OK.
                Rispondi(() => Assert.False(frm.SaveDocument(false, false)));
                Assert.StartsWith("Errore nel salvataggio del file", Assert.Single(messaggi));
                // The progress window is reached through ProgressManager's static frm field; after
                // the failed save it must be hidden.
                Assert.False(((Form)typeof(DocManager).Assembly.GetType("Praticus.Biz.ProgressManager").GetField("frm", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Visible);
                frm.DocManager.CloseDocument();
            }
            using (var frm = Apri(file))
            {
                Assert.Equal("Rossi", frm.DocManager.Documento.Committente.Cognome);
                frm.DocManager.CloseDocument();
            }
        }

        [Fact]
        public void SalvaConNome_AnnullatoDallaFinestraPrincipale_LasciaLaPraticaDaSalvare()
        {
            string rossi = Salvata("Rossi", "Rossi");
            using (var main = new Praticus.FrmMain(new string[0]))
            {
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // The main window shown as behind the licence gate: without its load's web-licence check.
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, typeof(Praticus.FrmMain).GetMethod("FrmMain_Load", flags));
                main.Show();
                // Reflection writes out and ref arguments back into this array, so after the call
                // index 4 holds the FrmDoc that LoadDocument made.
                var args = new object[] { rossi, new ConversioneFormato(), false, false, null };
                Assert.True((bool)typeof(Praticus.FrmMain).GetMethod("LoadDocument", flags).Invoke(main, args));
                var frm = (FrmDoc)args[4];
                Assert.Same(frm, main.ActiveMdiChild);
                frm.DocManager.Documento.Committente.Cognome = "Bianchi";
                // The modified flag is set directly as well as changing the surname, so the
                // save-as path has something to save.
                frm.DocManager.Documento.IsModified = true;

                // Without salvaCome, Rispondi cancels the save dialog; the pratica stays modified
                // and keeps the path of the first file.
                Rispondi(() => typeof(Praticus.FrmMain).GetMethod("SalvaDocumentoConNome", flags).Invoke(main, null));
                Assert.True(frm.DocManager.Documento.IsModified);
                Assert.Equal(rossi, frm.DocManager.FilePath);
                frm.DocManager.CloseDocument();
                frm.Dispose();
            }
        }

        [Fact]
        public void Salva_UnNomeSenzaEstensione_ScriveUnDiCo_CheTrascinatoSullaFinestraSiApre()
        {
            using (var frm = Nuova())
            {
                // The name typed is just C, with no extension; the save adds .DiCo, and the next
                // lines check that file.
                Rispondi(() => Assert.True(frm.SaveDocument(false, false)), salvaCome: Path.Combine(dir, "C"));
                frm.DocManager.CloseDocument();
            }
            string file = Path.Combine(dir, "C.DiCo");
            Assert.True(File.Exists(file));

            using (var main = new Praticus.FrmMain(new string[0]))
            {
                // A file-drop payload carrying the one saved path, handed to the main window's
                // DragDrop handler as if dropped on it.
                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
                Rispondi(() => typeof(Praticus.FrmMain).GetMethod("FrmMain_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, drop }));

                // The drop opens exactly one MDI child, on the dropped file.
                var aperta = Assert.IsType<FrmDoc>(Assert.Single(main.MdiChildren));
                Assert.Equal(file, aperta.DocManager.FilePath);
                aperta.DocManager.CloseDocument();
                aperta.Dispose();
            }
        }

        [Fact]
        public void Chiusura_DiUnaPraticaModificata_ChiedeSeSalvare_EAnnullaLaTieneAperta()
        {
            string file = Salvata("Rossi", "Rossi");
            // Not in a using block, because a close that is not cancelled disposes the form
            // itself.
            var frm = Apri(file);
            frm.Show();
            frm.DocManager.Documento.Committente.Cognome = "Verdi";
            frm.DocManager.Documento.IsModified = true;

            // Cancel on the save question keeps the form open, and exactly one question was asked.
            Rispondi(frm.Close, DialogResult.Cancel);
            Assert.Equal(new[] { "Salvare il file 'Rossi'?" }, messaggi);
            Assert.False(frm.IsDisposed);

            // No closes the form without saving, so the reopened file still holds Rossi rather
            // than Verdi.
            Rispondi(frm.Close, DialogResult.No);
            Assert.True(frm.IsDisposed);
            using (var again = Apri(file))
            {
                Assert.Equal("Rossi", again.DocManager.Documento.Committente.Cognome);
                again.DocManager.CloseDocument();
            }
        }

        [Fact]
        public void Chiusura_DopoUnNomeScrittoNellaPagina_ChiedeSeSalvare()
        {
            var frm = Apri(Salvata("Rossi", "Rossi"));
            frm.Show();
            // Moves from the first node (Dati Generali) to the client's page, where txtCognome
            // lives.
            frm.ControlloDocumento.MoveNextNode();
            // Only the field on the page is changed, not the document, yet closing still asks to
            // save.
            Campo<Control>(frm.ControlloDocumento, "currentControl").Controls.Find("txtCognome", true)[0].Text = "Verdi";

            Rispondi(frm.Close, DialogResult.No);

            Assert.Equal(new[] { "Salvare il file 'Rossi'?" }, messaggi);
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void FileMancante_ODanneggiato_NonSiApre_ColSuoMessaggio()
        {
            string manca = Path.Combine(dir, "manca.DiCo"), rotto = Path.Combine(dir, "rotto.DiCo");
            // Plain text and not a zip container, so opening it cannot load a pratica.
            File.WriteAllText(rotto, "non è una pratica");

            Rispondi(() => Assert.False(new FrmDoc(manca, new ConversioneFormato(), false, false).DocLoaded));
            Rispondi(() => Assert.False(new FrmDoc(rotto, new ConversioneFormato(), false, false).DocLoaded));

            // Each refusal shows its own box, in the order tried: the missing file names its path,
            // the unreadable one gets a general message.
            Assert.Equal(new[] { "Il file '" + manca + "' non esiste.", "Impossibile caricare il file selezionato." }, messaggi);
        }

        [Fact]
        public void FileDiUnAltroProgramma_ODiUnaVersionePiuNuova_VieneRifiutatoDalControllo()
        {
            // Same version as the application but another program's name.
            string altro = Contenitore(dir, "altro.DiCo", "<PraticusDoc/>", Core.ApplicationInfo.FileVersion, "AltroProgramma");
            // Right program, but a version one step past what the application writes.
            string nuovo = Contenitore(dir, "nuovo.DiCo", "<PraticusDoc/>", Core.ApplicationInfo.FileVersion + 1);

            Rispondi(() => Assert.False(Verifica(altro, new ConversioneFormato())));
            Rispondi(() => Assert.False(Verifica(nuovo, new ConversioneFormato())));

            Assert.Contains(messaggi, m => m.Contains("altro.DiCo"));
            // The version is formatted with string.Format, which uses the current culture, the
            // same way the message prints it.
            Assert.Contains(messaggi, m => m.Contains(string.Format("{0}", Core.ApplicationInfo.FileVersion + 1)));
        }

        // A pratica of 4.50 opened and its conversion accepted: the step to 7.00 copies the
        // symbol libraries out of the installed empty template (the start unpacks it).
        [Fact]
        public void FileDiUnaVersionePrecedente_ConfermatoSiConverte()
        {
            // A container stamped 4.50, older than the application's version, so the check offers
            // a conversion.
            string vecchio = Contenitore(dir, "vecchio.DiCo",
                "<PraticusDoc/>", 4.50m);
            var conversione = new ConversioneFormato();
            // Initialised before the check; the finally block brings the working folders back to
            // the state the constructor leaves them in.
            Praticus.DAL.PraticusSys.Initialise();
            try
            {
                // Yes answers the conversion question, the only box that opens, and conversione
                // records 4.50 as the document's original version.
                Rispondi(() => Assert.True(Verifica(vecchio, conversione)), DialogResult.Yes);
                Assert.Single(messaggi);
                Assert.Equal(4.50m, conversione.VersioneOrigineDocumento);
                // The same conversione object is handed to FrmDoc, so the load applies the steps
                // the check accepted.
                using (var frm = new FrmDoc(vecchio, conversione, false, false))
                {
                    Assert.True(frm.DocLoaded);
                    // The step to 7.00 gives the document its images folder and its own libraries.
                    Assert.True(Directory.Exists(frm.DocManager.FolderPathImmagini));
                    Assert.True(File.Exists(frm.DocManager.Documento.FilePathArchivioSimboliAntincendioVDCL));
                    // The copied electrical symbol library must load and contain the block with id
                    // 0doc.
                    Assert.NotNull(Praticus.EditorArchivioSimboli.ArchivioBlocchiStream.Load(frm.DocManager.Documento.FilePathArchivioSimboliElettriciXML).GetBloccoById("0doc"));
                    frm.DocManager.CloseDocument();
                }
            }
            finally
            {
                // The working folders as the fixture's start left them, without the containers.
                Praticus.FileSystem.FileSystemManager.Initialise();
                Directory.CreateDirectory(PathManager.FolderPathDoc);
            }
        }

        // An older model's technical section holding both the gas and the sanitary-water
        // description: a gas installation keeps its gas text, a sanitary-water one takes the
        // sanitary text in the description its page shows.
        [Fact]
        public void SezioneTecnicaVecchia_LaDescrizioneIdroNonSostituisceQuellaGas()
        {
            var xml = new System.Xml.XmlDocument();
            // One section with a group whose inputs hold two rich-text fields, RTF_gas and
            // RTF_idro, read into both kinds of installation below.
            xml.LoadXml("<SEZIONE><NAME>Caratteristiche tecniche</NAME><GRUPPI><GRUPPO><NAME>Impianto</NAME><INPUTS>" +
                "<TEXT_RTF><NAME>RTF_gas</NAME><CURRENT_VALUE>gas</CURRENT_VALUE></TEXT_RTF>" +
                "<TEXT_RTF><NAME>RTF_idro</NAME><CURRENT_VALUE>idro</CURRENT_VALUE></TEXT_RTF></INPUTS></GRUPPO></GRUPPI></SEZIONE>");
            var gas = new Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS();
            // The sanitary-water type is set before loading, since it decides which text ends up
            // in DescrizioneImpiantoGas.
            var idro = new Praticus.Common.Termoidraulico.CertificazioneImpiantoTermoidraulico { TipoCertificazione = Praticus.Common.Enums.TipoCertificazione.IMPIANTO_IDROSANITARIO };
            DeSerializer.LoadSezioneInput(gas, xml.DocumentElement);
            DeSerializer.LoadSezioneInput(idro, xml.DocumentElement);

            var ctGas = (Praticus.Common.Termoidraulico.CaratteristicheTecnicheTermoidraulico)gas.CaratteristicheTecniche;
            // The gas installation keeps each text in its own property: gas in the gas
            // description, idro in the sanitary one.
            Assert.Equal(new[] { "gas", "idro" }, new[] { ctGas.DescrizioneImpiantoGas, ctGas.DescrizioneImpiantoIdrosanitario });
            // For the sanitary-water installation the idro text lands in DescrizioneImpiantoGas,
            // the description its page shows.
            Assert.Equal("idro", ((Praticus.Common.Termoidraulico.CaratteristicheTecnicheTermoidraulico)idro.CaratteristicheTecniche).DescrizioneImpiantoGas);
        }

        // The columns of an older model's table, without their visibility: the one with a width
        // is shown in the grid, the one of width 0 is not.
        [Fact]
        public void ColonneSenzaVisibilita_MostrateSeHannoUnaLarghezza()
        {
            var xml = new System.Xml.XmlDocument();
            // Two columns with widths 120 and 0 and no visibility element.
            xml.LoadXml("<COLONNE><COL_FOGLIO_EXCEL><WIDTH_COL_FOGLIO_EXCEL>120</WIDTH_COL_FOGLIO_EXCEL></COL_FOGLIO_EXCEL>" +
                "<COL_FOGLIO_EXCEL><WIDTH_COL_FOGLIO_EXCEL>0</WIDTH_COL_FOGLIO_EXCEL></COL_FOGLIO_EXCEL></COLONNE>");
            var tabella = new InputTabellaExcel();
            DeSerializer.LoadListaColonneTabellaExcel(tabella, xml.DocumentElement);
            // Only the first two columns are compared: width 120 is shown in the grid, width 0 is
            // not.
            Assert.Equal(new[] { true, false }, tabella.Colonne.Take(2).Select(c => c.VisibileInGriglia));
        }
    
        /// <summary>
        /// The document tree, found by name among the page controls; the first match is taken.
        /// </summary>
        static TreeView Albero(FrmDoc frm) => (TreeView)frm.ControlloDocumento.Controls.Find("tvDocumento", true)[0];

        [Fact]
        public void AvantiNellAlbero_MostraIlNodoSeguente_EDiceAllaFinestraDoveSiPuoAndare()
        {
            using (var frm = Apri(Salvata("Rossi", "Rossi")))
            {
                var passi = new List<NavigatoreEventArgs>();
                // Every navigation event is kept, so the last one tells what the window was told
                // after the move.
                frm.NavigatoreEvent += (s, e) => passi.Add(e);
                Assert.Equal("Dati Generali", frm.CurrentNode.Text);

                frm.ControlloDocumento.MoveNextNode();

                Assert.Equal("Committente e Proprietario", frm.CurrentNode.Text);
                // The client's page sits between the first and last node, so both step directions
                // are enabled.
                Assert.True(passi.Last().NextEnabled && passi.Last().PrevEnabled);
                // The page shows the saved surname, read from the page control that is current
                // after the move.
                Assert.Equal("Rossi", Campo<Control>(frm.ControlloDocumento, "currentControl").Controls.Find("txtCognome", true)[0].Text);
                frm.DocManager.CloseDocument();
            }
        }

        [Fact]
        public void Annulla_RiportaIlValorePrecedenteDelCampo()
        {
            using (var frm = Apri(Salvata("Rossi", "Rossi")))
            {
                frm.ControlloDocumento.MoveNextNode();
                Control cognome = Campo<Control>(frm.ControlloDocumento, "currentControl").Controls.Find("txtCognome", true)[0];
                cognome.Text = "Verdi";

                // Undo puts back the field's earlier value, and Commit writes the field to the
                // document, so both the control and Committente read Rossi again.
                frm.Undo();
                frm.Commit();

                Assert.Equal("Rossi", cognome.Text);
                Assert.Equal("Rossi", frm.DocManager.Documento.Committente.Cognome);
                frm.DocManager.CloseDocument();
            }
        }
    
        [Fact]
        public void Opzioni_ConIlBackupAttivo_OgniSalvataggioRuotaLeCopie()
        {
            string file = Salvata("Rossi", "Rossi"), backup = Path.Combine(dir, "Backup");
            var parametri = Core.ApplicationData.ParametriGenerali;
            try
            {
                using (var opzioni = new FrmOpzioni())
                {
                    opzioni.Show();
                    // SetData fills the options form from the shared ParametriGenerali, and OK
                    // writes the choices back to that same object: backup on, into dir/Backup,
                    // keeping 2 copies.
                    typeof(FrmOpzioni).GetMethod("SetData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(opzioni, new object[] { parametri });
                    Campo<DevExpress.XtraEditors.CheckEdit>(opzioni, "chkBackup").Checked = true;
                    Campo<DevExpress.XtraEditors.TextEdit>(opzioni, "txtBackupFolder").Text = backup;
                    Campo<DevExpress.XtraEditors.SpinEdit>(opzioni, "seNumBackup").Value = 2;
                    Campo<DevExpress.XtraEditors.SimpleButton>(opzioni, "btnOK").PerformClick();
                }
                using (var frm = Apri(file))
                {
                    // Three saves with a limit of 2 copies: the rotation must leave only two
                    // numbered files.
                    for (int i = 0; i < 3; i++)
                        Assert.True(frm.SaveDocument(false, false));
                    frm.DocManager.CloseDocument();
                }
            }
            finally
            {
                // The flag is put back on the shared parameters so saves in later tests write no
                // copies.
                parametri.Backup = false;
            }

            string ext = Core.ApplicationInfo.FileExtension;
            // Sorted by name so the comparison does not depend on the order the folder is listed;
            // the expected names are the file's name plus _01 and _02 and the application's
            // extension.
            Assert.Equal(new[] { "Rossi_01" + ext, "Rossi_02" + ext }, Directory.GetFiles(backup).Select(Path.GetFileName).OrderBy(n => n));
        }
    
        [Fact]
        public void ImportaDatiGenerali_DaUnAltraPratica_CopiaSoloLeSezioniScelte()
        {
            // The source pratica gets all three sections filled; only two of them are imported.
            string da = Path.Combine(dir, "Da.DiCo");
            using (var frm = Nuova())
            {
                frm.DocManager.Documento.Committente.Cognome = "Neri";
                frm.DocManager.Documento.Edificio.Indirizzo = "Via Roma 1";
                frm.DocManager.Documento.Tecnico.Cognome = "Gialli";
                Rispondi(() => Assert.True(frm.SaveDocument(false, false)), salvaCome: da);
                frm.DocManager.CloseDocument();
            }
            using (var frm = Apri(Salvata("A", "Rossi")))
            {
                Documento doc = frm.DocManager.Documento;
                // FrmMain.CopiaDatiGenerali with committente and edificio ticked: the other
                // pratica is read into its own DocManager, read-only.
                var mgrFrom = new DocManager();
                // The source is read into a DocManager of its own, with true as the last flag.
                Assert.True(mgrFrom.Load(da, null, false, true));
                doc.Committente.Copy(mgrFrom.Documento.Committente);
                doc.Edificio.Copy(mgrFrom.Documento.Edificio);
                // Refreshes the open page from the document after the copy.
                frm.ControlloDocumento.AggiornaDatiCorrenti();
                mgrFrom.CloseDocument();

                Assert.Equal("Neri", doc.Committente.Cognome);
                Assert.Equal("Via Roma 1", doc.Edificio.Indirizzo);
                // The technician's section was not ticked, so its surname is not copied.
                Assert.NotEqual("Gialli", doc.Tecnico.Cognome);
                // Closing the source's DocManager must release its file.
                Assert.False(frm.DocManager.IsFileLocked(da));
                frm.DocManager.CloseDocument();
            }
        }
    
        /// <summary>An installation added to the pratica as FrmDoc.AddCertificazione does once the
        /// licence lets it: one section with one required text field shown in its page.</summary>
        static InputText Impianto(FrmDoc frm, string sezione)
        {
            // An electrical installation with a fresh id; the field below is required (AllowNull
            // false) and has its own TextEdit control.
            var impianto = new Praticus.Common.Elettrico.CertificazioneImpiantoElettrico { IdInDocumento = Guid.NewGuid().ToString(), DescrizioneBreve = "Impianti elettrici, elettronici" };
            var campo = new InputText { Name = "Potenza", Label = "Potenza impegnata", AllowNull = false, Control = new DevExpress.XtraEditors.TextEdit() };
            var gruppo = new GruppoInput("Dati");
            gruppo.CampiDiInput.Add(campo);
            impianto.SezioniInput.Add(new SezioneInput(sezione));
            impianto.SezioniInput[0].Gruppi.Add(gruppo);
            frm.DocManager.Documento.Certificazioni.Add(impianto);
            // The installation goes into both the document's list and the tree, so it shows on the
            // page and in checks.
            frm.ControlloDocumento.AggiungiImpianto(impianto);
            return campo;
        }

        [Fact]
        public void VerificaDatiImmessi_SegnalaIlCampoObbligatorioVuoto_EPoiNullaQuandoEPieno()
        {
            using (var frm = Nuova())
            {
                InputText campo = null;
                // Adding the installation may open boxes, so it runs under Rispondi and its
                // messages are cleared afterwards.
                Rispondi(() => campo = Impianto(frm, "Dati tecnici"));
                messaggi.Clear();

                Rispondi(frm.VerificaDatiImmessi);
                // Gives the required field a value of 3 kW, so the second check finds nothing.
                campo.SetDataElement(new Praticus.Common.DataElements.DatoStringa("3 kW", false), false);
                Rispondi(frm.VerificaDatiImmessi);

                // First check: one report for the empty field; second: the message that nothing is
                // missing or invalid.
                Assert.Equal(new[] { "Segnalazione 1 di 1:\nNon è stato impostato alcun valore.", "Non sono stati trovati dati mancanti o non validi." }, messaggi);
            }
        }

        [Fact]
        public void TrascinaIlCommittente_SuUnAltraPratica_LoCopiaENeMostraLaPagina()
        {
            using (var da = Apri(Salvata("Rossi", "Rossi")))
            using (var a = Nuova())
            {
                // The drag payload is keyed by BaseTreeNode's type name and carries the source's
                // client node, the first child of its first node.
                var trascinato = new DataObject(typeof(App.Forms.BaseTreeNode).ToString(), Albero(da).Nodes[0].Nodes[0]);
                var drop = new DragEventArgs(trascinato, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                // The target's DragDrop handler runs with the target tree as sender, as a drop
                // onto it would.
                Rispondi(() => typeof(Praticus.UserControls.CtrlDati).GetMethod("tvDocumento_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(a.ControlloDocumento, new object[] { Albero(a), drop }));

                Assert.Equal("Rossi", a.DocManager.Documento.Committente.Cognome);
                // The drop copies the data and opens the client's page in the target.
                Assert.Equal("Rossi", Campo<Control>(a.ControlloDocumento, "currentControl").Controls.Find("txtCognome", true)[0].Text);
                da.DocManager.CloseDocument();
            }
        }

        // A plant dropped on another pratica, with or without a node selected in its tree,
        // is not copied without the module's licence and the licence message is shown.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TrascinaUnImpianto_SuUnAltraPratica_SenzaLicenzaDelModulo_NonLoCopia(bool nodoSelezionato)
        {
            using (var da = Nuova())
            using (var a = Nuova())
            {
                Rispondi(() => Impianto(da, "Dati tecnici"));
                messaggi.Clear();
                // The installation node from the source: the first child of the tree's second top
                // node, where AggiungiImpianto put it.
                TreeNode impianto = Albero(da).Nodes[1].Nodes[0];
                // The case with a selection picks the target's installations node; the other
                // clears the selection.
                Albero(a).SelectedNode = nodoSelezionato ? Albero(a).Nodes[1] : null;
                Assert.Equal(nodoSelezionato, Albero(a).SelectedNode != null);

                var trascinato = new DataObject(typeof(App.Forms.BaseTreeNode).ToString(), impianto);
                var drop = new DragEventArgs(trascinato, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                Rispondi(() => typeof(Praticus.UserControls.CtrlDati).GetMethod("tvDocumento_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(a.ControlloDocumento, new object[] { Albero(a), drop }));

                // Nothing reaches the target's document or tree, and the only box is the licence
                // message.
                Assert.Empty(a.DocManager.Documento.Certificazioni);
                Assert.Empty(Albero(a).Nodes[1].Nodes);
                Assert.Equal(new[] { "Funzione disponibile solo con il modulo acquistato e la licenza attiva (Praticus-37/08)." }, messaggi);
            }
        }

        // A building and a section dropped from another pratica mark the target
        // modified, so close asks to save them.
        [Fact]
        public void TrascinaEdificioESezione_SuUnAltraPratica_LaSegnanoModificata()
        {
            using (var da = Nuova())
            using (var a = Nuova())
            {
                TreeNode sezione = null;
                // LoadImpianto gives the installation the standard attachments the start loads.
                if (DataStoreManager.AllegatiStandard == null)
                    DataStoreManager.LoadAllegatiStandard();
                // Both pratiche get an installation with its section shown; when the loop ends,
                // sezione points to the target's section because a is visited last.
                foreach (var frm in new[] { da, a })
                {
                    Rispondi(() => Impianto(frm, "Dati tecnici"));
                    // Its section shown, as LoadImpianto shows it when the module's licence is active.
                    typeof(Praticus.UserControls.CtrlDati).GetMethod("LoadImpianto", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(frm.ControlloDocumento, new object[] { frm.DocManager.Documento.Certificazioni[0], Albero(frm).Nodes[1].Nodes[0] });
                    sezione = Albero(frm).Nodes[1].Nodes[0].Nodes.Cast<App.Forms.BaseTreeNode>().First(n => n.Data is SezioneInput);
                }
                Action<TreeNode> trascina = nodo => Rispondi(() => typeof(Praticus.UserControls.CtrlDati).GetMethod("tvDocumento_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(a.ControlloDocumento, new object[] { Albero(a), new DragEventArgs(new DataObject(typeof(App.Forms.BaseTreeNode).ToString(), nodo), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) }));
                // The building address is set on the source so the copy can be seen in the target.
                da.DocManager.Documento.Edificio.Indirizzo = "Via Roma 1";
                // Cleared before each drop, so IsModified being true afterwards comes from the
                // drop alone.
                a.DocManager.Documento.IsModified = false;

                // The fourth child of the source's first node carries the building's data.
                trascina(Albero(da).Nodes[0].Nodes[3]);
                Assert.Equal("Via Roma 1", a.DocManager.Documento.Edificio.Indirizzo);
                Assert.True(a.DocManager.Documento.IsModified);

                a.DocManager.Documento.IsModified = false;
                // The section goes onto the target's own section node.
                Albero(a).SelectedNode = sezione;
                trascina(Albero(da).Nodes[1].Nodes[0].Nodes.Cast<App.Forms.BaseTreeNode>().First(n => n.Data is SezioneInput));
                Assert.True(a.DocManager.Documento.IsModified);
            }
        }

        // An attachment dropped from another pratica brings its file into the
        // target's folder and marks the target modified, so close saves it with its file.
        [Fact]
        public void TrascinaUnAllegato_SuUnAltraPratica_ENelFileDiQuella()
        {
            // The target is a saved file, so after the drop and a Yes on close it can be reopened
            // to check what was written.
            string file = Salvata("A", "Rossi");
            using (var da = Nuova())
            {
                var a = Apri(file);
                a.Show();
                if (DataStoreManager.AllegatiStandard == null)
                    DataStoreManager.LoadAllegatiStandard();
                // The attachment's file name points to a file created below only in the source's
                // attachments folder.
                var pianta = new Allegato { Titolo = "Pianta", Descrizione = "Pianta del piano terra", FileName = "pianta.txt" };
                foreach (var frm in new[] { da, a })
                {
                    Rispondi(() => Impianto(frm, "Dati tecnici"));
                    // The attachments' folder, as the installed template gives each pratica.
                    Directory.CreateDirectory(frm.DocManager.FolderPathAllegati);
                    if (frm == da)
                    {
                        File.WriteAllText(Path.Combine(da.DocManager.FolderPathAllegati, pianta.FileName), "pianta");
                        da.DocManager.Documento.Certificazioni[0].AllegatiETavole.Allegati.ListaAllegati.Add(pianta);
                    }
                    typeof(Praticus.UserControls.CtrlDati).GetMethod("LoadImpianto", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(frm.ControlloDocumento, new object[] { frm.DocManager.Documento.Certificazioni[0], Albero(frm).Nodes[1].Nodes[0] });
                }
                Func<FrmDoc, TreeNode> allegati = frm => Albero(frm).Nodes[1].Nodes[0].Nodes.Cast<App.Forms.BaseTreeNode>().First(n => n.Data is Allegati);
                a.DocManager.Documento.IsModified = false;
                // The target's attachments node is selected as the drop's destination.
                Albero(a).SelectedNode = allegati(a);
                messaggi.Clear();

                // The dragged node is the source's node whose data is the same Allegato object
                // added above.
                var trascinato = new DataObject(typeof(App.Forms.BaseTreeNode).ToString(), allegati(da).Nodes.Cast<App.Forms.BaseTreeNode>().First(n => n.Data == pianta));
                Rispondi(() => typeof(Praticus.UserControls.CtrlDati).GetMethod("tvDocumento_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(a.ControlloDocumento, new object[] { Albero(a), new DragEventArgs(trascinato, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) }));
                // Yes on the save question writes the target with the attachment it took.
                Rispondi(a.Close, DialogResult.Yes);

                Assert.Equal(new[] { "Salvare il file 'A'?" }, messaggi);
                Assert.True(a.IsDisposed);
                using (var again = Apri(file))
                {
                    // The copy is found by title, and its file name is taken from the copy rather
                    // than assumed, then its content is checked in the target's attachments
                    // folder.
                    var copia = again.DocManager.Documento.Certificazioni[0].AllegatiETavole.Allegati.ListaAllegati.Single(x => x.Titolo == "Pianta");
                    Assert.Equal("pianta", File.ReadAllText(Path.Combine(again.DocManager.FolderPathAllegati, copia.FileName)));
                    again.DocManager.CloseDocument();
                }
            }
        }

        // An attachment's node starts the drag that the drop above takes.
        [Fact]
        public void TrascinaUnAllegato_IlSuoNodoAvviaIlTrascinamento()
        {
            // Builds a pratica with one attachment under its installation and starts a drag from
            // that attachment's node.
            using (var frm = Nuova())
            {
                frm.Show();
                if (DataStoreManager.AllegatiStandard == null)
                    DataStoreManager.LoadAllegatiStandard();
                Rispondi(() => Impianto(frm, "Dati tecnici"));
                var pianta = new Allegato { Titolo = "Pianta", FileName = "pianta.txt" };
                frm.DocManager.Documento.Certificazioni[0].AllegatiETavole.Allegati.ListaAllegati.Add(pianta);
                typeof(Praticus.UserControls.CtrlDati).GetMethod("LoadImpianto", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm.ControlloDocumento, new object[] { frm.DocManager.Documento.Certificazioni[0], Albero(frm).Nodes[1].Nodes[0] });
                var nodo = Albero(frm).Nodes[1].Nodes[0].Nodes.Cast<App.Forms.BaseTreeNode>().First(n => n.Data is Allegati).Nodes.Cast<App.Forms.BaseTreeNode>().First(n => n.Data == pianta);
                // Mono asks the drag's source whether to go on when a window that takes drops answers
                // from under the pointer, put on the tree: here it is told to stop.
                bool avviato = false;
                // The handler notes that the drag reached the question and cancels it, so
                // DoDragDrop returns instead of waiting.
                frm.ControlloDocumento.QueryContinueDrag += (s, e) => { avviato = true; e.Action = DragAction.Cancel; };
                // The pointer is put over the middle of the tree, so the window under it is one
                // that takes drops.
                Cursor.Position = Albero(frm).PointToScreen(new System.Drawing.Point(Albero(frm).Width / 2, Albero(frm).Height / 2));
                typeof(Praticus.UserControls.CtrlDati).GetMethod("tvDocumento_ItemDrag", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm.ControlloDocumento, new object[] { Albero(frm), new ItemDragEventArgs(MouseButtons.Left, nodo) });
                // True only if starting the drag from the node reached the drag's question.
                Assert.True(avviato);
            }
        }
    }
}
