/*
 * Keeps the data for the gas system certificate attachments and moves it to and from XML. That
 * data covers designers, earlier declarations, gas and system type, meter and valve options, five
 * quadri, two descriptive relations and the system schemes. Load first reads the scalar fields. It
 * then reads each table node, and for each row of tables D, E, F and G it finds the matching
 * material in the certification and creates or updates the reference that ties that material to
 * the section. After that, zero-length references get a minimum quantity. Save writes the scalars
 * under the element names Load reads, then the quadri, the attachments and the P14/P17 relations.
 * The constructor has to create the quadri and relations first, because CopyDati, Load and Save
 * call methods on them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Praticus.DAL;
using System.Xml;

namespace Praticus.Common.Termoidraulico.TabelleGas
{
    /// <summary>
    /// Classe per gestire i dati del certificato di Impianto Gas e le tabelle
    /// </summary>
    public class DatiAllegatiCIG : DatoConfiguratore
    {
        #region CAMPI PRIVATI

        /// <summary>
        /// Nominativo del progettista dell'impianto gas
        /// </summary>
        private string nominativoProgettistaImpiantoGas = string.Empty;
        /// <summary>
        /// Numero di iscrizione dell4 progettista presso l'ente di competenza
        /// </summary>
        private string numeroIscrizioneProgettistaImpianto = string.Empty;
        /// <summary>
        /// NUMERO PROGETTO/PREVENTIVO IMPIANTO DI ADDUZIONE DEL GAS
        /// </summary>
        private string numeroProgettoImpiantoGas = string.Empty;
        /// <summary>
        /// Data esecuzione dell'impianto
        /// </summary>
        private string dataEsecuzioneImpiantoGas = string.Empty;
        /// <summary>
        /// NOMINATIVO PROGETTISTA IMPIANTO CAMINO
        /// </summary>
        private string nominativoProgettistaImpiantoCamino = string.Empty;
        /// <summary>
        /// NUMERO DI ISCRIZIONE PROGETTISTA IMPIANTO CAMINO
        /// </summary>
        private string numeroIscrizioneProgettistaCamino = string.Empty;
        /// <summary>
        /// NUMERO PROGETTO IMPIANTO CAMINO (DI EVACUAZIONE FUMI)
        /// </summary>
        private string numeroProgettoImpiantoCamino = string.Empty;
        /// <summary>
        /// DATA ESECUZIONE IMPIANTO (CAMINO)
        /// </summary>
        private string dataEsecuzioneImpiantoCamino = string.Empty;
        /// <summary>
        /// Backing field for CannaFumariaEsistente. It is saved under the element
        /// CannaFumariaEsistente and read back as false when that element is absent.
        /// </summary>
        private bool cannaFumariaEsistente = false;

        /// <summary>
        /// Riferimento della dichiarazione precedente di Impianto Gas (Numero di Dichiarazione o Modello o Documento)
        /// </summary>
        private string riferimentoDichiarazionePrecedenteImpiantoGas = string.Empty;
        /// <summary>
        /// Data della dichiarazione precedente di Impianto Gas
        /// </summary>
        private string dataDichiarazionePrecedenteImpiantoGas = string.Empty;
        /// <summary>
        /// Ditta di rilascio della dichiarazione precedente di Impianto Gas
        /// </summary>
        private string dittaRilascioDichiarazionePrecedenteImpiantoGas = string.Empty;

        /// <summary>
        /// Riferimento della dichiarazione precedente di Impianto Di Evacuazione (Numero di Dichiarazione o Modello o Documento)
        /// </summary>
        private string riferimentoDichiarazionePrecedenteImpiantoCamino = string.Empty;
        /// <summary>
        /// Data della dichiarazione precedente di Impianto Di Evacuazione
        /// </summary>
        private string dataDichiarazionePrecedenteImpiantoCamino = string.Empty;
        /// <summary>
        /// Ditta di rilascio della dichiarazione precedente di Impianto Di Evacuazione
        /// </summary>
        private string dittaRilascioDichiarazionePrecedenteImpiantoCamino = string.Empty;
        /// <summary>
        /// Parte della casella IMPIANTO DI TIPO DOMESTICO O SIMILARE (decreto del Ministro dello sviluppo economico 22 gennaio 2008, n. 37)
        /// </summary>
        private bool impiantoDomesticoOSimilare = false;
        /// <summary>
        /// CENTRALE TERMICA
        /// </summary>
        private bool eCentraleTermica = false;
        /// <summary>
        /// PORTATA TERMICA COMPLESSIVA DI TUTTI GLI APPARECCHI (in kW)
        /// </summary>
        private double portataTermicaComplessiva = 0;
        /// <summary>
        /// Quadro D
        /// </summary>
        private QuadroD tabella2 = null;
        /// <summary>
        /// Quadro H
        /// </summary>
        private QuadroH tabella3 = null;
        /// <summary>
        /// Quadro E
        /// </summary>
        private QuadroE tabella4 = null;
        /// <summary>
        /// Quadro F
        /// </summary>
        private QuadroF tabella5 = null;
        /// <summary>
        /// Quadro G
        /// </summary>
        private QuadroG tabella6 = null;
        /// <summary>
        /// Lista degli allegati
        /// </summary>
        private List<Allegato> schemiImpianto = new List<Allegato>();
        /// <summary>
        ///DESCRIZIONE ALTRO IMPIANTO
        /// </summary>
        private string descrizioneAltroImpianto = string.Empty;
        /// <summary>
        ///DESCRIZIONE ALTRO GAS
        /// </summary>
        private string descrizioneAltroGas = string.Empty;

        /// <summary>
        /// TIPO GAS
        /// </summary>
        private Enums.EnumTipoGas tipoGas = Enums.EnumTipoGas.GASNATURALE;
        /// <summary>
        /// IMPIANTO GAS
        /// </summary>
        private Enums.EnumImpiantoGas impiantoGas = Enums.EnumImpiantoGas.NUOVO;
        /// <summary>
        /// DI TIPO
        /// </summary>
        private Enums.EnumDiTipo diTipo = Enums.EnumDiTipo.DOMESTICO;
        /// <summary>
        /// RUBINETTO IN PUNTO INIZIO (solo per aumenti di potenzialità) PRESENZA DI
        /// </summary>
        private bool rubinettoPuntoInizio = false;
        /// <summary>
        /// PRESA DI PRESSIONE A VALLE DISPOSITIVO DI BLOCCO
        /// <para/> Se su mobiletto si riferisce alla presa se su tabella alla presenza
        /// </summary>
        private bool presaPressioneValle = false;
        /// <summary>
        /// DISPOSITIVO DI BLOCCO
        /// <para/> Se su mobiletto si riferisce alla presa se su tabella alla presenza
        /// </summary>
        private bool dispositivoBlocco = false;
        /// <summary>
        /// INTEGRATA RUBINETTO VALVOLA
        /// </summary>
        private bool integrataRubinetto = false;
        /// <summary>
        /// VALVOLA INTERCETTAZIONE
        /// <para/> Se su mobiletto si riferisce al valore se su tabella alla presenza
        /// </summary>
        private bool valvolaIntercettazione = false;
        /// <summary>
        /// UBICAZIONE CONTATORE
        /// </summary>
        private Enums.EnumUbicazioneContatore ubicazioneContatore = Enums.EnumUbicazioneContatore.NON_INDICATO;
        /// <summary>
        /// VALVOLA DET %
        /// </summary>
        private Enums.EnumValvola valvola = Enums.EnumValvola.NON_INDICATO;
        /// <summary>
        /// DESCR ALTRO UBICAZIONE
        /// </summary>
        private string descrAltroUbicazione = string.Empty;
        /// <summary>
        /// DESCRIZIONE ALTRO VALVOLA
        /// </summary>
        private string descrAltroValvola = string.Empty;
        /// <summary>
        /// Motivazione del mancato rispetto degli obblighi normativi
        /// </summary>
        private string motivazioneNoRubinetto = string.Empty;
        /// <summary>
        /// Note generali
        /// </summary>
        private string note = string.Empty;
        /// <summary>
        /// Data di chiusura dei lavori
        /// </summary>
        private string dataChiusuraLavori = string.Empty;
        /// <summary>
        /// Annotazioni del CIG
        /// </summary>
        private string annotazioniCIG = string.Empty;

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Compatibilità impianto preesistente punto 15 RTD
        /// </summary>
        public bool CompatibilitaImpiantoPreesistentePunto15RTD { get; set; } = false;
        /// <summary>
        /// Tipo impianto per punto 17 RTD (default = ALTRO)
        /// </summary>
        public TipiImpiantiPerPunto17 TipoImpiantoPerPunto17 { get; set; } = TipiImpiantiPerPunto17.ALTRO;
        /// <summary>
        /// Tipi impianti per Punto 17 RTD
        /// </summary>
        public enum TipiImpiantiPerPunto17
        {
            /// <summary>
            /// Save writes these numbers for TipoImpiantoPerPunto17 and Load casts them back, so
            /// the values are part of the saved format. ALTRO must stay 0 because 0 is also what
            /// Load uses when the element is missing.
            /// </summary>
            ALTRO = 0,
            /// <summary>
            /// DOMESTICO is stored as 1. An integer read back that matches neither member still
            /// casts without error and compares unequal to both.
            /// </summary>
            DOMESTICO = 1,
        }
        #endregion

        #region INIZIALIZZAZIONE

        /// <summary>
        /// Costruttore, inizializza i quadri e le relazioni tipologiche
        /// </summary>
        public DatiAllegatiCIG()
            : base()
        {
            // These five quadri are the only instances this class ever assigns to the tabella
            // fields. The QuadroD to QuadroH properties expose them read-only, and CopyDati, Load
            // and Save call methods on them, so they must exist before any of those run. The
            // numbering is not alphabetical: tabella2 holds D, tabella3 H, tabella4 E, tabella5 F
            // and tabella6 G, matching the Tabella2 to Tabella6 nodes that Load reads.
            this.tabella2 = new QuadroD();
            this.tabella3 = new QuadroH();
            this.tabella4 = new QuadroE();
            this.tabella5 = new QuadroF();
            this.tabella6 = new QuadroG();
            // Both relation objects are created with their descriptive type, point 14 and point
            // 17. CopyDati and Load call Copy and Load on them and Save writes them under P14 and
            // P17, so those methods need these instances to be non-null.
            this.RTDPunto14 = new DatoRelazioneTipologica(null, DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_14);
            DRTPunto17 = new DatoRelazioneTipologica(null, DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_17);
        }        


        #endregion

        #region PROPERTIES
        /// <summary>
        /// Relazione tipologica descrittiva, punto 14
        /// </summary>
        public DatoRelazioneTipologica RTDPunto14 { get; set; }
        ///<summary>
        /// Relazione tipologica descrittiva, punto 17
        /// </summary>
        public DatoRelazioneTipologica DRTPunto17 { get; set; }

        /// <summary>
        /// Quadro D: caratteristiche della rete e delle parti in esterno e interrato
        /// </summary>
        public QuadroD QuadroD { get { return this.tabella2; } }
        /// <summary>
        /// 1.4 Quadro E: utenza servizi per contatori in batteria e locali tecnici
        /// </summary>
        public QuadroE QuadroE { get { return this.tabella4; } }
        /// <summary>
        /// 1.5 Quadro F: impianto di Adduzione del gas (all’interno del locale utilizzato o destinato a contenere uno o piu apparecchi)
        /// </summary>
        public QuadroF QuadroF { get { return this.tabella5; } }
        /// <summary>
        /// 1.6 Quadro G: impianto camini/canne fumarie e condotti di evacuazione prodotti della combustione
        /// </summary>
        public QuadroG QuadroG { get { return this.tabella6; } }
        /// <summary>
        /// Backed by tabella3, which Load fills from the Tabella3 node. Save appends QuadroH
        /// second, right after QuadroD and before E, F and G.
        /// </summary>
        public QuadroH QuadroH { get { return this.tabella3; } }

        /// <summary>
        /// Lista degli allegati
        /// </summary>
        public List<Allegato> SchemiImpianto
        {
            // Returns the live list, so callers that add or remove items change this object
            // directly. Load appends to this list and Copy clears and refills it in place.
            get { return this.schemiImpianto; }
            // Replaces the list object itself. Copy, Load and Save all work on whatever list is
            // assigned here, so it must not be set to null.
            set { this.schemiImpianto = value; }
        }

        /// <summary>
        /// Nominativo del progettista dell'impianto gas
        /// </summary>
        public string NominativoProgettistaImpiantoGas
        {
            // Plain pass-through to the backing field. The value is saved and loaded under the
            // element NominativoProgettistaImpiantoGas.
            get { return this.nominativoProgettistaImpiantoGas; }
            set { this.nominativoProgettistaImpiantoGas = value; }
        }
        /// <summary>
        /// Numero di iscrizione dell4 progettista presso l'ente di competenza
        /// </summary>
        public string NumeroIscrizioneProgettistaImpianto
        {
            // Saved and loaded under the element NumeroIscrizioneProgettistaImpianto, which
            // matches this property's name.
            get { return this.numeroIscrizioneProgettistaImpianto; }
            set { this.numeroIscrizioneProgettistaImpianto = value; }
        }
        /// <summary>
        /// Data esecuzione dell'impianto
        /// </summary>
        public string DataEsecuzioneImpiantoGas
        {
            // Dates in this class are plain strings and are stored in XML as given, with no
            // parsing or format check.
            get { return this.dataEsecuzioneImpiantoGas; }
            set { this.dataEsecuzioneImpiantoGas = value; }
        }
        /// <summary>
        /// Nominativo del progettista dell'impianto camino
        /// </summary>
        public string NominativoProgettistaImpiantoCamino
        {
            get { return this.nominativoProgettistaImpiantoCamino; }
            set { this.nominativoProgettistaImpiantoCamino = value; }
        }
        /// <summary>
        /// Data esecuzione dell'impianto
        /// </summary>
        public string DataEsecuzioneImpiantoCamino
        {
            get { return this.dataEsecuzioneImpiantoCamino; }
            set { this.dataEsecuzioneImpiantoCamino = value; }
        }
        /// <summary>
        /// Numero di iscrizione dell4 progettista presso l'ente di competenza
        /// </summary>
        public string NumeroIscrizioneProgettistaCamino
        {
            // Element name NumeroIscrizioneProgettistaCamino, the same in Load and Save.
            get { return this.numeroIscrizioneProgettistaCamino; }
            set { this.numeroIscrizioneProgettistaCamino = value; }
        }        
        /// <summary>
        /// Riferimento della dichiarazione precedente di Impianto Gas (Numero di Dichiarazione o Modello o Documento)
        /// </summary>
        public string RiferimentoDichiarazionePrecedenteImpiantoGas
        {
            // Saved under the element NumeroDichiarazionePrecedenteImpiantoGas, not under this
            // property's name. Load and Save must keep that element name in step, or the value
            // will read back as whatever GetString returns for a missing element.
            get { return this.riferimentoDichiarazionePrecedenteImpiantoGas; }
            set { this.riferimentoDichiarazionePrecedenteImpiantoGas = value; }
        }
        /// <summary>
        /// Data della dichiarazione precedente di Impianto Gas
        /// </summary>
        public string DataDichiarazionePrecedenteImpiantoGas
        {
            get { return this.dataDichiarazionePrecedenteImpiantoGas; }
            set { this.dataDichiarazionePrecedenteImpiantoGas = value; }
        }
        /// <summary>
        /// Ditta di rilascio della dichiarazione precedente di Impianto Gas
        /// </summary>
        public string DittaRilascioDichiarazionePrecedenteImpiantoGas
        {
            get { return this.dittaRilascioDichiarazionePrecedenteImpiantoGas; }
            set { this.dittaRilascioDichiarazionePrecedenteImpiantoGas = value; }
        }
        /// <summary>
        /// Riferimento della dichiarazione precedente di Impianto Di Evacuazione (Numero di Dichiarazione o Modello o Documento)
        /// </summary>
        public string RiferimentoDichiarazionePrecedenteImpiantoCamino
        {
            // Saved under NumeroDichiarazionePrecedenteImpiantoCamino rather than the property
            // name, in both Load and Save.
            get { return this.riferimentoDichiarazionePrecedenteImpiantoCamino; }
            set { this.riferimentoDichiarazionePrecedenteImpiantoCamino = value; }
        }
        /// <summary>
        /// Data della dichiarazione precedente di Impianto Di Evacuazione
        /// </summary>
        public string DataDichiarazionePrecedenteImpiantoCamino
        {
            get { return this.dataDichiarazionePrecedenteImpiantoCamino; }
            set { this.dataDichiarazionePrecedenteImpiantoCamino = value; }
        }
        /// <summary>
        /// Ditta di rilascio della dichiarazione precedente di Impianto Di Evacuazione
        /// </summary>
        public string DittaRilascioDichiarazionePrecedenteImpiantoCamino
        {
            get { return this.dittaRilascioDichiarazionePrecedenteImpiantoCamino; }
            set { this.dittaRilascioDichiarazionePrecedenteImpiantoCamino = value; }
        }
        /// <summary>
        /// Parte della casella IMPIANTO DI TIPO DOMESTICO O SIMILARE (decreto del Ministro dello sviluppo economico 22 gennaio 2008, n. 37)
        /// </summary>
        public bool ImpiantoDomesticoOSimilare
        {
            // Read as false when the element is missing from the XML.
            get { return this.impiantoDomesticoOSimilare; }
            set { this.impiantoDomesticoOSimilare = value; }
        }
        /// <summary>
        /// Se vero, indica che è una Centrale Termica
        /// </summary>
        public bool ECentraleTermica
        {
            // Defaults to false in the field and in Load.
            get { return this.eCentraleTermica; }
            set { this.eCentraleTermica = value; }
        }
        /// <summary>
        /// Indica la Portata termica complessiva di tutti gli apparecchi (in kW)
        /// </summary>
        public double PortataTermicaComplessiva
        {
            // Thermal capacity in kW as a double. Load falls back to 0 when the element is
            // missing.
            get { return this.portataTermicaComplessiva; }
            set { this.portataTermicaComplessiva = value; }
        }
        /// <summary>
        /// The stored properties from here down have no extra logic. Each one is copied in
        /// CopyDati, written by Save and read by Load, so adding a new one means updating all three
        /// places.
        /// </summary>
        public string NumeroProgettoImpiantoGas { get => numeroProgettoImpiantoGas; set => numeroProgettoImpiantoGas = value; }
        public string NumeroProgettoImpiantoCamino { get => numeroProgettoImpiantoCamino; set => numeroProgettoImpiantoCamino = value; }
        public bool CannaFumariaEsistente { get => cannaFumariaEsistente; set => cannaFumariaEsistente = value; }
        public string DescrizioneAltroImpianto { get => descrizioneAltroImpianto; set => descrizioneAltroImpianto = value; }
        public bool RubinettoPuntoInizio { get => rubinettoPuntoInizio; set => rubinettoPuntoInizio = value; }
        public bool PresaPressioneValle { get => presaPressioneValle; set => presaPressioneValle = value; }
        public bool DispositivoBlocco { get => dispositivoBlocco; set => dispositivoBlocco = value; }
        public bool IntegrataRubinetto { get => integrataRubinetto; set => integrataRubinetto = value; }
        public string DescrAltroUbicazione { get => descrAltroUbicazione; set => descrAltroUbicazione = value; }
        public string DescrAltroValvola { get => descrAltroValvola; set => descrAltroValvola = value; }
        public string MotivazioneNoRubinetto { get => motivazioneNoRubinetto; set => motivazioneNoRubinetto = value; }
        public string Note { get => note; set => note = value; }
        /// <summary>
        /// Stored as its integer value. The field starts at GASNATURALE, but Load sets whatever
        /// member has value 0 when the element is missing.
        /// </summary>
        public Enums.EnumTipoGas TipoGas { get => tipoGas; set => tipoGas = value; }
        /// <summary>
        /// Read-only text for TipoGas, taken from the enum member's description through
        /// AUtility.EnumHelper. It is computed on every read and is neither copied nor saved, so it
        /// always follows TipoGas.
        /// </summary>
        public string TipoGasTxt { get { return AUtility.EnumHelper.GetEnumDescription(this.TipoGas); } }
        public Enums.EnumImpiantoGas ImpiantoGas { get => impiantoGas; set => impiantoGas = value; }
        /// <summary>
        /// Description text of ImpiantoGas, computed on each read and not persisted.
        /// </summary>
        public string ImpiantoGasTxt { get { return AUtility.EnumHelper.GetEnumDescription(this.ImpiantoGas); } }
        public Enums.EnumDiTipo DiTipo { get => diTipo; set => diTipo = value; }
        /// <summary>
        /// Description text of DiTipo, computed on each read and not persisted.
        /// </summary>
        public string DiTipoTxt { get { return AUtility.EnumHelper.GetEnumDescription(this.DiTipo); } }
        public string DescrizioneAltroGas { get => descrizioneAltroGas; set => descrizioneAltroGas = value; }
        /// <summary>
        /// Saved as an integer. The field starts at NON_INDICATO, and Load uses 0 when the element
        /// is missing.
        /// </summary>
        public Enums.EnumUbicazioneContatore UbicazioneContatore { get => ubicazioneContatore; set => ubicazioneContatore = value; }
        public Enums.EnumValvola Valvola { get => valvola; set => valvola = value; }
        public bool ValvolaIntercettazione { get => valvolaIntercettazione; set => valvolaIntercettazione = value; }
        public string DataChiusuraLavori { get => dataChiusuraLavori; set => dataChiusuraLavori = value; }
        public string AnnotazioniCIG { get => annotazioniCIG; set => annotazioniCIG = value; }
        /// <summary>
        /// Auto-property with no initializer, so it is null until it is set, copied or loaded. Load
        /// assigns whatever GetString returns for the HelpRTF element.
        /// </summary>
        public string HelpRTF { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Builds a new instance through the constructor, so it gets its own quadri and relations.
        /// Copy then fills it, and only the Id is replaced afterwards.
        /// </summary>
        public override object Clone()
        {
            var temp = new DatiAllegatiCIG();
            temp.Copy(this);
            // CopyDati does not touch Id, so the clone's Id is set here to a fresh GUID from
            // AUtility.
            temp.Id = AUtility.Guid.NewGuid();
            return temp;
        }

        /// <summary>
        /// Copia i dati dell'oggetto passato nel presente
        /// </summary>
        /// <param name="dati">L'oggetto da cui copiare i dati</param>
        public void Copy(DatiAllegatiCIG dati)
        {
            // Copies scalars, quadri and relations first, then the attachment list. Callers must
            // pass a non-null source whose quadri and relations exist.
            this.CopyDati(dati);

            // The list object is kept and refilled with the source's entries. Adding to or
            // removing from the source list later does not change which entries this list holds.
            this.SchemiImpianto.Clear();
            this.SchemiImpianto.AddRange(dati.SchemiImpianto);
        }

        /// <summary>
        /// Copies every field except Id and the attachment list. Scalars and enums are assigned
        /// directly. The two relations and five quadri are copied into this object's own instances
        /// through their Copy methods rather than replaced, so references to this.QuadroD and the
        /// others held elsewhere stay valid.
        /// </summary>
        public void CopyDati(DatiAllegatiCIG dati)
        {
            this.DataDichiarazionePrecedenteImpiantoCamino = dati.DataDichiarazionePrecedenteImpiantoCamino;
            this.DataDichiarazionePrecedenteImpiantoGas = dati.DataDichiarazionePrecedenteImpiantoGas;
            this.DataEsecuzioneImpiantoCamino = dati.DataEsecuzioneImpiantoCamino;
            this.DataEsecuzioneImpiantoGas = dati.DataEsecuzioneImpiantoGas;
            this.DittaRilascioDichiarazionePrecedenteImpiantoCamino = dati.DittaRilascioDichiarazionePrecedenteImpiantoCamino;
            this.DittaRilascioDichiarazionePrecedenteImpiantoGas = dati.DittaRilascioDichiarazionePrecedenteImpiantoGas;
            this.ECentraleTermica = dati.ECentraleTermica;
            this.ImpiantoDomesticoOSimilare = dati.ImpiantoDomesticoOSimilare;
            this.NominativoProgettistaImpiantoCamino = dati.NominativoProgettistaImpiantoCamino;
            this.NominativoProgettistaImpiantoGas = dati.NominativoProgettistaImpiantoGas;
            this.RiferimentoDichiarazionePrecedenteImpiantoCamino = dati.RiferimentoDichiarazionePrecedenteImpiantoCamino;
            this.RiferimentoDichiarazionePrecedenteImpiantoGas = dati.RiferimentoDichiarazionePrecedenteImpiantoGas;
            this.NumeroIscrizioneProgettistaCamino = dati.NumeroIscrizioneProgettistaCamino;
            this.NumeroIscrizioneProgettistaImpianto = dati.NumeroIscrizioneProgettistaImpianto;
            // Some lines read the source's backing field and others its property. Both give the
            // same value, since these getters only return the field.
            this.NumeroProgettoImpiantoGas = dati.numeroProgettoImpiantoGas;
            this.NumeroProgettoImpiantoCamino = dati.NumeroProgettoImpiantoCamino;
            this.PortataTermicaComplessiva = dati.PortataTermicaComplessiva;
            this.CannaFumariaEsistente = dati.CannaFumariaEsistente;
            this.DescrizioneAltroImpianto = dati.DescrizioneAltroImpianto;
            this.DescrizioneAltroGas = dati.DescrizioneAltroGas;
            this.TipoGas = dati.tipoGas;
            this.ImpiantoGas = dati.impiantoGas;
            this.DiTipo = dati.diTipo;
            this.RubinettoPuntoInizio = dati.rubinettoPuntoInizio;
            this.PresaPressioneValle = dati.presaPressioneValle;
            this.DispositivoBlocco = dati.dispositivoBlocco;
            this.ValvolaIntercettazione = dati.valvolaIntercettazione;
            this.IntegrataRubinetto = dati.IntegrataRubinetto;
            this.DescrAltroValvola = dati.descrAltroValvola;
            this.DescrAltroUbicazione = dati.descrAltroUbicazione;
            this.UbicazioneContatore = dati.ubicazioneContatore;
            this.Valvola = dati.valvola;
            this.MotivazioneNoRubinetto = dati.motivazioneNoRubinetto;
            this.Note = dati.note;
            this.AnnotazioniCIG = dati.annotazioniCIG;
            this.DataChiusuraLavori = dati.DataChiusuraLavori;
            // The relations and quadri of both objects must be non-null here. The constructor
            // guarantees this for objects built normally.
            this.RTDPunto14.Copy(dati.RTDPunto14);
            this.DRTPunto17.Copy(dati.DRTPunto17);
            this.QuadroD.Copy(dati.QuadroD);
            this.QuadroE.Copy(dati.QuadroE);
            this.QuadroF.Copy(dati.QuadroF);
            this.QuadroG.Copy(dati.QuadroG);
            this.QuadroH.Copy(dati.QuadroH);
            // Point 15 compatibility, HelpRTF and the point 17 type are copied last. They are
            // independent of the earlier assignments, so their order does not matter.
            this.CompatibilitaImpiantoPreesistentePunto15RTD = dati.CompatibilitaImpiantoPreesistentePunto15RTD;
            this.HelpRTF = dati.HelpRTF;
            this.TipoImpiantoPerPunto17 = dati.TipoImpiantoPerPunto17;
        }

        /// <summary>
        /// Carica i dati dall'XmlNode passato
        /// </summary>
        /// <param name="node">l'XmlNode da cui leggere i dati</param>
        public override void Load(XmlNode node, CertificazioneImpianto certificazione)
        {
            // Shared by the four row loops and reset before each row. It is set to true only when
            // no matching reference was found and a new one was created, which is exactly when
            // that reference must be added to the material.
            bool existsInList = false;

            // The current Id is passed as the fallback, so a node without an Id element leaves the
            // Id unchanged.
            this.Id = XmlHelper.GetString(node, "Id", this.Id);
            // Fields read without a fallback argument take whatever GetString yields for a missing
            // element. Nothing is kept from values set before Load.
            this.DataDichiarazionePrecedenteImpiantoCamino = XmlHelper.GetString(node, "DataDichiarazionePrecedenteImpiantoCamino");
            this.DataDichiarazionePrecedenteImpiantoGas = XmlHelper.GetString(node, "DataDichiarazionePrecedenteImpiantoGas");
            this.DataEsecuzioneImpiantoCamino = XmlHelper.GetString(node, "DataEsecuzioneImpiantoCamino");
            this.DataEsecuzioneImpiantoGas = XmlHelper.GetString(node, "DataEsecuzioneImpiantoGas");
            this.DittaRilascioDichiarazionePrecedenteImpiantoCamino = XmlHelper.GetString(node, "DittaRilascioDichiarazionePrecedenteImpiantoCamino");
            this.DittaRilascioDichiarazionePrecedenteImpiantoGas = XmlHelper.GetString(node, "DittaRilascioDichiarazionePrecedenteImpiantoGas");
            this.ECentraleTermica = XmlHelper.GetBool(node, "ECentraleTermica", false);
            this.ImpiantoDomesticoOSimilare = XmlHelper.GetBool(node, "ImpiantoDomesticoOSimilare", false);
            this.NominativoProgettistaImpiantoCamino = XmlHelper.GetString(node, "NominativoProgettistaImpiantoCamino");
            this.NominativoProgettistaImpiantoGas = XmlHelper.GetString(node, "NominativoProgettistaImpiantoGas");
            // The two reference fields are read from the NumeroDichiarazionePrecedente elements,
            // which is where Save writes them.
            this.RiferimentoDichiarazionePrecedenteImpiantoCamino = XmlHelper.GetString(node, "NumeroDichiarazionePrecedenteImpiantoCamino");
            this.RiferimentoDichiarazionePrecedenteImpiantoGas = XmlHelper.GetString(node, "NumeroDichiarazionePrecedenteImpiantoGas");            
            this.NumeroProgettoImpiantoGas = XmlHelper.GetString(node, "NumeroProgettoImpiantoGas");
            this.NumeroProgettoImpiantoCamino = XmlHelper.GetString(node, "NumeroProgettoImpiantoCamino");
            this.NumeroIscrizioneProgettistaCamino = XmlHelper.GetString(node, "NumeroIscrizioneProgettistaCamino");
            this.NumeroIscrizioneProgettistaImpianto = XmlHelper.GetString(node, "NumeroIscrizioneProgettistaImpianto");
            this.CannaFumariaEsistente = XmlHelper.GetBool(node, "CannaFumariaEsistente", false);
            this.DescrizioneAltroImpianto = XmlHelper.GetString(node, "DescrizioneAltroImpianto");
            this.DescrizioneAltroGas = XmlHelper.GetString(node, "DescrizioneAltroGas");
            // Enum values are stored as integers and cast back without range checks. A missing
            // element gives 0, and an integer with no matching member still casts without error.
            this.TipoGas = (Enums.EnumTipoGas)XmlHelper.GetInt(node, "TipoGas", 0);
            this.ImpiantoGas = (Enums.EnumImpiantoGas)XmlHelper.GetInt(node, "ImpiantoGas", 0);
            this.DiTipo = (Enums.EnumDiTipo)XmlHelper.GetInt(node, "DiTipo", 0);
            // Thermal capacity in kW, 0 when the element is absent.
            this.PortataTermicaComplessiva = XmlHelper.GetDouble(node, "PortataTermicaComplessiva", 0);
            this.RubinettoPuntoInizio = XmlHelper.GetBool(node, "RubinettoPuntoInizio", false);
            this.PresaPressioneValle = XmlHelper.GetBool(node, "PresaPressioneValle", false);
            this.DispositivoBlocco = XmlHelper.GetBool(node, "DispositivoBlocco", false);
            this.IntegrataRubinetto = XmlHelper.GetBool(node, "IntegrataRubinetto", false);
            this.UbicazioneContatore = (Enums.EnumUbicazioneContatore)XmlHelper.GetInt(node, "UbicazioneContatore", 0);
            this.Valvola = (Enums.EnumValvola)XmlHelper.GetInt(node, "Valvola", 0);
            this.DescrAltroUbicazione = XmlHelper.GetString(node, "DescrAltroUbicazione");
            this.ValvolaIntercettazione = XmlHelper.GetBool(node, "ValvolaIntercettazione", false);
            this.DescrAltroValvola = XmlHelper.GetString(node, "DescrAltroValvola");
            this.MotivazioneNoRubinetto = XmlHelper.GetString(node, "MotivazioneNoRubinetto");
            this.Note = XmlHelper.GetString(node, "Note");
            this.AnnotazioniCIG = XmlHelper.GetString(node, "AnnotazioniCIG");
            this.DataChiusuraLavori = XmlHelper.GetString(node, "DataChiusuraLavori");
            // Punto15 is the element that holds CompatibilitaImpiantoPreesistentePunto15RTD,
            // matching Save.
            CompatibilitaImpiantoPreesistentePunto15RTD = XmlHelper.GetBool(node, "Punto15", false);
            HelpRTF = XmlHelper.GetString(node, "HelpRTF");
            TipoImpiantoPerPunto17 = (TipiImpiantiPerPunto17)XmlHelper.GetInt(node, "TipoImpiantoPerPunto17", 0);

            // P14 and P17 are optional. When a node is absent the relation object keeps what it
            // already held, because it is only loaded when the node exists.
            XmlNode item = node["P14"];
            if (item != null)
                this.RTDPunto14.Load(item);
            XmlNode rtdp17 = node["P17"];
            if (rtdp17 != null)
                this.DRTPunto17.Load(rtdp17);

            //nodo esistente solo se certificato caricato da salvataggio dettagliato
            XmlNode currentNode = node["Tabella2"];
            // When Tabella2 is missing, QuadroD keeps its current content. Rows are processed only
            // when a Righe child is present as well.
            if (currentNode != null) this.QuadroD.Load(currentNode);
            if (currentNode != null && currentNode["Righe"] != null)
            {
                XmlNode righeQuadroD = currentNode["Righe"];
                // Each row describes a material used in section 2.
                // certificazione.MaterialiUtilizzati must already be filled, because a row whose
                // material is not found is skipped and its values are stored nowhere.
                foreach (XmlNode riga in righeQuadroD.ChildNodes)
                {
                    string idMateriale = string.Empty;
                    string materialePrevalente = string.Empty;
                    string tipoGiunzione = string.Empty;
                    string tipoPosa = string.Empty;
                    double diametro = 0;
                    double lunghezza = 0;

                    // Missing row elements give empty strings and zeros. For example, a row
                    // without Lunghezza writes 0 to the reference, which the final loop may then
                    // turn into Quantita 1.
                    materialePrevalente = XmlHelper.GetString(riga, "MaterialePrevalente", string.Empty);
                    tipoGiunzione = XmlHelper.GetString(riga, "TipoGiunzione", string.Empty);
                    tipoPosa = XmlHelper.GetString(riga, "TipoPosa", string.Empty);
                    idMateriale = XmlHelper.GetString(riga, "IdMateriale", string.Empty);
                    diametro = XmlHelper.GetDouble(riga, "Diametro", 0);
                    lunghezza = XmlHelper.GetDouble(riga, "Lunghezza", 0);

                    // Find returns the first material with that Id, or null.
                    MaterialePratica materialeOrig =
                        certificazione.MaterialiUtilizzati.Find(x => x.Id == idMateriale);
                    if (materialeOrig != null)
                    {
                        // Looks for a reference of this material whose Riferimento equals the
                        // material's temporary reference value. All four tables use the same key,
                        // so one material listed in several tables ends up with a single reference
                        // that carries several section flags.
                        var riferimento =
                            materialeOrig.GetRiferimentiAlMateriale()
                                .Find(x => x.Riferimento == materialeOrig.GetDatoTemporaneoPerRiferimento());
                        // Reset for each row, so an earlier row's new reference does not cause
                        // this row's existing one to be added twice.
                        existsInList = false;
                        if (riferimento == null)
                        {
                            // New reference built with false. The flag set next makes sure it is
                            // added to the material once it is filled in.
                            riferimento = new RiferimentoMaterialePratica(false);
                            existsInList = true; //era istanziato
                        }
                        // In Quadro D, Riferimento and Ubicazione come from the material and
                        // overwrite the reference unconditionally. TipoPosa, TipoGiunzione,
                        // length, diameter and prevalent material come from the row.
                        riferimento.Riferimento = materialeOrig.GetDatoTemporaneoPerRiferimento();
                        riferimento.Ubicazione = materialeOrig.GetDatoTemporaneoPerUbicazione();
                        riferimento.Materiale = materialeOrig;
                        riferimento.TipoPosa = tipoPosa;
                        riferimento.TipoGiunzione = tipoGiunzione;
                        riferimento.Lunghezza = lunghezza;
                        // The row's Diametro is taken as millimetres, and UnitaMisura is set to MM
                        // to match. For example, Diametro 20 gives DiametroMM 20 with unit MM.
                        riferimento.DiametroMM = diametro;
                        riferimento.UnitaMisura = Enums.EnumUM.MM;
                        riferimento.MaterialePrevalente = materialePrevalente;
                        // Marks the reference as part of section 2. Later tables add their own
                        // flags to the same reference without clearing this one.
                        riferimento.InSez2AllegatiCIG = true;
                        // Only newly created references are added. An updated one is already in
                        // the material's list.
                        if (existsInList)
                            materialeOrig.AddRiferimento(riferimento);
                    }
                }
            }

            // Tabella3 feeds QuadroH. This table has no row processing in this method.
            currentNode = node["Tabella3"];
            this.QuadroH.Load(currentNode);

            currentNode = node["Tabella4"];
            // Same pattern as Tabella2: load the quadro when the node exists, then process Righe
            // rows when present.
            if (currentNode != null) this.QuadroE.Load(currentNode);
            if (currentNode != null && currentNode["Righe"] != null)
            {
                XmlNode righeQuadroE = currentNode["Righe"];
                // Section 3E rows carry an ubicazione, a material Id and an aeration type. The
                // reference is found or created with the same key as in Quadro D.
                foreach (XmlNode riga in righeQuadroE.ChildNodes)
                {
                    string idMateriale = string.Empty;
                    string ubicazione = string.Empty;
                    double portata = 0;
                    Enums.EnumTipoAerazioneInAllegatoCIG tipoAerazione;

                    ubicazione = XmlHelper.GetString(riga, "Ubicazione", string.Empty);
                    portata = XmlHelper.GetDouble(riga, "Portata", 0);
                    idMateriale = XmlHelper.GetString(riga, "IdMateriale", string.Empty);
                    // Aeration type is stored as an integer and cast without checks, giving the
                    // member with value 0 when missing.
                    tipoAerazione = (Enums.EnumTipoAerazioneInAllegatoCIG)XmlHelper.GetInt(riga, "TipoAerazione", 0);

                    MaterialePratica materialeOrig =
                        certificazione.MaterialiUtilizzati.Find(x => x.Id == idMateriale);
                    if (materialeOrig != null)
                    {
                        var riferimento =
                            materialeOrig.GetRiferimentiAlMateriale()
                                .Find(x => x.Riferimento == materialeOrig.GetDatoTemporaneoPerRiferimento());
                        existsInList = false;
                        if (riferimento == null)
                        {
                            riferimento = new RiferimentoMaterialePratica(false);
                            existsInList = true; //era istanziato
                        }
                        // Riferimento and TipoPosa here come from the material and overwrite the
                        // reference's values, while Ubicazione follows the rule below.
                        riferimento.Riferimento = materialeOrig.GetDatoTemporaneoPerRiferimento();
                        riferimento.TipoPosa = materialeOrig.GetDatoTemporaneoPerTipoPosa();
                        riferimento.Materiale = materialeOrig;
                        
                        // Unlike Quadro D, an Ubicazione already on the reference wins. For
                        // example, a reference that already holds "Cucina" keeps it even if the
                        // row says "Bagno". A reference with an empty Ubicazione takes "Bagno".
                        if (string.IsNullOrEmpty(riferimento.Ubicazione)) //viene preferito quello degli apparecchi in caso di mancanza di ubicazione dell'allegato
                            riferimento.Ubicazione = ubicazione;

                        // Marks section 3E and sets the aeration type from the row, overwriting
                        // any earlier value.
                        riferimento.InSez3EAllegatiCIG = true;
                        riferimento.TipoAerazione = tipoAerazione;
                        if (existsInList)
                            materialeOrig.AddRiferimento(riferimento);
                    }
                }
            }

            currentNode = node["Tabella5"];
            if (currentNode != null) this.QuadroF.Load(currentNode);
            if (currentNode != null && currentNode["Righe"] != null)
            {
                XmlNode righeQuadroF = currentNode["Righe"];
                // Section 3F rows describe connected appliances: connection type, whether the
                // appliance is connected, and the aeration and ventilation surfaces.
                foreach (XmlNode riga in righeQuadroF.ChildNodes)
                {
                    string idMateriale = string.Empty;
                    string ubicazione = string.Empty;
                    string tipo = string.Empty;
                    string tipoCollegamento = string.Empty;
                    bool allacciato = false;
                    double portata = 0;
                    double ventilazione = 0;
                    double aerazione = 0;

                    idMateriale = XmlHelper.GetString(riga, "IdMateriale", string.Empty);
                    ubicazione = XmlHelper.GetString(riga, "Ubicazione", string.Empty);
                    tipo = XmlHelper.GetString(riga, "Tipo", string.Empty);
                    tipoCollegamento = XmlHelper.GetString(riga, "TipoCollegamento", string.Empty);
                    // Allacciato is false when the element is absent.
                    allacciato = XmlHelper.GetBool(riga, "Allacciato", false);
                    portata = XmlHelper.GetDouble(riga, "Portata", 0);
                    ventilazione = XmlHelper.GetDouble(riga, "Ventilazione", 0);
                    aerazione = XmlHelper.GetDouble(riga, "Aerazione", 0);

                    MaterialePratica materialeOrig =
                        certificazione.MaterialiUtilizzati.Find(x => x.Id == idMateriale);
                    if (materialeOrig != null)
                    {
                        var riferimento =
                            materialeOrig.GetRiferimentiAlMateriale()
                                .Find(x => x.Riferimento == materialeOrig.GetDatoTemporaneoPerRiferimento());
                        existsInList = false;
                        if (riferimento == null)
                        {
                            riferimento = new RiferimentoMaterialePratica(false);
                            existsInList = true; //era istanziato
                        }
                        riferimento.Riferimento = materialeOrig.GetDatoTemporaneoPerRiferimento();
                        riferimento.TipoPosa = materialeOrig.GetDatoTemporaneoPerTipoPosa();
                        riferimento.Materiale = materialeOrig;
                        // Connection type and Allacciato come from the row. Riferimento and
                        // TipoPosa come from the material.
                        riferimento.TipoCollegamentoApparecchio = tipoCollegamento;
                        riferimento.Allacciato = allacciato;

                        // Same rule as Quadro E: an existing Ubicazione on the reference is kept,
                        // and the row's value fills it only when it is empty.
                        if (string.IsNullOrEmpty(riferimento.Ubicazione))   //viene preferito quello degli apparecchi in caso di mancanza di ubicazione dell'allegato
                            riferimento.Ubicazione = ubicazione;

                        riferimento.InSez3FAllegatiCIG = true;
                        // The Aerazione and Ventilazione row values become the reference's surface
                        // fields, as doubles that default to 0.
                        riferimento.SuperficieAerazione = aerazione;
                        riferimento.SuperficieDiVentilazione = ventilazione;
                        if (existsInList)
                            materialeOrig.AddRiferimento(riferimento);
                    }
                }
            }

            currentNode = node["Tabella6"];
            if (currentNode != null) this.QuadroG.Load(currentNode);
            if (currentNode != null && currentNode["Righe"] != null)
            {
                XmlNode righeQuadroG = currentNode["Righe"];
                // Section 3G rows describe flue connections: discharge type and system, appliance
                // type, draught compatibility, manufacturer-rule flag, flue diameter, first
                // vertical and sub-horizontal lengths, and number of bends.
                foreach (XmlNode riga in righeQuadroG.ChildNodes)
                {
                    string idMateriale = string.Empty;
                    Enums.TipoScaricoFumi scaricoFumi = Enums.TipoScaricoFumi.NON_INDICATO;
                    Enums.TipoSistemaScarico sistemaScaricoFumi = Enums.TipoSistemaScarico.NON_INDICATO;
                    Enums.TipoApparecchio tipo = Enums.TipoApparecchio.NON_DEFINITO;
                    Enums.TipoTiraggio modalitaEspulsione = Enums.TipoTiraggio.NON_INDICATO;
                    bool modalitaCompatibiliTiraggio = false;
                    bool rispettatePrescrizioniFabbricante = false;
                    int diametroCanaleFumo = 0;
                    double lunghezzaVerticalePrimoTratto = 0;
                    double lunghezzaSubOrizzontale = 0;
                    int numeroCurve = 0;

                    idMateriale = XmlHelper.GetString(riga, "IdMateriale", string.Empty);
                    scaricoFumi = (Enums.TipoScaricoFumi)XmlHelper.GetInt(riga, "TipoScaricoFumo", 0);
                    // The row element names differ from the variable names, for example
                    // SistemScaricoFumi and TipoScaricoFumo. A row saved under any other spelling
                    // reads as 0.
                    sistemaScaricoFumi = (Enums.TipoSistemaScarico)XmlHelper.GetInt(riga, "SistemScaricoFumi", 0);
                    tipo = (Enums.TipoApparecchio)XmlHelper.GetInt(riga, "Tipo", 0);
                    modalitaEspulsione = (Enums.TipoTiraggio)XmlHelper.GetInt(riga, "ModalitaEspulsione", 0);
                    modalitaCompatibiliTiraggio = XmlHelper.GetBool(riga, "ModalitaCompatibiliTiraggio", false);
                    rispettatePrescrizioniFabbricante = XmlHelper.GetBool(riga, "RispettatePrescrizioniFabbricante", false);
                    // DiametroCanaleFumo and NumeroCurve are integers, unlike the double diameter
                    // in Quadro D rows.
                    diametroCanaleFumo = XmlHelper.GetInt(riga, "DiametroCanaleFumo", 0);
                    lunghezzaVerticalePrimoTratto = XmlHelper.GetDouble(riga, "LunghezzaVerticalePrimoTratto", 0);
                    lunghezzaSubOrizzontale = XmlHelper.GetDouble(riga, "LunghezzaSubOrizzontale", 0);
                    numeroCurve = XmlHelper.GetInt(riga, "NumeroCurve", 0);

                    MaterialePratica materialeOrig =
                        certificazione.MaterialiUtilizzati.Find(x => x.Id == idMateriale);
                    if (materialeOrig != null)
                    {
                        var riferimento =
                            materialeOrig.GetRiferimentiAlMateriale()
                                .Find(x => x.Riferimento == materialeOrig.GetDatoTemporaneoPerRiferimento());
                        existsInList = false;
                        if (riferimento == null)
                        {
                            riferimento = new RiferimentoMaterialePratica(false);
                            existsInList = true; //era istanziato
                        }
                        riferimento.Riferimento = materialeOrig.GetDatoTemporaneoPerRiferimento();
                        // Here TipoPosa and Ubicazione keep any value set by an earlier table and
                        // fall back to the material's temporary values only when empty. A
                        // reference already filled by Quadro D therefore keeps its posa and
                        // ubicazione.
                        if (string.IsNullOrEmpty(riferimento.TipoPosa)) //viene preferito quello degli apparecchi in caso di mancanza di ubicazione dell'allegato
                            riferimento.TipoPosa = materialeOrig.GetDatoTemporaneoPerTipoPosa();
                        if (string.IsNullOrEmpty(riferimento.Ubicazione)) //viene preferito quello degli apparecchi in caso di mancanza di ubicazione dell'allegato
                            riferimento.Ubicazione = materialeOrig.GetDatoTemporaneoPerUbicazione();
                        // All flue values from the row overwrite the reference's values
                        // unconditionally.
                        riferimento.Materiale = materialeOrig;
                        riferimento.NumeroCurve = numeroCurve;
                        riferimento.LunghezzaSubOrizzontale = lunghezzaSubOrizzontale;
                        riferimento.LunghezzaVerticalePrimoTratto = lunghezzaVerticalePrimoTratto;
                        riferimento.DiametroCanaleFumo = diametroCanaleFumo;
                        riferimento.RispettatePrescrizioniFabbricante = rispettatePrescrizioniFabbricante;
                        riferimento.ModalitaCompatibili = modalitaCompatibiliTiraggio;
                        riferimento.TipoApparecchio = tipo;
                        riferimento.SistemaScaricoFumi = sistemaScaricoFumi;
                        riferimento.ScaricoFumi = scaricoFumi;
                        // Marks the reference as part of section 3G.
                        riferimento.InSez3GAllegatiCIG = true;
                        if (existsInList)
                            materialeOrig.AddRiferimento(riferimento);
                    }
                }
            }

            //inserisce 1 come valore causale per i materiali creati
            foreach (var materiale in certificazione.MaterialiUtilizzati)
            {
                // Runs after all four tables so it also covers references created above. It visits
                // every reference of every material in the certification, not only those touched
                // by this node.
                foreach (var riferimento in materiale.RiferimentiAlMateriale)
                {
                    // For example, Lunghezza 0 with Quantita 0 gives Quantita 1. Lunghezza 2.5
                    // leaves Quantita as it is, and Quantita 3 is left unchanged.
                    if (riferimento.Lunghezza == 0 && riferimento.Quantita < 1)
                        riferimento.Quantita = 1;
                }
            }

            // A single attachment node is checked first. Save writes its attachments under
            // NodoAllegati, which this method reads only when no NodoAllegato node is present.
            XmlNode currentAllegatoNode = node[XMLConstants.NodoAllegato];
            if (currentAllegatoNode != null)
            {
                Allegato allegatoDaCaricare = new Allegato();
                allegatoDaCaricare.Load(currentAllegatoNode);
                // The single attachment is added only when it has a file name. In both branches
                // the list is appended to rather than cleared, so attachments already in the list
                // stay.
                if (!string.IsNullOrEmpty(allegatoDaCaricare.FileName))
                    schemiImpianto.Add(allegatoDaCaricare);

                //assegno la descrizione giusta all'allegato qualora questa fosse stata modificata mantenendo una corrispondenza con la tavola collegata
                Tavola tavolaCollegata = certificazione.ListaTavole.Find(x => x.Guid == allegatoDaCaricare.IdTavolaImpianto);
                // The board is matched on its Guid against the attachment's IdTavolaImpianto. With
                // no match, the title read from XML stays.
                if (tavolaCollegata != null)
                    allegatoDaCaricare.Titolo = tavolaCollegata.Descrizione;
            }
            else //compatibilità allegati multipli
            {
                currentNode = node[XMLConstants.NodoAllegati];
                if (currentNode != null)
                {
                    // Every child becomes an attachment, including ones with no file name, unlike
                    // the single-node branch.
                    foreach (XmlNode node2 in currentNode.ChildNodes)
                    {
                        Allegato allegato = new Allegato();
                        allegato.Load(node2);
                        schemiImpianto.Add(allegato);
                    }
                }
            }
        }

        /// <summary>
        /// Salva nell'XmlNode passato tutte le opzioni del configuratore
        /// </summary>
        /// <param name="document">Il documento XML in cui salvare le opzioni</param>
        public override XmlNode Save(XmlDocument document)
        {
            // Uses DatiAllegatiObbligatoriGas as the root element name.
            return Save(document, "DatiAllegatiObbligatoriGas");
        }
        /// <summary>
        /// Salva nell'XmlNode passato tutte le opzioni del configuratore
        /// </summary>
        /// <param name="document">Il documento XML in cui salvare le opzioni</param>
        public override XmlNode Save(XmlDocument document, string nodeName)
        {
            // The element is created in the given document but not attached here. The caller
            // places the returned node.
            XmlNode node = document.CreateElement(nodeName, string.Empty);

            // Scalars become child elements under the names Load reads. Enums are cast to int so
            // Load can cast them back.
            XmlHelper.AddNode(node, "Id", this.Id);
            XmlHelper.AddNode(node, "DataDichiarazionePrecedenteImpiantoCamino", this.DataDichiarazionePrecedenteImpiantoCamino);
            XmlHelper.AddNode(node, "DataDichiarazionePrecedenteImpiantoGas", this.DataDichiarazionePrecedenteImpiantoGas);
            XmlHelper.AddNode(node, "DataEsecuzioneImpiantoCamino", this.DataEsecuzioneImpiantoCamino);
            XmlHelper.AddNode(node, "DataEsecuzioneImpiantoGas", this.DataEsecuzioneImpiantoGas);
            XmlHelper.AddNode(node, "DittaRilascioDichiarazionePrecedenteImpiantoCamino", this.DittaRilascioDichiarazionePrecedenteImpiantoCamino);
            XmlHelper.AddNode(node, "DittaRilascioDichiarazionePrecedenteImpiantoGas", this.DittaRilascioDichiarazionePrecedenteImpiantoGas);
            XmlHelper.AddNode(node, "ECentraleTermica", this.ECentraleTermica);
            XmlHelper.AddNode(node, "ImpiantoDomesticoOSimilare", this.ImpiantoDomesticoOSimilare);
            XmlHelper.AddNode(node, "NominativoProgettistaImpiantoCamino", this.NominativoProgettistaImpiantoCamino);
            XmlHelper.AddNode(node, "NominativoProgettistaImpiantoGas", this.NominativoProgettistaImpiantoGas);
            // The reference fields are written under the NumeroDichiarazionePrecedente names that
            // Load reads.
            XmlHelper.AddNode(node, "NumeroDichiarazionePrecedenteImpiantoCamino", this.RiferimentoDichiarazionePrecedenteImpiantoCamino);
            XmlHelper.AddNode(node, "NumeroDichiarazionePrecedenteImpiantoGas", this.RiferimentoDichiarazionePrecedenteImpiantoGas);
            XmlHelper.AddNode(node, "NumeroIscrizioneProgettistaCamino", this.NumeroIscrizioneProgettistaCamino);
            XmlHelper.AddNode(node, "NumeroIscrizioneProgettistaImpianto", this.NumeroIscrizioneProgettistaImpianto);
            XmlHelper.AddNode(node, "NumeroProgettoImpiantoGas", this.numeroProgettoImpiantoGas);
            XmlHelper.AddNode(node, "NumeroProgettoImpiantoCamino", this.NumeroProgettoImpiantoCamino);
            XmlHelper.AddNode(node, "PortataTermicaComplessiva", this.PortataTermicaComplessiva);
            XmlHelper.AddNode(node, "CannaFumariaEsistente", this.CannaFumariaEsistente);
            XmlHelper.AddNode(node, "CannaFumariaEsistente", this.CannaFumariaEsistente);
            XmlHelper.AddNode(node, "DescrizioneAltroGas", this.DescrizioneAltroGas);
            XmlHelper.AddNode(node, "RubinettoPuntoInizio", this.RubinettoPuntoInizio);
            XmlHelper.AddNode(node, "PresaPressioneValle", this.PresaPressioneValle);
            XmlHelper.AddNode(node, "DispositivoBlocco", this.DispositivoBlocco);
            XmlHelper.AddNode(node, "IntegrataRubinetto", this.IntegrataRubinetto);
            XmlHelper.AddNode(node, "TipoGas", (int)this.TipoGas);
            XmlHelper.AddNode(node, "ImpiantoGas", (int)this.ImpiantoGas);
            XmlHelper.AddNode(node, "DiTipo", (int)this.DiTipo);
            XmlHelper.AddNode(node, "ValvolaIntercettazione", this.ValvolaIntercettazione);
            XmlHelper.AddNode(node, "UbicazioneContatore", (int)this.UbicazioneContatore);
            XmlHelper.AddNode(node, "Valvola", (int)this.Valvola);
            XmlHelper.AddNode(node, "DescrAltroUbicazione", this.DescrAltroUbicazione);
            XmlHelper.AddNode(node, "DescrAltroValvola", this.DescrAltroValvola);
            XmlHelper.AddNode(node, "MotivazioneNoRubinetto", this.MotivazioneNoRubinetto);
            XmlHelper.AddNode(node, "Note", this.Note);
            // Punto15 holds the point 15 compatibility flag, read back by Load under the same
            // name.
            XmlHelper.AddNode(node, "Punto15", CompatibilitaImpiantoPreesistentePunto15RTD);
            XmlHelper.AddNode(node, "AnnotazioniCIG", this.AnnotazioniCIG);
            XmlHelper.AddNode(node, "DataChiusuraLavori", this.DataChiusuraLavori);
            XmlHelper.AddNode(node, "HelpRTF", this.HelpRTF);
            XmlHelper.AddNode(node, "TipoImpiantoPerPunto17", (int)TipoImpiantoPerPunto17);

            // Each quadro builds its own element in the document. Load reads them back from the
            // Tabella2 to Tabella6 children, so the round trip depends on the quadri writing
            // elements with those names.
            node.AppendChild(this.QuadroD.Save(document));
            node.AppendChild(this.QuadroH.Save(document));
            node.AppendChild(this.QuadroE.Save(document));
            node.AppendChild(this.QuadroF.Save(document));
            node.AppendChild(this.QuadroG.Save(document));

            // The container is written even when the list is empty. Each attachment saves its own
            // child element.
            XmlNode allegati = document.CreateElement(XMLConstants.NodoAllegati, string.Empty);
            foreach (Allegato allegato in this.schemiImpianto)
            {
                allegati.AppendChild(allegato.Save(document));
            }
            node.AppendChild(allegati);

            // DescrizioneAltroImpianto is written only here, after the attachments. Load finds it
            // by name, so its position does not matter.
            XmlHelper.AddNode(node, "DescrizioneAltroImpianto", this.DescrizioneAltroImpianto);
            XmlHelper.AddNode(node, "TipoGas", (int)this.TipoGas);
            XmlHelper.AddNode(node, "ImpiantoGas", (int)this.ImpiantoGas);
            XmlHelper.AddNode(node, "DiTipo", (int)this.DiTipo);
            XmlHelper.AddNode(node, "PortataTermicaComplessiva", this.PortataTermicaComplessiva);
            // P14 and P17 are created through XmlHelper, filled by the relation objects and
            // appended. Load reads them by these names and skips each one that is absent.
            XmlNode p14Node = XmlHelper.CreateNode(node, "P14");
            this.RTDPunto14.Save(p14Node);
            node.AppendChild(p14Node);

            XmlNode p17Node = XmlHelper.CreateNode(node, "P17");
            this.DRTPunto17.Save(p17Node);
            node.AppendChild(p17Node);

            return node;
        }

        #endregion
    }
}
