/*
 * Fills the placeholders of the RTF template for the INAIL transmission under DPR 462. The base
 * manager hands each placeholder name to SetVariable, which writes the replacement text into a
 * StringBuilder. The constructor takes the document manager, the transmission and the print
 * document, and points FilePath at the template for this transmission. Values come from three
 * places: the transmission itself, the building and installing company of docManager.Documento,
 * and the municipality list in Biz.DataStoreManager. Earthing and lightning-protection fields are
 * read only through GetImpiantoMessaATerra and GetImpiantoScaricheAtmosferiche, so for other
 * transmissions those fields print empty boxes or nothing.
 */
using DevExpress.XtraRichEdit;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Praticus.RTF.Elettrico
{
    /// <summary>
    /// Classe che gestisce le variabili della trasmissione all'INAIL (DPR 462)
    /// </summary>
    public class RTFManagerTrasmissioneINAIL462 : RTFManagerBase
    {


        /// <summary>
        /// Documento da stampare 
        /// </summary>
        protected Common.StampaDocumento stampaDocumento = null;


        /// <summary>
        /// Certificazione dell'impianto
        /// </summary>
        protected Common.CertificazioneImpianto certificazioneImpianto = null;


        /// <summary>
        /// Comunicazione all'INAIL congiunta
        /// </summary>
        Common.Elettrico.TrasmissioneINAIL462 trasmissioneConformita = null;


        /// <summary>
        /// Document manager
        /// </summary>
        Biz.DocManager docManager = null;


        /// <summary>
        /// Costruttore manager trasmissione all'INAIL
        /// </summary>
        /// <param name="docManager">Document manager</param>
        /// <param name="trasmissioneConformita">Trasmissione all'INAIL</param>
        /// <param name="stampaDocumento">Documento da stampare</param>
        public RTFManagerTrasmissioneINAIL462(Biz.DocManager docManager, Common.Elettrico.TrasmissioneINAIL462 trasmissioneConformita, Common.StampaDocumento stampaDocumento) : base()
        {
            // Documento
            this.docManager = docManager;
            // The base-class documento is taken from docManager.Documento once, here. SetVariable
            // instead reads docManager.Documento again for each building and company placeholder.
            this.documento = docManager.Documento;
            this.stampaDocumento = stampaDocumento;

            // Sets a flag that lives on RTFManagerBase. Its effect on how template errors are
            // reported is decided in the base class.
            showCompilationError = true;

            // Imposto la trasmissione all'INAIL
            this.trasmissioneConformita = trasmissioneConformita;

            // File modelli
            FilePath = Global.PathManagerElettrico.FilePathElettricoModelloTrasmissioneINAIL462;
        }


        /// <summary>
        /// Restituisce l'impianto di Messa a Terra
        /// </summary>
        /// <returns>Impianto di messa a Terra</returns>
        Common.Elettrico.TrasmissioneINAILCongiunta GetImpiantoMessaATerra()
        {
            // The as cast yields null when the transmission is only a TrasmissioneINAIL462 and not
            // the joint subtype. Such a transmission therefore has no earthing plant for the
            // template.
            var impianto = trasmissioneConformita as Common.Elettrico.TrasmissioneINAILCongiunta;

            // Congiunta passes here as well as in GetImpiantoScaricheAtmosferiche, so a joint
            // transmission fills both the earthing and the lightning sections. A transmission of
            // type ScaricheAtmosferiche alone yields null here, which leaves every earthing field
            // empty.
            if (impianto != null && (impianto.TipoTrasmissione == Common.Elettrico.TrasmissioneINAILCongiunta.EnumTipoTrasmissione.MessaATerra || impianto.TipoTrasmissione == Common.Elettrico.TrasmissioneINAILCongiunta.EnumTipoTrasmissione.Congiunta))
                return impianto;
            else
                return null;
        }


        /// <summary>
        /// Restituisce l'impianto di scariche atmosferiche
        /// </summary>
        /// <returns>Impianto di scariche atmosferiche</returns>
        Common.Elettrico.TrasmissioneINAILCongiunta GetImpiantoScaricheAtmosferiche()
        {
            // Same cast as in GetImpiantoMessaATerra: a plain TrasmissioneINAIL462 gives null and
            // no lightning-protection data.
            var impianto = trasmissioneConformita as Common.Elettrico.TrasmissioneINAILCongiunta;

            // A transmission of type MessaATerra alone yields null here, which leaves every
            // lightning-protection box unmarked and every count blank.
            if (impianto != null && (impianto.TipoTrasmissione == Common.Elettrico.TrasmissioneINAILCongiunta.EnumTipoTrasmissione.ScaricheAtmosferiche || impianto.TipoTrasmissione == Common.Elettrico.TrasmissioneINAILCongiunta.EnumTipoTrasmissione.Congiunta))
                return impianto;
            else
                return null;
        }


        /// <summary>
        /// Imposto la variabile
        /// </summary>
        /// <param name="variable">Variabile</param>
        /// <param name="buffer">Buffer di stampa</param>
        /// <returns>True se il buffer va codificato per l'RTF: sempre false, perché il buffer contiene già codice RTF (le caselle di spunta)</returns>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            // false: il buffer non va codificato, contiene già codice RTF
            bool returnValue = false;

            // permetto stringhe vuote
            allowEmptyString = true;
    
            // inizializzo buffer
            buffer = new StringBuilder();

            // tutto maiuscolo 
            variable = variable.ToUpper();
            // Any exception thrown while building a value is caught below, for example a
            // NullReferenceException from a null Edificio or Impresa. The method then returns with
            // whatever the buffer held at that point, possibly nothing.
            try
            {
                // Names are matched after ToUpper, so a template may write them in any case. The
                // numbered names 1 to 13 are the activity-type check boxes. DATA_CNT and DETT_8 to
                // DETT_13 print their text only when the matching activity is the selected one.
                switch (variable)
                {


                    // Dettagli del Titolare
                    case "ANAGRAFICA_TITOLARE":

                        // Prints the same value as DATORE_LAVORO: the employer's details fill the
                        // holder field.
                        buffer.Append(trasmissioneConformita.AnagraficaDatoreLavoro);
                        break;

                    // Ragione sociale della Ditta
                    case "DITTA":

                        // The Ditta fields come from the transmission, not from the document's
                        // installing company.
                        buffer.Append(trasmissioneConformita.RagioneSocialeDitta);
                        break;

                    // Partita IVA della Ditta
                    case "PIVA_DITTA":

                        buffer.Append(trasmissioneConformita.PartitaIVA);
                        break;

                    // Comune della Ditta
                    case "COMUNE_DITTA":

                        // Resolves the stored municipality code to a name. When no entry matches,
                        // nothing is appended and the field stays empty instead of showing the
                        // code.
                        Common.Comune comuneDitta = Biz.DataStoreManager.Comuni.Find(its => its.CodiceComune == trasmissioneConformita.CodiceComuneDitta);
                        if (comuneDitta != null)
                            buffer.Append(comuneDitta.Nome);

                        break;

                    // Indirizzo della Ditta
                    case "INDIRIZZO_DITTA":

                        buffer.Append(trasmissioneConformita.IndirizzoDitta);
                        break;

                    // CAP
                    case "CAP":

                        buffer.Append(trasmissioneConformita.CapDitta);
                        break;

                    // Telefono
                    case "TEL":

                        buffer.Append(trasmissioneConformita.TelefonoDitta);
                        break;

                    // PEC
                    case "PEC":

                        buffer.Append(trasmissioneConformita.PEC);
                        break;


                    // Dati Impiantio
                    case "PV_IMPIANTO":

                        // The plant location fields come from the building of the current
                        // document, not from the transmission.
                        buffer.Append(docManager.Documento.Edificio.Provincia);
                        break;

                    // Comune dell'impianto
                    case "COMUNE_IMPIANTO":

                        buffer.Append(docManager.Documento.Edificio.Comune);
                        break;

                    // Indirizzo dell'impianto
                    case "VIA_IMPIANTO":

                        buffer.Append(docManager.Documento.Edificio.Indirizzo);
                        break;

                    // CAP
                    case "CAP_IMPIANTO":

                        buffer.Append(docManager.Documento.Edificio.CAP);
                        break;

                    // Datore di lavoro
                    case "DATORE_LAVORO":

                        buffer.Append(trasmissioneConformita.AnagraficaDatoreLavoro);
                        break;

                    // Data del documento
                    case "DATA_DOCUMENTO":

                        // Prints the moment the template is filled, from DateTime.Now, as
                        // two-digit day, two-digit month and four-digit year. In a custom format
                        // the slash is the current culture's date separator, not a literal
                        // character.
                        buffer.AppendFormat("{0:dd/MM/yyyy}", DateTime.Now);
                        break;

                    // Ragione sociale della Ditta che effettua l'installazione
                    case "RAGIONE_SOCIALE_INST":

                        // The installer fields come from docManager.Documento.Impresa and are
                        // separate from the transmission's Ditta fields above.
                        buffer.Append(docManager.Documento.Impresa.RagioneSocialeDitta);
                        break;

                    // P.IVA Ditta che effettua l'installazione
                    case "P_IVA_INST":

                        buffer.Append(docManager.Documento.Impresa.PartitaIvaRT);
                        break;

                    // Comune della Ditta
                    case "COMUNE_DITTA_INST":

                        // Same lookup as COMUNE_DITTA, but against the installing company's
                        // municipality code. A missing match leaves the field empty.
                        Common.Comune comuneDittaInstallazione = Biz.DataStoreManager.Comuni.Find(its => its.CodiceComune == docManager.Documento.Impresa.CodiceComuneDitta);
                        if (comuneDittaInstallazione != null)
                            buffer.Append(comuneDittaInstallazione.Nome);

                        break;

                    // Indirizzo della Ditta
                    case "INDIRIZZO_DITTA_INST":

                        buffer.Append(docManager.Documento.Impresa.IndirizzoDitta);
                        break;

                    // CAP della Ditta
                    case "CAP_DITTA_INST":

                        buffer.Append(docManager.Documento.Impresa.CAPDitta);
                        break;

                    // Telefono della Ditta
                    case "TELEFONO_DITTA_INST":

                        buffer.Append(docManager.Documento.Impresa.Telefono);
                        break;

                    // Impianto di messa a terra
                    case "CHK_DI_MESSA_TERRA":

                        // The overload of WriteCheck that returns a value supplies the box text
                        // placed before the label. The box is given true for MessaATerra and
                        // Congiunta transmissions.
                        buffer.AppendFormat("{0} {1}", WriteCheck(GetImpiantoMessaATerra() != null), "DI MESSA A TERRA;");
                        break;

                    // Impianto di protezione dalle scariche atmosferiche
                    case "CHK_DI_PROTEZIONE_SCARICHE_ATMOSFERICHE":

                        // The box is given true for ScaricheAtmosferiche and Congiunta
                        // transmissions. A joint transmission therefore marks both this box and
                        // the earthing one.
                        buffer.AppendFormat("{0} {1}", WriteCheck(GetImpiantoScaricheAtmosferiche() != null), "DI PROTEZIONE DALLE SCARICHE ATMOSFERICHE;");
                        break;

                    // Cantieri
                    case "1":
                        // The overload that takes the buffer writes the box into it directly. Each
                        // of the boxes 1 to 13 is given true only when TipoAttivita equals its own
                        // value, so only the selected activity's box receives true.
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.Cantiere);
                        break;

                    case "DATA_CNT":
                        // The site date prints only for a Cantiere activity that has a date set.
                        // Otherwise the field stays empty.
                        if (trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.Cantiere)
                        {
                            if (trasmissioneConformita.DataCantiere.HasValue)
                                buffer.Append(trasmissioneConformita.DataCantiere.Value.ToString("dd/MM/yyyy"));
                        }
                        break;

                    // Ospedali, case di cura e poliambulatori
                    case "2":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.Ospedale);
                        break;

                    // Ambulatori medici, odontoiatrici, termali e simili
                    case "3":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.AmbulatorioMedico);
                        break;

                    // Centri estetici e simili.
                    case "4":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.CentroEstetico);
                        break;
                    // Edifici scolastici di qualunque ordine e grado, ad esclusione di quelli di natura temporanea, comprese le sedi di università, convitti, educandati e simili
                    case "5":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.EdificioScolastico);
                        break;

                    // Locali di pubblico spettacolo
                    case "6":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.LocaleDiPubblicaoSpettacolo);
                        break;

                    // Illuminazione pubblica
                    case "7":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.IlluminazionePubblica);
                        break;

                    // Stabilimenti industriali, manifatturieri. cantieri navali, arsenali. aziende estrattive. raffinerie, fabbricati e insediamenti industriali
                    case "8":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.StabilimentoIndustriale);
                        break;

                    case "DETT_8":
                        // DETT_8 to DETT_13 all read the single DettaglioDescrittivoAttivita
                        // field. The type check keeps that text from appearing next to every
                        // activity.
                        if (trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.StabilimentoIndustriale)
                            buffer.Append(trasmissioneConformita.DettaglioDescrittivoAttivita);
                        break;

                    // Ambienti agricoli nel corso dei processi produttivi, di stoccaggio di prodotti o materie prime e zootecnico.
                    case "9":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.AmbienteAgricolo);
                        break;

                    case "DETT_9":
                        if (trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.AmbienteAgricolo)
                            buffer.Append(trasmissioneConformita.DettaglioDescrittivoAttivita);
                        break;

                    // Mercati, negozi sia all'ingrosso, sia al minuto. autorimesse aperte al pubblico, depositi di merce.
                    case "10":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.Commercio);
                        break;

                    case "DETT_10":
                        if (trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.Commercio)
                            buffer.Append(trasmissioneConformita.DettaglioDescrittivoAttivita);
                        break;

                    // Uffici e altri luoghi di lavoro gli immobili destinati a contenere arredi, documenti o altro.
                    case "11":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.Terziario);
                        break;

                    case "DETT_11":
                        if (trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.Terziario)
                            buffer.Append(trasmissioneConformita.DettaglioDescrittivoAttivita);
                        break;

                    // Altri luoghi di lavoro aperti al pubblico in cui si esercitano la scienza, le lettere, le arti, le professioni, le industrie, il commercio oppure che sono lasciati all'uso pubblico o comune per depositi, giochi e ritrovi, in genere tutti i luoghi dove si agglomerata, stabilmente o temporaneamente, una massa di persone che comunque prestano la loro opera o il loro servizio.
                    case "12":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.AltreAttivita);
                        break;

                    case "DETT_12":
                        if (trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.AltreAttivita)
                            buffer.Append(trasmissioneConformita.DettaglioDescrittivoAttivita);
                        break;

                    // Luoghi di maggior rischio: Gallerie, metropolitane, sottopassi, film stand per esposizioni commerciali. stand di vendita, vetrine, Musei, gallerie vere e proprie - mostre permanenti - di importanza storica e artistica.
                    case "13":
                        WriteCheck(buffer, trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.LuogoAMaggiorRischioIncendio);
                        break;

                    case "DETT_13":
                        if (trasmissioneConformita.TipoAttivita == Common.Elettrico.TrasmissioneINAIL462.EnumTipoAttivitaDitta.LuogoAMaggiorRischioIncendio)
                        {
                            buffer.Append(trasmissioneConformita.DettaglioDescrittivoAttivita);
                        }
                        break;

                    // Dettagli messa a terra
                    case "N_A":
                        // Each earthing field calls GetImpiantoMessaATerra again. For a
                        // transmission that is neither earthing nor joint, nothing is appended.
                        if (GetImpiantoMessaATerra() != null)
                            buffer.Append(GetImpiantoMessaATerra().NumeroAddetti);
                        break;
                    case "P_I":
                        // N2 follows the current culture. For example, 12.5 prints as 12.50 with a
                        // dot separator, or as 12,50 under an Italian culture.
                        if (GetImpiantoMessaATerra() != null)
                            buffer.Append(GetImpiantoMessaATerra().PotenzaInstallata.ToString("N2"));
                        break;
                    case "N_DIS":
                        if (GetImpiantoMessaATerra() != null)
                            buffer.Append(GetImpiantoMessaATerra().NumeroDispersori);
                        break;
                    case "N_CAB":
                        if (GetImpiantoMessaATerra() != null)
                            buffer.Append(GetImpiantoMessaATerra().CabineTrasformazione);
                        break;
                    case "CHK_BASSA_TENSIONE":
                        // Without an earthing plant the literal empty box is written, so the label
                        // still appears with no mark.
                        if (GetImpiantoMessaATerra() != null)
                            buffer.AppendFormat("{0} {1}", WriteCheck(GetImpiantoMessaATerra().TipoImpiantoElettrico == Common.Elettrico.TrasmissioneINAILCongiunta.EnumTipoImpiantoElettrico.BassaTensione), "IN BASSA TENSIONE");
                        else
                            buffer.AppendFormat("{0} {1}", "[  ]", "IN BASSA TENSIONE");
                        break;
                    case "CHK_MEDIA_TENSIONE":
                        // Same pattern as CHK_BASSA_TENSIONE. The box is given true only for the
                        // medium-voltage type.
                        if (GetImpiantoMessaATerra() != null)
                            buffer.AppendFormat("{0} {1}", WriteCheck(GetImpiantoMessaATerra().TipoImpiantoElettrico == Common.Elettrico.TrasmissioneINAILCongiunta.EnumTipoImpiantoElettrico.MediaTensione), "IN MEDIA TENSIONE");
                        else
                            buffer.AppendFormat("{0} {1}", "[  ]", "IN MEDIA TENSIONE");
                        break;
                    case "CHK_DA_GRUPPO_AUTONOMO":
                        // Same pattern for a plant supplied by an autonomous generating set.
                        if (GetImpiantoMessaATerra() != null)
                            buffer.AppendFormat("{0} {1}", WriteCheck(GetImpiantoMessaATerra().TipoImpiantoElettrico == Common.Elettrico.TrasmissioneINAILCongiunta.EnumTipoImpiantoElettrico.DaGruppoAutonomoDiProduzione), "DA GRUPPO AUTONOMO DI PRODUZIONE");
                        else
                            buffer.AppendFormat("{0} {1}", "[  ]", "DA GRUPPO AUTONOMO DI PRODUZIONE");
                        break;

                    // Dettagli messa SAAP
                    case "CHK_SI_PARAFULMINI_ASTA":
                        // A rod count above zero marks SI and prints the count: 3 gives SI [{\b
                        // X}] NO [  ] N. 3. Zero or less marks NO with N. __. {\b X} is an RTF
                        // group that sets the X in bold, which is why the buffer must not be
                        // encoded.
                        if (GetImpiantoScaricheAtmosferiche() != null)
                        {
                            if (GetImpiantoScaricheAtmosferiche().ParafulminiAdAsta > 0)
                                buffer.AppendFormat("SI {0} NO {1} N. {2}", "[{\\b X}]", "[  ]", GetImpiantoScaricheAtmosferiche().ParafulminiAdAsta);
                            else
                                buffer.AppendFormat("SI {0} NO {1} N. __", "[  ]", "[{\\b X}]");
                        }
                        else
                        {
                            // {0} appears twice, so the single empty-box argument fills both SI
                            // and NO when there is no lightning plant.
                            buffer.AppendFormat("SI {0} NO {0} N. __", "[  ]");
                        }
                        break;
                    case "CHK_SI_PARAFULMINI_GABBIA":
                        // Same three-way output as the rod case, driven by ParafulminiAGabbia.
                        if (GetImpiantoScaricheAtmosferiche() != null)
                        {
                            if (GetImpiantoScaricheAtmosferiche().ParafulminiAGabbia > 0)
                                buffer.AppendFormat("SI {0} NO {1} N. {2}", "[{\\b X}]", "[  ]", GetImpiantoScaricheAtmosferiche().ParafulminiAGabbia);
                            else
                                buffer.AppendFormat("SI {0} NO {1} N. __", "[  ]", "[{\\b X}]");
                        }
                        else
                        {
                            buffer.AppendFormat("SI {0} NO {0} N. __", "[  ]");
                        }
                        break;
                    case "SUP_PROTETTA":
                        // The protected surface prints only when ParafulminiAGabbia is above zero,
                        // formatted with N1. For example, 250 gives 250.0, or 250,0 under an
                        // Italian culture.
                        if (GetImpiantoScaricheAtmosferiche() != null
                            && GetImpiantoScaricheAtmosferiche().ParafulminiAGabbia > 0)
                            buffer.Append(GetImpiantoScaricheAtmosferiche().SuperficieProtetta.ToString("N1"));
                        break;

                    case "CHK_RECIPIENTI_METALLICI":
                        // Same SI/NO/count output for metal tanks and containers, driven by
                        // StruttureSerbatoiRecipienti.
                        if (GetImpiantoScaricheAtmosferiche() != null)
                        {
                            if (GetImpiantoScaricheAtmosferiche().StruttureSerbatoiRecipienti > 0)
                                buffer.AppendFormat("SI {0} NO {1} N. {2}", "[{\\b X}]", "[  ]", GetImpiantoScaricheAtmosferiche().StruttureSerbatoiRecipienti);
                            else
                                buffer.AppendFormat("SI {0} NO {1} N. __", "[  ]", "[{\\b X}]");
                        }
                        else
                        {
                            buffer.AppendFormat("SI {0} NO {0} N. __", "[  ]");
                        }
                        break;
                    case "CHK_CAPANNONI_METALLICI":
                        // Same SI/NO/count output, driven by CapannoniMetallici.
                        if (GetImpiantoScaricheAtmosferiche() != null)
                        {
                            if (GetImpiantoScaricheAtmosferiche().CapannoniMetallici > 0)
                                buffer.AppendFormat("SI {0} NO {1} N. {2}", "[{\\b X}]", "[  ]", GetImpiantoScaricheAtmosferiche().CapannoniMetallici);
                            else
                                buffer.AppendFormat("SI {0} NO {1} N. __", "[  ]", "[{\\b X}]");
                        }
                        else
                        {
                            buffer.AppendFormat("SI {0} NO {0} N. __", "[  ]");
                        }
                        break;
                    case "CHK_STRUTTURE_METALLICHE":
                        // Same SI/NO/count output, driven by StruttureMetalliche.
                        if (GetImpiantoScaricheAtmosferiche() != null)
                        {
                            if (GetImpiantoScaricheAtmosferiche().StruttureMetalliche > 0)
                                buffer.AppendFormat("SI {0} NO {1} N. {2}", "[{\\b X}]", "[  ]", GetImpiantoScaricheAtmosferiche().StruttureMetalliche);
                            else
                                buffer.AppendFormat("SI {0} NO {1} N. __", "[  ]", "[{\\b X}]");
                        }
                        else
                        {
                            buffer.AppendFormat("SI {0} NO {0} N. __", "[  ]");
                        }
                        break;

                    case "CHK_CONSERVATI_LUOGO_INSTALLAZIONE":
                        // Document storage choice: each of the two boxes is given true only when
                        // ModalitaConservazione equals its own value.
                        buffer.AppendFormat("{0} {1}", WriteCheck(trasmissioneConformita.ModalitaConservazione == Common.Elettrico.TrasmissioneINAIL462.EnumModalitaConservazioneDocumenti.PressoLuogoInstallazione), "conservati presso il luogo di installazione");
                        break;
                    case "CHK_ALLEGATI_ALLA_PRESENTE":
                        // Given true only for AllegatiAllaPresente, the counterpart of the box
                        // above.
                        buffer.AppendFormat("{0} {1}", WriteCheck(trasmissioneConformita.ModalitaConservazione == Common.Elettrico.TrasmissioneINAIL462.EnumModalitaConservazioneDocumenti.AllegatiAllaPresente), "allegati alla presente");
                        break;

                    default:
                        // An unmatched placeholder is echoed back as its upper-cased name. A
                        // misspelt or unsupported template variable therefore shows up as text in
                        // the printed document.
                        buffer.Append(variable);
                        break;
                }
            }
            catch { }

            // No path changes this value from false, including the one after a caught exception.
            // The buffer is therefore always reported as not needing RTF encoding.
            return returnValue;

        }

    }

}
