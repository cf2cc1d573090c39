using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Elettrico.EnumsElettrico;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.UserControls;
using Praticus.UserControls.Termoidraulico;
using Xunit;
using Nodo = App.Forms.BaseTreeNode;

namespace Program.Tests
{
    // The content of a pratica edited in its tree, F-Gas documents too. A new
    // pratica is opened in FrmDoc from the empty template, as FrmMain does; the module licence is
    // refused, so the installations are added as FrmDoc.AddCertificazione does after its gate,
    // built in code as DeSerializer builds them.
    public class ContenutoTests : IDisposable
    {
        static readonly string template = Path.Combine(Path.GetTempPath(), "contenuto-FileEmpty");
        readonly Praticus.Forms.FrmDoc form = new Praticus.Forms.FrmDoc(template, null, true, false);
        readonly Timer dialoghi = new Timer { Interval = 150 };
        readonly List<string> mostrati = new List<string>();
        DialogResult risposta = DialogResult.Cancel;
        readonly Queue<Action<Form>> passi = new Queue<Action<Form>>();
        readonly DocManager dm;
        readonly CtrlDati dati;
        readonly TreeView albero;

        static ContenutoTests()
        {
            if (Praticus.Global.Core.ApplicationData == null)
                typeof(Praticus.Global.Core).GetProperty("ApplicationData").SetValue(null, new Praticus.Global.ApplicationData());
            DataStoreManager.LoadComuni();
            DataStoreManager.LoadProvince();
            // Without the installed towns file the list stays null (the program ships it).
            typeof(DataStoreManager).GetField("province", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, DataStoreManager.Province ?? new List<Provincia>());
            DataStoreManager.LoadAllegatiStandard();
            Praticus.FileSystem.FileSystemManager.Initialise();
            Directory.CreateDirectory(Praticus.Global.PathManager.FolderPathDoc);
            // The empty template: the document XML and the version entry, zipped.
            File.Delete(template);
            PraticaTests.Contenitore(Path.GetDirectoryName(template), Path.GetFileName(template), "<PraticusDoc/>", Praticus.Global.Core.ApplicationInfo.FileVersion);
        }

        public ContenutoTests()
        {
            try
            {
                // A message box is noted and answered; another dialog gets the next step, or the answer.
                dialoghi.Tick += (s, e) =>
                {
                    var modali = Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && f.Modal).ToList();
                    var box = modali.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    var dialogo = box ?? modali.LastOrDefault();
                    if (dialogo == null)
                        return;
                    if (!FileDialogs.Ready(dialogo)) return;
                    mostrati.Add(box == null ? dialogo.Text : (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) ?? box.Text);
                    if (box == null && passi.Count > 0)
                    {
                        // Run after the tick, so the message box a step raises gets the next tick.
                        var passo = passi.Dequeue();
                        dialogo.BeginInvoke((Action)(() => passo(dialogo)));
                    }
                    else
                        dialogo.DialogResult = risposta;
                };
                dialoghi.Start();
                Assert.True(form.DocLoaded);
                form.Show();
                form.LoadUserInterface();
                dm = form.DocManager;
                dati = form.ControlloDocumento;
                albero = (TreeView)dati.Controls.Find("tvDocumento", true)[0];
            }
            catch
            {
                // xunit disposes no instance whose constructor failed: its timer would go on
                // answering every modal window of the later tests.
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            dialoghi.Dispose();
            dm?.CloseDocument();
            form.Dispose();
            if (dm != null && Directory.Exists(dm.FolderPathDocumento))
                Directory.Delete(dm.FolderPathDocumento, true);
        }

        CertificazioneImpianto Aggiungi(CertificazioneImpianto impianto)
        {
            impianto.IdInDocumento = Guid.NewGuid().ToString();
            dm.Documento.Certificazioni.Add(impianto);
            dati.AggiungiImpianto(impianto);
            return impianto;
        }

        /// <summary>The sections of the installation, as LoadImpianto shows them when the module's licence is active.</summary>
        void Sezioni(CertificazioneImpianto impianto, params SezioneInput.TipoSpecialeSezioneInput[] tipi)
        {
            foreach (var tipo in tipi)
                impianto.SezioniInput.Add(new SezioneInput(tipo.ToString()) { TipoSpeciale = tipo });
            typeof(CtrlDati).GetMethod("LoadImpianto", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dati, new object[] { impianto, Nodo(impianto) });
        }

        /// <summary>A section of one group holding the fields, added to the installation.</summary>
        static SezioneInput Sezione(CertificazioneImpianto impianto, string nome, params Input[] campi)
        {
            var gruppo = new GruppoInput(nome) { LabelTab = nome };
            gruppo.CampiDiInput.AddRange(campi);
            var sezione = new SezioneInput(nome);
            sezione.Gruppi.Add(gruppo);
            impianto.SezioniInput.Add(sezione);
            return sezione;
        }

        /// <summary>The installation as FrmDoc.AddCertificazione takes it past its licence gate: read
        /// from the installed certification archive, added, and its sections shown as LoadImpianto shows them.</summary>
        CertificazioneImpianto Installato(TipoCertificazione tipo)
        {
            // The index the start unpacks from the installed ZENDARO container.
            using (var zendaro = ZipFile.OpenRead(Praticus.Global.PathManager.FilePathZendaro))
            {
                Directory.CreateDirectory(Praticus.Global.PathManager.FolderPathZendaro);
                zendaro.GetEntry(Path.GetFileName(Praticus.Global.PathManagerZendaro.FilePathCertificazioniImpianto)).ExtractToFile(Praticus.Global.PathManagerZendaro.FilePathCertificazioniImpianto, true);
            }
            DataStoreManager.LoadCertificazioniImpianto();
            // No copy left over: the certification comes out of the archive.
            Directory.CreateDirectory(Praticus.Global.PathManager.FolderPathModelliXML);
            File.Delete(Path.Combine(Praticus.Global.PathManager.FolderPathModelliXML, Path.GetFileName(DataStoreManager.ArchivioCertificazioni.GetXmlCertificazione(tipo))));
            var impianto = DocConverter.GetCertificazioneImpiantoSorgente(tipo);
            Aggiungi(impianto);
            Sezioni(impianto);
            return impianto;
        }

        /// <summary>The handler of a button.</summary>
        static void Clic(object pagina, string gestore) =>
            pagina.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, new object[] { null, null });

        static CertificazioneImpiantoElettrico Elettrico() => new CertificazioneImpiantoElettrico { TipoCertificazione = TipoCertificazione.IMPIANTO_ELETTRICO };

        static CertificazioneImpiantoGAS Gas() => new CertificazioneImpiantoGAS { DatiGenerali = new DatiGeneraliImpiantoTermoidraulico() };

        IEnumerable<TreeNode> Nodi(TreeNodeCollection nodi) => nodi.Cast<TreeNode>().SelectMany(n => Nodi(n.Nodes).Prepend(n));

        TreeNode Nodo(object data) => Nodi(albero.Nodes).First(n => (n as Nodo)?.Data == data);

        /// <summary>Selects the node of the data in the tree and gives the page the tree shows for it.</summary>
        T Pagina<T>(object data) where T : Control
        {
            albero.SelectedNode = Nodo(data);
            Application.DoEvents();
            return Assert.IsType<T>(typeof(CtrlDati).GetField("currentControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dati));
        }

        /// <summary>A cell written as the grid's editor writes it (CellValueChanged follows).</summary>
        static void Cella(Control pagina, string griglia, int riga, string colonna, object valore)
        {
            var vista = Campo<DevExpress.XtraGrid.GridControl>(pagina, griglia).MainView;
            var c = pagina.GetType().GetField(colonna, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pagina);
            vista.GetType().GetMethod("SetRowCellValue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vista, new[] { riga, c, valore });
        }

        /// <summary>A save dialog given the file name and Save.</summary>
        static void Salva(Form dialogo, string file)
        {
            Nodi(dialogo).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            Nodi(dialogo).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
        }

        /// <summary>The pratica saved through its dialog and opened again as FrmMain opens a file: its document.</summary>
        Documento Riaperta()
        {
            string file = Path.Combine(Praticus.Global.PathManager.FolderPathDoc, Guid.NewGuid().ToString("N") + ".DiCo");
            passi.Enqueue(f => Salva(f, file));
            Assert.True(form.SaveDocument(false, false), string.Join("|", mostrati));
            dm.CloseDocument();
            using (var frm = new Praticus.Forms.FrmDoc(file, new ConversioneFormato(), false, false))
            {
                Assert.True(frm.DocLoaded);
                frm.DocManager.CloseDocument();
                File.Delete(file);
                Directory.Delete(frm.DocManager.FolderPathDocumento, true);
                return frm.DocManager.Documento;
            }
        }

        static T Campo<T>(Control pagina, string nome) where T : Control => (T)pagina.Controls.Find(nome, true)[0];

        /// <summary>Text typed into a field the user then leaves (its data bindings write on validation).</summary>
        static void Scrivi(Control campo, string testo)
        {
            campo.Text = testo;
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(campo, new object[] { new System.ComponentModel.CancelEventArgs() });
        }

        // An electrical and a gas installation added to the pratica get their nodes under
        // "Impianti e Certificazioni", each with its page.
        [Fact]
        public void ImpiantiAggiunti_HannoNodoEPagina()
        {
            var elettrico = Aggiungi(Elettrico());
            var gas = Aggiungi(Gas());

            var impianti = Nodo(dm.Documento.Certificazioni);
            Assert.Equal(new object[] { elettrico, gas }, impianti.Nodes.Cast<Nodo>().Select(n => n.Data));
            Assert.Same(gas, (albero.SelectedNode as Nodo).Data);
            // The module licence is refused: the installation shows no sections.
            Assert.Empty(Nodo(gas).Nodes);
            Pagina<CtrlDatiGeneraliImpianto>(elettrico);
            Pagina<CtrlDatiGeneraliImpiantoTermoidraulico>(gas);
            // ... and its page offers the purchase.
            Assert.Contains("Funzione disponibile solo con il modulo acquistato e la licenza attiva (Praticus-37/08).", mostrati);
            // A type the installed certification index has no entry for gives FrmDoc.AddCertificazione no installation.
            DocumentiTests.Installa(Praticus.Global.PathManagerZendaro.FilePathCertificazioniImpianto);
            DataStoreManager.LoadCertificazioniImpianto();
            Assert.Null(DocConverter.GetCertificazioneImpiantoSorgente(TipoCertificazione.NON_INDICATO));
        }

        // Each installation type added from the installed certification archive
        // shows its input pages: the general data section, and the technical characteristics,
        // materials and typological report pages of its type; gas also its CIG and AEEG attachments;
        // the electrical, TV-aerial and CCTV ones also their BUL page.
        [Fact]
        public void ImpiantoDaArchivioInstallato_MostraLeSuePagine()
        {
            foreach (TipoCertificazione tipo in Enum.GetValues(typeof(TipoCertificazione)))
            {
                if (tipo == TipoCertificazione.IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato || tipo == TipoCertificazione.IMPIANTO_ALLARME || tipo == TipoCertificazione.NON_INDICATO)
                    continue;
                var impianto = Installato(tipo);
                var pagine = new List<string>();
                foreach (Nodo nodo in Nodo(impianto).Nodes)
                {
                    if (!(nodo.Data is SezioneInput || nodo.Data is Praticus.Interfaces.IRelazioneTipologica || nodo.Data is Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiCIG || nodo.Data is Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiAEEG))
                        continue;
                    albero.SelectedNode = nodo;
                    Application.DoEvents();
                    // A generic section's page is put on the panel without becoming the current control.
                    var pagina = (Control)typeof(CtrlDati).GetField("currentControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dati)
                        ?? dati.Controls.Find("pnlMain", true)[0].Controls.OfType<CtrlSezioneDatiInput>().SingleOrDefault();
                    pagine.Add(pagina?.GetType().Name);
                }
                bool bul = tipo == TipoCertificazione.IMPIANTO_ELETTRICO || tipo == TipoCertificazione.IMPIANTO_ANTENNE_TV || tipo == TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA;
                Assert.Equal(tipo == TipoCertificazione.RACCOLTA_R ? 3 : tipo == TipoCertificazione.IMPIANTO_GAS ? 6 : bul ? 5 : 4, pagine.Count);
                if (bul)
                    Assert.Contains(nameof(Praticus.UserControls.Elettrico.CtrlCaratteristicheTecnicheImpiantoBandaUltraLarga), pagine);
                Assert.DoesNotContain(null, pagine);
                Assert.Contains(nameof(CtrlSezioneDatiInput), pagine);
                Assert.All(impianto.SezioniInput[0].Gruppi.Single().CampiDiInput, x => Assert.NotNull(x.Control));
                Assert.Contains(nameof(CtrlMaterialiUtilizzati), pagine);
                Assert.Contains(nameof(CtrlRelazioneTipologica), pagine);
                if (tipo != TipoCertificazione.RACCOLTA_R)
                    Assert.Contains(pagine, x => x.StartsWith("CtrlCaratteristicheTecnicheImpianto"));
                if (tipo == TipoCertificazione.IMPIANTO_GAS)
                    Assert.Equal(new[] { nameof(CtrlDatiAllegatiCIG), nameof(CtrlDatiAllegatiAEEG) }, pagine.Skip(4));
            }
        }

        // The client typed on its page reaches the document when the user moves to another node.
        [Fact]
        public void Committente_ScrittoNelDocumentoCambiandoNodo()
        {
            var pagina = Pagina<CtrlCommittenteProprietario>(dm.Documento.ComposizioneDati);
            Campo<TextEdit>(pagina, "txtCognome").Text = "Rossi";
            Campo<TextEdit>(pagina, "txtCodiceFiscale").Text = "RSSMRA80A01H501U";

            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.Equal("Rossi", dm.Documento.Committente.Cognome);
            Assert.Equal("RSSMRA80A01H501U", dm.Documento.Committente.CodiceFiscale);
        }

        // The client copied into the owner gives the owner the client's street number too.
        [Fact]
        public void Committente_CopiatoNelProprietarioColNumeroCivico()
        {
            var pagina = Pagina<CtrlCommittenteProprietario>(dm.Documento.ComposizioneDati);
            Campo<TextEdit>(pagina, "txtIndirizzo").Text = "Via Roma";
            Campo<TextEdit>(pagina, "txtNumeroCivicoCommittente").Text = "12";

            Clic(pagina, "btnCopia_Click");
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.Equal("Via Roma", dm.Documento.Proprietario.Indirizzo);
            Assert.Equal("12", dm.Documento.Proprietario.NumeriCivico);
        }

        // The professional and the firm with a technical manager added through its dialog
        // reach the document, and survive save and reopen.
        [Fact]
        public void ProfessionistaEImpresa_SalvatiERiaperti()
        {
            Campo<TextEdit>(Pagina<CtrlProfessionista>(dm.Documento.Tecnico), "txtCognome").Text = "Verdi";
            var impresa = Pagina<CtrlImpresa>(dm.Documento.Impresa);
            Campo<TextEdit>(impresa, "txtRagioneSocialeDitta").Text = "Elettra srl";
            passi.Enqueue(f =>
            {
                Campo<TextEdit>(f, "txtCognomeRT").Text = "Neri";
                Clic(f, "btnConferma_Click");
            });
            Clic(impresa, "btnAggiungiResponsabileTecnico_Click");
            Pagina<CtrlCommittenteProprietario>(dm.Documento.ComposizioneDati);

            var doc = Riaperta();
            Assert.Equal("Verdi", doc.Tecnico.Cognome);
            Assert.Equal("Elettra srl", doc.Impresa.RagioneSocialeDitta);
            Assert.Equal("Neri", doc.Impresa.GetResponsabileTecnico().Cognome);
        }

        // The firm's owner, typed on an earlier visit, copied into its technical manager
        // reaches the document.
        [Fact]
        public void Impresa_TitolareCopiatoNelResponsabileTecnico()
        {
            Campo<TextEdit>(Pagina<CtrlImpresa>(dm.Documento.Impresa), "txtCognomeTitolare").Text = "Gialli";
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Clic(Pagina<CtrlImpresa>(dm.Documento.Impresa), "btnCopiaDaTitolare_Click");
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.Equal("Gialli", dm.Documento.Impresa.GetResponsabileTecnico().Cognome);
        }

        // The client needs its surname to go into the archive; saved there, then changed on the
        // page, the archived one picked from the archive's dialog replaces it.
        [Fact]
        public void Committente_SalvatoInArchivioERipreso()
        {
            var pagina = Pagina<CtrlCommittenteProprietario>(dm.Documento.ComposizioneDati);
            var cognome = Campo<TextEdit>(pagina, "txtCognome");
            var archivio = DataStoreManager.ArchivioCommittentiManager.ListaCommittenti;
            risposta = DialogResult.Yes;
            Clic(pagina, "btnSalvaCommittenteInArchivio_Click");
            Assert.Contains("Prima di salvare il committente in archivio, è necessario compilare la sezione di dati anagrafici.", mostrati);
            cognome.Text = "Rossi" + Guid.NewGuid().ToString("N");
            string archiviato = cognome.Text;
            Clic(pagina, "btnSalvaCommittenteInArchivio_Click");
            var committente = archivio.Single(c => c.Cognome == archiviato);
            Assert.NotSame(dm.Documento.Committente, committente);

            cognome.Text = "Bianchi";
            passi.Enqueue(f =>
            {
                var ctrl = Nodi(f).OfType<CtrlArchivioCommittenti>().Single();
                ((DevExpress.XtraGrid.Views.Grid.GridView)ctrl.GetType().GetField("gridViewCommittenti", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl)).FocusedRowHandle = archivio.IndexOf(committente);
                Clic(f, "btnConferma_Click");
            });
            Clic(pagina, "btnApriArchivio_Click");
            archivio.Remove(committente);

            Assert.Equal(archiviato, cognome.Text);
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);
            Assert.Equal(archiviato, dm.Documento.Committente.Cognome);
        }

        // The building's address is saved from its page; its notice-board check adds
        // the notice-board node, filled with the client, and clearing it removes node and data.
        [Fact]
        public void Edificio_CartelloInformativoAggiuntoERimosso()
        {
            var committente = Pagina<CtrlCommittenteProprietario>(dm.Documento.ComposizioneDati);
            Campo<TextEdit>(committente, "txtCognome").Text = "Rossi";
            Campo<TextEdit>(committente, "txtNome").Text = "Mario";
            var edificio = Pagina<CtrlDatiEdificio>(dm.Documento.EdificioECartelloInformativo);
            Campo<TextEdit>(edificio, "txtIndirizzo").Text = "Via Roma 1";
            var stampa = Campo<CheckEdit>(edificio, "chkStampaCI");

            stampa.Checked = true;
            Assert.Contains(albero.Nodes.Cast<Nodo>(), n => n.Data == dm.Documento.CartelloInformativo);
            Assert.Equal("Rossi Mario", dm.Documento.CartelloInformativo.Committente);

            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);
            Assert.True(dm.Documento.StampaCartelloInformativo);
            Assert.Equal("Via Roma 1", dm.Documento.Edificio.Indirizzo);

            Campo<CheckEdit>(Pagina<CtrlDatiEdificio>(dm.Documento.EdificioECartelloInformativo), "chkStampaCI").Checked = false;
            Assert.False(dm.Documento.StampaCartelloInformativo);
            Assert.DoesNotContain(albero.Nodes.Cast<Nodo>(), n => n.Data == dm.Documento.CartelloInformativo);
            Assert.Equal(string.Empty, dm.Documento.CartelloInformativo.Committente);
        }

        // The installation's general data and protocol number written back by its page.
        [Fact]
        public void DatiGeneraliImpianto_NoteEProtocollo()
        {
            var elettrico = Aggiungi(Elettrico());
            var pagina = Pagina<CtrlDatiGeneraliImpianto>(elettrico);
            Campo<MemoEdit>(pagina, "memoDescrizione").Text = "Rifacimento quadro";
            Campo<TextEdit>(pagina, "txtProtocollo").Text = "42";

            Pagina<CtrlCommittenteProprietario>(dm.Documento.ComposizioneDati);

            Assert.Equal("Rifacimento quadro", elettrico.DatiGenerali.Note);
            Assert.Equal("42", elettrico.NumeroProtocollo.ToString());
        }

        // A technical manager picked on the installation's page, then undone, is not saved;
        // the R collection has a page of its own.
        [Fact]
        public void DatiGeneraliImpianto_ResponsabileAnnullatoNonSalvato()
        {
            var impresa = dm.Documento.Impresa.GetResponsabileTecnico();
            dm.Documento.Impresa.Responsabili.Add(new ResponsabileTecnico { Cognome = "Neri" });
            var elettrico = Aggiungi(Elettrico());
            var raccolta = Installato(TipoCertificazione.RACCOLTA_R);
            void ScegliEAnnulla(Control pagina)
            {
                Campo<LookUpEdit>(pagina, "cmbRT").EditValue = dm.Documento.Impresa.Responsabili[1];
                dati.Undo();
                Pagina<CtrlCommittenteProprietario>(dm.Documento.ComposizioneDati);
            }
            ScegliEAnnulla(Pagina<CtrlDatiGeneraliImpianto>(elettrico));
            ScegliEAnnulla(Pagina<CtrlDatiGeneraliRaccoltaR>(raccolta));

            Assert.Same(impresa, elettrico.DatiGenerali.ResponsabileTecnico);
            Assert.Same(impresa, raccolta.DatiGenerali.ResponsabileTecnico);
        }
    
        // Rule: a generic input section's whole-number field is stored when the user leaves
        // it (EventFactory on Validated); a value under its minimum is raised to the minimum, and
        // the pratica's check reports the field while it has no value.
        [Fact]
        public void SezioneGenerica_CampoInteroPortatoAlMinimo()
        {
            var elettrico = Aggiungi(Elettrico());
            var campo = new InputIntero { Name = "NumCircuiti", Label = "Numero circuiti", ValoreMinimo = 10, AllowNull = false };
            var sezione = Sezione(elettrico, "Dati impianto", campo);
            Sezioni(elettrico);
            albero.SelectedNode = Nodo(sezione);
            Application.DoEvents();
            var casella = Assert.IsAssignableFrom<TextEdit>(campo.Control);
            var segnalato = dm.Documento.GetValidatore().ValidaCertificazione(elettrico).Single(d => d.CampoInput == campo);
            Assert.Equal("Non è stato impostato alcun valore.", segnalato.DescrizioneNonConsistenza);
            Action lascia = () => typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(casella, new object[] { EventArgs.Empty });

            casella.EditValue = "7";
            lascia();
            Assert.Equal("10", casella.EditValue);
            Assert.Equal(10, ((Praticus.Common.DataElements.DatoIntero)campo.GetDataElement()).Valore);

            casella.EditValue = "12";
            lascia();
            Assert.Equal(12, ((Praticus.Common.DataElements.DatoIntero)campo.GetDataElement()).Valore);
            Assert.DoesNotContain(dm.Documento.GetValidatore().ValidaCertificazione(elettrico), d => d.CampoInput == campo);
        }

        // Rule (EventFactory constraint): a text field beside a check box, enabled only while
        // it is checked; the user's check enables it, clearing the check disables it and empties it.
        [Fact]
        public void Vincolo_CampoAbilitatoDalCheck()
        {
            var elettrico = Aggiungi(Elettrico());
            var presente = new InputCheckBox { Guid = "chk-spd", Name = "Spd", Label = "SPD presente" };
            var marca = new InputText { Guid = "txt-marca", Name = "MarcaSpd", Label = "Marca SPD" };
            var sezione = Sezione(elettrico, "Dati impianto", presente, marca);
            var vincolo = new Constraint();
            vincolo.ListaCondizioni.Add(new ConstraintSimpleCondition { ControlGuid = presente.Guid, ControlValue = new Praticus.Common.DataElements.DatoBoolean(true), Tipo = ConstraintCondition.TipoCondizione.EQUALS_TO });
            vincolo.ListaAzioni.Add(new ConstraintAction { Tipo = ConstraintAction.TipoAction.SET_STATE, ControlGuid = marca.Guid, ControlValue = new Praticus.Common.DataElements.DatoStringa("ENABLED", false) });
            vincolo.ListaAzioniElse.Add(new ConstraintAction { Tipo = ConstraintAction.TipoAction.SET_STATE, ControlGuid = marca.Guid, ControlValue = new Praticus.Common.DataElements.DatoStringa("DISABLED", false) });
            elettrico.ListaConstraint.Add(vincolo);
            Sezioni(elettrico);
            albero.SelectedNode = Nodo(sezione);
            Application.DoEvents();
            var check = Assert.IsAssignableFrom<CheckEdit>(presente.Control);

            check.Checked = true;
            Assert.True(marca.Control.Enabled);
            marca.SetDataElement(new Praticus.Common.DataElements.DatoStringa("Acme", false), false);

            check.Checked = false;
            Assert.False(marca.Control.Enabled);
            Assert.Equal(string.Empty, ((Praticus.Common.DataElements.DatoStringa)marca.GetDataElement()).Valore);
            Assert.Equal(string.Empty, marca.Control.Text);
        }

        // Rule with two operators, saved with the pratica and reopened: "SPD and quadro, or
        // deroga" comes back as (SPD and quadro) or deroga, as it was written.
        [Fact]
        public void Vincolo_ConDueOperatoriSalvatoERiaperto()
        {
            var elettrico = Aggiungi(Elettrico());
            var spd = new InputCheckBox { Guid = "chk-spd", Name = "Spd", Label = "SPD presente" };
            var quadro = new InputCheckBox { Guid = "chk-quadro", Name = "Quadro", Label = "Quadro presente" };
            var deroga = new InputCheckBox { Guid = "chk-deroga", Name = "Deroga", Label = "Deroga" };
            var marca = new InputText { Guid = "txt-marca", Name = "MarcaSpd", Label = "Marca SPD" };
            Sezione(elettrico, "Dati impianto", spd, quadro, deroga, marca);
            Func<Input, ConstraintSimpleCondition> spuntato = c => new ConstraintSimpleCondition { ControlGuid = c.Guid, ControlValue = new Praticus.Common.DataElements.DatoBoolean(true), Tipo = ConstraintCondition.TipoCondizione.EQUALS_TO };
            var vincolo = new Constraint();
            vincolo.ListaCondizioni.Add(new ConstraintConditionOR { FirstCondition = new ConstraintConditionAND { FirstCondition = spuntato(spd), SecondCondition = spuntato(quadro) }, SecondCondition = spuntato(deroga) });
            vincolo.ListaAzioni.Add(new ConstraintAction { Tipo = ConstraintAction.TipoAction.SET_STATE, ControlGuid = marca.Guid, ControlValue = new Praticus.Common.DataElements.DatoStringa("ENABLED", false) });
            elettrico.ListaConstraint.Add(vincolo);
            Sezioni(elettrico);

            var riletta = Riaperta().Certificazioni.Single().ListaConstraint.Single().ListaCondizioni.Single();
            var o = Assert.IsType<ConstraintConditionOR>(riletta);
            var e = Assert.IsType<ConstraintConditionAND>(o.FirstCondition);
            Assert.Equal(new[] { "chk-spd", "chk-quadro", "chk-deroga" },
                new[] { e.FirstCondition, e.SecondCondition, o.SecondCondition }.Select(c => Assert.IsType<ConstraintSimpleCondition>(c).ControlGuid));
        }

        // Rule (EventFactory formula): a whole-number field computed from two others by its
        // calculator button: their product; a division by zero gives 0.
        [Fact]
        public void Formula_CalcolataDaiDueCampi()
        {
            var elettrico = Aggiungi(Elettrico());
            var circuiti = new InputIntero { Guid = "n-circuiti", Name = "Circuiti", Label = "Circuiti" };
            var prese = new InputIntero { Guid = "n-prese", Name = "Prese", Label = "Prese per circuito" };
            var totale = new InputFormulaIntero { Name = "Totale", Label = "Prese totali", GuidPrimoCampo = circuiti.Guid, GuidSecondoCampo = prese.Guid, TipoDiOperatore = Input.TipoOperatore.MOLTIPLICAZIONE };
            var sezione = Sezione(elettrico, "Dati impianto", circuiti, prese, totale);
            Sezioni(elettrico);
            albero.SelectedNode = Nodo(sezione);
            Application.DoEvents();
            circuiti.SetDataElement(new Praticus.Common.DataElements.DatoIntero(3), false);
            prese.SetDataElement(new Praticus.Common.DataElements.DatoIntero(4), false);
            var pulsante = typeof(InputFormulaIntero).GetField("btnCalcola", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(totale);
            Action calcola = () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pulsante, new object[] { EventArgs.Empty });

            calcola();
            Assert.Equal(12, ((Praticus.Common.DataElements.DatoIntero)totale.GetDataElement()).Valore);
            Assert.Equal("12", totale.Control.Text);

            totale.TipoDiOperatore = Input.TipoOperatore.DIVISIONE;
            prese.SetDataElement(new Praticus.Common.DataElements.DatoIntero(0), false);
            calcola();
            Assert.Equal(0, ((Praticus.Common.DataElements.DatoIntero)totale.GetDataElement()).Valore);
        }

        // The electrical technical page: with the earthing system present its soil type is
        // offered; the earthing and the electrical system chosen survive save and reopen.
        [Fact]
        public void CaratteristicheTecnicheElettrico_SalvateERiaperte()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche);
            var pagina = Pagina<Praticus.UserControls.Elettrico.CtrlCaratteristicheTecnicheImpiantoElettrico>(elettrico.SezioniInput[0]);
            Assert.False(Campo<ImageComboBoxEdit>(pagina, "imgComboNaturaTerreno").Enabled);
            Campo<ImageComboBoxEdit>(pagina, "imgImpiantoMessaATerra").EditValue = true;
            Assert.True(Campo<ImageComboBoxEdit>(pagina, "imgComboNaturaTerreno").Enabled);
            Campo<ImageComboBoxEdit>(pagina, "imgComboSistemaElettrico").EditValue = (int)EnumSistemaElettrico.SistemaIT;
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            var riaperte = (CaratteristicheTecnicheElettrico)Riaperta().Certificazioni.Single().CaratteristicheTecniche;
            Assert.Equal(EnumSistemaElettrico.SistemaIT, riaperte.SistemaElettrico);
            Assert.True(riaperte.ImpiantoMessaATerraPresente);
        }

        // The gas technical characteristics: the connection type applies only to appliance
        // type 4, and choosing another appliance type drops it.
        [Fact]
        public void CaratteristicheTecnicheGas_CollegamentoSoloPerApparecchioTipo4()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas, SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche);
            var caratteristiche = (CaratteristicheTecnicheTermoidraulico)gas.CaratteristicheTecniche;
            var pagina = Pagina<CtrlCaratteristicheTecnicheImpiantoGAS>(gas.SezioniInput[0]);
            var apparecchi = Campo<LookUpEdit>(pagina, "leApparecchiGas");
            var collegamento = Campo<LookUpEdit>(pagina, "leCollegApparecchi");

            apparecchi.EditValue = 4;
            Assert.True(collegamento.Enabled);
            collegamento.EditValue = 2;
            Assert.Equal(4, caratteristiche.ApparecchiGas.ID);
            Assert.Equal(2, caratteristiche.CollegamentoApparecchiGas.ID);

            apparecchi.EditValue = 5;
            Assert.False(collegamento.Enabled);
            Assert.Null(caratteristiche.CollegamentoApparecchiGas);
        }

        // The gas appliance type cleared from its lookup leaves no appliance and no
        // connection type.
        [Fact]
        public void CaratteristicheTecnicheGas_ApparecchioSvuotato()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas, SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche);
            var caratteristiche = (CaratteristicheTecnicheTermoidraulico)gas.CaratteristicheTecniche;
            var pagina = Pagina<CtrlCaratteristicheTecnicheImpiantoGAS>(gas.SezioniInput[0]);
            var apparecchi = Campo<LookUpEdit>(pagina, "leApparecchiGas");
            apparecchi.EditValue = 4;
            Campo<LookUpEdit>(pagina, "leCollegApparecchi").EditValue = 2;

            apparecchi.EditValue = null;

            Assert.Null(caratteristiche.ApparecchiGas);
            Assert.Null(caratteristiche.CollegamentoApparecchiGas);
            Assert.False(Campo<LookUpEdit>(pagina, "leCollegApparecchi").Enabled);
        }

        // The fire-protection page, enabled by a fire-protection work in the installation's
        // works list: a network activated starts with its first terminal (for the external one,
        // the above-ground hydrant) and takes its pressure; all reach the installation.
        [Fact]
        public void CaratteristicheTecnicheAntincendio_RetiAttivate()
        {
            var antincendio = Aggiungi(new Praticus.Common.Antincendio.CertificazioneImpiantoAntincendio());
            var lavori = new InputListaStringheCostanti { Name = "Desc_interv", Label = "Interventi" };
            var elenco = new Praticus.Common.DataElements.DatoListaStringhe();
            elenco.ListaValori.Add(new Praticus.Common.DataElements.DatoStringa("Impianto antincendio", false));
            lavori.SetDataElement(elenco, false);
            Sezione(antincendio, "Interventi", lavori);
            Sezioni(antincendio, SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche);
            var pagina = Pagina<Praticus.UserControls.Antincendio.CtrlCaratteristicheTecnicheImpiantoAntincendio>(antincendio.SezioniInput[1]);
            Assert.False(Campo<PanelControl>(pagina, "pnlReteInterna").Enabled);
            Campo<CheckEdit>(pagina, "chkReteProtezioneInterna").Checked = true;
            Campo<CheckEdit>(pagina, "chkReteProtezioneEsterna").Checked = true;
            Assert.True(Campo<PanelControl>(pagina, "pnlReteInterna").Enabled);
            Campo<SpinEdit>(pagina, "sePressioneReteInterna").EditValue = 3.5m;
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            var caratteristiche = (Praticus.Common.Antincendio.CaratteristicheTecnicheAntincendio)antincendio.CaratteristicheTecniche;
            Assert.Equal("Naspo", caratteristiche.ReteInterna.TipoTerminale.ToString());
            Assert.Equal(3.5, caratteristiche.ReteInterna.PressioneMinima);
            Assert.Equal("IdranteEsternoSoprasuolo", caratteristiche.ReteEsterna.TipoTerminale.ToString());
        }

        // Networks saved with the indoor hydrant and the underground hydrant: the page opened
        // and left keeps both terminals.
        [Fact]
        public void CaratteristicheTecnicheAntincendio_TerminaliRiaperti()
        {
            var antincendio = Aggiungi(new Praticus.Common.Antincendio.CertificazioneImpiantoAntincendio());
            var lavori = new InputListaStringheCostanti { Name = "Desc_interv", Label = "Interventi" };
            var elenco = new Praticus.Common.DataElements.DatoListaStringhe();
            elenco.ListaValori.Add(new Praticus.Common.DataElements.DatoStringa("Impianto antincendio", false));
            lavori.SetDataElement(elenco, false);
            Sezione(antincendio, "Interventi", lavori);
            Sezioni(antincendio, SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche);
            var caratteristiche = (Praticus.Common.Antincendio.CaratteristicheTecnicheAntincendio)antincendio.CaratteristicheTecniche;
            caratteristiche.ReteInterna.EAttiva = true;
            caratteristiche.ReteInterna.TipoTerminale = Praticus.Common.Antincendio.EnumsAntincendio.EnumTipoTerminale.IdranteInterno;
            caratteristiche.ReteEsterna.EAttiva = true;
            caratteristiche.ReteEsterna.TipoTerminale = Praticus.Common.Antincendio.EnumsAntincendio.EnumTipoTerminale.IdranteEsternoSottosuolo;
            Pagina<Praticus.UserControls.Antincendio.CtrlCaratteristicheTecnicheImpiantoAntincendio>(antincendio.SezioniInput[1]);
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            caratteristiche = (Praticus.Common.Antincendio.CaratteristicheTecnicheAntincendio)antincendio.CaratteristicheTecniche;
            Assert.Equal("IdranteInterno", caratteristiche.ReteInterna.TipoTerminale.ToString());
            Assert.Equal("IdranteEsternoSottosuolo", caratteristiche.ReteEsterna.TipoTerminale.ToString());
        }

        // The materials used: emptying the list asks first; No keeps it, Yes empties it.
        [Fact]
        public void MaterialiUtilizzati_SvuotaDopoConferma()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            elettrico.MaterialiUtilizzati.Add(new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt));
            elettrico.MaterialiUtilizzati.Add(new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt));
            var pagina = Pagina<CtrlMaterialiUtilizzati>(elettrico.SezioniInput[0]);

            risposta = DialogResult.No;
            Clic(pagina, "btnSvuotaMateriali_ItemClick");
            Assert.Equal(2, elettrico.MaterialiUtilizzati.Count);

            risposta = DialogResult.Yes;
            Clic(pagina, "btnSvuotaMateriali_ItemClick");
            Assert.Empty(elettrico.MaterialiUtilizzati);
        }

        // Emptying the list is refused while one of its materials is placed in a drawing
        // table, even when another material is free of the tables.
        [Fact]
        public void MaterialiUtilizzati_SvuotaRifiutataConMaterialeNelleTavole()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            var nelleTavole = new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);
            nelleTavole.AddRiferimento(new RiferimentoMaterialePratica { IDElementoInTavola = Guid.NewGuid().ToString() });
            elettrico.MaterialiUtilizzati.Add(nelleTavole);
            elettrico.MaterialiUtilizzati.Add(new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt));
            var pagina = Pagina<CtrlMaterialiUtilizzati>(elettrico.SezioniInput[0]);

            risposta = DialogResult.Yes;
            Clic(pagina, "btnSvuotaMateriali_ItemClick");

            Assert.Equal(2, elettrico.MaterialiUtilizzati.Count);
            Assert.Contains(mostrati, m => m.StartsWith("Alcuni materiali sono riferiti anche nelle tavole"));
        }

        // Materials imported from a small xlsx through the import dialog: the columns are
        // mapped from the header, a code already in the list is not added again.
        [Fact]
        public void MaterialiImportatiDaXlsx()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            elettrico.MaterialiUtilizzati.Add(new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt) { Codice = "INT-16" });
            var pagina = Pagina<CtrlMaterialiUtilizzati>(elettrico.SezioniInput[0]);
            string xlsx = Xlsx(new[] { "Codice", "Descrizione", "Marca" }, new[] { "INT-16", "Interruttore 16A", "Acme" }, new[] { "PR-10", "Presa 10A", "Acme" });
            passi.Enqueue(f =>
            {
                var import = Nodi(f).OfType<CtrlImportMateriali>().First();
                import.FilePath = xlsx;
                import.GetType().GetMethod("AggiornaMappatura", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(import, null);
                Clic(f, "btnConferma_Click");
            });

            Clic(pagina, "btnImporta_ItemClick");

            Assert.Contains(mostrati, m => m.Contains("Materiali aggiunti: 1") && m.Contains("non importati): 1"));
            Assert.Equal(new[] { "INT-16", "PR-10" }, elettrico.MaterialiUtilizzati.Select(m => m.Codice));
            Assert.Equal("Presa 10A", elettrico.MaterialiUtilizzati[1].Descrizione);
            Assert.Equal("Acme", elettrico.MaterialiUtilizzati[1].Marca);
        }

        // The materials list exported through the save dialog holds its rows; PriMus-DCF is
        // not installed, so its launch reports that it can't start it.
        [Fact]
        public void MaterialiEsportati_PriMusAssenteSegnalato()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            elettrico.MaterialiUtilizzati.Add(new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt) { Codice = "INT-16" });
            var pagina = Pagina<CtrlMaterialiUtilizzati>(elettrico.SezioniInput[0]);
            string file = Path.Combine(dm.FolderPathDocumento, "materiali.xls");
            Directory.CreateDirectory(dm.FolderPathDocumento);
            passi.Enqueue(f => Salva(f, file));
            Clic(pagina, "btnEsporta_ItemClick");
            using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
            using (var foglio = new StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
                Assert.Contains("INT-16", foglio.ReadToEnd());

            Clic(pagina, "btnAvviaPriMus_DCF_ItemClick");
            Assert.Contains(mostrati, m => m.StartsWith("Impossibile avviare ACCA PriMus-DCF."));
        }

        // A material copied from one installation's list and pasted into another's.
        [Fact]
        public void Materiali_CopiatiEIncollatiInAltroImpianto()
        {
            var primo = Aggiungi(Elettrico());
            Sezioni(primo, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            var secondo = Aggiungi(Elettrico());
            Sezioni(secondo, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            primo.MaterialiUtilizzati.Add(new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt) { Codice = "INT-16", Descrizione = "Interruttore" });

            Clic(Pagina<CtrlMaterialiUtilizzati>(primo.SezioniInput[0]), "btnCopia_ItemClick");
            Clic(Pagina<CtrlMaterialiUtilizzati>(secondo.SezioniInput[0]), "btnIncolla_ItemClick");

            Assert.Equal("Interruttore", Assert.Single(secondo.MaterialiUtilizzati).Descrizione);
            Assert.Single(primo.MaterialiUtilizzati);
        }

        // A material pasted into another installation's list marks the pratica modified once
        // the page is left, so closing it asks to save the paste.
        [Fact]
        public void Materiali_IncollatiSegnanoLaPraticaModificata()
        {
            var primo = Aggiungi(Elettrico());
            Sezioni(primo, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            var secondo = Aggiungi(Elettrico());
            Sezioni(secondo, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            primo.MaterialiUtilizzati.Add(new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt) { Codice = "INT-16", Descrizione = "Interruttore" });
            Clic(Pagina<CtrlMaterialiUtilizzati>(primo.SezioniInput[0]), "btnCopia_ItemClick");
            var pagina = Pagina<CtrlMaterialiUtilizzati>(secondo.SezioniInput[0]);
            dm.Documento.IsModified = false;

            Clic(pagina, "btnIncolla_ItemClick");
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.Single(secondo.MaterialiUtilizzati);
            Assert.True(dm.Documento.IsModified);
        }

        // An installation of a material, added through its dialog, needs its reference; a
        // requirement added on the dialog's maintenance-booklet tab is kept in its booklet, with
        // its material, and the pratica is saved and reopened with it.
        [Fact]
        public void InstallazioneMateriale_ConRequisitoDelLibretto()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            var materiale = new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt) { Codice = "INT-16", Descrizione = "Interruttore" };
            elettrico.MaterialiUtilizzati.Add(materiale);
            var pagina = Pagina<CtrlMaterialiUtilizzati>(elettrico.SezioniInput[0]);
            passi.Enqueue(f =>
            {
                Clic(Nodi(f).OfType<Praticus.UserControls.LibrettoUsoManutenzione.CtrlLibrettoUMMateriale>().Single(), "btnNuovoRequisito_ItemClick");
                Clic(f, "btnConferma_Click");
                Campo<TextEdit>(f, "txtSigla").Text = "Q1";
                Clic(f, "btnConferma_Click");
            });

            Clic(pagina, "btnAggiungiInstallazioneMateriale_ItemClick");

            Assert.Contains("Indicare la SIGLA/RIFERIMENTO dell'installazione.", mostrati);
            var installazione = Assert.Single(materiale.GetRiferimentiAlMateriale());
            Assert.Equal("Q1", installazione.Riferimento);
            Assert.Equal(TipoCertificazione.IMPIANTO_ELETTRICO, Assert.Single(installazione.LibrettoUMMateriale.Requisiti).TipoImpianto);

            var riaperto = Riaperta().Certificazioni.Single().MaterialiUtilizzati.Single().GetRiferimentiAlMateriale().Single();
            Assert.Equal("Interruttore", Assert.Single(riaperto.LibrettoUMMateriale.Requisiti).Materiale);
        }

        // Booklet requirements ticked and saved into the user archive: a row ticked then
        // unticked stays out, and the saved one keeps its text when the booklet row is edited later.
        [Fact]
        public void LibrettoMateriale_RequisitiSalvatiInArchivioUtente()
        {
            var requisiti = DataStoreManager.ArchivioDescrizioniLibrettoUtente.Requisiti;
            var prima = requisiti.ToList();
            var rif = new RiferimentoMaterialePratica { Materiale = new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt) { Codice = "INT-16", Descrizione = "Interruttore" } };
            using (var finestra = new Form())
            using (var ctrl = new Praticus.UserControls.LibrettoUsoManutenzione.CtrlLibrettoUMMateriale())
            {
                try
                {
                    requisiti.Clear();
                    finestra.Controls.Add(ctrl);
                    finestra.Show();
                    ctrl.SetData(Elettrico());
                    ctrl.SetData(rif);
                    Clic(ctrl, "btnNuovoRequisito_ItemClick");
                    Clic(ctrl, "btnNuovoRequisito_ItemClick");
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Campo<DevExpress.XtraGrid.GridControl>(ctrl, "gridCtrlRequisiti").MainView;
                    vista.SelectRow(0);
                    vista.SelectRow(1);
                    vista.UnselectRow(1);

                    Clic(ctrl, "btnSalvaRequisiti_Click");
                    rif.LibrettoUMMateriale.Requisiti[0].Descrizione = "Verifica del differenziale";

                    Assert.Contains("I dati selezionati sono stati copiati nell'archivio utente", mostrati);
                    var salvato = Assert.Single(requisiti);
                    Assert.Equal(rif.LibrettoUMMateriale.Requisiti[0].Codice, salvato.Codice);
                    Assert.Equal("Nuovo requisito", salvato.Descrizione);
                }
                finally
                {
                    requisiti.Clear();
                    requisiti.AddRange(prima);
                }
            }
        }

        // Text typed outside the listed items of the installation dialog is kept in the
        // installation: an antenna's supply, and a gas appliance's destination (CIG section 3E).
        [Fact]
        public void InstallazioneMateriale_TestoScrittoTenuto()
        {
            RiferimentoMaterialePratica Installa(CertificazioneImpianto impianto, string sigla, string campo, string testo)
            {
                Sezioni(impianto, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
                var materiale = new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt) { Codice = sigla, Descrizione = testo };
                impianto.MaterialiUtilizzati.Add(materiale);
                var pagina = Pagina<CtrlMaterialiUtilizzati>(impianto.SezioniInput[0]);
                passi.Enqueue(f =>
                {
                    Campo<TextEdit>(f, "txtSigla").Text = sigla;
                    Campo<ComboBoxEdit>(f, campo).Text = testo;
                    Clic(f, "btnConferma_Click");
                });
                Clic(pagina, "btnAggiungiInstallazioneMateriale_ItemClick");
                return Assert.Single(materiale.GetRiferimentiAlMateriale());
            }

            Assert.Equal("Centralino di piano", Installa(Aggiungi(Elettrico()), "A1", "cmbAlimentazioneAntenna", "Centralino di piano").DatoRiferimentoMaterialeElettrico.TipoAlimentazioneAntenna);
            Assert.Equal("Stufa a pellet", Installa(Aggiungi(Gas()), "C1", "cmbTipoApparecchioDestinato", "Stufa a pellet").ApparecchioDestinatario);
        }

        // A new material confirmed with its fields empty is refused for its code; with its
        // code and description typed it is added.
        [Fact]
        public void NuovoMateriale_SenzaCodiceRifiutato()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati);
            var pagina = Pagina<CtrlMaterialiUtilizzati>(elettrico.SezioniInput[0]);
            passi.Enqueue(f => Clic(f, "btnConferma_Click"));
            passi.Enqueue(f =>
            {
                Campo<TextEdit>(f, "txtCodice").Text = "INT-16";
                Campo<TextEdit>(f, "txtDescrizione").Text = "Interruttore";
                Clic(f, "btnConferma_Click");
            });

            Clic(pagina, "btnNuovoMateriale_ItemClick");

            Assert.Contains("Indicare il CODICE del materiale.", mostrati);
            Assert.Equal("INT-16", Assert.Single(elettrico.MaterialiUtilizzati).Codice);
        }

        // The typological report: another marking typed; listing the certified apparatus
        // clears and locks the markings, and the choice reaches the installation's report.
        [Fact]
        public void RelazioneTipologica_ElencoApparecchiTogliMarchiature()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.RelazioneTipologica);
            var relazione = Nodo(elettrico).Nodes.Cast<Nodo>().Select(n => n.Data).OfType<Praticus.Common.RelazioneTipologica.RelazioneTipologica>().Single();
            var pagina = Pagina<CtrlRelazioneTipologica>(relazione);
            var altra = Campo<CheckEdit>(pagina, "chkAltraMarchiatura");
            altra.Checked = true;
            Campo<TextEdit>(pagina, "txtAltraMarchiatura").Text = "UL";

            Campo<CheckEdit>(pagina, "chkElencaApparecchi").Checked = true;
            Assert.False(altra.Checked);
            Assert.False(altra.Enabled);
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.True(relazione.GetElencaApparecchiCertificati());
            Assert.False(relazione.HaApparecchioConAltraMarchiatura());
            Assert.Equal(string.Empty, relazione.GetAltraMarchiatura());
        }

        // The certified-apparatus list unchecked by the user, though the installation's
        // materials fill the typological table, stays unchecked when the page is shown again.
        [Fact]
        public void RelazioneTipologica_ElencoApparecchiToltoResta()
        {
            var elettrico = Aggiungi(Elettrico());
            var materiale = new MaterialePratica(Praticus.Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt) { Codice = "INT-16", Descrizione = "Interruttore" };
            materiale.AddRiferimento(new RiferimentoMaterialePratica { Materiale = materiale });
            elettrico.MaterialiUtilizzati.Add(materiale);
            Sezioni(elettrico, SezioneInput.TipoSpecialeSezioneInput.RelazioneTipologica);
            var relazione = Nodo(elettrico).Nodes.Cast<Nodo>().Select(n => n.Data).OfType<Praticus.Common.RelazioneTipologica.RelazioneTipologica>().Single();
            var elenca = Campo<CheckEdit>(Pagina<CtrlRelazioneTipologica>(relazione), "chkElencaApparecchi");
            Assert.True(elenca.Checked);

            elenca.Checked = false;
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.False(Campo<CheckEdit>(Pagina<CtrlRelazioneTipologica>(relazione), "chkElencaApparecchi").Checked);
            Assert.False(relazione.GetElencaApparecchiCertificati());
        }

        /// <summary>An xlsx of one sheet with inline strings, zipped by the program's own helper.</summary>
        string Xlsx(params string[][] righe)
        {
            string cartella = Path.Combine(dm.FolderPathDocumento, "xlsx");
            void Scrivi(string nome, string testo) { Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(cartella, nome))); File.WriteAllText(Path.Combine(cartella, nome), testo); }
            Scrivi("[Content_Types].xml", "<?xml version=\"1.0\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
            Scrivi("_rels/.rels", "<?xml version=\"1.0\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            Scrivi("xl/workbook.xml", "<?xml version=\"1.0\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Materiali\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
            Scrivi("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
            var righeXml = righe.Select((r, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select((v, j) => "<c r=\"" + (char)('A' + j) + (i + 1) + "\" t=\"inlineStr\"><is><t>" + v + "</t></is></c>")) + "</row>");
            Scrivi("xl/worksheets/sheet1.xml", "<?xml version=\"1.0\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + string.Concat(righeXml) + "</sheetData></worksheet>");
            string file = Path.Combine(dm.FolderPathDocumento, "materiali.xlsx");
            Storage.ZipArchiveHelper.CompressDirectory(cartella, file);
            return file;
        }

        // Deleting an installation's node asks first, then removes it from the tree and the
        // pratica; a gas A/12 module's node deleted leaves its group node shown, with the list.
        [Fact]
        public void EliminaNodo_RimuoveImpiantoDopoConferma()
        {
            var elettrico = Aggiungi(Elettrico());
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            albero.SelectedNode = Nodo(elettrico);

            risposta = DialogResult.No;
            dati.EliminaNodo();
            Assert.Equal(2, dm.Documento.Certificazioni.Count);

            risposta = DialogResult.Yes;
            dati.EliminaNodo();
            Assert.Equal(new[] { gas }, dm.Documento.Certificazioni);
            Assert.DoesNotContain(Nodi(albero.Nodes), n => (n as Nodo)?.Data == elettrico);
            Assert.True(dm.Documento.IsModified);

            gas.ModuliA12.Add(new ModuloA12 { MatricolaContatore = "M-1", CodicePuntoRiconsenga = "PDR-7" });
            Sezioni(gas);
            Pagina<CtrlModuloA12>(gas.ModuliA12[0]);
            dati.EliminaNodo();
            Assert.Empty(gas.ModuliA12);
            Assert.Same(gas.ModuliA12, (albero.SelectedNode as Nodo).Data);
            Assert.Empty(albero.SelectedNode.Nodes);
        }
    
        // An INAIL transmission is added only once its dialog is confirmed with the required
        // data; a confirmation without the employer is refused with its message.
        [Fact]
        public void TrasmissioneINAIL_AggiuntaSoloConDatiRichiesti()
        {
            var elettrico = (CertificazioneImpiantoElettrico)Aggiungi(Elettrico());
            Sezioni(elettrico);
            var pagina = Pagina<Praticus.UserControls.Elettrico.CtrlTrasmissioniINAIL>(elettrico.TrasmissioniINAIL);
            passi.Enqueue(f => Clic(f, "btnConferma_Click"));
            passi.Enqueue(f =>
            {
                Campo<TextEdit>(f, "txtAnagraficaDatore").Text = "Bianchi Luigi";
                Campo<TextEdit>(f, "txtRagioneSocialeDitta").Text = "Bianchi srl";
                Campo<BaseEdit>(f, "imgComboTipoTrasmissione").EditValue = Praticus.Common.Elettrico.TrasmissioneINAILCongiunta.EnumTipoTrasmissione.MessaATerra;
                Campo<BaseEdit>(f, "cmbAttivita").EditValue = (int)TrasmissioneINAIL462.EnumTipoAttivitaDitta.Ospedale;
                Clic(f, "btnConferma_Click");
            });

            pagina.AggiungiTrasmissione();

            Assert.Contains("Indicare l'anagrafica del datore di lavoro.", mostrati);
            var t = Assert.Single(elettrico.TrasmissioniINAIL);
            Assert.Equal("Bianchi srl", t.RagioneSocialeDitta);
            Assert.Equal(TrasmissioneINAIL462.EnumTipoAttivitaDitta.Ospedale, t.TipoAttivita);
        }

        // The CEI 64-8 V3 level of the dwelling from the rooms entered on its node: a 15 m2
        // living room with 7 sockets, 2 light points and 1 TV outlet reaches level 2 (level 3 wants
        // 8 and 3); a room below the level 1 minimum leaves the level undefined.
        [Fact]
        public void UnitaAbitativa_LivelloDaiVani()
        {
            var elettrico = (CertificazioneImpiantoElettrico)Aggiungi(Elettrico());
            Sezioni(elettrico);
            Pagina<Praticus.PrestazioniCEI648.CtrlUnitaAbitativa>(elettrico.UnitaAbitativa);
            var ua = elettrico.UnitaAbitativa;
            ua.ListaVani.Add(new Praticus.PrestazioniCEI648.Vano { TipoVano = TipoVano.SOGGIORNO, Area = 15, NumeroPrese = 7, NumeroPuntiLuce = 2, NumeroPreseTV = 1 });

            Assert.Equal(EnumLivelliPrestazione64_8V3.LIVELLO_2, ua.GetLivelloArchitettonico(out int prese, out int previste));
            Assert.Equal(7, prese);
            Assert.Equal(5, previste);

            ua.ListaVani.Add(new Praticus.PrestazioniCEI648.Vano { TipoVano = TipoVano.LETTO, Area = 10, NumeroPrese = 1, NumeroPuntiLuce = 1, NumeroPreseTV = 1 });
            Assert.Equal(EnumLivelliPrestazione64_8V3.UNDEFINED, ua.GetLivelloArchitettonico(out prese, out previste));
        }
    
        // The CEI 64-8 wizard from the dwelling's page: a 15 m2 living room with 5 sockets
        // entered in the rooms grid (its other counts raised to the level 1 minimums), then in
        // step 2 the circuits, lamps, data sockets, fittings and main switch of level 1; the
        // results step and the page show level 1, and the rooms reach the installation.
        [Fact]
        public void WizardCEI648_LivelloDaiVaniInseriti()
        {
            var elettrico = (CertificazioneImpiantoElettrico)Aggiungi(Elettrico());
            Sezioni(elettrico);
            var pagina = Pagina<Praticus.PrestazioniCEI648.CtrlUnitaAbitativa>(elettrico.UnitaAbitativa);
            var livello = EnumLivelliPrestazione64_8V3.UNDEFINED;
            passi.Enqueue(f =>
            {
                Action<string> premi = b => Campo<Button>(f, b).PerformClick();
                var vani = Nodi(f).OfType<Praticus.PrestazioniCEI648.Wizard.CtrlCEI648Passo1>().First();
                Clic(vani, "btnAddVano_Click");
                Cella(vani, "gridCtrlDettagliVani", 0, "gcTipoVano", TipoVano.SOGGIORNO);
                Cella(vani, "gridCtrlDettagliVani", 0, "gcArea", 15.0);
                Cella(vani, "gridCtrlDettagliVani", 0, "gcNumeroPrese", 5);
                premi("btnSuccessivo");
                var dettagli = Nodi(f).OfType<Praticus.PrestazioniCEI648.Wizard.CtrlCEI648Passo2>().First();
                foreach (var riga in new[] { 0, 5 })
                    Cella(dettagli, "gridCtrlDotazioni", riga, "gcDotazionePresente", true);
                foreach (var (spin, n) in new[] { ("seNumeroCircuiti", 2), ("seLampadeEmergenza", 1), ("sePreseTelDati", 1) })
                    Campo<SpinEdit>(f, spin).EditValue = n;
                foreach (var combo in new[] { "cmbNonCompatibileImpiantoTVCitofonoVideocitofono", "cmbInterruttoreGeneralePresente", "cmbDimensionamentoImpianto", "cmbContinuitaServizio" })
                    Campo<ComboBoxEdit>(f, combo).SelectedIndex = 1;
                premi("btnSuccessivo");
                premi("btnSuccessivo");
                livello = Nodi(f).OfType<Praticus.PrestazioniCEI648.Wizard.CtrlLivelloPrestazioni>().Single(c => c.Visible).Livello;
                premi("btnFine");
            });

            Clic(pagina, "btnWizard_Click");

            Assert.Equal(EnumLivelliPrestazione64_8V3.LIVELLO_1, livello);
            Assert.Equal(0, Campo<ImageComboBoxEdit>(pagina, "cmbLivelloProgetto").EditValue);
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);
            Assert.Equal(EnumLivelliPrestazione64_8V3.LIVELLO_1, elettrico.UnitaAbitativa.CalcolaLivello());
            Assert.Equal(1, Assert.Single(elettrico.UnitaAbitativa.ListaVani).LivelloRaggiunto);
        }

        // The level check of the dwelling (FrmVerifiche) against level 2 chosen in it: its
        // correction raises the room's points to level 2, kept once the update is confirmed.
        [Fact]
        public void VerificheCEI648_CorrezioneAlLivelloScelto()
        {
            var elettrico = (CertificazioneImpiantoElettrico)Aggiungi(Elettrico());
            Sezioni(elettrico);
            var vano = new Praticus.PrestazioniCEI648.Vano { TipoVano = TipoVano.SOGGIORNO, Area = 15 };
            elettrico.UnitaAbitativa.ListaVani.Add(vano);
            var pagina = Pagina<Praticus.PrestazioniCEI648.CtrlUnitaAbitativa>(elettrico.UnitaAbitativa);
            passi.Enqueue(f =>
            {
                var verifiche = Nodi(f).OfType<Praticus.PrestazioniCEI648.CtrlVerifiche>().Single();
                Campo<ImageComboBoxEdit>(verifiche, "cmbLivelloProgetto").EditValue = 2;
                Clic(verifiche, "btnCorreggi_Click");
                Clic(f, "btnConferma_Click");
            });
            risposta = DialogResult.Yes;

            Clic(pagina, "btnWizardVerifiche_Click");

            Assert.Contains("Verranno aggiornati i valori secondo quanto impostato sul wizard. Continuare?", mostrati);
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);
            Assert.Equal(2, elettrico.UnitaAbitativa.ListaVani.Single().LivelloRaggiunto);
        }

        // The correction of the dwelling to level 1 (ApportaModifiche, as FrmVerifiche runs
        // it) with neither STOA nor QDSA adds the STOA, so the dwelling then passes level 1.
        [Fact]
        public void VerificheCEI648_CorrezioneAlLivello1AggiungeLoSTOA()
        {
            var elettrico = (CertificazioneImpiantoElettrico)Aggiungi(Elettrico());
            Sezioni(elettrico);
            var ua = elettrico.UnitaAbitativa;
            ua.ListaVani.Add(new Praticus.PrestazioniCEI648.Vano { TipoVano = TipoVano.SOGGIORNO, Area = 15 });

            ua.ApportaModifiche(EnumLivelliPrestazione64_8V3.LIVELLO_1);

            Assert.True(ua.ListaDotazioni[4].Presente);
            Assert.Equal(EnumLivelliPrestazione64_8V3.LIVELLO_1, ua.CalcolaLivello());
            ua.CaricaVerifiche(EnumLivelliPrestazione64_8V3.LIVELLO_1, out bool verificaOk);
            Assert.True(verificaOk);
        }

        // An attachment needs a title; once confirmed its file is copied into the pratica's
        // attachments folder, and removing it deletes that copy.
        [Fact]
        public void Allegato_CopiatoNellaPraticaERimosso()
        {
            var elettrico = Aggiungi(Elettrico());
            Sezioni(elettrico);
            Directory.CreateDirectory(dm.FolderPathAllegati);
            string sorgente = Path.Combine(dm.FolderPathDocumento, "verbale.pdf");
            File.WriteAllText(sorgente, "%PDF-1.4");
            var pagina = Pagina<CtrlAllegati>(elettrico.AllegatiETavole.Allegati);
            passi.Enqueue(f => Clic(f, "btnConferma_Click"));
            passi.Enqueue(f =>
            {
                var scheda = Nodi(f).OfType<CtrlAllegato>().First();
                Campo<TextEdit>(scheda, "txtTitolo").Text = "Verbale";
                Campo<TextEdit>(scheda, "txtDescrizione").Text = "Verbale di collaudo";
                ((OpenFileDialog)scheda.GetType().GetField("openFileDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scheda)).FileName = sorgente;
                Clic(scheda, "openFileDialog_FileOk");
                Clic(f, "btnConferma_Click");
            });

            Clic(pagina, "btnAggiungi_Click");

            Assert.Contains("Indicare un titolo per l'allegato.", mostrati);
            var allegato = elettrico.AllegatiETavole.Allegati.ListaAllegati.Single(a => a.Titolo == "Verbale");
            string copia = Path.Combine(dm.FolderPathAllegati, allegato.FileName);
            Assert.Equal("%PDF-1.4", File.ReadAllText(copia));

            var vista = (DevExpress.XtraGrid.Views.Grid.GridView)pagina.GetType().GetField("gridViewAllegati", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pagina);
            vista.FocusedRowHandle = elettrico.AllegatiETavole.Allegati.ListaAllegati.IndexOf(allegato);
            risposta = DialogResult.Yes;
            Clic(pagina, "btnRimuovi_Click");

            Assert.DoesNotContain(allegato, elettrico.AllegatiETavole.Allegati.ListaAllegati);
            Assert.False(File.Exists(copia));
        }

        // An attachment exported through the save dialog is a copy of its file; changed on
        // its page, the new file replaces the old one in the pratica's folder.
        [Fact]
        public void Allegato_EsportatoECambiato()
        {
            var elettrico = Aggiungi(Elettrico());
            Directory.CreateDirectory(dm.FolderPathAllegati);
            var allegato = new Allegato { Titolo = "Verbale", FileName = "verbale.pdf" };
            string vecchio = Path.Combine(dm.FolderPathAllegati, allegato.FileName), nuovo = Path.Combine(dm.FolderPathDocumento, "nuovo.pdf"), esportato = Path.Combine(dm.FolderPathDocumento, "esportato.pdf");
            File.WriteAllText(vecchio, "%PDF-1");
            File.WriteAllText(nuovo, "%PDF-2");
            elettrico.AllegatiETavole.Allegati.ListaAllegati.Add(allegato);
            Sezioni(elettrico);
            var pagina = Pagina<CtrlAllegati>(elettrico.AllegatiETavole.Allegati);
            risposta = DialogResult.Yes;
            passi.Enqueue(f => Salva(f, esportato));

            Clic(pagina, "btnEsporta_Click");

            Assert.Equal("%PDF-1", File.ReadAllText(esportato));
            Assert.Contains("L'allegato è stato esportato con successo.", mostrati);
            var scheda = Pagina<CtrlAllegato>(allegato);
            ((OpenFileDialog)scheda.GetType().GetField("openFileDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scheda)).FileName = nuovo;
            Clic(scheda, "openFileDialog_FileOk");
            Assert.False(File.Exists(vecchio));
            Assert.Equal("%PDF-2", File.ReadAllText(Path.Combine(dm.FolderPathAllegati, allegato.FileName)));
        }

        // The date of a loaded attachment cleared, and nothing else changed, is emptied when
        // the page is left.
        [Fact]
        public void Allegato_DataCancellata()
        {
            var elettrico = Aggiungi(Elettrico());
            var allegato = new Allegato { Titolo = "Verbale", Descrizione = "Collaudo", FileName = "verbale.pdf", Data = "01/02/2020" };
            elettrico.AllegatiETavole.Allegati.ListaAllegati.Add(allegato);
            Sezioni(elettrico);
            Campo<DateEdit>(Pagina<CtrlAllegato>(allegato), "dataAllegato").EditValue = null;

            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.Equal(string.Empty, allegato.Data);
        }

        // F-Gas notices exported to a file that cannot be written: the error is shown and
        // the notices stay unexported, in the default list.
        [Fact]
        public void ComunicazioniFGas_EsportazioneFallitaNonLeSegna()
        {
            var comunicazione = new Praticus.FGas.Common.ComunicazioneIntervento { Selezionato = true };
            string file = Path.Combine(dm.FolderPathDocumento, "interventi.xml");
            using (new FileStream(file, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            using (var archivio = new CtrlArchivioComunicazioneInterventi())
            {
                archivio.SetData(new List<Praticus.FGas.Common.ComunicazioneIntervento> { comunicazione });
                risposta = DialogResult.Yes;
                passi.Enqueue(f => Salva(f, file));
                archivio.EsportaInterventoFGas();
            }

            Assert.False(comunicazione.Esportato);
            Assert.DoesNotContain("File salvato correttamente", mostrati);
        }

        // A gas A/12 module takes the meter entered on the installation's general data;
        // without the delivery point the add warns, and the module's dialog refuses it until the code is entered.
        [Fact]
        public void ModuloA12_RichiedeMatricolaEPuntoDiRiconsegna()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas);
            Campo<TextEdit>(Pagina<CtrlDatiGeneraliImpiantoTermoidraulico>(gas), "txtMatricolaContatore").Text = "M-1";
            var pagina = Pagina<CtrlModuliA12>(gas.ModuliA12);
            passi.Enqueue(f => Clic(f, "btnConferma_Click"));
            passi.Enqueue(f =>
            {
                Campo<TextEdit>(f, "txtPuntoDiRiconsegna").Text = "PDR-7";
                Clic(f, "btnConferma_Click");
            });

            pagina.AggiungiModulo();

            Assert.Contains("Non sono stati indicati per l'impianto in questione i dati sul codice PDR o sulla matricola del contatore.", mostrati);
            Assert.Contains("Indicare la matricola del contatore e il codice del punto di riconsegna.", mostrati);
            var modulo = Assert.Single(gas.ModuliA12);
            Assert.Equal("M-1", modulo.MatricolaContatore);
            Assert.Equal("PDR-7", modulo.CodicePuntoRiconsenga);
        }

        // A gas B/12 module needs an outcome; a positive one chosen clears the negative one.
        [Fact]
        public void ModuloB12_EsitoPositivoAnnullaIlNegativo()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas);
            var generali = Pagina<CtrlDatiGeneraliImpiantoTermoidraulico>(gas);
            Campo<TextEdit>(generali, "txtMatricolaContatore").Text = "M-1";
            Campo<TextEdit>(generali, "txtCodicePuntoRiconsegna").Text = "PDR-7";
            var pagina = Pagina<CtrlModuliB12>(gas.ModuliB12);
            passi.Enqueue(f =>
            {
                Clic(f, "btnConferma_Click");
                var scheda = Nodi(f).OfType<CtrlDatiModuloB12>().Single();
                Cella(scheda, "gridCtrlAzioniEsitoNegativo", 0, "gcSelezionatoNegativo", true);
                Cella(scheda, "gridCtrlAzioniEsitoPositivo", 0, "gcSelezionatoEsitoPositivo", true);
                Clic(f, "btnConferma_Click");
            });

            pagina.AggiungiModulo();

            Assert.Contains("Indicare se si tratta di esito positivo o esito negativo.", mostrati);
            var modulo = Assert.Single(gas.ModuliB12);
            Assert.Equal("PDR-7", modulo.CodicePuntoRiconsenga);
            Assert.True(modulo.IsEsitoPositivo());
            Assert.False(modulo.IsEsitoNegativo());
        }

        // The CIG attachments take the thermal power of the installation's data; their notes
        // and the AEEG attachments' seller, written on their pages, survive save and reopen.
        [Fact]
        public void AllegatiCIGEAEEG_SalvatiERiaperti()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            var potenza = new InputDecimal { Name = "Pot_term", Label = "Potenza termica" };
            potenza.SetDataElement(new Praticus.Common.DataElements.DatoDecimal(30), false);
            Sezione(gas, "Dati della pratica", potenza);
            Sezioni(gas, SezioneInput.TipoSpecialeSezioneInput.DatiAllegatiCIG, SezioneInput.TipoSpecialeSezioneInput.DatiAllegatiAEEG);
            Campo<MemoEdit>(Pagina<CtrlDatiAllegatiCIG>(gas.DatiAllegatiCIG), "memoAnnotazioniCIG").Text = "Prova di tenuta";
            Campo<TextEdit>(Pagina<CtrlDatiAllegatiAEEG>(gas.DatiAllegatiAEEG), "txtRagioneSocialeVenditore").Text = "Gas spa";
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            var riaperto = (CertificazioneImpiantoGAS)Riaperta().Certificazioni.Single();
            Assert.Equal("Prova di tenuta", riaperto.DatiAllegatiCIG.AnnotazioniCIG);
            Assert.Equal(30, riaperto.DatiAllegatiCIG.PortataTermicaComplessiva);
            Assert.Equal("Gas spa", riaperto.DatiAllegatiAEEG.RagioneSocialeVenditore);
        }

        // The other standard of section 4 H, typed, left for a listed standard and chosen
        // again, is saved as its field then shows it.
        [Fact]
        public void AllegatiCIGAltraNormativa_SalvataComeMostrata()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            var potenza = new InputDecimal { Name = "Pot_term", Label = "Potenza termica" };
            potenza.SetDataElement(new Praticus.Common.DataElements.DatoDecimal(30), false);
            Sezione(gas, "Dati della pratica", potenza);
            Sezioni(gas, SezioneInput.TipoSpecialeSezioneInput.DatiAllegatiCIG);
            var quadroH = Campo<Control>(Pagina<CtrlDatiAllegatiCIG>(gas.DatiAllegatiCIG), "ctrlSez4QuadroH");
            var normativa = Campo<ComboBoxEdit>(quadroH, "cmbNormativaMateriali");
            var altra = Campo<TextEdit>(quadroH, "txtAltraNormativa");
            normativa.SelectedIndex = 4;
            altra.Text = "UNI 10738";
            normativa.SelectedIndex = 0;
            normativa.SelectedIndex = 4;
            string mostrata = altra.Text;
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.Equal(mostrata, ((CertificazioneImpiantoGAS)Riaperta().Certificazioni.Single()).DatiAllegatiCIG.QuadroH.NormativaAltro);
        }

        // A gas installation from the installed archive, its pages shown, saves
        // (the CIG attachments take their section's help) and reopens with its sections.
        [Fact]
        public void ImpiantoGasDaArchivioInstallato_SalvatoERiaperto()
        {
            var gas = (CertificazioneImpiantoGAS)Installato(TipoCertificazione.IMPIANTO_GAS);
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            var riaperto = (CertificazioneImpiantoGAS)Riaperta().Certificazioni.Single();
            Assert.Equal(gas.SezioniInput.Select(x => x.NomeSezione), riaperto.SezioniInput.Select(x => x.NomeSezione));
            Assert.Equal(gas.DatiAllegatiCIG.HelpRTF, riaperto.DatiAllegatiCIG.HelpRTF);
            Assert.Contains(riaperto.SezioniInput[0].Gruppi[0].CampiDiInput, x => x.Name == "Pot_term");
        }

        // An RTV report takes the meter and delivery point of the installation's general data
        // and needs the owner's or the user's surname; a cancelled one is not kept.
        [Fact]
        public void RapportoRTV_RichiedeCognomeEAnnullatoNonResta()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas);
            var generali = Pagina<CtrlDatiGeneraliImpiantoTermoidraulico>(gas);
            Campo<TextEdit>(generali, "txtMatricolaContatore").Text = "M-1";
            Campo<TextEdit>(generali, "txtCodicePuntoRiconsegna").Text = "PDR-7";
            var pagina = Pagina<CtrlRapportiTecniciVerifica>(gas.RapportiRTV);
            passi.Enqueue(f => Clic(f, "btnConferma_Click"));
            passi.Enqueue(f => f.DialogResult = DialogResult.Cancel);

            pagina.AggiungiRapporto();

            Assert.Contains("Indicare il cognome del proprietario e/o dell'utilizzatore.", mostrati);
            Assert.Empty(gas.RapportiRTV);

            passi.Enqueue(f =>
            {
                var scheda = Nodi(f).OfType<CtrlDatiRapportoTecnicoVerifica>().First();
                var clone = (Praticus.Common.Termoidraulico.RTV.RapportoTecnicoVerifica)scheda.GetType().GetField("rapportoClone", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scheda);
                clone.Dati.CognomeUtilizzatore = "Verdi";
                Clic(f, "btnConferma_Click");
            });
            pagina.AggiungiRapporto();

            Assert.Equal("PDR-7", Assert.Single(gas.RapportiRTV).Dati.CodicePuntoRiconsegna);
            Assert.DoesNotContain("Non sono stati indicati per l'impianto in questione i dati sul codice PDR o sulla matricola del contatore.", mostrati);
        }

        // The user's surname typed in the RTV dialog is in the report added, in the print
        // composed on its page, and back after the pratica is saved and reopened; so is an
        // appliance under check added there and marked as installed outside the building.
        [Fact]
        public void RapportoRTV_CognomeNellaStampaERiaperto()
        {
            DocumentiTests.Installa(Praticus.Global.PathManagerTermoIdraulico.FileModelloRTV);
            Directory.CreateDirectory(dm.FolderPathStampe);
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas, SezioneInput.TipoSpecialeSezioneInput.DatiAllegatiCIG);
            passi.Enqueue(f =>
            {
                Campo<TextEdit>(f, "txtCognomeUtilizzatore").Text = "Verdi";
                Clic(Nodi(f).OfType<CtrlDatiRapportoTecnicoVerifica>().First(), "btnAddAV_Click");
                Clic(f, "btnConferma_Click");
            });
            passi.Enqueue(f =>
            {
                Campo<CheckEdit>(f, "chkInstallazioneEsternoEdificio1").Checked = true;
                Clic(f, "btnConferma_Click");
            });

            Pagina<CtrlRapportiTecniciVerifica>(gas.RapportiRTV).AggiungiRapporto();

            var rapporto = Assert.Single(gas.RapportiRTV);
            Assert.Equal("Verdi", rapporto.Dati.CognomeUtilizzatore);
            Assert.True(Assert.Single(rapporto.ApparecchiAVerifica).IsInstallatoEsternoEdificio);
            Clic(Campo<Control>(Pagina<CtrlRapportoRTV>(rapporto), "ctrlStampaDocumento1"), "btnComponi_Click");
            Assert.Contains("Utilizzatore: Verdi", File.ReadAllText(Path.Combine(dm.FolderPathStampe, rapporto.Id + ".rtf")));
            var riaperto = ((CertificazioneImpiantoGAS)Riaperta().Certificazioni.Single()).RapportiRTV.Single();
            Assert.Equal("Verdi", riaperto.Dati.CognomeUtilizzatore);
            Assert.True(Assert.Single(riaperto.ApparecchiAVerifica).IsInstallatoEsternoEdificio, "the reopened appliance is no longer outside the building");
        }

        // An RTV report whose only document is the declaration of conformity to the rules
        // ("Dichiarazione di rispondenza") does not show "Nessun documento disponibile" on its page.
        [Fact]
        public void RapportoRTV_ConDichiarazioneDiRispondenzaNonSenzaDocumenti()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas);
            passi.Enqueue(f =>
            {
                var scheda = Nodi(f).OfType<CtrlDatiRapportoTecnicoVerifica>().First();
                var clone = (Praticus.Common.Termoidraulico.RTV.RapportoTecnicoVerifica)scheda.GetType().GetField("rapportoClone", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scheda);
                clone.Dati.CognomeUtilizzatore = "Verdi";
                Clic(f, "btnConferma_Click");
            });
            Pagina<CtrlRapportiTecniciVerifica>(gas.RapportiRTV).AggiungiRapporto();
            var rapporto = Assert.Single(gas.RapportiRTV);

            rapporto.Dati.DichiarazioneRispondenza = "Rispondenza n. 12";
            var pagina = Pagina<CtrlRapportoRTV>(rapporto);
            Assert.True(Campo<CheckEdit>(pagina, "chkRispondenzaConAllegati").Checked);
            Assert.False(Campo<CheckEdit>(pagina, "chkNessunDocumento").Checked);
        }

        // Two A/12 modules added through their dialog, of 27.5 and 18 kW, each compose their
        // own print from their page.
        [Fact]
        public void ModuliA12_DueStampeDistinte()
        {
            DocumentiTests.Installa(Praticus.Global.PathManagerTermoIdraulico.FileModelloModuloA12);
            Directory.CreateDirectory(dm.FolderPathStampe);
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas);
            var generali = Pagina<CtrlDatiGeneraliImpiantoTermoidraulico>(gas);
            Campo<TextEdit>(generali, "txtMatricolaContatore").Text = "M-1";
            Campo<TextEdit>(generali, "txtCodicePuntoRiconsegna").Text = "PDR-7";
            var pagina = Pagina<CtrlModuliA12>(gas.ModuliA12);
            var portate = new[] { 27.5, 18.0 };
            foreach (var portata in portate)
            {
                passi.Enqueue(f =>
                {
                    Campo<SpinEdit>(f, "sePortataTermicaComplessiva").EditValue = (decimal)portata;
                    Clic(f, "btnConferma_Click");
                });
                pagina.AggiungiModulo();
            }

            Assert.Equal(2, gas.ModuliA12.Count);
            foreach (var modulo in gas.ModuliA12)
                typeof(CtrlModuloA12).GetMethod("GeneraDocumentoDiStampa", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Pagina<CtrlModuloA12>(modulo), null);
            for (int i = 0; i < 2; i++)
                Assert.Contains("Portata termica complessiva " + portate[i].ToString("N1") + " kW", File.ReadAllText(Path.Combine(dm.FolderPathStampe, gas.ModuliA12[i].Id + ".rtf")));
        }

        // An F-Gas notice added in FrmDocFGas through its dialog (refused without an
        // intervention; the intervention's dialog with its town and certified technician), edited,
        // then exported once selected to a comunicazione_interventi XML file and marked exported;
        // with none selected the export is refused.
        [Fact]
        public void ComunicazioneFGas_AggiuntaEdEsportataInXml()
        {
            string xml = Path.Combine(dm.FolderPathDocumento, "comunicazione.xml");
            Directory.CreateDirectory(dm.FolderPathDocumento);
            var elenco = DataStoreManager.ArchivioInterventiFGasManager.ListaComunicazioneInterventi;
            elenco.Clear();
            if (DataStoreManager.Comuni.Count == 0)
                DataStoreManager.Comuni.Add(new Comune { Nome = "Roma", Provincia = "RM", COD_ISTAT = "058091" });
            Action<Form> ok = f => Nodi(f).OfType<Button>().Last(b => b.Text == "OK").PerformClick();
            passi.Enqueue(f =>
            {
                ok(f);
                Scrivi(Campo<TextEdit>(f, "txtRagioneSocialeOperatore"), "Freddo srl");
                Campo<Button>(f, "btnAddOperatore").PerformClick();
                ok(f);
            });
            passi.Enqueue(f =>
            {
                Campo<LookUpEdit>(f, "leComune").EditValue = DataStoreManager.Comuni.First().Nome;
                Clic(Nodi(Nodi(f).OfType<Praticus.FGas.UserControls.CtrlInstallazione>().Single()).OfType<Praticus.FGas.UserControls.CtrlElencoPersonaleCertificato>().Single(), "btnAddTecnico_Click");
                ok(f);
            });
            passi.Enqueue(f =>
            {
                Scrivi(Campo<TextEdit>(f, "txtCognome"), "Neri");
                ok(f);
            });
            using (var fgas = new Praticus.Forms.FrmDocFGas(template, null, true, false))
            {
                Assert.True(fgas.AggiungiInterventoFGas(), string.Join("|", mostrati));
                Assert.Contains("Inserire almeno una comunicazione", mostrati);
                var comunicazione = Assert.Single(elenco);
                Assert.Equal("Neri", comunicazione.Interventi.Single().Installazione.PersonaleCertificato.Single().Cognome);
                // Edited through the same dialog: the operator's name changes.
                passi.Enqueue(f =>
                {
                    Scrivi(Campo<TextEdit>(f, "txtRagioneSocialeOperatore"), "Freddo spa");
                    ok(f);
                });
                fgas.ModificaInterventoFGas();
                Assert.Equal("Freddo spa", comunicazione.Operatore.Denominazione);

                comunicazione.Selezionato = true;
                passi.Enqueue(f => Salva(f, xml));
                fgas.EsportaInterventoFGas();

                var doc = new System.Xml.XmlDocument();
                doc.Load(xml);
                Assert.Equal("comunicazione_interventi", doc.DocumentElement.Name);
                Assert.Equal("FGAS-IT-01.02.00", doc.DocumentElement.GetAttribute("versione"));
                Assert.Equal("FGAS-ComunicazioneInterventi.xsd", doc.DocumentElement.GetAttribute("noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
                Assert.Contains("Freddo spa", doc.SelectSingleNode("/*/operatore").InnerXml);
                Assert.Single(doc.SelectNodes("/*/operatore/interventi/intervento"));
                Assert.True(comunicazione.Esportato);

                comunicazione.Selezionato = false;
                mostrati.Clear();
                fgas.EsportaInterventoFGas();
                Assert.Equal(new[] { "Selezionare almeno un intervento" }, mostrati);
            }
        }

        // A maintenance intervention opened again shows the maintenance form in front.
        [Fact]
        public void ComunicazioneFGas_InterventoRiapertoColSuoModulo()
        {
            using (var f = new Form())
            {
                var ctrl = new Praticus.FGas.UserControls.CtrlIntervento();
                f.Controls.Add(ctrl);
                ctrl.SetData(new Praticus.FGas.Common.Intervento { TipoImpianto = Praticus.FGas.Common.Intervento.EnumTipoImpianto.Manutenzione });
                var manutenzione = (Control)ctrl.GetType().GetField("ctrlManutenzione", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
                Assert.Equal(0, manutenzione.Parent.Controls.GetChildIndex(manutenzione));
            }
        }

        // In an installation's intervention, the dialogs of the gas found and of the gas
        // recovered cancelled: no empty gas reaches the intervention.
        [Fact]
        public void ComunicazioneFGas_GasAnnullatoNonResta()
        {
            var installazione = new Praticus.FGas.Common.Installazione();
            using (var f = new Form())
            {
                var ctrl = new Praticus.FGas.UserControls.CtrlInstallazione();
                f.Controls.Add(ctrl);
                ctrl.SetData(installazione);
                Clic(ctrl, "btnFGasPresenti_Click");
                Clic(ctrl, "btnFGasRecuperati_Click");
                ctrl.Commit();
            }
            Assert.Equal(2, mostrati.Count);
            Assert.Null(installazione.FgasPresente);
            Assert.Null(installazione.FgasRecuperato);
        }

        static IEnumerable<Control> Nodi(Control c) => c.Controls.Cast<Control>().SelectMany(x => Nodi(x).Prepend(x));

        // The fire and fire-detection installations from the installed archive: the
        // works picked in their general data's list (Desc_interv) turn their technical page's tabs on.
        [Fact]
        public void CaratteristicheTecnicheAntincendio_SchedeAttivateDagliInterventiScelti()
        {
            foreach (var tipo in new[] { TipoCertificazione.IMPIANTO_ANTINCENDIO, TipoCertificazione.IMPIANTO_RIVELATORI })
            {
                var impianto = Installato(tipo);
                var interventi = impianto.SezioniInput[0].Gruppi[0].CampiDiInput.OfType<InputListaStringheCostanti>().Single(x => x.Name == "Desc_interv");
                // Each work the list offers, picked in a row of its grid.
                ((Praticus.Common.DataElements.DatoListaStringhe)interventi.GetDataElement()).ListaValori.AddRange(interventi.ListaVociDisponibili.Select(x => new Praticus.Common.DataElements.DatoStringa(x.Valore, false)));
                var pagina = Pagina<Praticus.UserControls.Antincendio.CtrlCaratteristicheTecnicheImpiantoAntincendio>(impianto.SezioniInput.Single(x => x.IsCaratteristicheTecniche));
                var schede = new[] { "tabAntincendio", "tabRivelazioneFumiECalore", "tabRivelazioneGas" }
                    .Select(n => (DevExpress.XtraTab.XtraTabPage)pagina.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pagina)).Where(x => x.PageVisible).ToList();
                Assert.Equal(tipo == TipoCertificazione.IMPIANTO_ANTINCENDIO ? 1 : 2, schede.Count);
                Assert.All(schede, x => Assert.True(x.PageEnabled));
            }
        }

        /// <summary>The hint window disposed and forgotten: hidden, it cancels its closing, and so
        /// would stop a later test's Application.Exit.</summary>
        static void ChiudiAiuto()
        {
            var campo = typeof(Praticus.Forms.FrmHelpNormativo).GetField("singletonFrmHelpNormativo", BindingFlags.NonPublic | BindingFlags.Static);
            ((Form)campo.GetValue(null))?.Dispose();
            campo.SetValue(null, null);
        }

        // "Indicazioni di compilazione" on an installation from the installed archive
        // shows its model's hint.
        [Fact]
        public void IndicazioniDiCompilazione_MostranoIlTestoDelModello()
        {
            var pagina = Pagina<CtrlDatiGeneraliImpianto>(Installato(TipoCertificazione.IMPIANTO_ELETTRICO));
            var finestra = Praticus.Forms.FrmHelpNormativo.Instance;
            try
            {
                Clic(pagina, "btnIndicazioniCompilazione_Click");
                // Its paint loads the text.
                finestra.Refresh();
                Assert.Contains("responsabile tecnico", Nodi(finestra).OfType<DevExpress.XtraRichEdit.RichEditControl>().Single().Text);
            }
            finally
            {
                ChiudiAiuto();
            }
        }

        // The client page's hint button shows the client's topic, from the help texts the start
        // unpacks out of the installed ZENDARO container.
        [Fact]
        public void Committente_SuggerimentoMostraIlSuoTesto()
        {
            using (var zendaro = ZipFile.OpenRead(Praticus.Global.PathManager.FilePathZendaro))
            {
                string cartella = Praticus.Global.PathManagerZendaro.FolderNormativa;
                if (Directory.Exists(cartella)) Directory.Delete(cartella, true);
                Directory.CreateDirectory(cartella);
                foreach (var voce in zendaro.Entries.Where(e => e.FullName.StartsWith(Path.GetFileName(cartella) + "/") && e.Name != ""))
                    voce.ExtractToFile(Path.Combine(cartella, voce.Name), true);
            }
            Clic(Pagina<CtrlCommittenteProprietario>(dm.Documento.ComposizioneDati), "btnCommittente_Click");
            // The window painted, as the screen paints it: each paint gives the page its text.
            var aiuto = Praticus.Forms.FrmHelpNormativo.Instance;
            aiuto.Refresh();
            string testo = Campo<DevExpress.XtraRichEdit.RichEditControl>(Campo<CtrlHelpNormativo>(aiuto, "ctrlHelpNormativo"), "richTextBox").Text;
            bool visibile = aiuto.Visible;
            ChiudiAiuto();
            Assert.True(visibile);
            Assert.Equal("Committente", aiuto.Intestazione);
            Assert.StartsWith("Il committente è la persona", testo);
        }

        // With a heating installation added before the gas one, the gas
        // technical page writes into the gas installation, whose data its print reads.
        [Fact]
        public void CaratteristicheTecnicheGas_ScritteNellImpiantoGas()
        {
            var riscaldamento = Aggiungi(new CertificazioneImpiantoTermoidraulico { TipoCertificazione = TipoCertificazione.IMPIANTO_TERMOIDRAULICO, DatiGenerali = new DatiGeneraliImpiantoTermoidraulico() });
            var gas = Aggiungi(Gas());
            Sezioni(gas, SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche);
            var pagina = Pagina<CtrlCaratteristicheTecnicheImpiantoGAS>(gas.SezioniInput[0]);

            Campo<LookUpEdit>(pagina, "leApparecchiGas").EditValue = 4;
            Campo<LookUpEdit>(pagina, "leCollegApparecchi").EditValue = 3;

            Assert.Equal(3, ((CaratteristicheTecnicheTermoidraulico)gas.CaratteristicheTecniche).CollegamentoApparecchiGas.ID);
            Assert.Null(((CaratteristicheTecnicheTermoidraulico)riscaldamento.CaratteristicheTecniche).ApparecchiGas);
        }

        // The sanitary-water description, opened in the rich-text dialog and confirmed, keeps
        // its formatting.
        [Fact]
        public void CaratteristicheTecnicheIdro_DescrizioneConfermataMantieneLaFormattazione()
        {
            var idro = Aggiungi(new CertificazioneImpiantoTermoidraulico { TipoCertificazione = TipoCertificazione.IMPIANTO_IDROSANITARIO, DatiGenerali = new DatiGeneraliImpiantoTermoidraulico() });
            Sezioni(idro, SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche);
            var caratteristiche = (CaratteristicheTecnicheTermoidraulico)idro.CaratteristicheTecniche;
            caratteristiche.DescrizioneImpiantoGas = @"{\rtf1\ansi{\fonttbl{\f0 Tahoma;}}\f0 Tubazioni in {\b rame}\par}";
            var pagina = Pagina<CtrlCaratteristicheTecnicheImpiantoIDRO>(idro.SezioniInput[0]);
            risposta = DialogResult.OK;

            Clic(pagina, "btnDescrizioneImpiantoIdrosanitario_Click");

            Assert.Contains("rame", caratteristiche.DescrizioneImpiantoGas);
            Assert.Matches(@"\\b[ \\]", caratteristiche.DescrizioneImpiantoGas);
        }

        // The heating description confirmed in the rich-text dialog, on a page opened
        // again after the pratica was saved, marks the pratica modified when the page is left.
        [Fact]
        public void CaratteristicheTecnicheTermotecnico_DescrizioneSegnaLaPraticaModificata()
        {
            var riscaldamento = Aggiungi(new CertificazioneImpiantoTermoidraulico { TipoCertificazione = TipoCertificazione.IMPIANTO_TERMOIDRAULICO, DatiGenerali = new DatiGeneraliImpiantoTermoidraulico() });
            Sezioni(riscaldamento, SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche);
            Pagina<CtrlCaratteristicheTecnicheImpiantoTermotecnico>(riscaldamento.SezioniInput[0]);
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);
            dm.Documento.IsModified = false;
            var pagina = Pagina<CtrlCaratteristicheTecnicheImpiantoTermotecnico>(riscaldamento.SezioniInput[0]);
            risposta = DialogResult.OK;

            Clic(pagina, "RTFRiscaldamento_Click");
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);

            Assert.NotEmpty(((CaratteristicheTecnicheTermoidraulico)riscaldamento.CaratteristicheTecniche).DescrizioneImpiantoRiscaldamento);
            Assert.True(dm.Documento.IsModified);
        }

        // Conferma pressed on an RTV report without a surname is refused and the
        // dialog stays open with the name typed; the surname added, Conferma adds the report.
        [Fact]
        public void RapportoRTV_ConfermaRifiutataLasciaApertoIlDialogo()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas);
            passi.Enqueue(f =>
            {
                Campo<TextEdit>(f, "txtNomeUtilizzatore").Text = "Mario";
                Campo<SimpleButton>(f, "btnConferma").PerformClick();
            });
            passi.Enqueue(f =>
            {
                Campo<TextEdit>(f, "txtCognomeUtilizzatore").Text = "Verdi";
                Campo<SimpleButton>(f, "btnConferma").PerformClick();
            });

            Pagina<CtrlRapportiTecniciVerifica>(gas.RapportiRTV).AggiungiRapporto();

            Assert.Contains("Indicare il cognome del proprietario e/o dell'utilizzatore.", mostrati);
            var dati = Assert.Single(gas.RapportiRTV).Dati;
            Assert.Equal("Mario", dati.NomeUtilizzatore);
            Assert.Equal("Verdi", dati.CognomeUtilizzatore);
        }

        // The menu of the interventions on a gas installation's page lists each once.
        [Fact]
        public void Interventi_MenuConOgniVoceUnaVolta()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            Sezioni(gas);
            var pagina = Pagina<CtrlDatiGeneraliImpiantoTermoidraulico>(gas);

            var menu = (DevExpress.XtraBars.PopupMenu)pagina.GetType().GetField("popupMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pagina);
            var voci = menu.ItemLinks.Select(l => l.DisplayCaption).ToList();
            Assert.NotEmpty(voci);
            Assert.Equal(voci.Distinct(), voci);
        }

        // The interventions list of a gas installation emptied on its page marks the
        // pratica modified, so close asks to save the removal.
        [Fact]
        public void Interventi_SvuotatiSegnanoLaPraticaModificata()
        {
            var gas = (CertificazioneImpiantoGAS)Aggiungi(Gas());
            ((DatiGeneraliImpiantoTermoidraulico)gas.DatiGenerali).Interventi.Add(new Praticus.Common.Intervento { ID = 16 });
            Sezioni(gas);
            var pagina = Pagina<CtrlDatiGeneraliImpiantoTermoidraulico>(gas);
            dm.Documento.IsModified = false;
            risposta = DialogResult.Yes;

            Clic(pagina, "BtnSvuotaIntervento_Click");

            Assert.True(dm.Documento.IsModified);
        }

        // An address typed on the building page marks the pratica modified, so
        // close asks to save it and Undo is offered.
        [Fact]
        public void Edificio_IndirizzoScrittoSegnaLaPraticaModificata()
        {
            var edificio = Pagina<CtrlDatiEdificio>(dm.Documento.EdificioECartelloInformativo);
            Assert.False(dm.Documento.IsModified);
            Campo<TextEdit>(edificio, "txtIndirizzo").Text = "Via Roma 1";
            Assert.True(dm.Documento.IsModified);
        }

        // The notice board's "Aggiorna dati" composes it again from the other pages:
        // the firm typed after the board was added becomes the board's firm.
        [Fact]
        public void Edificio_AggiornaDatiRiprendeLImpresa()
        {
            Campo<CheckEdit>(Pagina<CtrlDatiEdificio>(dm.Documento.EdificioECartelloInformativo), "chkStampaCI").Checked = true;
            Campo<TextEdit>(Pagina<CtrlImpresa>(dm.Documento.Impresa), "txtRagioneSocialeDitta").Text = "Elettra srl";
            var edificio = Pagina<CtrlDatiEdificio>(dm.Documento.EdificioECartelloInformativo);

            Campo<SimpleButton>(edificio, "btnAggiornaDati").PerformClick();
            Assert.Equal("Elettra srl", Campo<TextEdit>(edificio, "txtImpresa").Text);
        }

        // The building's CAP is five digits (its mask): letters typed there are not kept.
        [Fact]
        public void Edificio_CAPConLettereNonTenuto()
        {
            Scrivi(Campo<TextEdit>(Pagina<CtrlDatiEdificio>(dm.Documento.EdificioECartelloInformativo), "txtCAP"), "ABCDE");
            Pagina<CtrlProfessionista>(dm.Documento.Tecnico);
            Assert.Equal(string.Empty, dm.Documento.Edificio.CAP);
        }
    }
}
