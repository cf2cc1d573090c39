/*
 * Composes a pratica's prints and checks their text. Each test opens the pratica through FrmDoc,
 * drives CtrlDati and its pages through reflection and simulated clicks, then reads the composed
 * RTF or PDF back from the pratica's prints folder. xunit builds a new instance per test, so the
 * constructor's pratica, temporary folder and client name are fresh every time, and Dispose closes
 * and deletes them. Modal dialogs opened by the code under test are answered by WinForms timers,
 * whose Tick runs inside the dialog's own message loop; each timer must be started before the call
 * that shows the dialog. The usual path is Impianto to add a certification, Seleziona to pick its
 * tree node, Pagina to fetch the page shown, then Genera, Clic or Esegui to compose.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Global;
using Praticus.RTF;
using Praticus.UserControls;
using Praticus.Common.BandaUltraLarga;
using Praticus.Common.Termoidraulico;
using Praticus.Forms;
using Praticus.RTF.Termoidraulico;
using Praticus.UserControls.Termoidraulico;
using Praticus.UserControls.ArchivioModelli;
using Praticus.Common.Elettrico;
using Praticus.QuadroElettrico.NetworkElements;
using Praticus.RTF.Elettrico;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace Program.Tests
{
    // 011 documents: an installation's prints composed from the installed
    // templates into the Documenti folder of a pratica opened in FrmDoc, from its tree's pages as
    // CtrlDati handles them, behind the licence gate.
    public class DocumentiTests : IDisposable
    {
        /// <summary>
        /// The window that hosts the pratica; its ControlloDocumento (a CtrlDati) is the target of
        /// every reflective call made by Esegui, Albero and Pagina.
        /// </summary>
        readonly FrmDoc frm;
        /// <summary>
        /// Read from frm once the user interface is loaded. It stays null if the constructor fails
        /// earlier, which is why Dispose guards every use of it.
        /// </summary>
        readonly DocManager docManager;
        /// <summary>
        /// A shared timer that cancels modal forms once FileDialogs.Ready accepts them. It is
        /// started only around steps that show a refusal dialog and is stopped straight after, so
        /// it never competes with a test's own timer answering a dialog differently.
        /// </summary>
        readonly Timer dialoghi = new Timer { Interval = 150 };
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens) gives each test instance its own
        /// folder. Parallel or repeated runs therefore never share saved pratiche, attachments or
        /// merged PDFs.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "documenti-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// An RTF opening (font table, colour table, stylesheet) with no closing brace. Callers
        /// append a body and then "}", so the group opened by {\rtf1 is balanced only after they
        /// do.
        /// </summary>
        const string Intestazione = @"{\rtf1\ansi\deff0{\fonttbl{\f0\fswiss Arial;}}{\colortbl;\red0\green0\blue0;}{\stylesheet{\s0 Normal;}}";

        public DocumentiTests()
        {
            try
            {
                // The file system manager is initialised first, before any PathManager folder or
                // data store is read below.
                Praticus.FileSystem.FileSystemManager.Initialise();
                // Set through reflection rather than by assignment, and only when empty. A value
                // left by an earlier test instance in the same process is kept.
                if (Core.ApplicationData == null)
                    typeof(Core).GetProperty(nameof(Core.ApplicationData)).SetValue(null, new ApplicationData());
                // Standard attachments are reloaded for every instance. The municipalities list is
                // static and loaded only once per process.
                DataStoreManager.LoadAllegatiStandard();
                if (DataStoreManager.Comuni == null) DataStoreManager.LoadComuni();
                // The candidates are snapshotted with ToList, because setting DialogResult closes
                // a form and would change Application.OpenForms during the enumeration.
                dialoghi.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // A form that is not ready yet is skipped and tried again on the next
                        // tick, 150 ms later.
                        if (!FileDialogs.Ready(f)) continue;
                        // Cancel closes the modal form and returns control to the code that showed
                        // it, as a user dismissing it would.
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                Directory.CreateDirectory(dir);
                // The pratica opened as FrmMain does, from the empty template (document XML and version entry).
                string template = PraticaTests.Contenitore(dir, "FileEmpty", "<PraticusDoc/>", Core.ApplicationInfo.FileVersion);
                // The pratica is opened from the template container built just above, in the
                // temporary folder.
                frm = new FrmDoc(template, null, true, false);
                // Builds the tree and the pnlMain pages that Albero, Seleziona and Pagina look up.
                // DocManager is read only after this step.
                frm.LoadUserInterface();
                docManager = frm.DocManager;
                // Compositions write into FolderPathStampe. Creating it up front gives every
                // test's composed files a folder to land in.
                Directory.CreateDirectory(docManager.FolderPathStampe);
                // The client's first name and surname set here are what many assertions look for:
                // name then surname, surname then name, or the surname alone through
                // #COMMCOGNOME#.
                docManager.Documento.Committente.Nome = "Mario";
                docManager.Documento.Committente.Cognome = "Rossi";
            }
            catch
            {
                // xunit disposes no instance whose constructor failed: the pratica and the folder stay.
                Dispose();
                // A bare throw rethrows the constructor's exception with its stack intact, after
                // the partial state has been cleaned.
                throw;
            }
        }

        /// <summary>
        /// The order matters. The timer goes first so it cannot tick against disposed forms, then
        /// the document is closed before its window is disposed, then the folders are deleted. Each
        /// step is guarded so Dispose also works after a constructor that failed midway.
        /// </summary>
        public void Dispose()
        {
            dialoghi.Dispose();
            // Closing the document before deleting its folder lets the folder be removed without
            // the pratica still referring to it.
            docManager?.CloseDocument();
            frm?.Dispose();
            // The pratica's own working folder lies outside dir, so it is deleted separately and
            // recursively.
            if (docManager != null && Directory.Exists(docManager.FolderPathDocumento)) Directory.Delete(docManager.FolderPathDocumento, true);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>A print template where the program keeps it (its ZENDARO models folder).</summary>
        static void Modello(string file, string corpo)
        {
            // Creates every missing parent folder, so a template can be written into a models
            // folder that does not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The header plus the body plus a closing brace makes one complete RTF document,
            // overwriting any file already there.
            File.WriteAllText(file, Intestazione + corpo + "}");
        }

        /// <summary>An installed print model (data/, ZENDARO container) where the program unpacks it.</summary>
        internal static void Installa(string file)
        {
            // The target folder under the program's models area is created before the copy, since
            // File.Copy does not create folders.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The target path must lie under FolderPathZendaro. The prefix plus one separator is
            // stripped, backslashes become slashes, and the rest is looked up under the
            // container's folder in the sources' data tree. For example, with FolderPathZendaro
            // C:\Z and target C:\Z\Modelli\A.rtf, the source is
            // data/containers/[/Help/PraticusWeb.zendaro]/Modelli/A.rtf. An existing target is
            // overwritten.
            File.Copy(Dati("containers/[/Help/PraticusWeb.zendaro]/" + file.Substring(PathManager.FolderPathZendaro.Length + 1).Replace('\\', '/')), file, true);
        }

        /// <summary>The installed data folder of the sources (data/).</summary>
        static string Dati(string relativo)
        {
            // Starts from the test binaries' folder and climbs parent folders until one holds
            // data/containers. If the root is passed without finding one, Parent becomes null and
            // the next lookup throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "data", "containers"))) dir = dir.Parent;
            // The relative part is combined as given, so it may use forward slashes, as Installa
            // and Impianto pass it.
            return Path.Combine(dir.FullName, "data", relativo);
        }

        /// <summary>The electrical (or given) certification as installed, added to the pratica as
        /// FrmDoc.AddCertificazione does.</summary>
        CertificazioneImpianto Impianto(string xml = "CertificazioneImpiantoElettrico.xml", ModuloA12 modulo = null)
        {
            // The certification XML is copied into the XML models folder, because LoadXmlImpianto
            // is called with the bare file name only.
            File.Copy(Dati("containers/[/Archivi/ArchivioCertificazioni.mdb]/XmlCertificazioni/" + xml), Path.Combine(PathManager.FolderPathModelliXML, xml), true);
            var impianto = DeSerializer.LoadXmlImpianto(xml);
            // A null load fails the test here, rather than as a null reference in the steps below.
            Assert.NotNull(impianto);
            // Every print is pointed into this pratica's prints folder, where the compositions
            // write and the tests read back.
            foreach (var stampa in impianto.StampeImpianto.StampeDocumento)
                stampa.FullFileName = Path.Combine(docManager.FolderPathStampe, stampa.FileName);
            // A module is accepted only for a gas certification; with any other certification, the
            // cast throws.
            if (modulo != null) ((CertificazioneImpiantoGAS)impianto).ModuliA12.Add(modulo);
            // The certification joins the document's list before AggiungiImpianto puts it into the
            // tree and onto its pages.
            docManager.Documento.Certificazioni.Add(impianto);
            // FrmDoc.AddCertificazione past its licence gate (its page's refusal closed), the prints' page shown.
            dialoghi.Start();
            frm.ControlloDocumento.AggiungiImpianto(impianto);
            dialoghi.Stop();
            // LoadImpianto receives whichever node is selected right after the addition, as the
            // page flow would pass it.
            Esegui("LoadImpianto", impianto, Albero.SelectedNode);
            // Selecting the prints node puts CtrlStampe into pnlMain, which is what Genera and
            // most tests then fetch through Pagina.
            Seleziona(impianto.StampeImpianto);
            return impianto;
        }

        /// <summary>A CtrlDati step, as its pages and menus run it.</summary>
        object Esegui(string metodo, params object[] argomenti) =>
            typeof(CtrlDati).GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm.ControlloDocumento, argomenti);

        /// <summary>
        /// Controls.Find searches recursively by name. Indexing [0] throws if the tree is not
        /// there, for example before LoadUserInterface has run.
        /// </summary>
        TreeView Albero => (TreeView)frm.ControlloDocumento.Controls.Find("tvDocumento", true)[0];

        /// <summary>The node of data selected in the pratica's tree: CtrlDati shows its page.</summary>
        void Seleziona(object data) => Albero.SelectedNode = Nodi(Albero.Nodes).First(n => n.Data == data);

        /// <summary>
        /// Only the direct children of pnlMain are searched. Single throws unless exactly one page
        /// of type T is shown, so every caller must first select a node whose page is T.
        /// </summary>
        T Pagina<T>() => frm.ControlloDocumento.Controls.Find("pnlMain", true)[0].Controls.OfType<T>().Single();

        /// <summary>"Componi" on the installation's prints page (CtrlStampe), as CtrlDati handles it.</summary>
        void Genera(StampaDocumento stampa, CertificazioneImpianto impianto) =>
            Pagina<CtrlStampe>().OnModificaStampeEvent(new ModificaStampeEventArg(impianto, stampa, Praticus.Common.Enums.TipoAzioneStampe.Genera, true));

        /// <summary>One of the installation's installed prints, ticked on its page and composed.</summary>
        string Composta(CertificazioneImpianto impianto, string file)
        {
            // Single throws if the certification has no print with that file name, or has two.
            var stampa = impianto.StampeImpianto.StampeDocumento.Single(s => s.FileName == file);
            // Ticking DaGenerare mirrors the tick on the prints page before "Componi".
            stampa.DaGenerare = true;
            Genera(stampa, impianto);
            // The path read back is the one Impianto set, inside the pratica's prints folder.
            return File.ReadAllText(stampa.FullFileName);
        }

        /// <summary>
        /// Calls the private handler named after the button plus "_Click", with a null sender and
        /// EventArgs.Empty. A handler that reads its sender would fail here.
        /// </summary>
        static void Clic(object ctrl, string bottone) =>
            ctrl.GetType().GetMethod(bottone + "_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(ctrl, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Flattens the tree in pre-order, each node before its descendants. A root A with children
        /// B (which holds C) and D yields A, B, C, D. Nodes that are not BaseTreeNode are dropped
        /// together with their subtrees.
        /// </summary>
        static IEnumerable<App.Forms.BaseTreeNode> Nodi(TreeNodeCollection nodi) =>
            nodi.OfType<App.Forms.BaseTreeNode>().SelectMany(n => Nodi(n.Nodes).Prepend(n));

        [Fact]
        public void DichiarazioneDiConformita_ComposedIntoDocumenti_WithClientAndInstallationData()
        {
            var impianto = Impianto();
            impianto.DatiGenerali.Note = "Impianto elettrico appartamento";
            docManager.Documento.Edificio.Indirizzo = "Via Roma 1";
            // The first print of the installed electrical certification is its declaration of
            // conformity, as the file-name assertion below confirms.
            var stampa = impianto.StampeImpianto.StampeDocumento[0];

            Genera(stampa, impianto);

            // The composed file lands where Impianto pointed it, under the pratica's prints
            // folder, with the print's file name.
            Assert.Equal(Path.Combine(docManager.FolderPathStampe, "DichiarazioneConformitaElettrico.rtf"), stampa.FullFileName);
            string rtf = File.ReadAllText(stampa.FullFileName);
            // Name and surname appear joined by one space, in that order.
            Assert.Contains("Mario Rossi", rtf);
            Assert.Contains("Via Roma 1", rtf);
            Assert.Contains("Impianto elettrico appartamento", rtf);
            // The surname's variable is replaced in the output, not left in as text.
            Assert.DoesNotContain("#COMMCOGNOME#", rtf);
        }
    
        // The declaration names the firm where it reads "dell'impresa" (its model used
        // #IMPRESA#, a label).
        [Fact]
        public void DichiarazioneDiConformita_NamesTheFirm()
        {
            // The firm's name is set on the document before the certification is added, and the
            // composer reads it from there.
            docManager.Documento.Impresa.RagioneSocialeDitta = "Elettro Srl";
            var impianto = Impianto();
            var stampa = impianto.StampeImpianto.StampeDocumento[0];

            Genera(stampa, impianto);

            // The trailing comma checks that the name sits inside the sentence, right after
            // "dell'impresa".
            Assert.Contains("dell'impresa Elettro Srl,", File.ReadAllText(stampa.FullFileName));
        }

        [Fact]
        public void RapportoGas_ModuloA12_ComposedByItsScreen()
        {
            // The A/12 module's model must be present under the models folder before its screen
            // composes it.
            Installa(PathManagerTermoIdraulico.FileModelloModuloA12);
            // One hob plus one water-heating boiler gives the "apparecchi 2" counted in the
            // assertion below.
            var modulo = new ModuloA12 { PortataTermicaComplessiva = 34, NumeroPianiCottura = 1, NumeroCaldaiaACS = 1 };
            Impianto("CertificazioneImpiantoGas.xml", modulo);
            // The A/12 node selected (CtrlDati.7), then its print tab.
            Seleziona(modulo);
            // The page's private GeneraDocumentoDiStampa is invoked directly, as its print tab
            // would run it.
            typeof(CtrlModuloA12).GetMethod("GeneraDocumentoDiStampa", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Pagina<CtrlModuloA12>(), null);
            // The module's print is named after the module's Id, in the pratica's prints folder.
            string rtf = File.ReadAllText(Path.Combine(docManager.FolderPathStampe, modulo.Id + ".rtf"));
            // 34 is formatted with "N1" in the current culture, so the expected text uses whatever
            // decimal separator the composer wrote under that same culture.
            Assert.Contains("Portata termica complessiva " + 34.0.ToString("N1") + " kW, apparecchi 2", rtf);
        }

        [Fact]
        public void AttestazioneBUL_StandAlone_SavedAndReopenedByItsForm()
        {
            string file = Path.Combine(dir, "attestazione.bul");
            var documento = DocumentoBandaUltraLarga.Nuovo();
            documento.DatiAttestazione.NumeroAttestazione = "12/2026";
            documento.DatiEdificio.Indirizzo = "Via Roma 1";
            // A save clears Modificato, as the assertion right after checks.
            documento.Salva(file);
            Assert.False(documento.Modificato);

            // This local frm hides the class field. The form loads the document from the file
            // given and is disposed at the end of the block.
            using (var frm = new FrmBandaUltraLarga(file))
            {
                Assert.Equal("12/2026", frm.Documento.DatiAttestazione.NumeroAttestazione);
                Assert.Equal("Via Roma 1", frm.Documento.DatiEdificio.Indirizzo);
                Assert.Equal(file, frm.Documento.NomeFile);
                Assert.False(frm.Documento.Modificato);
            }
        }

        /// <summary>A click on a bar item, as its link on the ribbon or menu raises it.</summary>
        static void Premi(DevExpress.XtraBars.BarItem item, DevExpress.XtraBars.BarItemLink link = null) =>
            typeof(DevExpress.XtraBars.BarItem).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item, new object[] { link });

        [Fact]
        public void AttestazioneBUL_StandAlone_OpenedByItsItemInTheElectricalGroupOfTheMainWindow()
        {
            // The main window is built with no command-line arguments and disposed along with the
            // timer.
            using (var main = new Praticus.FrmMain(new string[0]))
            using (var timer = new Timer { Interval = 100 })
            {
                string titolo = null;
                bool conferma = false;
                // The handler waits for the modal BUL form, stops its own timer so it acts once,
                // and records the title and Conferma's visibility. Conferma is read as a private
                // field of the base dialog class, because GetField does not return a base class's
                // private fields from the derived type.
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<FrmBandaUltraLarga>().FirstOrDefault(f => f.Modal);
                    if (form == null) return;
                    timer.Stop();
                    titolo = form.Text;
                    conferma = ((Control)Campo(form, "btnConferma", typeof(FrmBaseDialogCtrlADFPraticus))).Visible;
                    // Cancel closes the dialog without saving anything.
                    form.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                // The ribbon group is a private field of the main window.
                var gruppo = (DevExpress.XtraBars.Ribbon.RibbonPageGroup)Campo(main, "rpGroupImpianti");
                // Single asserts that the group holds exactly one link to that item.
                var link = gruppo.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Name == "btnGeneraCertBanda");
                // Premi returns only after the modal form has closed, so the values captured by
                // the timer are set when the assertions run.
                Premi(link.Item, link);
                Assert.Equal("Attestazione di Conformità Banda Ultra Larga", titolo);
                // A new attestation is edited: Conferma is there.
                Assert.True(conferma);
            }
        }
    
        [Fact]
        public void ConformitaQuadro_ComposedFromItsModel_AndMarkedGenerated()
        {
            // The switchboard conformity's model must be installed, or nothing is composed (see
            // the missing-model test below).
            Installa(PathManagerElettrico.FilePathElettricoModelloConformitaQuadro);
            docManager.Documento.Impresa.RagioneSocialeDitta = "Elettro Srl";
            // The switchboard's code and description are the values the model is expected to print
            // after "il quadro".
            var conformita = new ConformitaQuadro(new Quadro { SiglaIdentificativa = "QG", Descrizione = "Quadro generale" });
            // No FullFileName is set. The test reads it back after GeneraStampa, so the
            // composition is what sets it.
            var stampa = new StampaDocumento { TipoStampa = Praticus.Common.Enums.TipoStampaCertificazione.CONFORMITA_QUADRO, FileName = conformita.Id + ".rtf" };
            // CtrlDati.GeneraStampa for a switchboard's conformity.
            Esegui("GeneraStampa", stampa, conformita, true);
            string rtf = File.ReadAllText(stampa.FullFileName);
            Assert.Contains("L'impresa Elettro Srl", rtf);
            Assert.Contains("il quadro QG Quadro generale", rtf);
            // A successful composition also marks the conformity as generated.
            Assert.True(conformita.StampaGenerata);
        }

        /// <summary>
        /// Windows-1252 maps each byte to one character, so the binary PDF reads as text. The count
        /// is of "/Type /Page" entries, with \b excluding "/Pages" tree nodes.
        /// </summary>
        static int Pagine(string pdf) => Regex.Matches(File.ReadAllText(pdf, System.Text.Encoding.GetEncoding(1252)), @"/Type\s*/Page\b").Count;

        /// <summary>
        /// Reads a private instance field from the given type, or else from the object's runtime
        /// type, and returns null when no field has that name. The type must be given for a field
        /// declared on a base class.
        /// </summary>
        static object Campo(object o, string nome, Type tipo = null) => (tipo ?? o.GetType()).GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(o);

        // "Componi fascicolo PDF" (CtrlDati.CreaFascicoloPDF): its dialog with the PDF/A option
        // ticked, then the save dialog; the prints and the attachment turned into PDFs and merged.
        // No sRGB profile here, so the PDF/A step tells it and the merged file stays.
        [Fact]
        public void FascicoloPdf_OfTwoDocumentsAndAnAttachment_HasTheirPages()
        {
            var impianto = Impianto();
            // Composing the declaration first gives it an RTF whose PDF becomes part of the merged
            // file.
            var dichiarazione = impianto.StampeImpianto.StampeDocumento[0];
            Genera(dichiarazione, impianto);
            var relazione = new StampaDocumento { Descrizione = "Relazione", FileName = "relazione.rtf", FullFileName = Path.Combine(docManager.FolderPathStampe, "relazione.rtf") };
            // Seventy one-line paragraphs are expected to fill two pages, as asserted below.
            File.WriteAllText(relazione.FullFileName, Intestazione + string.Concat(Enumerable.Range(1, 70).Select(i => @"\pard Riga " + i + @"\par")) + "}");
            impianto.StampeImpianto.StampeDocumento.Add(relazione);
            // Selezionato is set so the attachment is included in the merge.
            var allegato = new Allegato { Descrizione = "Visura camerale", FullFileName = Path.Combine(dir, "visura.pdf"), Selezionato = true };
            impianto.AllegatiETavole.Allegati.ListaAllegati.Add(allegato);
            using (var editor = new DocumentEditor.CtrlTextEditor())
            {
                editor.TestoCorrente = "Visura camerale";
                // The attachment's PDF is produced by the text editor from a single short line, so
                // it is one page.
                editor.SalvaPdf(allegato.FullFileName);
            }
            string fascicolo = Path.Combine(dir, "Fascicolo.pdf"), messaggio = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Each tick handles every visible modal form by its kind: the options dialog
                    // (tick PDF/A, confirm), a file dialog recognised through its private owner
                    // field, and any other form, taken as the closing message.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.IsDisposed && f.Visible).ToList())
                        if (f is FrmBaseDialogCtrlADFPraticus)
                        {
                            ((DevExpress.XtraEditors.CheckEdit)f.Controls.Find("chkEsportaPdfA", true)[0]).Checked = true;
                            ((Button)f.Controls.Find("btnConferma", true)[0]).PerformClick();
                        }
                        else if (Campo(f, "owner") is FileDialog dialogo)
                        {
                            // The file dialog is left for a later tick until it is ready.
                            if (!FileDialogs.Ready(f)) continue;
                            ((ComboBox)Campo(dialogo, "fileNameComboBox", typeof(FileDialog))).Text = fascicolo;
                            // The save button is clicked through BeginInvoke, so the click runs
                            // after this Tick handler returns rather than inside it.
                            f.BeginInvoke((Action)((Button)Campo(dialogo, "openSaveButton", typeof(FileDialog))).PerformClick);
                        }
                        else
                        {
                            // The message text is captured from the message box's private field
                            // for the PDF/A assertion.
                            messaggio = (string)Campo(f, "msgbox_text");
                            f.DialogResult = DialogResult.OK;
                        }
                };
                timer.Start();
                // A null print with ComponiFascicoloPDF asks for the whole dossier of the
                // installation rather than one print.
                Pagina<CtrlStampe>().OnModificaStampeEvent(new ModificaStampeEventArg(impianto, null, Praticus.Common.Enums.TipoAzioneStampe.ComponiFascicoloPDF, false));
            }

            // Each print's PDF sits beside its RTF, with the extension changed.
            string pdf(StampaDocumento x) => Path.ChangeExtension(x.FullFileName, ".pdf");
            Assert.Equal(2, Pagine(pdf(relazione)));
            // The merged file holds the declaration's pages, plus the two of the report, plus the
            // attachment's one. A one-page declaration gives 1 + 2 + 1 = 4.
            Assert.Equal(Pagine(pdf(dichiarazione)) + 2 + 1, Pagine(fascicolo));
            Assert.Contains("PDF/A", messaggio);
        }

        [Fact]
        public void UnknownVariable_IsComposedAsItsOwnName_TheOthersFilled()
        {
            var impianto = Impianto();
            var stampa = impianto.StampeImpianto.StampeDocumento[0];
            // An installed variable is swapped for one the composer does not know.
            stampa.ModelloPerStampa.Rtf = stampa.ModelloPerStampa.Rtf.Replace("#MAT_ELE#", "#VARIABILE_IGNOTA#");

            Genera(stampa, impianto);

            string rtf = File.ReadAllText(stampa.FullFileName);
            // The unknown variable comes out as its bare name, with the # markers dropped.
            Assert.Contains("VARIABILE_IGNOTA", rtf);
            Assert.DoesNotContain("#VARIABILE_IGNOTA#", rtf);
            // The other variables are still filled.
            Assert.Contains("Mario", rtf);
        }

        [Fact]
        public void MissingModel_WritesNoDocument()
        {
            // The switchboard model is removed before composing.
            File.Delete(PathManagerElettrico.FilePathElettricoModelloConformitaQuadro);
            var conformita = new ConformitaQuadro(new Quadro { SiglaIdentificativa = "QG" });
            var stampa = new StampaDocumento { TipoStampa = Praticus.Common.Enums.TipoStampaCertificazione.CONFORMITA_QUADRO, FileName = conformita.Id + ".rtf" };
            Esegui("GeneraStampa", stampa, conformita, true);
            // File.Exists also returns false for a null path, so this holds whether or not
            // GeneraStampa set FullFileName.
            Assert.False(File.Exists(stampa.FullFileName));
        }
    
        /// <summary>The template archive as DataStoreManager.Initialise leaves it: the program
        /// models are the installed certification's prints, the user archive is empty.</summary>
        void ArchivioModelli(CertificazioneImpianto sorgente)
        {
            // The non-public constructor is reached by passing true to Activator.CreateInstance.
            var programma = (ArchivioModelliManager)Activator.CreateInstance(typeof(ArchivioModelliManager), true);
            // The program archive receives the templates of the certification's installed prints.
            programma.Modelli.AddRange(sorgente.StampeImpianto.StampeDocumento.Select(x => x.ModelloPerStampa));
            var campi = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            // The private static program archive is replaced through reflection.
            typeof(DataStoreManager).GetField("archivioModelliProgramma", campi).SetValue(null, programma);
            typeof(DataStoreManager).GetField("archivioModelliAll", campi).SetValue(null, null);
            // The user archive is reloaded against the program archive just set.
            DataStoreManager.LoadModelliPerPraticaArchivioUtente();
        }

        [Fact]
        public void CustomisedTemplate_IsComposedNext_AndTheResetPutsTheDefaultBack()
        {
            var impianto = Impianto();
            // A second load of the same XML gives an untouched copy of the installed defaults,
            // separate from the certification in the pratica.
            var sorgente = DeSerializer.LoadXmlImpianto("CertificazioneImpiantoElettrico.xml");
            ArchivioModelli(sorgente);
            var stampa = impianto.StampeImpianto.StampeDocumento[0];
            // The customised template uses only the surname variable, so the assertion expects the
            // client's surname alone.
            stampa.ModelloPerStampa.Rtf = Intestazione + @"\pard Dichiarazione personalizzata per #COMMCOGNOME#\par}";

            Genera(stampa, impianto);
            Assert.Contains("Dichiarazione personalizzata per Rossi", File.ReadAllText(stampa.FullFileName));

            // FrmMain.bbAggiornaRTF: each certification's prints back to the source defaults.
            impianto.RipristinaModelliCertificazione(sorgente);

            // The reset also removes the print composed from the customised template.
            Assert.False(File.Exists(stampa.FullFileName));
            // The template is back to the source's text, exactly.
            Assert.Equal(sorgente.StampeImpianto.StampeDocumento[0].ModelloPerStampa.Rtf, stampa.ModelloPerStampa.Rtf);
            Genera(stampa, impianto);
            // The match stops before the accented letter, which RTF may store as an escape.
            Assert.Contains("DICHIARAZIONE DI CONFORMIT", File.ReadAllText(stampa.FullFileName));
        }
    
        [Fact]
        public void Indice_ListsTheGeneratedDocuments()
        {
            // The index needs its own model installed under the models folder.
            Installa(PathManagerZendaro.FileModelloIndiceDocumento);
            docManager.Documento.CartelloInformativo.Committente = "Mario Rossi";
            var impianto = Impianto();
            // The declaration is composed first, so the index has a generated document to list.
            Genera(impianto.StampeImpianto.StampeDocumento[0], impianto);
            // "Componi" on the index's row: CtrlDati.GeneraIndice.
            var indice = impianto.StampeImpianto.StampeDocumento.Single(s => s.TipoStampa == Praticus.Common.Enums.TipoStampaCertificazione.INDICE_STAMPE_IMPIANTO);
            Genera(indice, impianto);
            string rtf = File.ReadAllText(indice.FullFileName);
            Assert.Contains("Committente: Mario Rossi", rtf);
            // The accented letter is again left out of the match.
            Assert.Contains(" - Dichiarazione di conformit", rtf);
        }

        [Fact]
        public void DocumentEditedFromThePrintScreen_IsSavedAndShownAgain()
        {
            var impianto = Impianto();
            var stampa = impianto.StampeImpianto.StampeDocumento[0];
            Genera(stampa, impianto);
            // The document's node selected: its print page (CtrlDati.7, GeneraStampaModelli).
            Seleziona(stampa);
            var ctrl = Pagina<CtrlStampaBase>();
            using (var timer = new Timer { Interval = 100 })
            {
                var viewer = (DocumentEditor.CtrlTextEditor)ctrl.Controls.Find("ctrlTextEditor", true)[0];
                // The viewer shows the composed print read-only; it is edited only through the
                // separate editor window.
                Assert.True(viewer.ReadOnly);
                // The editor window the print screen opens: the user adds a line and confirms.
                timer.Tick += (s, e) =>
                {
                    // The handler waits for the modal editor window, then stops its timer so the
                    // text is inserted only once.
                    var frm = Application.OpenForms.OfType<FrmTextEditor>().FirstOrDefault(f => f.Modal);
                    if (frm == null) return;
                    timer.Stop();
                    // The line is inserted into the editor's text, and OK confirms the change.
                    frm.ctrlTextEditor.TextEditor.InsertTerText("Nota del tecnico. ", true);
                    frm.DialogResult = DialogResult.OK;
                };
                timer.Start();
                // The viewer's edit command.
                Premi((DevExpress.XtraBars.BarItem)Campo(viewer, "protectItem"));

                // The confirmed text is written back to the print's file.
                Assert.Contains("Nota del tecnico. ", File.ReadAllText(stampa.FullFileName));
                // The viewer reloads the saved text, with the inserted line first.
                Assert.StartsWith("Nota del tecnico. ", viewer.TextEditor.Text);
            }
        }

        // "Componi" on a print's own page names the technical manager chosen for the
        // installation, not the firm's default one.
        [Fact]
        public void ComposedFromItsPage_NamesTheInstallationsTechnicalManager()
        {
            var impianto = Impianto();
            // A second technical manager joins the firm's list and is chosen for this
            // installation.
            var neri = new ResponsabileTecnico { Cognome = "Neri" };
            docManager.Documento.Impresa.Responsabili.Add(neri);
            impianto.DatiGenerali.ResponsabileTecnico = neri;
            var stampa = impianto.StampeImpianto.StampeDocumento[0];
            // A one-line template naming only the technical manager's surname isolates which
            // manager the composer picks.
            stampa.ModelloPerStampa.Rtf = Intestazione + @"\pard Responsabile tecnico #COGNOMERT#\par}";
            Seleziona(stampa);

            // The compose button of the print's own page, clicked as the user would.
            Clic(Pagina<CtrlStampaBase>(), "btnComponi");

            Assert.Contains("Responsabile tecnico Neri", File.ReadAllText(stampa.FullFileName));
            // Composing leaves the installation's chosen manager in place, the same instance.
            Assert.Same(neri, impianto.DatiGenerali.ResponsabileTecnico);
        }
    
        [Fact]
        public void Template_LockedIsNotChangedOnCommit_EditedInTheEditorIsKept()
        {
            // The locked-template image is written as a 4 by 4 PNG before CtrlModelloPerStampa is
            // built, so the file the control uses exists.
            Directory.CreateDirectory(Path.GetDirectoryName(PathManagerZendaro.FileImmagineModelloBloccato));
            using (var png = new System.Drawing.Bitmap(4, 4))
            using (var file = File.Create(PathManagerZendaro.FileImmagineModelloBloccato)) png.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            var modello = Impianto().StampeImpianto.StampeDocumento[0].ModelloPerStampa;
            string rtf = modello.Rtf;
            using (var ctrl = new CtrlModelloPerStampa())
            {
                // The document manager is given first, then the template the control edits.
                ctrl.SetData(docManager);
                ctrl.SetData(modello);
                // While read-only, a commit leaves the template's RTF unchanged.
                ctrl.SetReadOnly();
                ctrl.Commit();
                Assert.Equal(rtf, modello.Rtf);

                // Customised: the text edited in 004's editor becomes the template.
                ctrl.UnSetReadOnly();
                ((DocumentEditor.CtrlTextEditor)ctrl.Controls.Find("ctrlTextEditor", true)[0]).TextEditor.InsertTerText("Modello personalizzato ", true);
                // Once editable, a commit takes the editor's text as the template.
                ctrl.Commit();
            }
            Assert.Contains("Modello personalizzato ", modello.Rtf);
            // Changing the template marks the pratica as modified.
            Assert.True(docManager.Documento.IsModified);
        }

        [Fact]
        public void PrintTemplate_EditedOnItsPageInThePratica_IsComposedNext()
        {
            var impianto = Impianto();
            var stampa = impianto.StampeImpianto.StampeDocumento[0];
            // The print's template node selected: its page shows it in the pratica's template editor.
            Seleziona(stampa.ModelloPerStampa);
            // The template editor is a private field of CtrlDati; the assertion below checks it is
            // the very instance the page shows.
            var editor = (DocumentEditor.CtrlTextEditor)Campo(frm.ControlloDocumento, "ctrlTEModelloRTF");
            Assert.Same(editor, Pagina<CtrlModelloPerStampa>().Controls.Find("ctrlTEModelloRTF", true).Single());
            // The inserted text carries a variable, so the composition below shows whether the
            // edit reached the template.
            editor.TextEditor.InsertTerText("Dichiarazione per #COMMCOGNOME# ", true);
            // Another node selected: the page commits the template, then the print is composed.
            Seleziona(stampa);
            Genera(stampa, impianto);
            Assert.Contains("Dichiarazione per Rossi", File.ReadAllText(stampa.FullFileName));
            // Committing the edited template marks the pratica as modified.
            Assert.True(docManager.Documento.IsModified);
        }

        [Fact]
        public void RelazioniTecniche_ElettricaEAntincendio_WithTheirTechnicalData()
        {
            var elettrico = Impianto();
            ((CaratteristicheTecnicheElettrico)elettrico.CaratteristicheTecniche).TipoFornitura = Praticus.Common.Elettrico.EnumsElettrico.EnumTipoFornitura.ContatoreDiRete;
            string rtf = Composta(elettrico, "RelazioneTecnicaElettrico.rtf");
            Assert.Contains("alimentato da un contatore di rete", rtf);
            Assert.Contains("Committente: Mario Rossi", rtf);

            // A second, fire-protection certification is added to the same pratica.
            var antincendio = Impianto("CertificazioneImpiantoAntincendio.xml");
            ((Praticus.Common.Antincendio.CaratteristicheTecnicheAntincendio)antincendio.CaratteristicheTecniche).Alimentazione.TipoAlimentazione = Praticus.Common.Antincendio.EnumsAntincendio.EnumTipoAlimentazione.GruppoPressurizzazione;
            Assert.Contains("alimentato da un gruppo di pressurizzazione", Composta(antincendio, "RelazioneTecnicaAntincendio.rtf"));
        }

        [Fact]
        public void RapportiGas_RelazioneTipologicaEAllegatiTecnici_WithTheInstallationData()
        {
            docManager.Documento.Impresa.RagioneSocialeDitta = "Termo Srl";
            var gas = Impianto("CertificazioneImpiantoGas.xml");
            gas.DatiGenerali.Note = "Impianto a gas cucina";
            ((DatiGeneraliImpiantoTermoidraulico)gas.DatiGenerali).CodicePuntoRiconsegna = "PDR 123";
            Assert.Contains("Descrizione dell'opera: Impianto a gas cucina", Composta(gas, "RelazioneTipologicaDescrittivaGas.rtf"));
            // Both gas reports are composed from the same installation and firm data.
            string rtf = Composta(gas, "AllegatiTecniciObbligatori.rtf");
            Assert.Contains("Impresa: Termo Srl", rtf);
            Assert.Contains("punto di riconsegna PDR 123", rtf);
        }

        [Fact]
        public void RapportoRTV_ComposedFromItsPage_WithTheUserAndTheJudgement()
        {
            // The RTV report's model must be installed before the report is composed.
            Installa(PathManagerTermoIdraulico.FileModelloRTV);
            docManager.Documento.Edificio.Indirizzo = "Via Roma 1";
            var impianto = (CertificazioneImpiantoGAS)Impianto("CertificazioneImpiantoGas.xml");
            var rapporto = new Praticus.Common.Termoidraulico.RTV.RapportoTecnicoVerifica();
            rapporto.Dati.CognomeUtilizzatore = "Bianchi";
            // The judgement chosen here is what the report must mark.
            rapporto.GiudizioRTV.TipoGiudizio = Praticus.Common.Termoidraulico.RTV.GiudizioRTV.EnumEsitoGiudizioRTV.Idoneo;
            // Added on the reports page, its node selected, "Componi" on its report tab.
            impianto.RapportiRTV.Add(rapporto);
            // The reports page's list handler is run with a null sender and an "add" action, which
            // puts the report into the tree so it can be selected.
            Esegui("CtrlRapportiTecniciVerifica_ModifyElencoEvent", null, new Praticus.Event.ModifyElencoModuliEventArgs(rapporto, impianto, Praticus.Common.Enums.TipoAzioneElenco.Aggiungi));
            Seleziona(rapporto);
            // The compose button sits on a nested print control of the report page, reached
            // through its private field.
            Clic(Campo(Pagina<CtrlRapportoRTV>(), "ctrlStampaDocumento1"), "btnComponi");
            string rtf = File.ReadAllText(Path.Combine(docManager.FolderPathStampe, rapporto.Id + ".rtf"));
            Assert.Contains("Impianto in Via Roma 1", rtf);
            Assert.Contains("Utilizzatore: Bianchi", rtf);
            // The chosen judgement is printed as a bold X between brackets, written as an RTF
            // group.
            Assert.Contains(@"Giudizio: [{\b X}] idoneo", rtf);
        }

        [Fact]
        public void AttestazioneBUL_InsideAnInstallation_WithTheFirmAndTheBuilding()
        {
            docManager.Documento.Impresa.RagioneSocialeDitta = "Elettro Srl";
            // The building permit is held on the document itself.
            docManager.Documento.PraticaEdiliziaBUL = "PdC 45/2026";
            docManager.Documento.Impresa.NomeTitolare = "Luca";
            docManager.Documento.Impresa.CognomeTitolare = "Bianchi";
            string rtf = Composta(Impianto(), "AttestazioneBandaUltraLarga.rtf");
            Assert.Contains("L'impresa Elettro Srl", rtf);
            Assert.Contains("pratica edilizia PdC 45/2026", rtf);
            // The firm's holder represents it; the building's client is named.
            Assert.Contains("rappresentata da Bianchi Luca,", rtf);
            Assert.Contains("committente Rossi Mario,", rtf);
        }

        // The permit and the delivery point typed on the BUL page of an
        // electrical installation (its installed model's BUL section) beside a gas and a fire one; leaving
        // the page commits them to the pratica.
        [Fact]
        public void AttestazioneBUL_PermitTypedOnItsPage_WithElectricalGasAndFireInstallations()
        {
            var elettrico = Impianto();
            Impianto("CertificazioneImpiantoGas.xml");
            Impianto("CertificazioneImpiantoAntincendio.xml");
            // Single asserts that the electrical certification has exactly one BUL section.
            Seleziona(elettrico.SezioniInput.Single(x => x.TipoSpeciale == SezioneInput.TipoSpecialeSezioneInput.BandaUltraLarga));
            var pagina = Pagina<Praticus.UserControls.Elettrico.CtrlCaratteristicheTecnicheImpiantoBandaUltraLarga>();
            ((DevExpress.XtraEditors.TextEdit)Campo(pagina, "txtPraticaEdiliziaBUL")).Text = "SCIA 1187/2026";
            ((DevExpress.XtraEditors.TextEdit)Campo(pagina, "txtRiferimentoPdCBUL")).Text = "PDC-RM-0098";
            // Selecting another node makes the BUL page commit what was typed.
            Seleziona(docManager.Documento.Tecnico);
            Assert.Contains("pratica edilizia SCIA 1187/2026, punto di consegna PDC-RM-0098,", Composta(elettrico, "AttestazioneBandaUltraLarga.rtf"));
        }

        [Fact]
        public void PrestazioniV3_OfTheDwelling_WithItsDataAndLevel()
        {
            Installa(PathManagerElettrico.FilePathElettricoModelloPrestazioneV3);
            var impianto = (CertificazioneImpiantoElettrico)Impianto();
            var unita = impianto.UnitaAbitativa;
            // The count of emergency lamps is printed as typed.
            unita.NumeroLampadeEmergenza = 3;
            // With no main switch, the line naming it is left out of the composition.
            unita.InterruttoreGeneralePresente = false;
            // The dwelling's print, as CtrlDati composes it for the dossier.
            Esegui("GeneraStampa", unita.StampaV3, impianto, true);
            string rtf = File.ReadAllText(unita.StampaV3.FullFileName);
            Assert.Contains("lampade di emergenza: 3", rtf);
            Assert.Contains("Committente: Mario Rossi", rtf);
            Assert.DoesNotContain("Interruttore generale presente", rtf);
        }

        [Fact]
        public void TrasmissioneINAIL462_WithTheEmployerAndTheInstaller()
        {
            // The INAIL transmission model must be installed before the transmission is composed.
            Installa(PathManagerElettrico.FilePathElettricoModelloTrasmissioneINAIL462);
            docManager.Documento.Impresa.RagioneSocialeDitta = "Elettro Srl";
            docManager.Documento.Edificio.Indirizzo = "Via Roma 1";
            var impianto = (CertificazioneImpiantoElettrico)Impianto();
            // The employer and the employer's firm are the values the print joins in one line.
            var trasmissione = new TrasmissioneINAILCongiunta { RagioneSocialeDitta = "Officina Bianchi", AnagraficaDatoreLavoro = "Luca Bianchi" };
            // Added on the transmissions page (CtrlTrasmissioniINAIL), its node selected, "Componi" on its print tab.
            impianto.TrasmissioniINAIL.Add(trasmissione);
            // The transmissions page's list handler is run with a null sender and an "add" action,
            // which puts the transmission into the tree.
            Esegui("CtrlTrasmissioniINAIL_ModifyElencoEvent", null, new Praticus.Event.ModifyElencoModuliEventArgs(trasmissione, impianto, Praticus.Common.Enums.TipoAzioneElenco.Aggiungi));
            Seleziona(trasmissione);
            // The compose button sits on a print control inside the transmission page, reached
            // through its private field.
            Clic(Campo(Pagina<Praticus.UserControls.Elettrico.CtrlTrasmissioneINAIL>(), "ctrlStampaDocumento"), "btnComponi");
            // The path read is the one the composition gave the transmission's own print.
            string rtf = File.ReadAllText(trasmissione.StampaDocumento.FullFileName);
            Assert.Contains("Datore di lavoro: Luca Bianchi, ditta Officina Bianchi", rtf);
            Assert.Contains("Impianto in Via Roma 1", rtf);
            // The installer line names the pratica's firm.
            Assert.Contains("Installatore: Elettro Srl", rtf);
        }

        // The installed power typed with its decimal on the transmission's data tab; the move to
        // the report tab stores it in the transmission whole.
        [Fact]
        public void TrasmissioneINAIL462_InstalledPowerTypedWithDecimals_KeepsThem()
        {
            var impianto = (CertificazioneImpiantoElettrico)Impianto();
            var trasmissione = new TrasmissioneINAILCongiunta
            {
                RagioneSocialeDitta = "Officina Bianchi", AnagraficaDatoreLavoro = "Luca Bianchi",
                TipoTrasmissione = TrasmissioneINAILCongiunta.EnumTipoTrasmissione.MessaATerra,
                TipoAttivita = TrasmissioneINAIL462.EnumTipoAttivitaDitta.Cantiere,
            };
            impianto.TrasmissioniINAIL.Add(trasmissione);
            // As with the composition test, the handler puts the transmission into the tree so its
            // page can be shown.
            Esegui("CtrlTrasmissioniINAIL_ModifyElencoEvent", null, new Praticus.Event.ModifyElencoModuliEventArgs(trasmissione, impianto, Praticus.Common.Enums.TipoAzioneElenco.Aggiungi));
            Seleziona(trasmissione);
            var pagina = Pagina<Praticus.UserControls.Elettrico.CtrlTrasmissioneINAIL>();
            ((DevExpress.XtraEditors.SpinEdit)Campo(Campo(pagina, "ctrlDatiTrasmissione"), "sePotenzaInstallata")).EditValue = 12.5m;
            ((DevExpress.XtraTab.XtraTabControl)Campo(pagina, "tabControl")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Campo(pagina, "tabPageRelazione");
            // 12.5 converts to double exactly, so an equality check is valid. A value stored
            // without its decimal would read as 12 or 13.
            Assert.Equal(12.5, trasmissione.PotenzaInstallata);
        }

        [Fact]
        public void CartelloInformativo_TurnedOnAndComposedFromItsPage()
        {
            // The notice board's model must be installed before it is composed.
            Installa(PathManagerZendaro.FileModelloCartelloInforamtivo);
            docManager.Documento.Impresa.RagioneSocialeDitta = "Elettro Srl";
            docManager.Documento.CartelloInformativo.OggettoLavori = "Impianto elettrico";
            // The notice board ticked on the building's page, then "Componi" on its own page.
            Esegui("CtrlEdificio_StampaCartelloInformativoEvent", null, new Praticus.Event.StampaCIEventArgs(true));
            Seleziona(docManager.Documento.CartelloInformativo);
            // The compose button is a private field of CtrlDati itself, not of a nested page.
            Clic(Campo(frm.ControlloDocumento, "ctrlStampaDocumento"), "btnComponi");
            // The composed board is written with no extension.
            string file = Path.Combine(docManager.FolderPathStampe, "File_CartelloInformativo"), rtf = File.ReadAllText(file);
            Assert.Contains("Oggetto dei lavori: Impianto elettrico", rtf);
            Assert.Contains("Committente: Rossi Mario", rtf);
            Assert.Contains("Impresa: Elettro Srl", rtf);
            // Turned off again: its node and its composed board go.
            Esegui("CtrlEdificio_StampaCartelloInformativoEvent", null, new Praticus.Event.StampaCIEventArgs(false));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void AnnullaStampe_TheCurrentOneThenAll_DeleteTheirFiles()
        {
            var impianto = Impianto();
            var dichiarazione = impianto.StampeImpianto.StampeDocumento[0];
            Genera(dichiarazione, impianto);
            // A second print is composed, so the "all" cancellation has something left to delete.
            Composta(impianto, "RelazioneTecnicaElettrico.rtf");
            var relazione = impianto.StampeImpianto.StampeDocumento[1];
            var ctrl = Pagina<CtrlStampe>();
            using (var timer = new Timer { Interval = 100 })
            {
                // Every modal confirmation is answered Yes, for both deletions.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                timer.Start();
                ((DevExpress.XtraGrid.Views.Grid.GridView)Campo(ctrl, "gridViewStampe")).FocusedRowHandle = 0;
                Clic(ctrl, "btnAnnullaStampaCorrente");
                Assert.False(File.Exists(dichiarazione.FullFileName));
                // The report is still there after the first cancellation.
                Assert.True(File.Exists(relazione.FullFileName));
                Clic(ctrl, "btnAnnullaStampe");
            }
            Assert.False(File.Exists(relazione.FullFileName));
        }

        [Fact]
        public void InserisciVariabile_AFieldAsDollarNameAndABlockAsItsMarkers()
        {
            var impianto = Impianto();
            var gruppo = new GruppoInput("Dati");
            // The first field has a name and a label.
            gruppo.CampiDiInput.Add(new Input { Name = "POTENZA", Label = "Potenza impegnata" });
            // The second field has only a name; it is inserted as a block rather than as a $
            // variable.
            gruppo.CampiDiInput.Add(new Input { Name = "NOTE_BLOCCO" });
            var sezione = new SezioneInput("Generale");
            sezione.Gruppi.Add(gruppo);
            impianto.SezioniInput.Add(sezione);
            // The template editor shared by CtrlDati receives the inserted variables.
            var editor = (DocumentEditor.CtrlTextEditor)Campo(frm.ControlloDocumento, "ctrlTEModelloRTF");
            // One pass per field picked: 0 for the first, 1 for the second.
            foreach (int campo in new[] { 0, 1 })
                using (var timer = new Timer { Interval = 100 })
                {
                    // The variable picked in FormSceltaVariabileRTF's tree (the section added last, after the installed ones), then OK.
                    timer.Tick += (s, e) =>
                    {
                        var form = Application.OpenForms.OfType<FormSceltaVariabileRTF>().FirstOrDefault(f => f.Visible);
                        if (form == null) return;
                        timer.Stop();
                        var albero = (DevExpress.XtraTreeList.TreeList)Campo(form, "treeListVariabili");
                        // The path is the last root (the section added above, after the installed
                        // ones), then its first child, the group, then the field with the pass's
                        // index.
                        albero.FocusedNode = albero.Nodes[albero.Nodes.Count - 1].Nodes[0].Nodes[campo];
                        Clic(form, "btnOK");
                    };
                    timer.Start();
                    // The handler opens the picker modally and returns once OK has closed it.
                    Esegui("CtrlTEModelloRTF_InserisciVariabileEvent", null, EventArgs.Empty);
                }
            Assert.Contains("$POTENZA$", editor.TextEditor.Text);
            Assert.Contains("#BLK_END_NOTE_BLOCCO#", editor.TextEditor.Text);
            // The template composed: the composer takes the block out.
            var stampa = impianto.StampeImpianto.StampeDocumento[0];
            // The editor's text, with both insertions, becomes the template.
            stampa.ModelloPerStampa.Rtf = editor.TestoCorrente;
            Genera(stampa, impianto);
            // The composer removes the block's markers from the output.
            Assert.DoesNotContain("BLK_START", File.ReadAllText(stampa.FullFileName));
        }

        // The electrical and fire technical reports name the firm (their models used
        // #IMPRESA#, which those managers fill from a combo no installed section has).
        [Fact]
        public void RelazioniTecniche_NameTheFirm()
        {
            docManager.Documento.Impresa.RagioneSocialeDitta = "Elettro Srl";
            // Both reports are composed from the same pratica firm.
            Assert.Contains("Impresa: Elettro Srl", Composta(Impianto(), "RelazioneTecnicaElettrico.rtf"));
            Assert.Contains("Impresa: Elettro Srl", Composta(Impianto("CertificazioneImpiantoAntincendio.xml"), "RelazioneTecnicaAntincendio.rtf"));
        }

        // "Genera" on the prints page, confirmed, composes the declaration
        // again: the client's surname changed since the first composition is the one it reads.
        [Fact]
        public void Genera_ComposesAgainWhatWasComposed()
        {
            var impianto = Impianto();
            var stampa = impianto.StampeImpianto.StampeDocumento[0];
            Genera(stampa, impianto);
            docManager.Documento.Committente.Cognome = "Bianchi";
            // Only the declaration is ticked, so "Genera" recomposes just that one print.
            impianto.StampeImpianto.StampeDocumento.ForEach(s => s.DaGenerare = s == stampa);
            using (var timer = new Timer { Interval = 100 })
            {
                // Every modal confirmation is answered Yes.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                timer.Start();
                Clic(Pagina<CtrlStampe>(), "btnGenera");
            }
            // The first name set in the constructor comes out with the surname changed after the
            // first composition.
            Assert.Contains("Mario Bianchi", File.ReadAllText(stampa.FullFileName));
        }

        // A switchboard's conformity keeps its Id in the saved pratica, so the
        // reopened one finds its print, `<Id>.rtf`.
        [Fact]
        public void ConformitaQuadro_SavedAndReopened_KeepsItsId()
        {
            var impianto = (CertificazioneImpiantoElettrico)Impianto();
            var conformita = new ConformitaQuadro(new Quadro { SiglaIdentificativa = "QG" });
            // The switchboard is added to the installation and its conformity to the
            // installation's list, the two lists the save writes.
            impianto.Quadri.Add(conformita.Quadro);
            impianto.ConformitaQuadri.Add(conformita);
            string file = Path.Combine(dir, "quadro.DiCo");
            using (var timer = new Timer { Interval = 100 })
            {
                // The save dialog given the file name and Save.
                timer.Tick += (s, e) =>
                {
                    // The first modal form whose private owner field is a FileDialog is taken as
                    // the save dialog.
                    var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && Campo(x, "owner") is FileDialog);
                    if (f == null || !FileDialogs.Ready(f)) return;
                    timer.Stop();
                    // The file name is typed into the dialog's private combo box, and its save
                    // button is clicked after the Tick handler returns.
                    var dialogo = (FileDialog)Campo(f, "owner");
                    ((ComboBox)Campo(dialogo, "fileNameComboBox", typeof(FileDialog))).Text = file;
                    f.BeginInvoke((Action)((Button)Campo(dialogo, "openSaveButton", typeof(FileDialog))).PerformClick);
                };
                timer.Start();
                // SaveDocument returns true once the save dialog has been answered and the pratica
                // written.
                Assert.True(frm.SaveDocument(false, false));
            }
            // The fixture's pratica is closed before the saved file is reopened.
            docManager.CloseDocument();
            // The reopened pratica is closed and its working folder deleted right away, since
            // Dispose cleans only the fixture's pratica.
            using (var riaperta = new FrmDoc(file, new ConversioneFormato(), false, false))
            {
                riaperta.DocManager.CloseDocument();
                Directory.Delete(riaperta.DocManager.FolderPathDocumento, true);
                // The single conformity read back has the Id it had before the save.
                Assert.Equal(conformita.Id, ((CertificazioneImpiantoElettrico)riaperta.DocManager.Documento.Certificazioni.Single()).ConformitaQuadri.Single().Id);
            }
        }

        // The interventions picked from the menu of the gas installation's page (the
        // thermo-hydraulic general data) are described by their labels in its printed report.
        [Fact]
        public void RelazioneTipologicaGas_DescribesTheInterventionsPickedOnItsPage()
        {
            var gas = Impianto("CertificazioneImpiantoGas.xml");
            // Its node selected (the module's refusal closed), then two items of its "add" menu.
            dialoghi.Start();
            Seleziona(gas);
            dialoghi.Stop();
            // The page's "add" menu is a private popup menu field.
            var menu = (DevExpress.XtraBars.PopupMenu)Campo(Pagina<CtrlDatiGeneraliImpiantoTermoidraulico>(), "popupMenu");
            // Items are chosen by their Tag value, 0 and 7. The (int) unboxing throws on a Tag
            // that is not an int.
            foreach (int id in new[] { 0, 7 })
            {
                var link = menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().First(l => (int)l.Item.Tag == id);
                Premi(link.Item, link);
            }
            string rtf = Composta(gas, "RelazioneTipologicaDescrittivaGas.rtf");
            // The two spaces after the colon are part of the expected text.
            Assert.Contains("Descrizione dell'opera:  Nuovo impianto gas, Installazione/allacciamento di apparecchi alimentati a gas", rtf);
        }

        // "Annulla selezione", the prints page shown again (its compose
        // button off, nothing ticked), then "Seleziona tutti": "Genera" is on and composes the prints.
        [Fact]
        public void SelezionaTutti_AfterAnnullaSelezione_GeneraComposesThePrints()
        {
            var impianto = Impianto();
            // Cancelling the selection unticks every print.
            Clic(Pagina<CtrlStampe>(), "btnAnnullaSelezione");
            // Selecting the root and then the prints node again shows the page afresh, so its
            // state is rebuilt from the unticked prints.
            Albero.SelectedNode = Albero.Nodes[0];
            Seleziona(impianto.StampeImpianto);
            var ctrl = Pagina<CtrlStampe>();
            // With nothing ticked, "Genera" is disabled.
            Assert.False(((Control)Campo(ctrl, "btnGenera")).Enabled);
            Clic(ctrl, "btnSelezionaTutti");
            // "Seleziona tutti" ticks every print and enables "Genera".
            Assert.True(((Control)Campo(ctrl, "btnGenera")).Enabled);
            using (var timer = new Timer { Interval = 100 })
            {
                // Every modal confirmation is answered Yes.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                timer.Start();
                Clic(ctrl, "btnGenera");
            }
            // The declaration's file exists once "Genera" has run.
            Assert.True(File.Exists(impianto.StampeImpianto.StampeDocumento[0].FullFileName));
        }
    }
}
