using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Global;
using Praticus.RTF;
using Praticus.UserControls;
using Xunit;

namespace Program.Tests
{
    // 011 documents (issue 18, J35-J43): an installation's prints composed from the installed
    // templates into the pratica's Documenti folder by the print screens and the RTF managers, as
    // CtrlDati does, behind the licence gate.
    public class DocumentiTests : IDisposable
    {
        readonly DocManager docManager = new DocManager();

        public DocumentiTests()
        {
            Praticus.FileSystem.FileSystemManager.Initialise();
            if (Core.ApplicationData == null)
                typeof(Core).GetProperty(nameof(Core.ApplicationData)).SetValue(null, new ApplicationData());
            Directory.CreateDirectory(docManager.FolderPathStampe);
            docManager.Documento.Committente.Nome = "Mario";
            docManager.Documento.Committente.Cognome = "Rossi";
        }

        public void Dispose() { if (Directory.Exists(docManager.FolderPathDocumento)) Directory.Delete(docManager.FolderPathDocumento, true); }

        /// <summary>The installed data folder of the sources (011_Praticus/data).</summary>
        static string Dati(string relativo)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "011_Praticus", "data"))) dir = dir.Parent;
            return Path.Combine(dir.FullName, "011_Praticus", "data", relativo);
        }

        /// <summary>The electrical certification as installed, added to the pratica as
        /// FrmDoc.AddCertificazione does.</summary>
        CertificazioneImpianto Impianto()
        {
            const string xml = "CertificazioneImpiantoElettrico.xml";
            // The installed file has no CATEGORIE_INPUT, which DeSerializer.CompletaCaricamentoImpianto
            // reads without a check (reported for the installed data): an empty one is added.
            string testo = File.ReadAllText(Dati("containers/Archivi/ArchivioCertificazioni.mdb/XmlCertificazioni/" + xml));
            File.WriteAllText(Path.Combine(PathManager.FolderPathModelliXML, xml), testo.Replace("</ATTIVITA>", "<CATEGORIE_INPUT/></ATTIVITA>"));
            var impianto = DeSerializer.LoadXmlImpianto(xml);
            Assert.NotNull(impianto);
            foreach (var stampa in impianto.StampeImpianto.StampeDocumento)
                stampa.FullFileName = Path.Combine(docManager.FolderPathStampe, stampa.FileName);
            docManager.Documento.Certificazioni.Add(impianto);
            return impianto;
        }

        /// <summary>CtrlDati.GeneraStampa for a declaration: the model's RTF in the print screen,
        /// composed by RTFManagerImpianto and saved.</summary>
        RTFManagerBase Genera(StampaDocumento stampa, CertificazioneImpianto impianto)
        {
            using (var ctrl = new CtrlStampaDocumento())
            {
                var manager = new RTFManagerImpianto(docManager, impianto, stampa);
                ctrl.ShowProgressComposizione = false;
                ctrl.TestoCorrente = stampa.ModelloPerStampa.Rtf;
                ctrl.ComponiRTF(docManager, stampa, manager, true, impianto, null);
                return manager;
            }
        }

        [Fact]
        public void DichiarazioneDiConformita_ComposedIntoDocumenti_WithClientAndInstallationData()
        {
            var impianto = Impianto();
            impianto.DatiGenerali.Note = "Impianto elettrico appartamento";
            docManager.Documento.Edificio.Indirizzo = "Via Roma 1";
            var stampa = impianto.StampeImpianto.StampeDocumento.Single();

            Genera(stampa, impianto);

            Assert.Equal(Path.Combine(docManager.FolderPathStampe, "DichiarazioneConformitaElettrico.rtf"), stampa.FullFileName);
            string rtf = File.ReadAllText(stampa.FullFileName);
            Assert.Contains("Mario Rossi", rtf);
            Assert.Contains("Via Roma 1", rtf);
            Assert.Contains("Impianto elettrico appartamento", rtf);
            Assert.DoesNotContain("#COMMCOGNOME#", rtf);
        }
    }
}
