/*
 * Keeps the program's reference archives and the current user's own archives in static fields,
 * reads them from XML files and ZIP archives, and exposes them through static properties.
 * Initialise must run first, and its order matters: LoadCertificazioniImpianto fills
 * archivioCertificazioni before LoadModelliPerPraticaArchivioProgramma reads from it, and the user
 * symbol archives must be loaded before they are checked and renamed to the "0ut" root. Many
 * loaders catch every exception and leave an empty or partly filled archive. Others have no try
 * block, so a malformed file stops Initialise. Salva, called by CloseDown, writes each user
 * archive back to its own XML file and then hands the user folder to ZipHelper.
 */
using Praticus.Common;
using Praticus.Common.ArchivioModelli;
using Praticus.Common.ArchivioNorme;
using Praticus.Common.Enums;
using Praticus.Common.LibrettoUsoManutenzione;
using Praticus.Common.Schemi;
using Praticus.DAL;
using Praticus.EditorArchivioSimboli;
using Praticus.FGas.Common;
using Praticus.Global;
using Praticus.QuadroElettrico;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using static Praticus.Global.Core;

namespace Praticus.Biz
{
    /// <summary>
    /// Classe di accesso ai dati
    /// </summary>
    public class DataStoreManager
    {
        /// ELEMENTI CONDIVISI (dati provenienti da "Archivi_ZENDARO") ///////////////////////////////////////////
        static ArchivioModelliManager archivioModelliAll = null;
        /// <summary>
        /// Holds both merged ("Fuso" true) and current ("Fuso" false) municipalities. It stays null
        /// until LoadComuni runs, so ComuniFusi, ComuniAggiornati and GetListaComuni throw if they
        /// are used before Initialise.
        /// </summary>
        static List<Comune> comuni = null;
        static List<Provincia> province = null;


        /// <summary>
        /// Set by LoadAllegatiStandard before the file is read, so a read failure leaves an empty
        /// Allegati rather than null.
        /// </summary>
        static Allegati allegatiStandard = null;
        static Stampe stampe = null;

        /// <summary>
        /// Nothing in this class fills it. Only the ArchivioProgramma setter assigns it, so it
        /// stays null until another caller sets it.
        /// </summary>
        static Documento archivioProgramma = null;
        public static Documento ArchivioProgramma { get { return DataStoreManager.archivioProgramma; } set { DataStoreManager.archivioProgramma = value; } }

        /// <summary>
        /// Each area has a program copy, read from the program archive folder, and a user copy,
        /// read from the user archive folder. Initialise may rename the root of each user copy in
        /// memory.
        /// </summary>
        static ArchivioBlocchi archivioSimboliElettricoProgramma = null;
        static ArchivioBlocchi archivioSimboliElettricoUtente = null;
        static ArchivioBlocchi archivioSimboliGasProgramma = null;
        static ArchivioBlocchi archivioSimboliGasUtente = null;
        static ArchivioBlocchi archivioSimboliIdraulicoProgramma = null;
        static ArchivioBlocchi archivioSimboliIdraulicoUtente = null;
        static ArchivioBlocchi archivioSimboliArchitettonicoProgramma = null;
        static ArchivioBlocchi archivioSimboliArchitettonicoUtente = null;
        static ArchivioBlocchi archivioSimboliAntincendioProgramma = null;
        static ArchivioBlocchi archivioSimboliAntincendioUtente = null;

        /// <summary>
        /// Created empty once. LoadCategorieProtezioni appends to it and never clears it, so a
        /// second call adds duplicate entries.
        /// </summary>
        static List<CategoriaProtezione> categorieProtezioni = new List<CategoriaProtezione>();
        static ArchivioCertificazioniManager archivioCertificazioni = null;

        static ArchivioModelliManager archivioModelliProgramma = null; // lo inizializzo quando leggo dal file
        static ArchivioModelliManager archivioModelliUtente = null;    // lo inizializzo quando leggo dal file

        static SchemiHelper schemiHelperProgramma = null;
        static SchemiHelper schemiHelperUtente = null;

        /// <summary>
        /// Both are created at startup. LoadArchivioNormative appends into whichever archive it is
        /// given, so a failed read leaves an empty archive rather than null.
        /// </summary>
        static ArchivioNorme archivioNormeProgramma = new ArchivioNorme();
        static ArchivioNorme archivioNormeUtente = new ArchivioNorme();

        /// ELEMENTI RELATIVI ALL'UTENTE CORRENTE ///////////////////////////////////////////////////
        //Impostazioni cad toolbar;
        static CADToolbarPreferencesManager cadToolbarPreferences = new CADToolbarPreferencesManager();

        /// <summary>
        /// These user managers are created at startup. Their loaders fill them only when the
        /// matching file exists, so a missing file leaves an empty manager, which Salva still
        /// writes out and so creates the file.
        /// </summary>
        static ArchivioMaterialiManager archivioMaterialiManager = new ArchivioMaterialiManager();
        static ArchivioCommittentiManager archivioCommittentiManager = new ArchivioCommittentiManager();
        static ArchivioOperatoriFGasManager archivioOperatoriFGasManager = new ArchivioOperatoriFGasManager();
        static ArchivioApparecchiatureFGasManager archivioApparecchiatureFGasManager = new ArchivioApparecchiatureFGasManager();
        static ArchivioInterventiFGasManager archivioInterventiFGasManager = new ArchivioInterventiFGasManager();
        static ArchivioImpreseManager archivioImpreseManager = new ArchivioImpreseManager();
        static ArchivioPersonaleCertificatoFGasManager archivioPersonaleCertificatoFGasManager = new ArchivioPersonaleCertificatoFGasManager();


        /// <summary>
        /// Loaded from the user settings file by LoadProtocollo and written back to the same file
        /// by SaveProtocollo.
        /// </summary>
        static ProtocolloHelper protocolloHelper = new ProtocolloHelper();

        /// <summary>
        /// The program copy is always read in Initialise. The user copy is read only if its file
        /// exists, and only the user copy is saved.
        /// </summary>
        static ArchivioDescrizioniLibretto archivioDecrizioniLibrettoUMProgramma = new ArchivioDescrizioniLibretto();
        static ArchivioDescrizioniLibretto archivioDecrizioniLibrettoUMUtente = new ArchivioDescrizioniLibretto();

        /// <summary>
        /// LoadListaFGas replaces this list through the ListaFGas property before reading, so
        /// reloading discards the previous entries.
        /// </summary>
        static List<global::Praticus.FGas.Common.Fgas> listaFGas = new List<global::Praticus.FGas.Common.Fgas>();

        /// <summary>
        /// Loads everything in dependency order. Certificazioni must come before the program
        /// models, and the symbol archives before the "0ut" checks.
        /// ArchiviProduttoreManager.Initialize runs last.
        /// </summary>
        public static void Initialise()
        {
            //Archivi condivisi
            LoadComuni();
            LoadProvince();
            LoadAllegatiStandard();
            LoadStampeStandard();

            // The program and user norm lists come from two different files into two separate
            // archives. Only the user archive is saved back, by SaveNormativePersonalizzate.
            LoadArchivioNormative(archivioNormeProgramma, PathManagerArchivioProgramma.FilePathElencoNormativePerCertificazione);
            LoadArchivioNormative(archivioNormeUtente, PathManagerArchivioUtente.FilePathElencoNormativePerCertificazione);

            LoadCADToolbarPreferences();

            LoadArchivioMateriali();
            LoadArchivioCommittenti();
            LoadArchivioImprese();
            LoadArchivioOperatoriFGas();
            LoadArchivioApparecchiatureFGas();
            LoadArchivioPersonaleCertificatoFGas();
            LoadArchivioInterventiFGas();
            LoadListaFGas();

            // The checks further down call GetBloccoById on each user archive returned here
            // without testing for null, so each Load call must give back an object.
            archivioSimboliElettricoProgramma = ArchivioBlocchiStream.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaElettricoXML);
            archivioSimboliGasProgramma = ArchivioBlocchiStream.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaGasXML);
            archivioSimboliIdraulicoProgramma = ArchivioBlocchiStream.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaIdraulicoXML);
            archivioSimboliArchitettonicoProgramma = ArchivioBlocchiStream.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaArchitettonicoXML);
            archivioSimboliAntincendioProgramma = ArchivioBlocchiStream.Load(PathManagerArchivioProgramma.FilePathArchivioSimboliProgrammaAntincendioXML);

            archivioSimboliElettricoUtente = ArchivioBlocchiStream.Load(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteElettricoXML);
            archivioSimboliGasUtente = ArchivioBlocchiStream.Load(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteGasXML);
            archivioSimboliIdraulicoUtente = ArchivioBlocchiStream.Load(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteIdraulicoXML);
            archivioSimboliArchitettonicoUtente = ArchivioBlocchiStream.Load(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteArchitettonicoXML);
            archivioSimboliAntincendioUtente = ArchivioBlocchiStream.Load(PathManagerArchivioUtente.FilePathArchivioSimboliUtenteAntincendioXML);

            // The program copy is loaded directly. The user copy goes through
            // LoadDescrizioniLibretto, which first checks that its file exists.
            archivioDecrizioniLibrettoUMProgramma.Load(PathManagerArchivioProgramma.FilePathArchivioDescrizioniLibretto);
            LoadDescrizioniLibretto();

            LoadCategorieProtezioni();

            // Must precede LoadModelliPerPraticaArchivioProgramma, which asks
            // archivioCertificazioni for the XML file name of each certification type.
            LoadCertificazioniImpianto();

            LoadModelliPerPraticaArchivioProgramma();
            LoadModelliPerPraticaArchivioUtente();

            LoadSchemi();

            LoadProtocollo();

            // A user archive with no block whose id is "0ut" has its root renamed to "0ut" by
            // ConvertiArchivioTo901. An archive that already has such a block is left as it is, so
            // repeated startups do not convert it twice. The program archives are never checked.
            if (archivioSimboliArchitettonicoUtente.GetBloccoById("0ut") == null)
            {
                ConvertiArchivioTo901(archivioSimboliArchitettonicoUtente);
            }

            if (archivioSimboliElettricoUtente.GetBloccoById("0ut") == null)
            {
                ConvertiArchivioTo901(archivioSimboliElettricoUtente);
            }

            if (archivioSimboliGasUtente.GetBloccoById("0ut") == null)
            {
                ConvertiArchivioTo901(archivioSimboliGasUtente);
            }

            if (archivioSimboliIdraulicoUtente.GetBloccoById("0ut") == null)
            {
                ConvertiArchivioTo901(archivioSimboliIdraulicoUtente);
            }

            if (archivioSimboliAntincendioUtente.GetBloccoById("0ut") == null)
            {
                ConvertiArchivioTo901(archivioSimboliAntincendioUtente);
            }

            ArchiviProduttoreManager.Initialize();
        }

        /// <summary>
        /// Reads the file only if it exists. doc.Load is not inside a try block here, so malformed
        /// XML throws out of Initialise. The same holds for the other FGas, committenti, imprese,
        /// materiali and CAD loaders.
        /// </summary>
        static void LoadArchivioInterventiFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioInterventiFGas;

            if (File.Exists(path))
            {
                doc.Load(path);
                archivioInterventiFGasManager.Load(doc.DocumentElement);
            }
        }

        static void LoadArchivioApparecchiatureFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioApparecchiatureFGas;

            if (File.Exists(path))
            {
                doc.Load(path);
                archivioApparecchiatureFGasManager.Load(doc.DocumentElement);
            }
        }

        static void LoadArchivioOperatoriFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioOperatoriFGas;

            if (File.Exists(path))
            {
                doc.Load(path);
                archivioOperatoriFGasManager.Load(doc.DocumentElement);
            }
        }

        static void LoadArchivioPersonaleCertificatoFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioPersonaleCertificato;

            if (File.Exists(path))
            {
                doc.Load(path);
                archivioPersonaleCertificatoFGasManager.Load(doc.DocumentElement);
            }
        }

        public static List<Comune> Comuni { get { return comuni; } }
        /// <summary>
        /// Builds a new filtered list on each access, so changes to the returned list do not affect
        /// comuni. It throws if comuni is still null.
        /// </summary>
        public static List<Comune> ComuniFusi { get { return comuni.Where(c => c.Fuso == true).ToList<Comune>(); } }
        public static List<Comune> ComuniAggiornati { get { return comuni.Where(c => c.Fuso == false).ToList<Comune>(); } }

        public static List<Provincia> Province { get { return province; } }
        public static Allegati AllegatiStandard { get { return allegatiStandard; } }

        public static ArchivioModelliManager ArchivioModelliProgramma { get { return archivioModelliProgramma; } }

        public static ArchivioModelliManager ArchivioModelliUtente { get { return archivioModelliUtente; } }

        /// <summary>
        /// Built lazily on first access: program models first, then user models. Models added to
        /// either source later do not appear here until RefreshArchivioModelliAll runs. The first
        /// access needs both source managers already loaded.
        /// </summary>
        public static ArchivioModelliManager ArchivioModelliAll
        {
            get
            {
                if (archivioModelliAll == null)
                {
                    archivioModelliAll = new ArchivioModelliManager();
                    archivioModelliAll.Modelli.AddRange(archivioModelliProgramma.Modelli);
                    archivioModelliAll.Modelli.AddRange(ArchivioModelliUtente.Modelli);
                }

                return archivioModelliAll;
            }
        }

        /// <summary>
        /// Rebuilds the merged list in place with the same order, program models then user models.
        /// It assumes ArchivioModelliAll has been read at least once, since before that
        /// archivioModelliAll is null.
        /// </summary>
        public static void RefreshArchivioModelliAll()
        {
            archivioModelliAll.Modelli.Clear();
            archivioModelliAll.Modelli.AddRange(archivioModelliProgramma.Modelli);
            archivioModelliAll.Modelli.AddRange(ArchivioModelliUtente.Modelli);
        }


        public static ArchivioNorme ArchivioNormeProgramma { get { return archivioNormeProgramma; } }
        public static ArchivioNorme ArchivioNormeUtente { get { return archivioNormeUtente; } }

        public static ArchivioBlocchi ArchivioSimboliElettricoProgramma { get { return archivioSimboliElettricoProgramma; } }
        public static ArchivioBlocchi ArchivioSimboliElettricoUtente { get { return archivioSimboliElettricoUtente; } }

        public static ArchivioBlocchi ArchivioSimboliGasProgramma { get { return archivioSimboliGasProgramma; } }
        public static ArchivioBlocchi ArchivioSimboliGasUtente { get { return archivioSimboliGasUtente; } }

        public static ArchivioBlocchi ArchivioSimboliIdraulicoProgramma { get { return archivioSimboliIdraulicoProgramma; } }
        public static ArchivioBlocchi ArchivioSimboliIdraulicoUtente { get { return archivioSimboliIdraulicoUtente; } }

        public static ArchivioBlocchi ArchivioSimboliArchitettonicoProgramma { get { return archivioSimboliArchitettonicoProgramma; } }
        public static ArchivioBlocchi ArchivioSimboliArchitettonicoUtente { get { return archivioSimboliArchitettonicoUtente; } }

        public static ArchivioBlocchi ArchivioSimboliAntincendioProgramma { get { return archivioSimboliAntincendioProgramma; } }
        public static ArchivioBlocchi ArchivioSimboliAntincendioUtente { get { return archivioSimboliAntincendioUtente; } }
        public static List<CategoriaProtezione> CategorieProtezioni { get { return categorieProtezioni; } }
        public static ArchivioCertificazioniManager ArchivioCertificazioni { get { return archivioCertificazioni; } }

        /// <summary>
        /// Reads through the SchemiProgramma property, so it returns the same SchemiHelper that
        /// LoadSchemi creates and that the setter can replace.
        /// </summary>
        public static SchemiHelper ArchivioSchemiProgramma { get { return SchemiProgramma; } }
        public static SchemiHelper ArchivioSchemiUtente { get { return SchemiUtente; } }

        /// <summary>
        /// The setter lets callers swap the whole preferences object. SaveCADToolbarPreferences
        /// saves whatever instance is held at that moment.
        /// </summary>
        public static CADToolbarPreferencesManager CADToolbarPreferences { get => cadToolbarPreferences; set => cadToolbarPreferences = value; }

        public static ArchivioMaterialiManager ArchivioMaterialiManager => archivioMaterialiManager;
        public static ArchivioCommittentiManager ArchivioCommittentiManager => archivioCommittentiManager;
        public static ArchivioImpreseManager ArchivioImpreseManager => archivioImpreseManager;
        public static SchemiHelper SchemiProgramma { get => schemiHelperProgramma; set => schemiHelperProgramma = value; }
        public static SchemiHelper SchemiUtente { get => schemiHelperUtente; set => schemiHelperUtente = value; }
        public static ProtocolloHelper ProtocolloHelper => protocolloHelper;
        public static ArchivioDescrizioniLibretto ArchivioDescrizioniLibrettoProgramma => archivioDecrizioniLibrettoUMProgramma;
        public static ArchivioDescrizioniLibretto ArchivioDescrizioniLibrettoUtente => archivioDecrizioniLibrettoUMUtente;
        public static ArchivioOperatoriFGasManager ArchivioOperatoriFGasManager => archivioOperatoriFGasManager;
        public static ArchivioApparecchiatureFGasManager ArchivioApparecchiatureFGasManager => archivioApparecchiatureFGasManager;
        public static ArchivioInterventiFGasManager ArchivioInterventiFGasManager => archivioInterventiFGasManager;

        public static List<global::Praticus.FGas.Common.Fgas> ListaFGas { get => listaFGas; set => listaFGas = value; }
        public static ArchivioPersonaleCertificatoFGasManager ArchivioPersonaleCertificatoFGasManager => archivioPersonaleCertificatoFGasManager;

        /// <summary>
        /// Renames the user root block to "0ut" and re-parents its direct children. For example, a
        /// root with ID "R" whose children have ParentID "R" ends with ID "0ut" and children with
        /// ParentID "0ut". Deeper blocks keep their ParentID, since their parents' IDs do not
        /// change.
        /// </summary>
        private static void ConvertiArchivioTo901(ArchivioBlocchi archivioDaConvertire)
        {
            Blocco rootArchivioUtente = archivioDaConvertire.GetRootArchivioUtente("0");

            // The old ID is kept before the rename, because the loop below has to match children
            // against it.
            string rootImpostata = rootArchivioUtente.ID;
            rootArchivioUtente.ID = "0ut";

            foreach (Blocco bloccoAllaRadice in archivioDaConvertire.Blocchi)
            {
                if (bloccoAllaRadice.ParentID == rootImpostata)
                    bloccoAllaRadice.ParentID = rootArchivioUtente.ID;
            }
        }

        /// <summary>
        /// Writes a Root/Modelli document with one child per user model, the layout that
        /// LoadModelliPerPraticaArchivioUtente reads back. Program models are never written. If the
        /// user archive was never created, nothing is written.
        /// </summary>
        private static void SaveModelliPerPraticaArchivioUtente()
        {
            if (archivioModelliUtente != null)
            {
                XmlDocument doc = new XmlDocument();
                string path = PathManagerArchivioUtente.FilePathArchivioModelliCertificazioni;

                XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
                doc.AppendChild(xmldecl);

                XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
                XmlNode root = doc.AppendChild(rootNode);

                XmlNode modNode = doc.CreateNode(XmlNodeType.Element, "Modelli", string.Empty);

                foreach (ModelloPerStampa modello in archivioModelliUtente.Modelli)
                {
                    modNode.AppendChild(modello.Save(doc));
                }

                root.AppendChild(modNode);

                // Overwrites the whole file, so models removed from the in-memory list disappear
                // from disk too.
                doc.Save(path);
            }
        }

        /// <summary>
        /// quando chiudo l'applicazione salvo gli archivi personalizzati
        /// </summary>
        public static void CloseDown()
        {
            // Saves only. The static archives stay in memory and usable after this call.
            Salva();
        }

        /// <summary>
        /// Restituische una lista di comuni che hanno codiceComune uguale a quello passato come parametro.
        /// Solitamente sarà presente solo un codice comune, tranne nei casi dei comuni oggetto di fusione, 
        /// in cui il codice comune sarà presente nei comuni fusi e nel comune incorporante.
        /// Viene eseguito un controllo prima sulla lista ComuniAggiornati, se nulla viene trovato
        /// viene fatto un controllo su ComuniFusi e viene ripristinato il comune con stesso 
        /// codice comune in ComuniAggiornati.
        /// </summary>
        /// <param name="codiceComune">Codice del Comune da cercare</param>
        /// <returns>Lista dei comuni con codice comune = codiceComune. Restituisce null se nessun comune è stato trovato</returns>
        public static List<Comune> GetListaComuni(string codiceComune, out Comune comuneTmp)
        {
            // The result always starts with every non-merged municipality, not only the matching
            // ones, and it is never null. comuneTmp carries the match. If a code matches only a
            // merged municipality, the list is all current ones plus that merged entry and
            // comuneTmp is that entry. If nothing matches, comuneTmp is null.
            List<Comune> res = new List<Comune>();

            res.AddRange(DataStoreManager.ComuniAggiornati);

            // Find returns the first match, so when several current municipalities share a code
            // only the first one becomes comuneTmp.
            comuneTmp = res.Find(c => c.CodiceComune == codiceComune);

            if (comuneTmp == null)
            {
                comuneTmp = DataStoreManager.ComuniFusi.Find(c => c.CodiceComune == codiceComune);

                if (comuneTmp != null)
                    res.Add(comuneTmp);
            }
            return res;
        }

        /// <summary>
        /// Replaces the manager on each call, so a reload does not duplicate entries. A missing
        /// file or a missing CERTIFICAZIONI node is swallowed and leaves an empty manager. Entries
        /// read before a failure remain.
        /// </summary>
        public static void LoadCertificazioniImpianto()
        {
            XmlDocument doc = new XmlDocument();
            archivioCertificazioni = new ArchivioCertificazioniManager();
            string path = PathManagerZendaro.FilePathCertificazioniImpianto;

            try
            {
                doc.Load(path);

                XmlNode root = doc.DocumentElement;

                XmlNode cert = root["CERTIFICAZIONI"];

                foreach (XmlNode nodo in cert.ChildNodes)
                {
                    CertificazioneInArchivio corrente = new CertificazioneInArchivio
                    {
                        RTFNormativa = XmlHelper.GetString(nodo, "RTF_NORMATIVA"),
                        SourceXML = XmlHelper.GetString(nodo, "SOURCE_XML"),
                        TipoCertificazione = (TipoCertificazione)XmlHelper.GetInt(nodo, "TIPO", 0)
                    };

                    archivioCertificazioni.Certificazioni.Add(corrente);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Each child of CategorieProtezioni is loaded by CategoriaProtezione.Load and appended.
        /// Any exception is swallowed, keeping the entries already added.
        /// </summary>
        public static void LoadCategorieProtezioni()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerZendaro.FilePathCategorieProtezioni;

            try
            {
                doc.Load(path);

                XmlNode root = doc.DocumentElement;

                XmlNode categorie = root["CategorieProtezioni"];

                foreach (XmlNode nodo in categorie.ChildNodes)
                {
                    CategoriaProtezione corrente = new CategoriaProtezione();
                    corrente.Load(nodo);

                    categorieProtezioni.Add(corrente);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Legge da un file xml path un elenco di string
        /// </summary>
        /// <param name="xmlPathFileName">Path completo del file da cui leggere</param>
        /// <returns>Lista degli elementi contenuti nel file xml</returns>
        public static List<string> LoadElencoFromXMLFile(string xmlPathFileName)
        {
            List<string> elenco = new List<string>();

            if (!File.Exists(xmlPathFileName))
                return elenco;

            XmlDocument doc = new XmlDocument();
            string path = xmlPathFileName;

            try
            {
                doc.Load(path);
            }
            catch
            {

            }

            XmlNode root = doc.DocumentElement;

            if (root == null) //File xml corrotto
            {
                return elenco;
            }

            foreach (XmlNode nodo in root.ChildNodes)
            {
                elenco.Add(nodo.InnerText);
            }

            return elenco;
        }

        /// <summary>
        /// load list of other town
        /// </summary>
        public static void LoadComuni()
        {
            // comuni is replaced before reading, so after this call it is never null. Only
            // doc.Load is guarded, though: a missing Comuni node, a missing CR or Fuso element, or
            // a Fuso text that bool.Parse rejects throws out of this method.
            XmlDocument doc = new XmlDocument();
            string path = PathManagerZendaro.FilePathComuni;

            comuni = new List<Comune>();

            try
            {
                doc.Load(path);
            }
            catch
            {

            }

            XmlNode root = doc.DocumentElement;

            if ((root != null) && (root.ChildNodes != null))
            {
                XmlNode comuniCollection = root["Comuni"];

                foreach (XmlNode nodo in comuniCollection.ChildNodes)
                {
                    var corrente = new Comune
                    {
                        CodiceComune = XmlHelper.GetString(nodo, "CC"),
                        Nome = XmlHelper.GetString(nodo, "Nome"),
                        Provincia = XmlHelper.GetString(nodo, "PV"),
                        CodiceRegione = nodo["CR"].InnerText,
                        Fuso = bool.Parse(nodo["Fuso"].InnerText),
                        COD_ISTAT = XmlHelper.GetString(nodo, "COD_ISTAT"),
                        CAP = XmlHelper.GetString(nodo, "CAP")
                    };

                    comuni.Add(corrente);
                }
            }
        }

        /// <summary>
        /// load list of provinces
        /// </summary>
        public static void LoadProvince()
        {
            // province is assigned only after Load succeeds, so if the file cannot be read it
            // keeps its previous value, which is null at startup. Each child's "citta" value
            // becomes one Provincia.
            XmlDocument doc = new XmlDocument();
            string path = PathManagerZendaro.FilePathProvince;

            try
            {
                doc.Load(path);

                province = new List<Provincia>();

                XmlNode root = doc.DocumentElement;

                foreach (XmlNode nodo in root.ChildNodes)
                {
                    province.Add(new Provincia(XmlHelper.GetString(nodo, "citta")));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// load list of standard attachments
        /// </summary>
        public static void LoadAllegatiStandard()
        {
            // Reads the title and description of each child of ALLEGATI. A failure keeps the empty
            // or partly filled list created first.
            XmlDocument doc = new XmlDocument();
            string path = PathManagerZendaro.FilePathAllegati;

            try
            {
                allegatiStandard = new Allegati();
                doc.Load(path);

                XmlNode root = doc.DocumentElement;

                XmlNode allegati = root["ALLEGATI"];

                foreach (XmlNode nodo in allegati.ChildNodes)
                {
                    Allegato allegato = new Allegato
                    {
                        Descrizione = XmlHelper.GetString(nodo, XMLConstants.NodoDescrizione),
                        Titolo = XmlHelper.GetString(nodo, XMLConstants.NodoTitolo)
                    };

                    allegatiStandard.ListaAllegati.Add(allegato);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// load list of standard prints
        /// </summary>
        public static void LoadStampeStandard()
        {
            // Each child of STAMPE becomes a StampaDocumento with an empty file name, carrying
            // only the RTF and the description of its print template.
            XmlDocument doc = new XmlDocument();
            string path = PathManagerZendaro.FilePathStampe;

            try
            {
                stampe = new Stampe();
                doc.Load(path);

                XmlNode root = doc.DocumentElement;

                XmlNode allegati = root["STAMPE"];

                foreach (XmlNode nodo in allegati.ChildNodes)
                {
                    StampaDocumento sd = new StampaDocumento() { FileName = string.Empty };

                    sd.ModelloPerStampa.Rtf = XmlHelper.GetString(nodo, XMLConstants.NodoRTF);
                    sd.ModelloPerStampa.Descrizione = XmlHelper.GetString(nodo, "DESCRIZIONE");

                    stampe.StampeDocumento.Add(sd);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Checks the model's type first, then its title. The title is Proprieta.Descrizione, or
        /// the model's own Descrizione when that is blank. For example, a model of another type
        /// whose Proprieta.Descrizione is empty and whose Descrizione is " ATTESTAZIONE banda ultra
        /// larga " matches after trimming and case-insensitive comparison. Null input returns
        /// false.
        /// </summary>
        public static bool IsModelloAttestazioneBandaUltraLarga(ModelloPerStampa modelloPerStampa)
        {
            if (modelloPerStampa == null || modelloPerStampa.Proprieta == null)
            {
                return false;
            }

            if (modelloPerStampa.Proprieta.TipoModello == SottoCategoriaModelloPerStampa.AttestazioneBandaUltraLarga)
            {
                return true;
            }

            string titolo = modelloPerStampa.Proprieta.Descrizione;
            if (string.IsNullOrWhiteSpace(titolo))
            {
                titolo = modelloPerStampa.Descrizione;
            }

            return !string.IsNullOrWhiteSpace(titolo) && titolo.Trim().Equals("Attestazione banda ultra larga", StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Does nothing unless the model is recognised as this attestation. Otherwise it forces the
        /// electrical category and the attestation type, fills a blank version with the application
        /// base version, and sets the certification type unless it is NON_INDICATO. IsDefault is
        /// only ever set to true here, never cleared.
        /// </summary>
        public static void AllineaModelloAttestazioneBandaUltraLarga(ModelloPerStampa modelloPerStampa, TipoCertificazione tipoCertificazione, bool setDefault)
        {
            if (modelloPerStampa == null || modelloPerStampa.Proprieta == null)
            {
                return;
            }

            if (!IsModelloAttestazioneBandaUltraLarga(modelloPerStampa))
            {
                return;
            }

            modelloPerStampa.Proprieta.CategoriaModello = CategoriaModelloPerStampa.Elettrico;
            modelloPerStampa.Proprieta.TipoModello = SottoCategoriaModelloPerStampa.AttestazioneBandaUltraLarga;

            if (string.IsNullOrWhiteSpace(modelloPerStampa.Proprieta.Versione))
            {
                modelloPerStampa.Proprieta.Versione = ApplicationInfo.ApplicationBaseVersionNumTxt;
            }

            if (tipoCertificazione != TipoCertificazione.NON_INDICATO)
            {
                modelloPerStampa.Proprieta.TipoCertificazione = tipoCertificazione;
            }

            if (setDefault)
            {
                modelloPerStampa.Proprieta.IsDefault = true;
            }
        }

        /// <summary>
        /// Rebuilds the program model archive from scratch for each certification type except the
        /// three skipped below. Each type's XML is taken from the certification ZIP into
        /// FolderPathModelliXML, and every print template it contains is added as a model. Nothing
        /// here is caught, so a failed extraction or deserialisation stops Initialise.
        /// </summary>
        public static void LoadModelliPerPraticaArchivioProgramma()
        {
            archivioModelliProgramma = new ArchivioModelliManager();

            foreach (TipoCertificazione type in Enum.GetValues(typeof(TipoCertificazione)))
            {
                if (type != TipoCertificazione.NON_INDICATO && type != TipoCertificazione.IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato && type != TipoCertificazione.IMPIANTO_ALLARME)
                {
                    string xmlFromArchivioCertificazioni = archivioCertificazioni.GetXmlCertificazione(type);
                    // Only the file name of the archive entry is kept, so every type's XML ends up
                    // flat in the same local folder.
                    string pathXml = Path.Combine(PathManager.FolderPathModelliXML, Path.GetFileName(xmlFromArchivioCertificazioni));

                    ZipHelper zipHelper = new ZipHelper(PathManager.FilePathArchivioCertificazioni, '/');
                    bool exists = zipHelper.IsFileContained(ZipHelper.FOLDER_XMLCERTIFICAZIONI);

                    // A local copy that already exists is used as it is and is not overwritten
                    // from the ZIP.
                    if (!System.IO.File.Exists(pathXml))
                        zipHelper.ExtractFileFrom(xmlFromArchivioCertificazioni, pathXml);

                    // A new ZipHelper is opened for each type and its temporary files are deleted
                    // before the next type is handled.
                    zipHelper.DeleteTemporaryFiles();

                    CertificazioneImpianto certificazioneImpianto = DeSerializer.LoadXmlImpianto(pathXml);

                    foreach (StampaDocumento stampa in certificazioneImpianto.StampeImpianto.StampeDocumento)
                    {
                        ModelloPerStampa modelloPerStampa = stampa.ModelloPerStampa;
                        // Passing true marks any attestation model found among the program
                        // templates as the default, and fills its type from the loop.
                        AllineaModelloAttestazioneBandaUltraLarga(modelloPerStampa, type, true);
                        ArchivioModelliProgramma.Modelli.Add(modelloPerStampa);
                    }
                }
            }
        }

        /// <summary>
        /// Reads user models from Root/Modelli, skipping XML comment nodes. The manager is created
        /// before the read, so a missing or broken file leaves it empty or partly filled instead of
        /// null.
        /// </summary>
        public static void LoadModelliPerPraticaArchivioUtente()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioModelliCertificazioni;

            try
            {
                archivioModelliUtente = new ArchivioModelliManager();
                doc.Load(path);

                XmlNode root = doc.DocumentElement;

                XmlNode modelli = root["Modelli"];

                foreach (XmlNode nodo in modelli.ChildNodes)
                {
                    if (nodo.NodeType != XmlNodeType.Comment)
                    {
                        ModelloPerStampa corrente = new ModelloPerStampa();
                        corrente.Load(nodo);

                        archivioModelliUtente.Modelli.Add(corrente);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads preferences only when the file exists and contains a ToolbarPreferences node.
        /// Otherwise the default instance created at startup stays in place.
        /// </summary>
        public static void LoadCADToolbarPreferences()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathCADToolbarPreferences;

            if (File.Exists(path))
            {
                doc.Load(path);

                XmlNode root = doc.DocumentElement;

                XmlNode preferences = root["ToolbarPreferences"];
                if (preferences != null)
                    cadToolbarPreferences.Load(preferences);
            }


        }

        /// <summary>
        /// load list of normative
        /// </summary>
        public static void LoadArchivioNormative(ArchivioNorme archivio, string xmlPathFileName)
        {
            XmlDocument doc = new XmlDocument();
            string path = xmlPathFileName;

            try
            {
                doc.Load(path);

                XmlNode root = doc.DocumentElement;

                XmlNode norme = root["Norme"];

                foreach (XmlNode nodo in norme.ChildNodes)
                {
                    if (nodo.NodeType != XmlNodeType.Comment)
                    {
                        NormativaApplicabile corrente = new NormativaApplicabile();
                        corrente.Load(nodo);

                        archivio.Normative.Add(corrente);
                    }
                }
            }
            catch
            {

            }
        }

        public static void LoadArchivioCommittenti()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioCommittenti;

            if (File.Exists(path))
            {
                doc.Load(path);
                archivioCommittentiManager.Load(doc.DocumentElement);
            }
        }

        public static void LoadArchivioImprese()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioImprese;

            if (File.Exists(path))
            {
                doc.Load(path);
                archivioImpreseManager.Load(doc.DocumentElement);
            }
        }

        /// <summary>
        /// The user copy is loaded only if its file exists. Otherwise the empty instance created at
        /// startup is kept and later saved.
        /// </summary>
        public static void LoadDescrizioniLibretto()
        {
            string path = PathManagerArchivioUtente.FilePathArchivioDescrizioniLibretto;

            if (File.Exists(path))
            {
                archivioDecrizioniLibrettoUMUtente.Load(path);
            }
        }

        public static void LoadArchivioMateriali()
        {
            // Creates the materials folder if it is missing. It does nothing when the folder
            // already exists.
            DirectoryInfo dirMateriali = Directory.CreateDirectory(PathManagerArchivioUtente.FolderPathArchivioMateriali);
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioMateriali;

            if (File.Exists(path))
            {
                doc.Load(path);

                XmlNode root = doc.DocumentElement;
                archivioMaterialiManager.Load(root);
            }
        }

        /// <summary>
        /// Replaces both helpers. It marks every program scheme with IsArchivioProgramma true and
        /// every user scheme with false, so callers can tell the two sources apart once they are
        /// mixed.
        /// </summary>
        public static void LoadSchemi()
        {
            SchemiProgramma = new SchemiHelper();
            SchemiProgramma.LoadSchemi(PathManagerArchivioProgramma.FilePathSchemi);
            SchemiProgramma.GetSchemi().ForEach(x => x.IsArchivioProgramma = true);

            SchemiUtente = new SchemiHelper();
            SchemiUtente.LoadSchemi(PathManagerArchivioUtente.FilePathArchivioSchemi);
            SchemiUtente.GetSchemi().ForEach(x => x.IsArchivioProgramma = false);
        }

        /// <summary>
        /// Accepts the protocol settings either under a SETTINGS element or directly under the
        /// root. Read errors are swallowed and leave protocolloHelper with whatever it held before.
        /// </summary>
        public static void LoadProtocollo()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FileSettings;

            try
            {
                doc.Load(path);

                XmlNode root = doc.DocumentElement;

                if (root["SETTINGS"] != null)
                    protocolloHelper.Load(root["SETTINGS"]);
                else
                    protocolloHelper.Load(root);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears the gas list first. Only doc.Load is guarded: if the file loads but has no
        /// lista_gas node, the loop throws.
        /// </summary>
        public static void LoadListaFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerZendaro.FilePathListaFGas;

            DataStoreManager.ListaFGas = new List<global::Praticus.FGas.Common.Fgas>();

            try
            {
                doc.Load(path);
            }
            catch
            {

            }

            XmlNode root = doc.DocumentElement;

            if (root != null)
            {
                XmlNode comuniCollection = root["lista_gas"];

                foreach (XmlNode nodo in comuniCollection.ChildNodes)
                {
                    global::Praticus.FGas.Common.Fgas f = new global::Praticus.FGas.Common.Fgas();
                    f.Load(nodo);

                    DataStoreManager.ListaFGas.Add(f);
                }
            }
        }

        /// <summary>
        /// Writes each user archive in turn. Any save that throws stops the rest and skips the
        /// final ZIP step. MoveFileInDirectory runs last so that it sees the files just written.
        /// Its return value is not used.
        /// </summary>
        public static void Salva()
        {
            SaveModelliPerPraticaArchivioUtente();
            SaveCADToolbarPreferences();
            SaveArchivioMateriali();
            SaveArchivioCommittenti();
            SaveArchivioImprese();
            SaveArchivioOperatoriFGas();
            SaveArchivioApparecchiatureFGas();
            SaveArchivioPersonaleCertificatoFGas();
            SaveInterventiFGas();
            SaveSchemi();
            SaveNormativePersonalizzate();
            SaveProtocollo();
            SaveArchivioDescrizioniLibretto();

            var moved = ZipHelper.MoveFileInDirectory(PathManagerArchivioUtente.FolderPathArchivioUtente, PathManager.FilePathArchivioUtente);
        }

        /// <summary>
        /// Each of these savers writes a new document: an XML declaration, a Root element, and the
        /// node returned by the manager's Save. It then overwrites the file the matching loader
        /// reads.
        /// </summary>
        private static void SaveInterventiFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioInterventiFGas;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            doc.AppendChild(rootNode);
            rootNode.AppendChild(archivioInterventiFGasManager.Save(doc));

            doc.Save(path);
        }

        private static void SaveArchivioApparecchiatureFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioApparecchiatureFGas;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            doc.AppendChild(rootNode);
            rootNode.AppendChild(archivioApparecchiatureFGasManager.Save(doc));

            doc.Save(path);
        }

        private static void SaveArchivioOperatoriFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioOperatoriFGas;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            doc.AppendChild(rootNode);
            rootNode.AppendChild(archivioOperatoriFGasManager.Save(doc));

            doc.Save(path);
        }

        private static void SaveArchivioPersonaleCertificatoFGas()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioPersonaleCertificato;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            doc.AppendChild(rootNode);
            rootNode.AppendChild(archivioPersonaleCertificatoFGasManager.Save(doc));

            doc.Save(path);
        }

        /// <summary>
        /// Uses ROOT/Norme instead of Root. This still matches LoadArchivioNormative, which looks
        /// only for the Norme child and ignores the root's name. Only the user norms are written.
        /// </summary>
        private static void SaveNormativePersonalizzate()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathElencoNormativePerCertificazione;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "ROOT", string.Empty);
            XmlNode root = doc.AppendChild(rootNode);

            XmlNode normeNode = doc.CreateElement("Norme", string.Empty);
            rootNode.AppendChild(normeNode);

            foreach (NormativaApplicabile norma in archivioNormeUtente.Normative)
            {
                normeNode.AppendChild(norma.Save(doc));
            }

            doc.Save(path);
        }

        /// <summary>
        /// Writes whatever preferences instance is held now, including one swapped in through the
        /// CADToolbarPreferences setter.
        /// </summary>
        private static void SaveCADToolbarPreferences()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathCADToolbarPreferences;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            doc.AppendChild(rootNode);

            rootNode.AppendChild(cadToolbarPreferences.Save(doc));

            doc.Save(path);
        }

        /// <summary>
        /// Salva gli schemi unifilari nel file xml
        /// </summary>
        public static void SaveSchemi()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioSchemi;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            XmlNode root = doc.AppendChild(rootNode);

            rootNode.AppendChild(SchemiUtente.Save(doc));
            doc.Save(path);
        }

        /// <summary>
        /// Overwrites the materials file, whose folder LoadArchivioMateriali created at startup.
        /// </summary>
        private static void SaveArchivioMateriali()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioMateriali;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            doc.AppendChild(rootNode);

            rootNode.AppendChild(archivioMaterialiManager.Save(doc));

            doc.Save(path);
        }

        private static void SaveArchivioCommittenti()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioCommittenti;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            doc.AppendChild(rootNode);

            rootNode.AppendChild(archivioCommittentiManager.Save(doc));

            doc.Save(path);
        }

        private static void SaveArchivioImprese()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioImprese;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);

            XmlNode root = doc.AppendChild(rootNode);

            rootNode.AppendChild(archivioImpreseManager.Save(doc));

            doc.Save(path);
        }

        /// <summary>
        /// The helper's node goes under Root. LoadProtocollo reads it back either through a
        /// SETTINGS child or from the root itself.
        /// </summary>
        private static void SaveProtocollo()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FileSettings;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            doc.AppendChild(rootNode);

            rootNode.AppendChild(ProtocolloHelper.Save(doc));

            doc.Save(path);
        }

        /// <summary>
        /// SaveDatiLibrettoUM fills the Root element directly, so the layout under Root depends on
        /// that class. Only the user descriptions are saved.
        /// </summary>
        private static void SaveArchivioDescrizioniLibretto()
        {
            XmlDocument doc = new XmlDocument();
            string path = PathManagerArchivioUtente.FilePathArchivioDescrizioniLibretto;

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmldecl);

            XmlNode rootNode = doc.CreateNode(XmlNodeType.Element, "Root", string.Empty);
            XmlNode root = doc.AppendChild(rootNode);

            archivioDecrizioniLibrettoUMUtente.SaveDatiLibrettoUM(doc, rootNode);

            doc.Save(path);
        }
    }
}
