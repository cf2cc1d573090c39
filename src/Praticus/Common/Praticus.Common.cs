using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Praticus.Language;
using System.Xml;
using Praticus.DAL;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Solrozo.CEI.Entity;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Serialize;
using System.Windows.Forms.Design;
using Solrozo.Draw;
using System.Data;
using DevExpress.XtraEditors;

namespace Praticus.Common
{
    public class Comune
    {
        string codiceComune = string.Empty;
        string nome = string.Empty;
        string provincia = string.Empty;
        string codiceRegione = string.Empty;
        bool fuso = false;
        string cod_istat = string.Empty;
        string cap = string.Empty;

        public Comune() { }

        public string CodiceComune
        {
            get { return codiceComune; }
            set { codiceComune = value; }
        }

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        public string Provincia
        {
            get { return provincia; }
            set { provincia = value; }
        }

        public string NomeExt
        {
            get
            {
                // Concatenation with empty strings gives " ()" when both fields are empty. For
                // example, Nome "Torino" and Provincia "TO" give "Torino (TO)".
                return nome + " (" + provincia + ")";
            }

        }

        /// <summary>
        /// Restituisce il codice numerico della regione
        /// </summary>
        public string CodiceRegione
        {
            get { return codiceRegione; }
            set { codiceRegione = value; }
        }

        public string Regione
        {
            get
            {
                /*
    01  Piemonte
    02  Valle d?Aosta
    03  Lombardia
    04  Trentino Alto Adige
    05  Veneto
    06  Friuli Venezia Giulia
    07  Liguria
    08  Emilia-Romagna
    09  Toscana
    10  Umbria
    11  Marche
    12  Lazio
    13  Abruzzo
    14  Molise
    15  Campania
    16  Puglia
    17  Basilicata
    18  Calabria
    19  Sicilia
    20  Sardegna
                 */
                switch(CodiceRegione)
                {
                        case "01": return ResComune.Comune_Piemonte;
                        case "02": return ResComune.Comune_ValleDAosta;
                        case "03": return ResComune.Comune_Lombardia;
                        case "04": return ResComune.Comune_TrentinoAltoAdige;
                        case "05": return ResComune.Comune_Veneto;
                        case "06": return ResComune.Comune_FriuliVeneziaGiulia;
                        case "07": return ResComune.Comune_Liguria;
                        case "08": return ResComune.Comune_EmiliaRomagna;
                        case "09": return ResComune.Comune_Toscana;
                        case "10": return ResComune.Comune_Umbria;
                        case "11": return ResComune.Comune_Marche;
                        case "12": return ResComune.Comune_Lazio;
                        case "13": return ResComune.Comune_Abruzzo;
                        case "14": return ResComune.Comune_Molise;
                        case "15": return ResComune.Comune_Campania;
                        case "16": return ResComune.Comune_Puglia;
                        case "17": return ResComune.Comune_Basilicata;
                        case "18": return ResComune.Comune_Calabria;
                        case "19": return ResComune.Comune_Sicilia;
                        case "20": return ResComune.Comune_Sardegna;

                }
                // This is the display fallback for a code that is missing or not known, so Regione
                // never returns null.
                return "---";
            }
        }

        public bool Fuso
        {
            get { return fuso; }
            set { fuso = value; }
        }

        public string COD_ISTAT
        {
            get { return cod_istat; }
            set { cod_istat = value; }
        }

        public string CAP
        {
            get { return cap; }
            set { cap = value; }
        }
    }
}

namespace Praticus.Common
{
    /// <summary>
    /// Rappresenta un soggetto committente di una pratica di passporto impianti
    /// </summary>
    public class Committente : Persona
    {
        Enums.TipoCommittente tipoCommittente = Enums.TipoCommittente.PERSONA;

        /// <summary>
        /// Classe Committente
        /// </summary>
        public Committente()
        {
        }

        public Enums.TipoCommittente TipoCommittente
        {
            get { return tipoCommittente; }
            set { tipoCommittente = value; }
        }

        public string DescrizioneEstesa
        {
            get
            {
                // The address comes after the hyphen with no space before it, for example "Rossi
                // Mario-" followed by the text that GetIndirizzo returns.
                return string.Format("{0} {1}-{2}", this.Cognome, this.Nome, this.GetIndirizzo());
            }
        }

        public override object Clone()
        {
            Committente c = new Committente();
            // Copy does the field copying so that Clone and Copy stay in step. A field added to
            // Committente has to be handled in Copy, and Clone then picks it up.
            c.Copy(this);
            return c;
        }

        public override void Copy(Persona persona)
        {
            base.Copy(persona);
            // The cast assumes that persona is a Committente. Passing a plain Persona or another
            // subclass throws InvalidCastException after the base fields have already been copied.
            this.TipoCommittente = ((Committente)persona).TipoCommittente;
        }

        public override void Load(XmlNode node)
        {
            base.Load(node);

            // The stored integer is cast without a range check. A missing node gives 0, and a
            // number that is not a defined TipoCommittente is kept as is.
            this.tipoCommittente = (Enums.TipoCommittente)XmlHelper.GetInt(node, XMLConstants.NodoTipoCommittente, 0);
        }

        public override void Save(XmlNode nodeCommittente)
        {
            base.Save(nodeCommittente);

            XmlHelper.AddNode(nodeCommittente, XMLConstants.NodoTipoCommittente, (int)this.tipoCommittente);
        }

        public void LoadFromLibretto(XmlNode xmlNode)
        {
            // A missing Tipo node reads as 0 and is cast straight to the enum, so the branch below
            // picks the person fields. Any other value is taken as a company, whose name is read
            // from RagioneSociale into Nome.
            this.tipoCommittente = (Enums.TipoCommittente)XmlHelper.GetInt(xmlNode, "Tipo", 0);

            if (this.tipoCommittente == Enums.TipoCommittente.PERSONA)
            {
                this.Nome = XmlHelper.GetString(xmlNode, "Nome");
                this.Cognome = XmlHelper.GetString(xmlNode, "Cognome");
            }
            else
            {
                this.Nome = XmlHelper.GetString(xmlNode, "RagioneSociale");
            }

            /*Anagrafica*/
            this.CAP = XmlHelper.GetString(xmlNode, "Cap");
            this.TelefonoPortatile = XmlHelper.GetString(xmlNode, "Cellulare");
            this.CodiceFiscale = XmlHelper.GetString(xmlNode, "CodiceFiscale");
            this.Comune = XmlHelper.GetString(xmlNode, "Comune");
            this.Email = XmlHelper.GetString(xmlNode, "Email"); ;
            this.Fax = XmlHelper.GetString(xmlNode, "Fax");
            this.Indirizzo = XmlHelper.GetString(xmlNode, "Indirizzo"); ;
            this.NumeriCivico = XmlHelper.GetString(xmlNode, "Numero");
            this.PartitaIva = XmlHelper.GetString(xmlNode, "PartitaIva");
            this.Provincia = XmlHelper.GetString(xmlNode, "Provincia");
            this.Telefono = XmlHelper.GetString(xmlNode, "Telefono");
            this.Pec = XmlHelper.GetString(xmlNode, "Pec");
        }

        public void SaveToLibretto(XmlNode xmlNode)
        {
            // Tipo is written to the logbook as 0 for PERSONA and 1 for every other value, so Load
            // reads a two-valued field. A TipoCommittente with a value above 1 reads back from the
            // logbook as 1 and loses its exact kind.
            int t = (int)this.tipoCommittente;

            if (t > 0)
                t = 1;

            // This branch must agree with LoadFromLibretto: a non-person writes its Nome under
            // RagioneSociale and writes no Cognome, so Cognome does not travel through the logbook
            // for companies.
            if (this.tipoCommittente == Enums.TipoCommittente.PERSONA)
            {
                XmlHelper.AddNode(xmlNode, "Nome", this.Nome);
                XmlHelper.AddNode(xmlNode, "Cognome", this.Cognome);
            }
            else
            {
                XmlHelper.AddNode(xmlNode, "RagioneSociale", this.Nome);
            }


            XmlHelper.AddNode(xmlNode, "Tipo", t);

            /*Anagrafica*/
            XmlHelper.AddNode(xmlNode, "Cap", this.CAP);
            XmlHelper.AddNode(xmlNode, "Cellulare", this.telefonoPortatile);
            XmlHelper.AddNode(xmlNode, "CodiceFiscale", this.CodiceFiscale);
            XmlHelper.AddNode(xmlNode, "Comune", this.Comune);
            XmlHelper.AddNode(xmlNode, "Email", this.Email);
            XmlHelper.AddNode(xmlNode, "Fax", this.Fax);
            XmlHelper.AddNode(xmlNode, "Indirizzo", this.Indirizzo);
            XmlHelper.AddNode(xmlNode, "Numero", this.NumeriCivico);
            XmlHelper.AddNode(xmlNode, "PartitaIva", this.PartitaIva);
            XmlHelper.AddNode(xmlNode, "Provincia", this.Provincia);
            XmlHelper.AddNode(xmlNode, "Telefono", this.Telefono);
            XmlHelper.AddNode(xmlNode, "Pec", this.Pec);
        }
    }
}

namespace Praticus.Common
{
    /// <summary>
    /// Contiene le info necessarie alla conversione del formato
    /// </summary>
    public class ConversioneFormato
    {
        public ConversioneFormato()
        {

        }
        /// <summary>
        /// true è da altro software, false si tratta di una conversione tra due bce
        /// </summary>
        public bool DaAltroSoftware { get; set; }
        public decimal VersioneOrigineDocumento { get; set; }
        public decimal VersioneDestinazioneDocumento { get; set; }


    }

    /// <summary>
    /// This holds the materials and the Documento they belong to, and travels with a drag-and-drop
    /// operation. The list is held by reference, so any change made to it by the source or the
    /// target shows up on the other side.
    /// </summary>
    public class DraggableDataMaterialiPratica
    {
        List<Praticus.Common.MaterialePratica> dataElements;
        CertificazioneImpianto documento;

        public DraggableDataMaterialiPratica(List<Praticus.Common.MaterialePratica> dataElements, CertificazioneImpianto documento)
        {
            this.dataElements = dataElements;
            this.documento = documento;
        }

        public List<Praticus.Common.MaterialePratica> DataElements
        {
            get { return dataElements; }
        }

        public CertificazioneImpianto Documento
        {
            get { return documento; }
        }
    }
}

namespace Praticus.Common
{
    public class EdificioECartelloInformativo
    {
        public EdificioECartelloInformativo()
        {

        }

        public Edificio Edificio { get; set; }
        public CartelloInformativo CartelloInformativo { get; set; }
    }
}

namespace Praticus.Common
{
    public class InputInteroXGruppi : InputIntero
    {
        string idGruppoDaReplicare = string.Empty;

        public InputInteroXGruppi()
        {
            // The input type is fixed by the constructor, which lets code elsewhere tell this
            // input apart from a plain InputIntero by its Tipo.
            this.tipo = Input.TipoInput.NUM_INTERO_X_GRUPPI;
        }

        public string IdGruppoDaReplicare
        {
            get { return idGruppoDaReplicare; }
            set { idGruppoDaReplicare = value; }
        }

        /// <summary>
        /// Every field is copied by hand, so a field added to InputIntero or its base needs a line
        /// here too. Breaker is cloned by calling breaker.Clone(), so breaker must not be null.
        /// Each RTF choice gets its own copy, while the data element is passed to SetDataElement
        /// with true. Modified is set last, after SetDataElement, so the clone ends up with the
        /// source's value.
        /// </summary>
        public override object Clone()
        {
            InputInteroXGruppi c = new InputInteroXGruppi();
            c.Guid = guid;
            c.ToolTip = tooltip;
            c.Label = this.Label;
            c.Width = width;
            c.Name = name;
            c.AllowNull = allowNull;
            c.Tipo = tipo;
            c.HelpInPopup = helpInPopup;
            c.state = state;
            c.idGruppoDaReplicare = idGruppoDaReplicare;
            c.Breaker = (InputBreak)breaker.Clone();
            c.SetDataElement(data, true);
            foreach (SceltaRTF sceltaRtf in listaScelteRTF)
                c.ListaScelteRTF.Add((SceltaRTF)sceltaRtf.Clone());
            c.Modified = modified;
            return c;
        }
    }
}





namespace Praticus.Common
{
public class Intervento
    {
        /// <summary>
        /// The values set the resource keys that Descrizione reads, so existing members must not be
        /// renumbered. Gas interventions count up from 0, the Idro group counts up from 100, and
        /// Altro is fixed at 10000. A new gas member added before AdeguamentoNormativoIdro must
        /// keep the sequence below 100.
        /// </summary>
        public enum Enum
        {
            /// <summary>
            /// Altro intervento
            /// </summary>
            Altro = 10000,

            /// <summary>
            /// Nuovo impianto a gas
            /// </summary>
            NuovoImpiantoGas = 0,

            /// <summary>
            /// Modifica di un impianto gas esistente
            /// </summary>
            ModificatImpiantoGasEsistente,

            /// <summary>
            /// Predisposizioni al collegamento degli apparecchi
            /// </summary>
            PredisposizioniAlCollegamentoDiApparecchi,

            /// <summary>
            /// Installazione di un apparecchio di tipo B per adeguamento normativo
            /// </summary>
            AdeguamentoNormativo,

            /// <summary>
            /// Predisposizioni edili e meccaniche per ventilazione diretta obbligatoria o per installazione meccanica
            /// </summary>
            PredisposizioniEdiliMeccanicheVentilazione,

            /// <summary>
            /// Predisposizioni edili e meccaniche per facilitare l'aereazione oppure per utilizzo in ambienti interrati e seminterrati 
            /// </summary>
            PredisposizioniEdiliMeccanicheAereazione,

            /// <summary>
            /// Predisposizioni edili e meccaniche per scarico fumi
            /// </summary>
            PredisposizioniEdiliMeccanicheScaricoFumi,

            /// <summary>
            /// Installazione di un apparecchio alimentato a gas
            /// </summary>
            InstallazioneApparecchiAlimentatiGas,

            /// <summary>
            /// Installazione di un tratto di tubazione
            /// </summary>
            InstallazioneTrattoTubazione,

            /// <summary>
            /// Installazione di un pezzo speciale alla tubazione di adduzione del gas
            /// </summary>
            InstallazionePezzoSpeciale,

            /// <summary>
            /// Collegamento di apparecchi a un canna fumaria
            /// </summary>
            CollegamentoApparecchiCannaFumaria,

            /// <summary>
            /// Realizzazione di aperture di ventilazione
            /// </summary>
            RealizzazioneApertureVentilazione,

            /// <summary>
            /// Realizzazione di aperture di areazione
            /// </summary>
            RealizzazioneApertureAerazione,

            /// <summary>
            /// Installazione di un canna transitabile a base circolare
            /// </summary>
            CaminoSingolo,

            /// <summary>
            /// Installazione di un canna collettiva verticale
            /// </summary>
            CannaCollettiva,

            /// <summary>
            /// Installazione di un canna collettiva ramificata
            /// </summary>
            CannaCollettivaRamificata,

            /// <summary>
            /// Impianto di riscaldamento
            /// </summary>
            ImpiantoRiscaldamento,

            /// <summary>
            /// Impianto di climatizzazione
            /// </summary>
            ImpiantoClimatizzazione,

            /// <summary>
            /// Impianto di refrigerazione a servizio di celle frigorifere
            /// </summary>
            ImpiantoRefrigerazione,






            /// <summary>
            /// Installazione di un apparecchio di tipo B per adeguamento normativo
            /// </summary>
            AdeguamentoNormativoIdro = 100,

            /// <summary>
            /// Installazione di pezzo speciale sulla tubazione
            /// </summary>
            InstallazionePezzoSpecialeIdro,

            /// <summary>
            /// Installazione o ampliamento di un tratto di tubazione
            /// </summary>
            InstallazioneAmpliamentoTrattoTubazione,

            /// <summary>
            /// Predisposizioni al collegamento di apparecchi
            /// </summary>
            PredisposizioniCollegamentoAapparecchi,

            /// <summary>
            /// Installazione di un apparecchio con predisposizioni edili e meccaniche
            /// </summary>
            PredisposizioniEdiliMeccanicheIdro,

            /// <summary>
            /// Realizzazione di un impianto idrosanitario parziale o totale all'interno di un fabbricato
            /// </summary>
            RealizzazioneImpiantoIdrosanitario,

            /// <summary>
            /// Predisposizioni edili e meccaniche per i dispositivi di sicurezza
            /// </summary>
            PredisposizioniEdiliMeccaniche,

        }

        public Intervento()
        {

        }

        public int ID { get; set; }
        /// <summary>
        /// The resource key is built from the numeric ID, so ID 100 looks up "Int_100". For an ID
        /// with no entry in ResInterventi, GetString returns null.
        /// </summary>
        public String Descrizione { get { return ResInterventi.ResourceManager.GetString(string.Format("Int_{0}", ID)); } }
    }
}
