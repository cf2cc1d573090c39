/*
 * Turns an installation certificate and its document into the RTF text that replaces each template
 * placeholder. The constructor stores the certificate under its base type and, where it applies,
 * its GAS or thermo-hydraulic subtype, then initialises the document's event factory. SetVariable
 * resolves each name in a fixed order: first as a replicated group, then as a configured input,
 * and last through a switch of fixed names that covers people, company, building, checkboxes,
 * material tables and conditional blocks. Configured inputs go through ReplaceValueInRTF, which
 * hands each input type to its own writer, while ReplaceOtherValueInRTF resolves the $NAME$ pairs
 * nested in print texts. The LIB_USO_MAN_ELENCO case sets two shared fields that the LIB_MAN_*
 * names read while each detail block is composed.
 */
using static Solrozo.Stampa.RTF.RTFComposerBase;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Solrozo.Stampa.RTF;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.LibrettoUsoManutenzione;
using static Praticus.Common.Tipologia;
using Praticus.Common.Termoidraulico;
using Praticus.Common.RelazioneTipologica;
using Praticus.Forms;
using Praticus.Common.DataElements;
using Praticus.Biz;
using Solrozo.Stampa;
using Praticus.Common.Enums;

namespace Praticus.RTF
{
    /// <summary>
    /// Fills the placeholders of installation-certificate templates. SetVariable receives each
    /// placeholder name and writes its RTF replacement into the buffer; the private helpers build
    /// the tables and lists those placeholders expand to.
    /// </summary>
    public class RTFManagerImpianto : RTFManagerBase
    {
        /// <summary>
        /// Only whether this is null matters in this class. When it is null, SetVariable resolves
        /// nothing at all, leaves the buffer empty and returns true for every placeholder name.
        /// </summary>
        protected StampaDocumento stampaDocumento = null;

        /// <summary>
        /// The certificate as its base type; the two fields below hold the same object again, cast
        /// to the matching subtype, or stay null.
        /// </summary>
        protected CertificazioneImpianto certificazioneImpianto = null;
        protected CertificazioneImpiantoGAS certificazioneImpiantoGAS = null;
        protected CertificazioneImpiantoTermoidraulico certificazioneImpiantoTermoidraulico = null;
        /// <summary>
        /// Supplies the document and its event factory for every input lookup. It also supplies the
        /// attachments and drawing-sheet folders that ALLEGATO inputs combine with a file name to
        /// find the file to insert.
        /// </summary>
        protected DocManager docManager = null;

        /// <summary>
        /// Material and reference currently being expanded by LIB_USO_MAN_ELENCO. The LIB_MAN_*
        /// placeholders read them while the nested block is composed; outside that loop they are
        /// null.
        /// </summary>
        protected MaterialePratica materialePraticaCorrente = null;
        /// <summary>
        /// Read by LIB_MAN_UBICAZIONE, LIB_MAN_SIGLA, LIB_MAN_TIPO_POSA and the four booklet list
        /// placeholders. LIB_MAN_DESCR_APPARECCHIATURA reads the material field above instead, so
        /// the two fields are checked separately.
        /// </summary>
        protected RiferimentoMaterialePratica riferimentoCorrente = null;

        /// <summary>
        /// costruttore
        /// </summary>
        /// <param name="docManager"></param>
        /// <param name="datoConfiguratore"></param>
        /// <param name="stampaDocumento"></param>
        public RTFManagerImpianto(DocManager docManager, DatoConfiguratore datoConfiguratore, StampaDocumento stampaDocumento) : base()
        {
            // The document is taken from the manager once and stored in the inherited documento
            // field. The fixed placeholders read the technician, owner, client, building and
            // company through that field, while input lookups still go through
            // docManager.Documento.
            this.docManager = docManager;
            documento = this.docManager.Documento;

            // An empty FilePath is set on the base class here, and nothing else in this class
            // reads or changes it again.
            this.FilePath = string.Empty;

            this.stampaDocumento = stampaDocumento;

            // showCompilationError is an inherited flag. It is set to true here, and no other code
            // in this class changes it.
            showCompilationError = true;
            // The configurator data is expected to be a CertificazioneImpianto. Any other type
            // leaves this field null, and every placeholder that reads it then fails inside the
            // catch in SetVariable.
            certificazioneImpianto = datoConfiguratore as CertificazioneImpianto;

            // GAS is tested first. For a certificate of any other kind, such as an electrical one,
            // both subtype fields stay null.
            if(certificazioneImpianto is CertificazioneImpiantoGAS)
                certificazioneImpiantoGAS = certificazioneImpianto as CertificazioneImpiantoGAS;
            else if(certificazioneImpianto is CertificazioneImpiantoTermoidraulico)
                certificazioneImpiantoTermoidraulico = certificazioneImpianto as CertificazioneImpiantoTermoidraulico;

            // The event factory must be initialised with this certificate before SetVariable runs,
            // because every placeholder lookup below goes through it.
            this.docManager.Documento.GetEventFactory().Init(certificazioneImpianto, documento);
            // Reset here and set to true again on every SetVariable call that has a document to
            // print.
            this.IsComposizioneChiamata = false;
        }


        /// <summary>
        /// proprietà che restituisce sempre gli stessi parametri stesso a prescindere che tu sia in configuratore GAS oppure in configuratore Termoidraulico
        /// </summary>
        private CaratteristicheTecnicheTermoidraulico CaratteristicheTecnicheTermoidraulico
        {
            // Reads the GAS subtype field when the certificate is GAS, otherwise the
            // thermo-hydraulic one. For any other certificate kind that field is null, so reading
            // a member through this property throws.
            get
            {
                if(certificazioneImpianto is CertificazioneImpiantoGAS)
                    return certificazioneImpiantoGAS.CaratteristicheTecniche as CaratteristicheTecnicheTermoidraulico;

                return certificazioneImpiantoTermoidraulico.CaratteristicheTecniche as CaratteristicheTecnicheTermoidraulico;
            }
        }

        /// <summary>
        /// metodo che controlla se il campo passato corriponde ad uno dei campi del configuratore specifico per gli impianti elettrici
        /// se si attribuisce al buffer il valore corrispondente o se nessuna compilazione è prevista restituisce false.
        /// </summary>
        /// <param name="variable"></param>
        /// <returns></returns>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            // Filled by GetInputFromName with the suffix that follows the input name, for example
            // "TOT". It is then passed on to the list and table writers.
            var descrizioneApparecchioDaStampare = string.Empty;

            // A new builder is created on every call, so nothing from the previous placeholder
            // carries over. The out parameter is assigned at this point, before any early path, so
            // callers always receive a builder, even an empty one.
            buffer = new StringBuilder();

            // Placeholder names are matched in upper case, so template spelling is
            // case-insensitive.
            variable = variable.ToUpper();
            // CONGNOMERT is accepted as an alias and is handled exactly like COGNOMERT.
            if(variable == "CONGNOMERT")
                variable = "COGNOMERT";


            // Return value. It stays true only when there is no document to print; otherwise it is
            // false, except for DGEN_IMPIANTO, which sets it back to true.
            bool lettera = true;

            // Without a print document the whole lookup is skipped. The caller then gets an empty
            // builder and true, the same result DGEN_IMPIANTO returns with text.
            if(stampaDocumento != null)
            {
                // Lets the caller keep an empty replacement instead of treating it as missing,
                // since many fields below may legitimately be blank.
                this.allowEmptyString = true;
                IsComposizioneChiamata = true;

                // Cleared again just before the lookup. The out argument of GetInputFromName
                // overwrites it in any case, so this only matters if that call throws.
                descrizioneApparecchioDaStampare = string.Empty;

                // The second argument is true here and false in ReplaceOtherValueInRTF, so the
                // same name may resolve differently in the two places.
                Input inputRTF = docManager.Documento.GetEventFactory().GetInputFromName(variable, true, out descrizioneApparecchioDaStampare);
                // Both lookups run for every name, even when the first one already found an input.
                // The group result is tested first below, so a name that is both a group and an
                // input expands as a group.
                GruppoInput grp = docManager.Documento.GetEventFactory().GetGruppoDatiForReplica(variable);
                lettera = false;

                // The order matters. A replicated group takes precedence over a single input with
                // the same name, and the fixed names in the switch are used only when neither
                // exists.
                if(grp != null)
                {
                    // The group's block is expanded once for each instance, and the collected text
                    // is then run through ComponiRTF as a whole.
                    ReplaceValueInGruppoXReplica(grp, buffer);
                    // ComponiRTF returns a new builder from the expanded text. The out parameter
                    // therefore ends up pointing at that result rather than at the builder that
                    // ReplaceValueInGruppoXReplica filled.
                    buffer = ComponiRTF(buffer.ToString());
                }
                else if(inputRTF != null)
                {
                    // The suffix found by the lookup is passed on, but only object lists and
                    // spreadsheet tables use it. Every other input type ignores it, so a suffix
                    // on, for example, a text input has no visible effect.
                    ReplaceValueInRTF(inputRTF, descrizioneApparecchioDaStampare, buffer);
                }
                else
                {
                    // Any exception while building a fixed placeholder, such as a null owner or a
                    // wrong cast, is swallowed. The buffer then keeps whatever had been appended
                    // before the failure, possibly nothing.
                    try
                    {
                        // Names reach this switch already upper-cased and with the CONGNOMERT
                        // alias mapped, so every case label must be written in upper case to match
                        // at all.
                        switch(variable)
                        {
                            case "TXT_TECINT":
                            case "TITOLARE_FP":
                            case "TITRT_FP":
                            case "TECINT_FP":
                            case "PROF_FP":
                            case "RESPTEC_FP":
                            case "TXT_RESPTEC":
                                // For these names the placeholder name is also the name of a
                                // template block. ComponiBlocco composes that block, and its
                                // result is appended unchanged in place of the placeholder.
                                buffer.Append(ComponiBlocco(variable));
                                break;
                            // Switches the following section to landscape; _SH_END_ switches back
                            // to portrait. Templates must pair the two.
                            case "_SH_START_":
                                Landscape(buffer);
                                break;
                            case "_SH_END_":
                                Portrait(buffer);
                                break;
                            case "NR_PROTOCOLLO":
                                // The protocol number is appended as stored, with no formatting. A
                                // null number appends nothing, because StringBuilder.Append
                                // ignores a null string.
                                buffer.Append(certificazioneImpianto.NumeroProtocollo);
                                break;
                            case "DATA_PROTOCOLLO":
                                // A missing protocol date prints as empty. Otherwise it uses a
                                // fixed day/month/year pattern with two-digit day and month.
                                if(certificazioneImpianto.DataProtocollo.HasValue)
                                    buffer.Append(certificazioneImpianto.DataProtocollo.Value.ToString("dd/MM/yyyy"));
                                else
                                    buffer.Append(string.Empty);
                                break;
                            // The custom "other intervention" text, or the electrical "other
                            // criterion" text, is preferred when filled. The general notes are the
                            // fallback. Only for this placeholder does SetVariable return true.
                            case "DGEN_IMPIANTO":
                                // alcuni campi vengono gestiti in maniera specifica perchè hanno caratteristiche simili
                                CertificazioneImpiantoTermoidraulico certificazioneImpiantoTermoidraulico = certificazioneImpianto as CertificazioneImpiantoTermoidraulico;
                                if(certificazioneImpiantoTermoidraulico != null)
                                {
                                    // d is null when the general data is not of the
                                    // thermo-hydraulic type. In that case, and when the
                                    // description is empty, the notes of the general data are
                                    // printed instead.
                                    DatiGeneraliImpiantoTermoidraulico d = certificazioneImpiantoTermoidraulico.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
                                    if(d != null && !string.IsNullOrEmpty(d.DescrizioneAltroTipoDiIntervento))
                                        buffer.Append(d.DescrizioneAltroTipoDiIntervento);
                                    else
                                        buffer.Append(certificazioneImpiantoTermoidraulico.DatiGenerali.Note);
                                }
                                else
                                {
                                    // Reached only when the certificate is not thermo-hydraulic.
                                    // For an electrical certificate, the other-criterion text of
                                    // its technical characteristics is preferred over the general
                                    // notes when it is filled.
                                    CertificazioneImpiantoElettrico certificazioneImpiantoElettrico = certificazioneImpianto as CertificazioneImpiantoElettrico;
                                    if(certificazioneImpiantoElettrico != null)
                                    {
                                        CaratteristicheTecnicheElettrico caratteristicheTecnicheElettrico = certificazioneImpiantoElettrico.CaratteristicheTecniche as CaratteristicheTecnicheElettrico;
                                        if(caratteristicheTecnicheElettrico != null && !string.IsNullOrEmpty(caratteristicheTecnicheElettrico.CriterioServizioAltro))
                                            buffer.Append(caratteristicheTecnicheElettrico.CriterioServizioAltro);
                                        else
                                            buffer.Append(certificazioneImpiantoElettrico.DatiGenerali.Note);
                                    }
                                    else
                                    {
                                        // Any remaining certificate kind prints only its general
                                        // notes. When no certificate was set at all, this case
                                        // appends nothing but still returns true.
                                        CertificazioneImpianto ci = certificazioneImpianto;
                                        if(ci != null)
                                        {
                                            buffer.Append(ci.DatiGenerali.Note);
                                        }
                                    }
                                }

                                lettera = true;
                                break;
                            case "PRO_ALBO":
                                // The PRO_* names read the technician of the document. Each field
                                // is appended as stored, and a null field appends nothing.
                                buffer.Append(documento.Tecnico.Albo);
                                break;
                            case "PRO_QUALIFICA":
                                buffer.Append(documento.Tecnico.Qualifica);
                                break;
                            case "PRO_NRISCRIZIONE":
                                buffer.Append(documento.Tecnico.NumeroIscrizione);
                                break;
                            case "PRO_PV_ALBO":
                                buffer.Append(documento.Tecnico.ProvinciaAlbo);
                                break;
                            case "PRO_RAGIONESOCIALE":
                                buffer.Append(documento.Tecnico.RagioneSociale);
                                break;
                            case "PRO_NOME":
                                buffer.Append(documento.Tecnico.Nome);
                                break;
                            case "PRO_COGNOME":
                                buffer.Append(documento.Tecnico.Cognome);
                                break;
                            case "PRO_CAP":
                                buffer.Append(documento.Tecnico.CAP);
                                break;
                            case "PRO_PROVINCIA":
                                buffer.Append(documento.Tecnico.Provincia);
                                break;
                            case "PRO_COMUNE":
                                buffer.Append(documento.Tecnico.Comune);
                                break;
                            case "PRO_CODICEFISCALE":
                                buffer.Append(documento.Tecnico.CodiceFiscale);
                                break;
                            case "PRO_PARTITAIVA":
                                buffer.Append(documento.Tecnico.PartitaIva);
                                break;
                            case "PRO_TELEFONO":
                                buffer.Append(documento.Tecnico.Telefono);
                                break;
                            case "PRO_FAX":
                                buffer.Append(documento.Tecnico.Fax);
                                break;
                            case "PRO_CELLULARE":
                                buffer.Append(documento.Tecnico.TelefonoPortatile);
                                break;
                            case "PRO_EMAIL":
                                buffer.Append(documento.Tecnico.Email);
                                break;
                            case "PRO_INDIRIZZO":
                                buffer.Append(documento.Tecnico.Indirizzo);
                                // The house number is added with ", N° " only when present, so an
                                // address without one ends with no trailing separator.
                                if(!string.IsNullOrEmpty(documento.Tecnico.NumeriCivico))
                                    buffer.Append(", N° " + documento.Tecnico.NumeriCivico);
                                break;
                            case "PEC_TECNICO":
                                // Unlike PEC_IMPRESA, the label and trailing space are written
                                // even when the PEC is empty.
                                buffer.Append("- PEC:" + documento.Tecnico.Pec + " ");
                                break;
                            case "PROP_NOME":
                                // The PROP_* names read the owner of the document. PROP_PIANO and
                                // PROP_INTERNO give the floor and unit alone, the same values that
                                // PROP_INDIRIZZO appends with their labels.
                                buffer.Append(documento.Proprietario.Nome);
                                break;
                            case "PROP_COGNOME":
                                buffer.Append(documento.Proprietario.Cognome);
                                break;
                            case "PROP_INDIRIZZO_SEMPLICE":
                                buffer.Append(documento.Proprietario.Indirizzo);
                                break;
                            // The full address appends house number, floor and unit in that order,
                            // each only when non-empty. PROP_INDIRIZZO_SEMPLICE gives the street
                            // alone.
                            case "PROP_INDIRIZZO":
                                buffer.Append(documento.Proprietario.Indirizzo);
                                if(!string.IsNullOrEmpty(documento.Proprietario.NumeriCivico))
                                    buffer.Append(", N° " + documento.Proprietario.NumeriCivico);
                                if(!string.IsNullOrEmpty(documento.Proprietario.Piano))
                                    buffer.Append(", piano " + documento.Proprietario.Piano);
                                if(!string.IsNullOrEmpty(documento.Proprietario.Interno))
                                    buffer.Append(", interno " + documento.Proprietario.Interno);
                                break;
                            case "PROP_CAP":
                                buffer.Append(documento.Proprietario.CAP);
                                break;
                            case "PROP_PROVINCIA":
                                buffer.Append(documento.Proprietario.Provincia);
                                break;
                            case "PROP_COMUNE":
                                buffer.Append(documento.Proprietario.Comune);
                                break;
                            case "PROP_CODICEFISCALE":
                                buffer.Append(documento.Proprietario.CodiceFiscale);
                                break;
                            case "PROP_PARTITAIVA":
                                buffer.Append(documento.Proprietario.PartitaIva);
                                break;
                            case "PROP_TELEFONO":
                                buffer.Append(documento.Proprietario.Telefono);
                                break;
                            case "PROP_FAX":
                                buffer.Append(documento.Proprietario.Fax);
                                break;
                            case "PROP_EMAIL":
                                buffer.Append(documento.Proprietario.Email);
                                break;
                            case "PROP_CELLULARE":
                                buffer.Append(documento.Proprietario.TelefonoPortatile);
                                break;
                            case "PROP_PIANO":
                                buffer.Append(documento.Proprietario.Piano);
                                break;
                            case "PROP_INTERNO":
                                buffer.Append(documento.Proprietario.Interno);
                                break;
                            case "PROP_PEC":
                                // As with PEC_TECNICO, the label is written even when the owner's
                                // PEC is empty. That case prints "- PEC: " with nothing after the
                                // colon but the trailing space.
                                buffer.Append("- PEC:" + documento.Proprietario.Pec + " ");
                                break;
                            case "COMMNOME":
                                // The COMM* names read the client of the document. COMMNOME prints
                                // the name for every client type, while the surname below depends
                                // on the type.
                                buffer.Append(documento.Committente.Nome);
                                break;
                            case "COMMCOGNOME":
                                // The surname is printed only for a committente of type PERSONA;
                                // for any other type the field is left blank.
                                if(documento.Committente.TipoCommittente == Common.Enums.TipoCommittente.PERSONA)
                                    buffer.Append(documento.Committente.Cognome);
                                else
                                    buffer.Append(string.Empty);
                                break;
                            case "COMMINDIRIZZO":
                                // For example, street "Via Roma", number "3", an empty floor and
                                // unit "5" give "Via Roma, N° 3, int 5". The empty floor adds
                                // nothing, not even a separator.
                                buffer.Append(documento.Committente.Indirizzo);
                                if(!string.IsNullOrEmpty(documento.Committente.NumeriCivico))
                                    buffer.Append(", N° " + documento.Committente.NumeriCivico);
                                if(!string.IsNullOrEmpty(documento.Committente.Piano))
                                    buffer.Append(", piano " + documento.Committente.Piano);
                                // The committente address abbreviates the unit as "int", whereas
                                // the owner and building addresses spell out "interno".
                                if(!string.IsNullOrEmpty(documento.Committente.Interno))
                                    buffer.Append(", int " + documento.Committente.Interno);
                                break;
                            case "COMMCAP":
                                buffer.Append(documento.Committente.CAP);
                                break;
                            case "COMMPROVINCIA":
                                buffer.Append(documento.Committente.Provincia);
                                break;
                            case "COMMCOMUNE":
                                buffer.Append(documento.Committente.Comune);
                                break;
                            case "COMMCODICEFISCALE":
                                buffer.Append(documento.Committente.CodiceFiscale);
                                break;
                            case "COMMPARTITAIVA":
                                buffer.Append(documento.Committente.PartitaIva);
                                break;
                            case "COMMTELEFONO":
                                buffer.Append(documento.Committente.Telefono);
                                break;
                            case "COMMFAX":
                                buffer.Append(documento.Committente.Fax);
                                break;
                            case "COMMEMAIL":
                                buffer.Append(documento.Committente.Email);
                                break;
                            case "ED_DESCR_IMPIANTO":
                                // The ED_* names read the building of the document. Each field is
                                // printed as stored, with no label.
                                buffer.Append(documento.Edificio.DescrizioneImpianto);
                                break;
                            case "ED_USOEDIFICIO":
                                buffer.Append(documento.Edificio.UsoEdificio);
                                break;
                            case "ED_INDIRIZZO":
                                // With street "Via Roma" and number "3" this prints "Via Roma, N°
                                // 3". With no number it prints the street alone, and floor and
                                // unit are never added here.
                                buffer.Append(documento.Edificio.Indirizzo);
                                if(!string.IsNullOrEmpty(documento.Edificio.NumeroCivico))
                                    buffer.Append(", N° " + documento.Edificio.NumeroCivico);
                                break;
                            // ED_INDIRIZZO stops after the house number; this variant also adds
                            // floor and unit when present.
                            case "ED_INDIRIZZO_COMPLETO":
                                buffer.Append(documento.Edificio.Indirizzo);
                                if(!string.IsNullOrEmpty(documento.Edificio.NumeroCivico))
                                    buffer.Append(", N° " + documento.Edificio.NumeroCivico);
                                if(!string.IsNullOrEmpty(documento.Edificio.Piano))
                                    buffer.Append(", piano " + documento.Edificio.Piano);
                                if(!string.IsNullOrEmpty(documento.Edificio.Interno))
                                    buffer.Append(", interno " + documento.Edificio.Interno);
                                break;
                            case "ED_CAP":
                                buffer.Append(documento.Edificio.CAP);
                                break;
                            case "ED_PROVINCIA":
                                buffer.Append(documento.Edificio.Provincia);
                                break;
                            case "ED_COMUNE":
                                buffer.Append(documento.Edificio.Comune);
                                break;
                            case "ED_INT":
                                // ED_INT and ED_PIANO print the unit and floor bare. The full
                                // building address instead adds them with the ", interno" and ",
                                // piano" labels.
                                buffer.Append(documento.Edificio.Interno);
                                break;
                            case "ED_PIANO":
                                buffer.Append(documento.Edificio.Piano);
                                break;
                            case "ED_DENOMINAZIONE":
                                buffer.Append(documento.Edificio.Denominazione);
                                break;
                            case "RUOLOTIT":
                                // The names from here to PEC_IMPRESA read the company of the
                                // document. RUOLOTIT and RUOLO_IMPRESA print the same role field.
                                buffer.Append(documento.Impresa.RuoloTitolare);
                                break;
                            case "NOMETIT":
                                buffer.Append(documento.Impresa.NomeTitolare);
                                break;
                            case "COGNOMETIT":
                                buffer.Append(documento.Impresa.CognomeTitolare);
                                break;
                            case "CODFISCTIT":
                                buffer.Append(documento.Impresa.CodiceFiscaleTitolare);
                                break;
                            // Four spellings of the company-name placeholder are accepted, all
                            // printing the same value.
                            case "R_SOCIALDTA":
                            case "R_SOCIALEDTA":
                            case "R_SOCIALEDTA_P":
                            case "R_SOCIALDTA_P":
                                buffer.Append(documento.Impresa.RagioneSocialeDitta);
                                break;
                            case "IMPRESA":
                                // A fixed label rather than a data field. It prints "Impresa:"
                                // whatever the certificate or company holds.
                                buffer.Append("Impresa:");
                                break;
                            case "SETTORE":
                                buffer.Append(documento.Impresa.Settore);
                                break;
                            case "INDIRIZZODTA":
                                buffer.Append(documento.Impresa.IndirizzoDitta);
                                break;
                            case "COMUNEDTA":
                                buffer.Append(documento.Impresa.ComuneDitta);
                                break;
                            case "CAPDTA":
                                buffer.Append(documento.Impresa.CAPDitta);
                                break;
                            case "PIVADTA":
                                buffer.Append(documento.Impresa.PartitaIvaDitta);
                                break;
                            case "TELEFONODTA":
                                // TELEFONODTA reads the company's Telefono field, while the fax,
                                // email and address placeholders read the fields whose names end
                                // in Ditta.
                                buffer.Append(documento.Impresa.Telefono);
                                break;
                            case "TEL_PORTATILE":
                                buffer.Append(documento.Impresa.TelefonoPortatile);
                                break;
                            case "FAXDTA":
                                buffer.Append(documento.Impresa.FaxDitta);
                                break;
                            case "EMAILDTA":
                                buffer.Append(documento.Impresa.EmailDitta);
                                break;
                            case "PV_DTA":
                                buffer.Append(documento.Impresa.ProvinciaDitta);
                                break;
                            case "PV_CCIAADTA":
                                buffer.Append(documento.Impresa.ProvinciaCCIAADitta);
                                break;
                            case "NISCRDTA":
                                buffer.Append(documento.Impresa.NIscrizioneCCIAA);
                                break;
                            case "PV_IMPARTIGIANE":
                                buffer.Append(documento.Impresa.ProvinciaImpreseArtigiane);
                                break;
                            case "NISCRARTIGIANE":
                                buffer.Append(documento.Impresa.NIscrizioneImpreseArtigiane);
                                break;
                            case "LOGO_IMPRESA":
                                // The logo is inserted only when an image is stored; otherwise the
                                // placeholder disappears. The numbers are the size arguments
                                // passed to InserisciImmagine.
                                if(documento.Impresa.Immagine != null)
                                    this.InserisciImmagine(buffer, documento.Impresa.Immagine, 2485, 900, HorizontalAlignment.Center);
                                break;
                            case "RUOLO_IMPRESA":
                                buffer.Append(documento.Impresa.RuoloTitolare);
                                break;
                            case "PEC_IMPRESA":
                                // The PEC label is written only when a company PEC exists, so no
                                // empty "- PEC:" appears.
                                if(! String.IsNullOrEmpty(documento.Impresa.PECDitta))
                                    buffer.Append("- PEC:" + documento.Impresa.PECDitta + " ");
                                break;
                            // All the *RT placeholders read the responsible technician of the
                            // certificate. When none is set they produce nothing, rather than
                            // failing.
                            case "RUOLORT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Ruolo);
                                break;
                            case "NOMERT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Nome);
                                break;
                            case "COGNOMERT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Cognome);
                                break;
                            case "INDIRIZZORT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Indirizzo);
                                break;
                            case "COMUNERT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Comune);
                                break;
                            case "PVRT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Provincia);
                                break;
                            case "CAPRT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CAP);
                                break;
                            case "TELEFONORT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Telefono);
                                break;
                            case "FAXRT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Fax);
                                break;
                            case "EMAILRT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Email);
                                break;
                            case "PECRT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append("- PEC:" + certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Pec + " ");
                                break;
                            case "CODFISRT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CodiceFiscale);
                                break;
                            // CODFIRT is a second spelling that prints the same tax code as
                            // CODFISRT, under the same null check on the technician.
                            case "CODFIRT":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CodiceFiscale);
                                break;
                            case "PARTITAIVART":
                                if(certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                    buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.PartitaIva);
                                break;
                            // The intervention checkboxes apply only to GAS, plumbing and
                            // ventilation certificates. For any other kind they print nothing, not
                            // an empty box. The cast below assumes those kinds carry
                            // thermo-hydraulic general data.
                            case "CHECK_NUOVO":
                                if(certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE)
                                {
                                    // Each of the five boxes compares the same TipoIntervento
                                    // field with its own value. A value among those five ticks
                                    // exactly one box, and any other value leaves all five
                                    // unticked.
                                    DatiGeneraliImpiantoTermoidraulico dbm = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                    // The boxes are plain text, "[X]" or "[ ]", not RTF check
                                    // fields like those printed by MAT_CERT or DICH_12COMP.
                                    if(dbm.TipoIntervento == Common.Enums.EnumTipoInterventoImpiangoGAS.NUOVO)
                                        buffer.Append("[X]");
                                    else
                                        buffer.Append("[ ]");
                                }
                                break;
                            case "CHECK_TRASF":
                                if(certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE)
                                {
                                    DatiGeneraliImpiantoTermoidraulico dbm = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                    if(dbm.TipoIntervento == Common.Enums.EnumTipoInterventoImpiangoGAS.TRASFORMAZIONE)
                                        buffer.Append("[X]");
                                    else
                                        buffer.Append("[ ]");
                                }
                                break;
                            case "CHECK_ALTRO":
                                if(certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE)
                                {
                                    DatiGeneraliImpiantoTermoidraulico dbm = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                    if(dbm.TipoIntervento == Common.Enums.EnumTipoInterventoImpiangoGAS.ALTRO)
                                        buffer.Append("[X]");
                                    else
                                        buffer.Append("[ ]");
                                }
                                break;
                            case "CHECK_MANUTEN":
                                if(certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE)
                                {
                                    DatiGeneraliImpiantoTermoidraulico dbm = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                    if(dbm.TipoIntervento == Common.Enums.EnumTipoInterventoImpiangoGAS.MANUTENZIONE_STAORDINARIA)
                                        buffer.Append("[X]");
                                    else
                                        buffer.Append("[ ]");
                                }
                                break;
                            case "CHECK_AMP":
                                if(certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_VENTILAZIONE)
                                {
                                    DatiGeneraliImpiantoTermoidraulico dbm = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                    if(dbm.TipoIntervento == Common.Enums.EnumTipoInterventoImpiangoGAS.AMPLIAMENTO)
                                        buffer.Append("[X]");
                                    else
                                        buffer.Append("[ ]");
                                }
                                break;
                            // Unlike the checkboxes above, ventilation certificates are not
                            // included here.
                            case "ALTRO_INTERV":
                                if(certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS ||
                                    certificazioneImpianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO)
                                {
                                    // The free description is printed whatever TipoIntervento
                                    // holds, so it can appear even when CHECK_ALTRO is unticked.
                                    DatiGeneraliImpiantoTermoidraulico dbm = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;
                                    buffer.Append(dbm.DescrizioneAltroTipoDiIntervento);
                                }
                                break;
                            // This is the date at print time, not a stored date, so reprinting
                            // changes it.
                            case "DATA_DOCUMENTO":
                                buffer.Append(DateTime.Now.ToString("dd/MM/yyyy"));
                                break;
                            case "TXT_TITOLARE":
                                // TXT_TITOLARE, like the names at the top of the switch, is
                                // composed from the block of the same name.
                                buffer.Append(ComponiBlocco(variable));
                                break;
                            case "TIT_IMPRESA":
                                // Only the three known role texts, compared exactly and
                                // case-sensitively, produce a sentence. Any other role leaves the
                                // placeholder empty.
                                if(documento.Impresa.RuoloTitolare == "Titolare" || documento.Impresa.RuoloTitolare == "Titolare dell'impresa")
                                    buffer.Append("Il titolare dell'impresa");
                                else if(documento.Impresa.RuoloTitolare == "Legale rappresentante")
                                    buffer.Append("Il legale rappresentante dell'impresa");
                                else if(documento.Impresa.RuoloTitolare == "Procuratore")
                                    buffer.Append("Il procuratore dell'impresa");
                                break;
                            case "ALL_H_RICONSEGNA":
                                // The cast below relies on both GAS and thermo-hydraulic
                                // certificates carrying thermo-hydraulic general data.
                                if(certificazioneImpianto is CertificazioneImpiantoGAS || certificazioneImpianto is CertificazioneImpiantoTermoidraulico)
                                {
                                    DatiGeneraliImpiantoTermoidraulico d = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;
                                    // Prints the stored redelivery point code unchanged.
                                    // Certificates of any other kind leave this placeholder empty.
                                    buffer.Append(d.CodicePuntoRiconsegna);
                                }
                                break;
                            case "MATRCONT":
                                if(certificazioneImpianto is CertificazioneImpiantoGAS || certificazioneImpianto is CertificazioneImpiantoTermoidraulico)
                                {
                                    DatiGeneraliImpiantoTermoidraulico d = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;
                                    // The same type guard as ALL_H_RICONSEGNA. The meter serial
                                    // number is printed as stored.
                                    buffer.Append(d.MatricolaContatore);
                                }
                                break;
                            // The variable string is reused as an accumulator. The table path adds
                            // only a line break, while the other path builds a three-line marking
                            // checklist.
                            case "MAT_CERT":
                                variable = string.Empty;

                                // RACCOLTA_R certificates always get the table, whatever
                                // MostraApparecchiCertificati returns.
                                if(certificazioneImpianto.MostraApparecchiCertificati() || certificazioneImpianto.TipoCertificazione == TipoCertificazione.RACCOLTA_R)
                                {
                                    // The table writer appends its title, header, rows and any
                                    // legend of long markings directly to the buffer. Only the
                                    // line break is then appended through variable.
                                    StampaTabellaMateriali(buffer, certificazioneImpianto.ElencoMaterialiInApparecchiCertificati, "Elenco dei materiali e apparecchi certificati ");
                                    variable += RTFComposerBase.Enter();
                                }
                                else
                                {
                                    variable += "In particolare sono dotati delle seguenti marchiature:";
                                    variable += RTFComposerBase.Enter();

                                    // Each marking box is ticked from a separate certificate
                                    // query, so several boxes can be ticked at once, or none.
                                    if(certificazioneImpianto.HaApparecchioConMarchiaturaIMQ())
                                        variable += RTFComposerBase.CheckField("SonoIMQ", true) + " Marchio IMQ o similari UE";
                                    else
                                        variable += RTFComposerBase.CheckField("SonoIMQ", false) + " Marchio IMQ o similari UE";

                                    variable += RTFComposerBase.Enter();

                                    if(certificazioneImpianto.HaApparecchioConMarchiaturaCE())
                                        variable += RTFComposerBase.CheckField("SonoCE", true) + " Sono marcati CE";
                                    else
                                        variable += RTFComposerBase.CheckField("SonoCE", false) + " Sono marcati CE";

                                    variable += RTFComposerBase.Enter();

                                    // The text of the other marking is printed only when the box
                                    // is ticked; when unticked, only the label appears.
                                    if(certificazioneImpianto.HaApparecchioConAltraMarchiatura())
                                        variable += RTFComposerBase.CheckField("altramarchiatura", true) + " Altra marchiatura:" + RTFComposerBase.Tab() + certificazioneImpianto.GetAltraMarchiatura();
                                    else
                                        variable += RTFComposerBase.CheckField("altramarchiatura", false) + " Altra marchiatura:";

                                    variable += RTFComposerBase.Enter();
                                }

                                // This one append writes either the line break after the table or
                                // the whole three-line checklist built above, depending on the
                                // branch taken.
                                buffer.Append(variable);
                                break;

                            case "MAT_NOCERTBOX":
                                variable = string.Empty;
                                // When no uncertified materials exist the placeholder prints
                                // nothing. The introduction is appended to the buffer before the
                                // table so it reads above it.
                                if(certificazioneImpianto.HaApparecchiNonCertificati())
                                {
                                    // The introduction starts and ends with a line break, so it
                                    // sits on its own line between the template text and the
                                    // table.
                                    variable += RTFComposerBase.Enter();
                                    variable += "I sottoelencati prodotti, materiali e/o componenti senza specifica marchiatura sono conformi ai sensi degli artt.5 e 6 del DM n.37/08:";
                                    variable += RTFComposerBase.Enter();

                                    buffer.Append(variable);

                                    // The title given here becomes the first row of the table,
                                    // above the header row.
                                    StampaTabellaMateriali(buffer, certificazioneImpianto.ElencoMaterialiInApparecchiNonCertificati, "Materiali e apparecchi non certificati");

                                    // This append comes after the buffer was written, so it does
                                    // not reach the output.
                                    variable += RTFComposerBase.Enter();
                                }
                                break;

                            case "MAT_ELE":
                                // MAT_ELE, MAT01_LIST and MAT03_LIST all write the same
                                // installed-components table from the same rows.
                                StampaTabellaApparecchiComponentiInstallati(buffer);
                                break;

                            // Two spellings of the same placeholder.
                            case "NEW_LISTBOX":
                            case "NEWLIST_BOX":
                                variable = string.Empty;
                                // The introduction and the table appear only when the certificate
                                // has installable appliances. Otherwise the placeholder is
                                // replaced by nothing.
                                if(certificazioneImpianto.HaApparecchiInstallabili())
                                {
                                    variable += RTFComposerBase.Enter();
                                    variable += "Possono essere installati i seguenti apparecchi:";
                                    variable += RTFComposerBase.Enter();

                                    buffer.Append(variable);

                                    StampaTabellaMateriali(buffer, certificazioneImpianto.ElencoMaterialiInApparecchiInstallabili, "Caratteristiche degli apparecchi installabili");

                                    variable += RTFComposerBase.Enter();
                                }
                                break;

                            case "DICH_12COMP":
                                // DICH_12COMP and MAT_IDON each print one RTF check field, named
                                // after what it declares and ticked from a certificate query.
                                if(certificazioneImpianto.GetInterventoCompatibile())
                                {
                                    variable = RTFComposerBase.CheckField("IntCompatibile", true);
                                }
                                else
                                {
                                    variable = RTFComposerBase.CheckField("IntCompatibile", false);
                                }

                                buffer.Append(variable);
                                break;

                            case "MAT_IDON":
                                if(certificazioneImpianto.HaMaterialiIdoneiLuoghiInstallazione())
                                {
                                    variable = RTFComposerBase.CheckField("MaterialeIdoneo", true);
                                }
                                else
                                {
                                    variable = RTFComposerBase.CheckField("MaterialeIdoneo", false);
                                }

                                buffer.Append(variable);
                                break;

                            case "RTF_GAS":
                                // The description is appended as stored, without escaping, so
                                // whatever it holds goes into the RTF stream unchanged.
                                if(CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoGas != null)
                                    buffer.Append(CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoGas);
                                break;

                            case "MAT01_LIST":
                                StampaTabellaApparecchiComponentiInstallati(buffer);
                                break;

                            case "TUBAZ_01":
                                StampaTabellaTipologiaTubazioni(buffer);
                                // The paragraph reset closes the table, so the following template
                                // text does not inherit row formatting. The same reset follows the
                                // other table placeholders.
                                buffer.Append("\\pard\\s0\\ql ");
                                break;

                            case "RTFVENT_AERAZ":
                                if(CaratteristicheTecnicheTermoidraulico.DescrizioneAerazioneVentilazione != null)
                                    buffer.Append(CaratteristicheTecnicheTermoidraulico.DescrizioneAerazioneVentilazione);
                                break;

                            case "TEXTBLOK_AV":
                                // The direct cast expects thermo-hydraulic general data. With any
                                // other type it throws, and the catch in SetVariable leaves this
                                // placeholder empty.
                                DatiGeneraliImpiantoTermoidraulico d1 = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;        
                                // The block prints only when the general data lists an
                                // intervention with one of these IDs. The same pattern is used for
                                // the other conditional blocks below with their own IDs.
                                if(d1 != null && d1.Interventi.Exists((Praticus.Common.Intervento x) => x.ID == 12 || x.ID == 11))
                                    buffer.Append(ComponiBlocco(variable));
                                break;

                            case "MATVENT_AERAZ":
                                // The ventilation table writes nothing unless at least one
                                // material is used for ventilation, but the paragraph reset is
                                // appended either way.
                                StampaTabellaVentilazioneAreazione(buffer);
                                buffer.Append("\\pard\\s0\\ql ");
                                break;

                            case "CONT_FIAM":
                                // Only GAS certificates can show this block, and only when the
                                // QuadroF flag is set.
                                if(certificazioneImpiantoGAS != null && certificazioneImpiantoGAS.DatiAllegatiCIG.QuadroF.PianiCotturaPosatiDispositivoControllo)
                                    buffer.Append(ComponiBlocco(variable));
                                break;

                            case "CONDUTTORI_CAVI":
                                // The cable table takes its rows from GetRighe with group 23. The
                                // reset follows even when that table writes nothing.
                                StampaTabellaTipologiaConduttoriCavi(buffer);
                                buffer.Append("\\pard\\s0\\ql ");
                                break;

                            case "APP_42RTF":
                                // The block prints only when the gas appliance choice has this ID.
                                // With no choice it prints nothing.
                                if(CaratteristicheTecnicheTermoidraulico.ApparecchiGas != null)
                                {
                                    if(CaratteristicheTecnicheTermoidraulico.ApparecchiGas.ID == 4)
                                        buffer.Append(ComponiBlocco(variable));
                                }
                                break;

                            case "TIPO_COLL42":
                                // The connection description is read with no null check on the
                                // connection. When it is unset, the read throws and the catch
                                // leaves the placeholder empty.
                                buffer.Append(CaratteristicheTecnicheTermoidraulico.CollegamentoApparecchiGas.Descrizione);
                                break;

                            case "TIPO_CANNA_FUMARIA":
                                ComponiTestoCannaFumaria(buffer);
                                break;

                            case "MAT02_LIST":
                                // The flue and chimney table writes only when some material is
                                // used for that purpose. The reset is appended regardless.
                                StampaTabellaCannaFumariaECamino(buffer);
                                buffer.Append("\\pard\\s0\\ql ");
                                break;

                            case "CFC_RTF":
                                DatiGeneraliImpiantoTermoidraulico d2 = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                // The flue block needs an intervention with ID 13, 14 or 15. The
                                // cast and null check follow the same pattern as TEXTBLOK_AV.
                                if(d2 != null && d2.Interventi.Exists((Praticus.Common.Intervento x) => x.ID == 13 || x.ID == 14 || x.ID == 15))
                                    buffer.Append(ComponiBlocco(variable));
                                break;

                            case "RTF_CAMINO":
                                if(CaratteristicheTecnicheTermoidraulico.DescrizioneCannaFumaria != null)
                                    buffer.Append(CaratteristicheTecnicheTermoidraulico.DescrizioneCannaFumaria);
                                break;

                            case "RTF_IDRO":
                                // A gas description, when filled, takes precedence over the
                                // plumbing one for this placeholder.
                                if(!string.IsNullOrEmpty(this.CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoGas))
                                    buffer.Append(CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoGas);
                                else if(!string.IsNullOrEmpty(this.CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoIdrosanitario))
                                    buffer.Append(CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoIdrosanitario);
                                break;

                            case "MAT03_LIST":
                                StampaTabellaApparecchiComponentiInstallati(buffer);
                                break;

                            case "TUBAZ_03":
                                StampaTabellaTipologiaTubazioni(buffer);
                                buffer.Append("\\pard\\s0\\ql ");
                                break;

                            case "PEZZ_SPEC01":
                                // PEZZ_SPEC01 and PEZZ_SPEC03 write the same special-parts table,
                                // each followed by the same paragraph reset.
                                StampaTabellaPezziSpeciali(buffer);
                                buffer.Append("\\pard\\s0\\ql ");
                                break;

                            case "PEZZ_SPEC03":
                                StampaTabellaPezziSpeciali(buffer);
                                buffer.Append("\\pard\\s0\\ql ");
                                break;

                            case "IMP_RISCALDA":
                                DatiGeneraliImpiantoTermoidraulico d3 = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                // Either ID 16 or ID 18 is enough. The two Exists calls together
                                // act like one predicate that tests both IDs.
                                if(d3 != null && (d3.Interventi.Exists((Praticus.Common.Intervento x) => x.ID == 16) || d3.Interventi.Exists((Praticus.Common.Intervento x) => x.ID == 18)))
                                    buffer.Append(ComponiBlocco(variable));
                                break;

                            case "IMP_TERM":
                                // Any value other than Impianto_Indipendente, including an unset
                                // one, prints the centralised text.
                                if(CaratteristicheTecnicheTermoidraulico.TipoImpiantoRiscaldamento == CaratteristicheTecnicheTermoidraulico.EnumsTipoImpiantoRiscaldamento.Impianto_Indipendente)
                                    buffer.Append(ResRTF.Indipendente);
                                else
                                    buffer.Append(ResRTF.Centralizzato);
                                break;

                            case "PRES_SCALDANTI":
                                // With installed heating bodies the table is framed by two texts
                                // and closed with a paragraph reset. Otherwise a single absence
                                // text replaces all of it.
                                if(CaratteristicheTecnicheTermoidraulico.TipoCorpiScaldanti == CaratteristicheTecnicheTermoidraulico.EnumsCorpiScaldanti.Installati)
                                {
                                    buffer.Append(ResRTF.PresenzaCorpiScaldanti1);
                                    buffer.Append("\\par ");
                                    // The heating-body table writer has no emptiness check, so its
                                    // title and header appear even when the list of bodies is
                                    // empty.
                                    ComponiTabellaCorpiScaldanti(buffer);
                                    buffer.Append("\\par ");
                                    buffer.Append("\\pard\\s0\\ql ");
                                    buffer.Append(ResRTF.PresenzaCorpiScaldanti2);
                                }
                                else
                                    buffer.Append(ResRTF.AssenzaCorpiScaldanti);
                                break;

                            case "RTF_RISCALDA":
                                // Appended with no null check. StringBuilder.Append leaves the
                                // buffer unchanged for a null string, so an unset description
                                // prints nothing.
                                buffer.Append(CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoRiscaldamento);
                                break;

                            case "RTF_REFRI":
                                buffer.Append(CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoRefrigerazione);
                                break;

                            case "IMP_CLIMA":
                                DatiGeneraliImpiantoTermoidraulico d4 = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                // The air-conditioning block is composed only when an intervention
                                // with ID 17 is listed in the general data.
                                if(d4 != null && d4.Interventi.Exists((Praticus.Common.Intervento x) => x.ID == 17))
                                    buffer.Append(ComponiBlocco(variable));
                                break;

                            case "RTF_CLIM":
                                // As with RTF_RISCALDA and RTF_REFRI, the description is appended
                                // as stored, and a null value prints nothing.
                                buffer.Append(CaratteristicheTecnicheTermoidraulico.DescrizioneImpiantoClimatizzazione);
                                break;

                            case "MAT_IDRO":
                                DatiGeneraliImpiantoTermoidraulico d5 = (DatiGeneraliImpiantoTermoidraulico)certificazioneImpianto.DatiGenerali;

                                // MAT_IDRO composes its block only when an intervention with ID
                                // 105 is listed in the general data.
                                if(d5 != null && d5.Interventi.Exists((Praticus.Common.Intervento x) => x.ID == 105))
                                    buffer.Append(ComponiBlocco(variable));
                                break;

                            case "DISTRIB_06":
                                // The switchboard table is filled from the certified-materials
                                // list, the same list that MAT_CERT prints as its table.
                                StampaTabellaQuadri(buffer, certificazioneImpianto.ElencoMaterialiInApparecchiCertificati, "Elenco dei quadri ");
                                buffer.Append("\\pard\\s0\\ql ");
                                break;

                            case "LIB_USO_MAN_SINGOLI_APPARATI":
                                // The block prints when at least one material used belongs in the
                                // maintenance booklet.
                                if(certificazioneImpianto.MaterialiUtilizzati.Find((MaterialePratica x) => x.IsInLibrettoManutenzione()) != null)
                                    buffer.Append(ComponiBlocco(variable));
                                break;

                            case "LIB_USO_MAN_ELENCO":
                                // For each booklet material and each of its booklet references,
                                // the detail block is composed once, with the current material and
                                // reference set. The LIB_MAN_* placeholders inside that block read
                                // these fields.
                                List<MaterialePratica> materialiInLibrettoManutenzione = certificazioneImpianto.MaterialiUtilizzati.FindAll((MaterialePratica x) => x.IsInLibrettoManutenzione());
                                // Only materials that belong in the booklet are visited, and then
                                // only their own references that also belong there. A booklet
                                // material with none of these references produces no detail block.
                                foreach(MaterialePratica materialePratica in materialiInLibrettoManutenzione)
                                {
                                    materialePraticaCorrente = materialePratica;
                                    foreach(RiferimentoMaterialePratica riferimentoMateriale in materialePraticaCorrente.RiferimentiAlMateriale.FindAll((RiferimentoMaterialePratica x) => x.IsInLibrettoManutenzione()))
                                    {
                                        riferimentoCorrente = riferimentoMateriale;

                                        // The same block name is composed once for each reference.
                                        // Two booklet references of one material therefore give
                                        // two detail blocks that show the same material
                                        // description.
                                        buffer.Append(ComponiBlocco("LIB_USO_MAN_DETT_APP"));
                                        // Cleared after each block, so a LIB_MAN_* placeholder met
                                        // outside this loop prints its own name instead of stale
                                        // data.
                                        riferimentoCorrente = null;
                                    }

                                    // Cleared once the material's references are done. The
                                    // reference field is already null here, so both are null again
                                    // when the loop ends.
                                    materialePraticaCorrente = null;
                                }
                                break;

                            case "LIB_MAN_DESCR_APPARECCHIATURA":
                                // When no current material is set, the variable still holds the
                                // placeholder name, and that name is printed. The same applies to
                                // the other LIB_MAN_* cases.
                                if(materialePraticaCorrente != null)
                                    variable = materialePraticaCorrente.Codice + "-" + materialePraticaCorrente.Descrizione;
                                buffer.Append(variable);
                                break;

                            case "LIB_MAN_UBICAZIONE":
                                // Each LIB_MAN_* name from here on reads the current reference and
                                // never looks at the material field. When no reference is set, the
                                // placeholder prints its own name.
                                if(riferimentoCorrente != null)
                                    variable = riferimentoCorrente.Ubicazione;
                                buffer.Append(variable);
                                break;

                            case "LIB_MAN_SIGLA":
                                if(riferimentoCorrente != null)
                                    variable = riferimentoCorrente.Riferimento;
                                buffer.Append(variable);
                                break;

                            case "LIB_MAN_TIPO_POSA":
                                if(riferimentoCorrente != null)
                                    variable = riferimentoCorrente.TipoPosa;
                                buffer.Append(variable);
                                break;

                            case "LIB_MAN_REQUISITI":
                                // The four list placeholders convert their items to DatoLibretto,
                                // so one list writer serves requisites, performances, checks and
                                // interventions alike.
                                if(riferimentoCorrente != null)
                                    variable = ComponiElencoDiLibrettoUM(riferimentoCorrente.LibrettoUMMateriale.Requisiti.ConvertAll((Requisito x) => (DatoLibretto)x));
                                buffer.Append(variable);
                                break;

                            case "LIB_MAN_PRESTAZIONI":
                                if(riferimentoCorrente != null)
                                    variable = ComponiElencoDiLibrettoUM(riferimentoCorrente.LibrettoUMMateriale.Prestazioni.ConvertAll((Prestazione x) => (DatoLibretto)x));
                                buffer.Append(variable);
                                break;

                            case "LIB_MAN_CONTROLLI":
                                if(riferimentoCorrente != null)
                                    variable = ComponiElencoDiLibrettoUM(riferimentoCorrente.LibrettoUMMateriale.Controlli.ConvertAll((Controllo x) => (DatoLibretto)x));
                                buffer.Append(variable);
                                break;

                            case "LIB_MAN_INTERVENTI":
                                if(riferimentoCorrente != null)
                                    variable = ComponiElencoDiLibrettoUM(riferimentoCorrente.LibrettoUMMateriale.Interventi.ConvertAll((Praticus.Common.LibrettoUsoManutenzione.Intervento x) => (DatoLibretto)x));
                                buffer.Append(variable);
                                break;

                            // Names of template blocks produce no text here. Any other unknown
                            // name is echoed back unchanged, so a misspelled placeholder shows up
                            // as its own name in the printout.
                            default:
                                // Both sides are upper-cased, so a block declared in any case is
                                // recognised. The placeholder then yields an empty buffer.
                                if(listaBlocchi.Find((RTFBlocco its) => its.NomeBlocco.ToUpper() == variable.ToUpper()) != null)
                                {
                                    //Ho trovato un blocco
                                }
                                else
                                {
                                    buffer.Append(variable);
                                }

                                break;
                        }
                    }
                    catch { }
                }
            }

            return lettera;
        }

        /// <summary>
        /// Metodo che compone l'elenco che contiene tutti i requisiti, prestazioni, controlli e interventi del libretto delle norme di manutenzione.
        /// </summary>
        /// <param name="datiDaInserire"></param>
        /// <returns></returns>
        private string ComponiElencoDiLibrettoUM(List<DatoLibretto> datiDaInserire)
        {
            // For example, descriptions A and B give "- A\par - B". The last item gets no
            // paragraph mark, and an empty list returns an empty string.
            string listaRequisitiPrestazioniInterventi = string.Empty;

            foreach(var datoLibretto in datiDaInserire)
            {
                // Each item is written as a dash, a space and its description, and the description
                // is appended as stored.
                listaRequisitiPrestazioniInterventi += "- " + datoLibretto.Descrizione;

                // Se non sono all'ultima riga devo aggiungere un \par
                if(datoLibretto != datiDaInserire.Last())
                    listaRequisitiPrestazioniInterventi += "\\par ";
            }

            return listaRequisitiPrestazioniInterventi;
        }


        /// <summary>
        /// metodo che scrive il testo per la canna fumaria o fumaria kamino
        /// </summary>
        /// <param name="buffer"></param>
        private void ComponiTestoCannaFumaria(StringBuilder buffer)
        {
            // With no flue type chosen, the generic "canna fumaria" is written. A chosen type
            // outside the three listed writes nothing at all.
            if(CaratteristicheTecnicheTermoidraulico.TipoCannaFumaria != null)
            {
                // The stored ID is cast to EnumTipologia, so the numbering of the typology table
                // must match that enum.
                switch((EnumTipologia)CaratteristicheTecnicheTermoidraulico.TipoCannaFumaria.ID)
                {
                    case EnumTipologia.CannaFumariaCollettiva:
                        buffer.Append("canna fumaria collettiva");
                        break;
                    case EnumTipologia.CannaFumariaCollettivaRamificata:
                        buffer.Append("canna fumaria collettiva ramificata");
                        break;
                    case EnumTipologia.CannaFumariaSingola:
                        buffer.Append("canna fumaria singola");
                        break;
                    default:
                        break;
                }
            }
            else
                buffer.Append("canna fumaria");
        }

        /// <summary>
        /// metodo che stampa la tabella dei materiali inseriti per l'aerazione e la ventilazione
        /// </summary>
        /// <param name="buffer"></param>
        private void StampaTabellaVentilazioneAreazione(StringBuilder buffer)
        {
            // files holds the certificate's materials used. Each item supplies the references that
            // become the table rows.
            var files = certificazioneImpianto.MaterialiUtilizzati;

            // The table, title and header included, appears only when at least one material is
            // used for ventilation. Otherwise nothing is appended.
            if(files.Find((MaterialePratica item) => item.TipoImpiegoMateriale == TipoImpiegoMateriale.AERAZIONEVENTILAZIONE) != null)
            {
                var titolo = "Elenco dei materiali e dei componenti per ventilazione/aerazione";
                // There are seven pipe-separated headers, one for each width in larghezze and one
                // for each value passed to CellsText below.
                var intestazioni = "Descrizione|Ubicazione|Diametro|Lung(m)|Posa|Marca|Modello";

                // Column widths are in twips. They add up to 9286, about the printable width used
                // for A4 portrait elsewhere in this class (9630).
                int[] larghezze = { 2155, 1366, 1010, 1061, 752, 1542, 1400 };
                var numeroColonne = larghezze.Length;

                // The header is written by the composer, and the returned row object is then
                // reused for every data row.
                var tabellaComponenti = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioni, larghezze, numeroColonne);

                foreach(var file in files)
                {
                    // The filter is on each reference's own material, not on the outer material,
                    // so mixed lists are handled per reference.
                    var listaRiferimenti = file.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.AERAZIONEVENTILAZIONE);
                    foreach(var riferimento in listaRiferimenti)
                    {
                        // CellsText overwrites the row's cells, and the append right after
                        // serialises the current state. The two calls must stay paired inside the
                        // loop.
                        tabellaComponenti.CellsText(
                            riferimento.Descrizione,
                            riferimento.Ubicazione,
                            riferimento.DiametroTxtUM,
                            string.Format("{0:N2}", riferimento.Lunghezza),
                            riferimento.TipoPosa,
                            riferimento.Marca,
                            riferimento.Modello
                            );

                        // The row is appended once for each matching reference. The length column
                        // uses N2, two decimals in the current culture, so 3.5 prints as 3.50 in
                        // English or as 3,50 in Italian.
                        buffer.Append(tabellaComponenti);
                    }
                }
            }
        }

        /// <summary>
        /// metodo che stampa la tabella dei materiali inseriti per la canna fumaria e il camino
        /// </summary>
        /// <param name="buffer"></param>
        private void StampaTabellaCannaFumariaECamino(StringBuilder buffer)
        {
            // The same layout and widths as the ventilation table, filtered on flue and chimney
            // use and with a shorter title.
            var files = certificazioneImpianto.MaterialiUtilizzati;

            if(files.Find((MaterialePratica item) => item.TipoImpiegoMateriale == TipoImpiegoMateriale.CANNAFUMARIACAMINO) != null)
            {
                var titolo = "Elenco dei materiali e dei componenti";
                var intestazioni = "Descrizione|Ubicazione|Diametro|Lung(m)|Posa|Marca|Modello";

                int[] larghezze = { 2155, 1366, 1010, 1061, 752, 1542, 1400 };
                var numeroColonne = larghezze.Length;

                var tabellaComponenti = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioni, larghezze, numeroColonne);

                foreach(var file in files)
                {
                    var listaRiferimenti = file.GetRiferimentiAlMateriale().FindAll(x => x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CANNAFUMARIACAMINO);
                    foreach(var riferimento in listaRiferimenti)
                    {
                        int col = tabellaComponenti.CellsText(
                            riferimento.Descrizione,
                            riferimento.Ubicazione,
                            riferimento.DiametroTxtUM,
                            string.Format("{0:N2}", riferimento.Lunghezza),
                            riferimento.TipoPosa,
                            riferimento.Marca,
                            riferimento.Modello
                            );

                        buffer.Append(tabellaComponenti);
                    }
                }
            }
        }

        /// <summary>
        /// metodo che stampa la tabella per gli apparecchi e i componenti installati
        /// </summary>
        /// <param name="buffer"></param>
        private void StampaTabellaApparecchiComponentiInstallati(StringBuilder buffer)
        {
            // The rows come from GetRighe with group 11. An empty result writes nothing, not even
            // the title or header.
            List<RiferimentoMaterialeUM> riferimenti = certificazioneImpianto.CaratteristicheTecniche.GetRighe(certificazioneImpianto, 11);
            if(riferimenti.Count > 0)
            {
                var titolo = "Caratteristiche degli apparecchi e dei componenti installati";
                var intestazioni = "Descrizione|Ubicazione|Tipo impiego|Q.tà|Marchiatura|Posa|Marca|Modello";

                // Eight columns totalling 9386 twips.
                int[] larghezze = { 1885, 1166, 800, 615, 1266, 752, 1472, 1430 };
                var numeroColonne = larghezze.Length;

                var tabellaComponenti = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioni, larghezze, numeroColonne);

                foreach(var riferimento in riferimenti)
                {
                    // Columns follow the header order. Quantity uses the preformatted QuantitaTxt,
                    // and the marking comes from the referenced material, not from the reference
                    // itself.
                    int col = tabellaComponenti.CellsText(
                        riferimento.Descrizione,
                        riferimento.Ubicazione,
                        riferimento.Materiale.TipoImpiegoTxt,
                        riferimento.QuantitaTxt,
                        riferimento.Materiale.Marchiatura,
                        riferimento.TipoPosa,
                        riferimento.Marca,
                        riferimento.Modello
                        );

                    buffer.Append(tabellaComponenti);
                }

                // This table closes its own paragraph, so the MAT_ELE, MAT01_LIST and MAT03_LIST
                // cases add no reset after it.
                buffer.Append("\\pard\\s0\\ql ");
            }
        }

        /// <summary>
        /// metodo che stampa la tabella delle tipologface di tubazioni
        /// </summary>
        /// <param name="buffer"></param>
        private void StampaTabellaTipologiaTubazioni(StringBuilder buffer)
        {
            // Group 12 rows feed this table. When there are none, no title or header is written.
            List<RiferimentoMaterialeUM> riferimenti = certificazioneImpianto.CaratteristicheTecniche.GetRighe(certificazioneImpianto, 12);
            if(riferimenti.Count > 0)
            {
                var titolo = "Tipologia di tubazioni";
                var intestazioni = "Tipo tubazione|Tipo impiego|Q.tà|Diametro|Posa|Marca|Modello";

                // Seven columns totalling 9287 twips. The cable and special-parts tables use the
                // same total.
                int[] larghezze = { 2492, 1000, 1193, 1201, 1000, 1201, 1200 };
                var numeroColonne = larghezze.Length;

                var tabellaComponenti = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioni, larghezze, numeroColonne);

                foreach(var riferimento in riferimenti)
                {
                    // The quantity cell joins the N2 number and the unit. For example, 12 and "m"
                    // give "12.00 m" in an English culture.
                    int col = tabellaComponenti.CellsText(
                        riferimento.Descrizione,
                        riferimento.Materiale.TipoImpiegoTxt,
                        $"{riferimento.Quantita.ToString("N2")} {riferimento.UnitaMisuraInTabelle}",
                        riferimento.DiametroTxtUM,
                        riferimento.TipoPosa,
                        riferimento.Marca,
                        riferimento.Modello
                        );

                    buffer.Append(tabellaComponenti);
                }
            }
        }

        /// <summary>
        /// metodo che stampa la tabella dei conduttori o cavi
        /// </summary>
        /// <param name="buffer"></param>
        private void StampaTabellaTipologiaConduttoriCavi(StringBuilder buffer)
        {
            // The same columns and widths as the pipe table, filled from group 23. Only the title
            // and the first header differ.
            List<RiferimentoMaterialeUM> riferimenti = certificazioneImpianto.CaratteristicheTecniche.GetRighe(certificazioneImpianto, 23);
            if(riferimenti.Count > 0)
            {
                var titolo = "Tipologia di conduttori o cavi";
                var intestazioni = "Tipo conduttore/cavo|Tipo impiego|Q.tà|Diametro|Posa|Marca|Modello";

                int[] larghezze = { 2492, 1000, 1193, 1201, 1000, 1201, 1200 };
                var numeroColonne = larghezze.Length;

                var tabellaComponenti = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioni, larghezze, numeroColonne);

                foreach(var riferimento in riferimenti)
                {
                    int col = tabellaComponenti.CellsText(
                        riferimento.Descrizione,
                        riferimento.Materiale.TipoImpiegoTxt,
                        $"{riferimento.Quantita.ToString("N2")} {riferimento.UnitaMisuraInTabelle}",
                        riferimento.DiametroTxtUM,
                        riferimento.TipoPosa,
                        riferimento.Marca,
                        riferimento.Modello
                        );

                    buffer.Append(tabellaComponenti);
                }
            }
        }
        /// <summary>
        /// metodo che stampa la tabella dei pezzi speciali
        /// </summary>
        /// <param name="buffer"></param>
        private void StampaTabellaPezziSpeciali(StringBuilder buffer)
        {
            // Group 13 rows feed this table. Its six columns drop Diametro and widen the rest, and
            // they still total 9287 twips: 2692 + 1000 + 1393 + 1401 + 1401 + 1400.
            List<RiferimentoMaterialeUM> riferimenti = certificazioneImpianto.CaratteristicheTecniche.GetRighe(certificazioneImpianto, 13);
            if(riferimenti.Count > 0)
            {
                var titolo = "Pezzi speciali";
                var intestazioni = "Tipo pezzo|Tipo impiego|Q.tà|Posa|Marca|Modello";

                int[] larghezze = { 2692, 1000, 1393, 1401, 1401, 1400 };
                var numeroColonne = larghezze.Length;

                var tabellaComponenti = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioni, larghezze, numeroColonne);

                foreach(var riferimento in riferimenti)
                {
                    // Quantity here is the preformatted QuantitaTxt, not the N2 number with unit
                    // used for pipes and cables.
                    tabellaComponenti.CellsText(
                        riferimento.Descrizione,
                        riferimento.Materiale.TipoImpiegoTxt,
                        riferimento.QuantitaTxt,
                        riferimento.TipoPosa,
                        riferimento.Marca,
                        riferimento.Modello
                        );

                    buffer.Append(tabellaComponenti);
                }
            }
        }

        /// <summary>
        /// metodo che stampa la tabella dei corpi scaldanti
        /// </summary>
        /// <param name="buffer"></param>
        private void ComponiTabellaCorpiScaldanti(StringBuilder buffer)
        {
            // Unlike the other tables, there is no emptiness check here. The caller in SetVariable
            // invokes this only when the heating bodies are marked as installed.
            var titolo = "Corpi scaldanti";
            var intestazioni = "Descrizione";

            // A single column as wide as the other tables' total, 9287 twips.
            int[] larghezze = { 9287 };
            var numeroColonne = larghezze.Length;

            var tabellaComponenti = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioni, larghezze, numeroColonne);

            // Each heating body fills the single Descrizione cell, and the row is appended at
            // once.
            foreach(var riferimento in CaratteristicheTecnicheTermoidraulico.CorpiScaldanti)
            {
                int col = tabellaComponenti.CellsText(riferimento.Descrizione);

                buffer.Append(tabellaComponenti);
            }
        }

        /// <summary>
        /// Writes a title row, a header row and one row per material. Markings longer than 8
        /// characters are replaced by a numbered key listed after the table. An empty list writes
        /// nothing.
        /// </summary>
        private void StampaTabellaMateriali(StringBuilder sb, List<RiferimentoMaterialeUM> elencoMateriali, string titolo = "Elenco materiali")
        {
            if(elencoMateriali.Count > 0)
            {
                const int wA4 = 9630;
                const double ratio = 770.0; // la somma di tutti i width devono fare 770. Questo è il denominatore usato. poi sarà moltiplicato per i ratio locali
                // Scale factor from weight units to twips, 9630 / 770 ≈ 12.506. Widths below are
                // weight × pf, truncated: 285 gives 3564, 100 gives 1250, 56 gives 700, 69 gives
                // 862, 90 gives 1125 and 80 gives 1000. Together they make 9626.
                var pf = wA4 / ratio;

                // The title row has one cell, bold, centred and without borders, so it reads as a
                // caption above the bordered header.
                var riga = new RTFTableRow(1);
                riga.CellsText(titolo);
                riga.RowBold = true;
                riga.SetAllBorderOff();
                riga.RowAlignment = HorizontalAlignment.Center;
                riga.Alignment = HorizontalAlignment.Center;
                // The title row's width is set again below to the sum of the header cells, so it
                // spans exactly the table.
                riga.ResizeToFitAllCell();

                // The header fills cells 0 to 6, so this count must stay 7 unless the header is
                // changed to match.
                var cols = GetNumeroDiColonnePerTabellaMateriali();

                // One row object serves as the header and then as every data row. Each loop pass
                // overwrites all seven cells before the row is appended.
                var nuovaRiga = new RTFTableRow(cols);
                int totW = 0;
                nuovaRiga.Cell(0).Text = "Descrizione";
                nuovaRiga.Cell(0).Width = (int)(285 * pf);
                nuovaRiga.Cell(1).Text = "Q.tà";
                nuovaRiga.Cell(1).Width = (int)(100 * pf);
                nuovaRiga.Cell(2).Text = "Pt (kW)";
                nuovaRiga.Cell(2).Width = (int)(56 * pf);
                nuovaRiga.Cell(3).Text = "March.";
                nuovaRiga.Cell(3).Width = (int)(69 * pf);
                // progC tracks the next free cell, so the choice of reference or code column
                // leaves Marca in cell 5 and Modello in cell 6 either way.
                int progC = 4;
                // Column 4 shows the reference in reference-based reports and the item code
                // otherwise. The data rows below must make the same choice.
                if(certificazioneImpianto.TipoRelazioneTipologica == TipoDiRelazioneTipologica.PerRiferimento)
                {
                    nuovaRiga.Cell(progC).Text = "Sigla/Rif";
                    nuovaRiga.Cell(progC).Width = (int)(90 * pf);
                    progC++;
                }
                else
                {
                    nuovaRiga.Cell(progC).Text = "Codice";
                    nuovaRiga.Cell(progC).Width = (int)(90 * pf);
                    progC++;
                }
                nuovaRiga.Cell(progC).Text = "Marca";
                nuovaRiga.Cell(progC).Width = (int)(80 * pf);
                progC++;
                nuovaRiga.Cell(progC).Text = "Modello";
                nuovaRiga.Cell(progC).Width = (int)(90 * pf);
                for(int c = 0; c < cols; c++)
                    totW += nuovaRiga.Cell(c).Width;

                riga.CellsWidth(new int[] { totW });

                nuovaRiga.RowBold = true;
                nuovaRiga.RowAlignment = HorizontalAlignment.Center;
                // The header row takes the inherited RowColor, and the data rows keep the same
                // colour after bold is switched off.
                nuovaRiga.RowColor = RowColor;
                nuovaRiga.Alignment = HorizontalAlignment.Center;

                // A paragraph mark comes before the title row, so the table starts on a new line
                // after the text that precedes the placeholder.
                sb.Append("\\par ");
                sb.Append(riga);
                sb.Append(nuovaRiga);
                // The header row object is reused for the data rows, so bold is switched off after
                // the header has been appended.
                nuovaRiga.RowBold = false;
                nuovaRiga.RowColor = RowColor;

                // Maps the full marking text to its key number. An identical marking reuses its
                // key, so each text appears only once in the legend.
                var elencoSigle = new Dictionary<string, string>(); // solo nel caso ho marchiature lunghe, in questo caso la stampo come numero di legenda
                for(int r = 0; r < elencoMateriali.Count; r++)
                {
                    var mat = elencoMateriali[r];
                    // Quantities show two decimals and the unit. For example, 2 and "pz" give
                    // "2.00 pz" in an English culture.
                    nuovaRiga.Cell(0).Text = mat.Descrizione;
                    nuovaRiga.Cell(1).Text = $"{mat.Quantita.ToString("N2")} {mat.UnitaMisuraInTabelle}";
                    // The power is printed as stored in the Pt (kW) column, with no unit added.
                    nuovaRiga.Cell(2).Text = mat.Materiale.Potenza;
                    // A marking of up to 8 characters fits the narrow column and is printed as is.
                    // For example, "CE" prints directly.
                    if(mat.Materiale.Marchiatura.Length <= 8)
                        nuovaRiga.Cell(3).Text = mat.Materiale.Marchiatura;
                    else
                    {
                        // The candidate key is the next free number. It is used only when the
                        // marking is new. For example, two different long markings get "1)" and
                        // "2)", and a repeat of the first prints "1)" again.
                        string sigla = (elencoSigle.Count + 1).ToString();
                        if(!elencoSigle.ContainsKey(mat.Materiale.Marchiatura))
                        {
                            elencoSigle.Add(mat.Materiale.Marchiatura, sigla);
                        }
                        else
                            sigla = elencoSigle[mat.Materiale.Marchiatura];

                        // The cell shows the key followed by ")", matching the "1) - text" lines
                        // of the legend written after the table.
                        nuovaRiga.Cell(3).Text = $"{sigla})";
                    }

                    // progC restarts at 4 for every row, so the data cells line up with whichever
                    // header was chosen above.
                    progC = 4;
                    if(certificazioneImpianto.TipoRelazioneTipologica == TipoDiRelazioneTipologica.PerRiferimento)
                    {
                        nuovaRiga.Cell(progC).Text = mat.Riferimento;
                        progC++;
                    }
                    else
                    {
                        nuovaRiga.Cell(progC).Text = mat.Codice;
                        progC++;
                    }
                    nuovaRiga.Cell(progC).Text = mat.Marca;
                    progC++;
                    nuovaRiga.Cell(progC).Text = mat.Modello;
                    // Each append writes the row with its current cell texts, and the next pass
                    // then overwrites them for the following material.
                    sb.Append(nuovaRiga);
                }
                // The reset ends the table before the legend, so the legend lines are ordinary
                // paragraphs.
                sb.Append("\\pard\\s0\\ql ");

                // qui appendo la legenda
                if(elencoSigle.Keys.Count > 0)
                {
                    sb.Append("\\par ");
                    // The legend is written between FontSize(8) and FontSize(10), so the text
                    // after it gets the size-10 setting whatever size it had before.
                    sb.Append(RTFComposerBase.FontSize(8));

                    foreach(var item in elencoSigle.Keys)
                    {
                        // Each legend line reads "key) - marking" followed by a paragraph mark.
                        // For example, the first long marking gives "1) - " and its full text.
                        sb.Append($"{elencoSigle[item]}) - {item}{"\\par ".ToString()}");
                    }
                    sb.Append(RTFComposerBase.FontSize(10));
                }
            }
        }

        /// <summary>
        /// Fixed at seven. StampaTabellaMateriali sizes both its header and its data rows with this
        /// count, and its header fills exactly cells 0 to 6.
        /// </summary>
        private int GetNumeroDiColonnePerTabellaMateriali()
        {
            var numeroColonne = 7;
            return numeroColonne;
        }

        /// <summary>
        /// A fixed eight-column table of switchboards, filled from the electrical data of each
        /// reference. Unlike StampaTabellaMateriali, it has no legend and adds no paragraph reset
        /// itself; the DISTRIB_06 case does that.
        /// </summary>
        private void StampaTabellaQuadri(StringBuilder sb, List<RiferimentoMaterialeUM> elencoMateriali, string titolo = "Elenco materiali")
        {
            // An empty list writes nothing, not even the title or the header.
            if(elencoMateriali.Count > 0)
            {
                const int wA4 = 9630;
                const double ratio = 770.0; // la somma di tutti i width devono fare 770. Questo è il denominatore usato. poi sarà moltiplicato per i ratio locali
                // The same factor as in StampaTabellaMateriali. Here the weights add up to 841, so
                // the header comes to 10514 twips.
                var pf = wA4 / ratio;

                var riga = new RTFTableRow(1);
                riga.CellsText(titolo);
                riga.RowBold = true;
                riga.SetAllBorderOff();
                riga.RowAlignment = HorizontalAlignment.Center;
                riga.Alignment = HorizontalAlignment.Center;
                riga.ResizeToFitAllCell();

                // Eight cells, filled in the same fixed order by the header and by each data row
                // below.
                var cols = 8;

                var nuovaRiga = new RTFTableRow(cols);
                int totW = 0;
                nuovaRiga.Cell(0).Text = "Descrizione";
                nuovaRiga.Cell(0).Width = (int)(285 * pf);
                nuovaRiga.Cell(1).Text = "Posa";
                nuovaRiga.Cell(1).Width = (int)(100 * pf);
                nuovaRiga.Cell(2).Text = "Alimentazione";
                nuovaRiga.Cell(2).Width = (int)(56 * pf);
                nuovaRiga.Cell(3).Text = "Designazione Cavo";
                nuovaRiga.Cell(3).Width = (int)(70 * pf);
                nuovaRiga.Cell(4).Text = "Linea";
                nuovaRiga.Cell(4).Width = (int)(70 * pf);
                nuovaRiga.Cell(5).Text = "Sigla/Rif";
                nuovaRiga.Cell(5).Width = (int)(90 * pf);
                nuovaRiga.Cell(6).Text = "Marca";
                nuovaRiga.Cell(6).Width = (int)(80 * pf);
                nuovaRiga.Cell(7).Text = "Modello";
                nuovaRiga.Cell(7).Width = (int)(90 * pf);

                // Per cell, the widths are 3564, 1250, 700, 875, 875, 1125, 1000 and 1125 twips.
                // Their sum becomes the title row's width.
                for(int c = 0; c < cols; c++)
                    totW += nuovaRiga.Cell(c).Width;

                riga.CellsWidth(new int[] { totW });

                nuovaRiga.RowBold = true;
                nuovaRiga.RowAlignment = HorizontalAlignment.Center;
                nuovaRiga.RowColor = RowColor;
                nuovaRiga.Alignment = HorizontalAlignment.Center;

                sb.Append("\\par ");
                sb.Append(riga);
                sb.Append(nuovaRiga);
                nuovaRiga.RowBold = false;
                nuovaRiga.RowColor = RowColor;

                var elencoSigle = new Dictionary<string, string>();
                for(int r = 0; r < elencoMateriali.Count; r++)
                {
                    var mat = elencoMateriali[r];
                    nuovaRiga.Cell(0).Text = mat.Descrizione;
                    nuovaRiga.Cell(1).Text = mat.TipoPosa;
                    // Cells 2 to 4 read the reference's electrical data. The reference itself
                    // supplies the description, laying, code, brand and model.
                    nuovaRiga.Cell(2).Text = mat.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadroTxt;
                    nuovaRiga.Cell(3).Text = mat.DatoRiferimentoMaterialeElettrico.Designazione;
                    nuovaRiga.Cell(4).Text = mat.DatoRiferimentoMaterialeElettrico.TipoLineaQuadro;
                    nuovaRiga.Cell(5).Text = mat.Riferimento;
                    nuovaRiga.Cell(6).Text = mat.Marca;
                    nuovaRiga.Cell(7).Text = mat.Modello;

                    sb.Append(nuovaRiga);
                }
            }
        }

        /// <summary>
        /// Expands the block bound to a replicated group once for each instance. In each copy,
        /// every $Name$ of the instance's inputs is replaced by that input's printed value, and the
        /// copies are appended in order.
        /// </summary>
        protected void ReplaceValueInGruppoXReplica(Praticus.Common.GruppoInput grp, StringBuilder buffer)
        {
            // The block is looked up by name among the loaded blocks. The code assumes one exists
            // for the group.
            var bl = this.listaBlocchi.Find(its => grp.HaBloccoPerReplica(its.NomeBlocco));

            // GetBlocchiInReplica yields one entry for each instance of the group. With no
            // instances, nothing is appended and the buffer stays empty.
            var listaGruppiDaComporre = this.certificazioneImpianto.GetBlocchiInReplica(grp);

            foreach(var gruppoDaStampare in listaGruppiDaComporre)
            {
                // Each instance starts from a fresh copy of the block, so replacements for one
                // instance never leak into the next.
                var blocco = new StringBuilder(bl.ContenutoRTF.ToString());
                // Every input of the instance is visited, so each $Name$ it owns is replaced or
                // erased. Placeholders for names the instance does not own stay in the copy as
                // written.
                foreach(var input in gruppoDaStampare.CampiDiInput)
                {
                    // An input with no data element has its placeholder erased by the else branch
                    // at the end of this loop.
                    if(input.GetDataElement() != null)
                    {
                        switch(input.Tipo)
                        {
                            case Input.TipoInput.TESTO:
                            case Input.TipoInput.NUMERO_INTERO:
                            case Input.TipoInput.NUMERO_DECIMAL:
                            case Input.TipoInput.MULTILINEA:
                                // The plain types print the data element's ToString.
                                // StringBuilder.Replace changes every occurrence in the copy, so
                                // the same $Name$ may appear several times in one block.
                                blocco = blocco.Replace("$" + input.Name + "$", input.GetDataElement().ToString());
                                break;
                            case Input.TipoInput.LISTA_STRINGHE_COSTANTI:

                                var valore2 = string.Empty;
                                var elStringhe2 = input as InputListaStringheCostanti;
                                // The data element is read as a string list, and the print style
                                // checked below decides how its values are laid out.
                                var dElStringhe2 = elStringhe2.GetDataElement() as DatoListaStringhe;

                                //Stampa Classica
                                if(elStringhe2.TipoDiStampa == Input.TipoStampa.CLASSICO)
                                {
                                    // CLASSICO: each value on its own " - " line. The first of
                                    // several values ends with ';' and the last with '.'; values
                                    // in between keep the previous mark, ';'. A single value gets
                                    // '.'. For example, with no matching choices, A, B and C give
                                    // " - A;\par  - B;\par  - C."
                                    char punteggiatura = ';';
                                    for(int i = 0; i < dElStringhe2.ListaValori.Count; i++)
                                    {
                                        var valore = dElStringhe2.ListaValori[i];
                                        //gestione punteggiatura
                                        if(i == 0 && dElStringhe2.ListaValori.Count > 1)
                                        {
                                            punteggiatura = ';';
                                        }
                                        else if(i == dElStringhe2.ListaValori.Count - 1)
                                        {
                                            punteggiatura = '.';
                                        }

                                        // Choices are searched in order, and the first one whose
                                        // value matches stops the search, whether or not its text
                                        // was used.
                                        bool haTrovatoLaStringa = false;
                                        foreach(var sceltaStampa in elStringhe2.ListaScelteRTF)
                                        {
                                            // A value is replaced by the text of the choice with
                                            // the same value, compared case-insensitively. A
                                            // choice whose text contains the input's own
                                            // placeholder is not used, and the raw value is
                                            // printed instead.
                                            if(sceltaStampa.Valore.Equals(valore.Valore, StringComparison.OrdinalIgnoreCase))
                                            {
                                                if(!sceltaStampa.TestoRelazione.Contains("$" + elStringhe2.Name + "$"))
                                                {
                                                    valore2 = valore2 + " - " + sceltaStampa.TestoRelazione + punteggiatura.ToString();
                                                    if(i < dElStringhe2.ListaValori.Count - 1) valore2 += "\\par ";
                                                    haTrovatoLaStringa = true;
                                                }
                                                break;
                                            }
                                        }
                                        if(!haTrovatoLaStringa) valore2 = valore2 + " - " + valore.Valore + punteggiatura.ToString();
                                        if(i < dElStringhe2.ListaValori.Count - 1) valore2 += "\\par ";
                                    }

                                }
                                //Stampa Allineata
                                else if(elStringhe2.TipoDiStampa == Input.TipoStampa.ALLIENATI)
                                {
                                    // ALLIENATI: all values on one line, each followed by ", ".
                                    // The last also keeps its trailing comma.
                                    for(int i = 0; i < dElStringhe2.ListaValori.Count; i++)
                                    {
                                        var valore = dElStringhe2.ListaValori[i];

                                        bool haTrovatoLaStringa = false;
                                        foreach(var sceltaStampa in elStringhe2.ListaScelteRTF)
                                        {
                                            if(sceltaStampa.Valore.Equals(valore.Valore, StringComparison.OrdinalIgnoreCase))
                                            {
                                                if(!sceltaStampa.TestoRelazione.Contains("$" + elStringhe2.Name + "$"))
                                                {
                                                    valore2 = valore2 + sceltaStampa.TestoRelazione + ", ";
                                                    haTrovatoLaStringa = true;
                                                }
                                                break;
                                            }
                                        }
                                        // For example, values A and B with no matching choices
                                        // give "A, B, ".
                                        if(!haTrovatoLaStringa) valore2 = valore2 + valore.Valore + ", ";
                                    }
                                }
                                else if(elStringhe2.TipoDiStampa == Input.TipoStampa.CLASSICO_NO_PUNTEGGIATURA)
                                {
                                    // CLASSICO_NO_PUNTEGGIATURA: the same lines as CLASSICO, but
                                    // with no ';' or '.' marks.
                                    for(int i = 0; i < dElStringhe2.ListaValori.Count; i++)
                                    {
                                        var valore = dElStringhe2.ListaValori[i];

                                        bool haTrovatoLaStringa = false;
                                        foreach(var sceltaStampa in elStringhe2.ListaScelteRTF)
                                        {
                                            if(sceltaStampa.Valore.Equals(valore.Valore, StringComparison.OrdinalIgnoreCase))
                                            {
                                                if(!sceltaStampa.TestoRelazione.Contains("$" + elStringhe2.Name + "$"))
                                                {
                                                    valore2 = valore2 + " - " + sceltaStampa.TestoRelazione;
                                                    if(i < dElStringhe2.ListaValori.Count - 1) valore2 += "\\par ";
                                                    haTrovatoLaStringa = true;
                                                }

                                                break;
                                            }
                                        }
                                        // For example, values A and B with no matching choices
                                        // give " - A\par  - B".
                                        if(!haTrovatoLaStringa) valore2 = valore2 + " - " + valore.Valore;
                                        if(i < dElStringhe2.ListaValori.Count - 1) valore2 += "\\par ";
                                    }
                                }
                                else if(elStringhe2.TipoDiStampa == Input.TipoStampa.ELENCATI)
                                {
                                    // ELENCATI: one value per line with no dash and no
                                    // punctuation.
                                    for(int i = 0; i < dElStringhe2.ListaValori.Count; i++)
                                    {
                                        var valore = dElStringhe2.ListaValori[i];

                                        bool haTrovatoLaStringa = false;
                                        foreach(var sceltaStampa in elStringhe2.ListaScelteRTF)
                                        {
                                            if(sceltaStampa.Valore.Equals(valore.Valore, StringComparison.OrdinalIgnoreCase))
                                            {
                                                if(!sceltaStampa.TestoRelazione.Contains("$" + elStringhe2.Name + "$"))
                                                {
                                                    valore2 += sceltaStampa.TestoRelazione;
                                                    if(i < dElStringhe2.ListaValori.Count - 1) valore2 += "\\par ";
                                                    haTrovatoLaStringa = true;
                                                }

                                                break;
                                            }
                                        }
                                        // For example, values A and B with no matching choices
                                        // give "A\par B".
                                        if(!haTrovatoLaStringa) valore2 += valore.Valore;
                                        if(i < dElStringhe2.ListaValori.Count - 1) valore2 += "\\par ";
                                    }
                                }
                                // The whole list replaces $Name$ in one step, once the chosen
                                // style has built it. A print style not listed leaves valore2
                                // empty, which erases the placeholder.
                                blocco = blocco.Replace("$" + input.Name + "$", valore2);
                                break;
                            case Input.TipoInput.COMBO:

                                var valC = string.Empty;
                                var elC = input as InputComboBox;

                                // The stored value is matched against the choices
                                // case-insensitively. With no match the placeholder is erased, not
                                // left in place.
                                var vlC = elC.GetDataElement().ToString();

                                // The first matching choice wins. Its text is inserted as it is,
                                // without being passed through ReplaceOtherValueInRTF as happens
                                // for combos outside replicated blocks.
                                for(int j = 0; j < elC.ListaScelteRTF.Count; j++)
                                {
                                    if(elC.ListaScelteRTF[j].Valore.Equals(vlC, StringComparison.OrdinalIgnoreCase))
                                    {
                                        valC = elC.ListaScelteRTF[j].TestoRelazione;
                                        break;
                                    }
                                }

                                blocco = blocco.Replace("$" + input.Name + "$", valC);

                                break;
                            case Input.TipoInput.CHECKBOX:
                                // STRINGA_SI_NO prints a configured text. A checked box takes the
                                // choice valued "0" and an unchecked one the choice valued "1".
                                if((input as InputCheckBox).StampaComeCheck == Input.TipoStampaCheckBox.STRINGA_SI_NO)
                                {
                                    // checkIsState picks which choice value, "0" or "1", is looked
                                    // up. When no choice has that value, vlCh stays empty and the
                                    // placeholder is erased.
                                    bool checkIsState = ((input.GetDataElement() as DatoBoolean).Valore);

                                    var vlCh = string.Empty;
                                    if(checkIsState == true)
                                    {
                                        for(int j = 0; j < input.ListaScelteRTF.Count; j++)
                                        {
                                            if(input.ListaScelteRTF[j].Valore.Equals("0", StringComparison.OrdinalIgnoreCase))
                                            {
                                                vlCh = input.ListaScelteRTF[j].TestoRelazione;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        for(int j = 0; j < input.ListaScelteRTF.Count; j++)
                                        {
                                            if(input.ListaScelteRTF[j].Valore.Equals("1", StringComparison.OrdinalIgnoreCase))
                                            {
                                                vlCh = input.ListaScelteRTF[j].TestoRelazione;
                                                break;
                                            }
                                        }
                                    }

                                    blocco = blocco.Replace("$" + input.Name + "$", vlCh);
                                }
                                else if((input as InputCheckBox).StampaComeCheck == Input.TipoStampaCheckBox.CHECK_SEMPLICE)
                                {
                                    bool cb = false;

                                    var dbCb = (input.GetDataElement() as DatoBoolean);
                                    // A missing or non-boolean data element prints as an unticked
                                    // box.
                                    if(dbCb != null)
                                        cb = (input.GetDataElement() as DatoBoolean).Valore;

                                    // The check field is named after the input. A block repeated
                                    // for several instances therefore reuses the same field name
                                    // in each copy.
                                    blocco = blocco.Replace("$" + input.Name + "$", RTFComposerBase.CheckField(input.Name, cb));
                                }
                                else if((input as InputCheckBox).StampaComeCheck == Input.TipoStampaCheckBox.CHECK_DOPPIO_SI_NO)
                                {
                                    bool checkIsState = false;
                                    if(input.GetDataElement() != null)
                                    {
                                        var dbCb = (input.GetDataElement() as DatoBoolean);
                                        if(dbCb != null)
                                            checkIsState = (input.GetDataElement() as DatoBoolean).Valore;
                                    }

                                    string vCh;
                                    // A disabled input prints both SI and NO unticked, whatever
                                    // its stored value. The second box's name gets the "_bis"
                                    // suffix so the two check fields stay distinct.
                                    if(input.GetState().Equals("DISABLED"))
                                        vCh = RTFComposerBase.CheckField(input.Name, false) + " SI\\tab " + RTFComposerBase.CheckField(input.Name + "_bis", false) + " NO";
                                    else
                                        vCh = RTFComposerBase.CheckField(input.Name, checkIsState) + " SI\\tab " + RTFComposerBase.CheckField(input.Name + "_bis", !checkIsState) + " NO";

                                    blocco = blocco.Replace("$" + input.Name + "$", vCh);
                                }
                                break;
                            // Input types not listed, such as dates, are erased inside a
                            // replicated block.
                            default:
                                blocco = blocco.Replace("$" + input.Name + "$", string.Empty);
                                break;
                        }
                    }
                    else
                        blocco = blocco.Replace("$" + input.Name + "$", string.Empty);
                }

                // AppendAnother adds the finished copy to the shared buffer, so copies follow the
                // order returned by GetBlocchiInReplica.
                Solrozo.Stampa.RTF.Helper.AppendAnother(buffer, blocco);
            }
        }

        /// <summary>
        /// Writes the printed form of one input. Nothing is written when its control is disabled
        /// or, when it has no control, when its state is "DISABLED". The suffix selects a variant
        /// for lists and spreadsheet tables.
        /// </summary>
        protected void ReplaceValueInRTF(Praticus.Common.Input inp, string suffix, StringBuilder sb)
        {
            // mostra starts true and is cleared by either disabled test. An input whose control is
            // present and enabled prints even when its state string says DISABLED.
            bool mostra = true;
            if(inp.Control != null && inp.Control.Enabled == false)
                mostra = false;
            if(mostra)
                if(inp.Control == null && inp.State.Equals("DISABLED"))
                    mostra = false;


            if(mostra)
            {
                // Each input type goes to its own writer. An input type with no case here writes
                // nothing.
                switch(inp.Tipo)
                {
                    case Praticus.Common.Input.TipoInput.TESTO:
                    case Praticus.Common.Input.TipoInput.NUMERO_INTERO:
                    case Praticus.Common.Input.TipoInput.NUMERO_DECIMAL:
                    case Praticus.Common.Input.TipoInput.MULTILINEA:
                    case Praticus.Common.Input.TipoInput.DATA_ORA:
                    case Praticus.Common.Input.TipoInput.TESTO_RTF:
                    case Praticus.Common.Input.TipoInput.FORMULA_INTERO:
                    case Praticus.Common.Input.TipoInput.FORMULA_DECIMALE:
                        // These eight types all go through the same simple writer, whatever their
                        // data element holds.
                        ReplaceSimpleValueInRTF(inp, sb);
                        break;
                    case Praticus.Common.Input.TipoInput.BLOCCO_RTF:
                        // BLOCCO_RTF inputs are cast directly, and the block named after the input
                        // is composed.
                        ReplaceBlockRtf((InputBloccoRTF)inp, sb);
                        break;
                    case Praticus.Common.Input.TipoInput.CHECKBOX:
                        if((inp as InputCheckBox).StampaComeCheck == Input.TipoStampaCheckBox.STRINGA_SI_NO)
                        {
                            // STRINGA_SI_NO is delegated to the composite writer, so the chosen
                            // text also has its nested placeholders resolved there.
                            ReplaceCompositeValueInRTF(inp, string.Empty, sb);
                        }
                        else if((inp as InputCheckBox).StampaComeCheck == Input.TipoStampaCheckBox.CHECK_SEMPLICE)
                        {
                            // A missing or non-boolean data element leaves the single check field
                            // unticked.
                            var checkIsState = false;
                            if(inp.GetDataElement() != null)
                            {
                                var dbCb = (inp.GetDataElement() as DatoBoolean);
                                if(dbCb != null)
                                    checkIsState = (inp.GetDataElement() as DatoBoolean).Valore;
                            }

                            sb.Append("" + RTFComposerBase.CheckField(inp.Name, checkIsState));
                        }
                        else if((inp as InputCheckBox).StampaComeCheck == Input.TipoStampaCheckBox.CHECK_DOPPIO_SI_NO)
                        {
                            var checkIsState = false;
                            if(inp.GetDataElement() != null)
                            {
                                var dbCb = (inp.GetDataElement() as DatoBoolean);
                                if(dbCb != null)
                                    checkIsState = (inp.GetDataElement() as DatoBoolean).Valore;
                            }

                            // Unlike the replicated-block version, this one prints "SI'" with an
                            // apostrophe and ignores the disabled state, which was already checked
                            // above.
                            sb.Append("" + RTFComposerBase.CheckField(inp.Name, checkIsState) + " SI'\\tab " + RTFComposerBase.CheckField(inp.Name + "_bis", !checkIsState) + " NO");
                        }
                        break;
                    case Praticus.Common.Input.TipoInput.COMBO:
                        // COMBO inputs, STRINGA_SI_NO checkboxes and string lists are passed an
                        // empty suffix. Only object lists and spreadsheet tables receive the
                        // suffix from the lookup.
                        ReplaceCompositeValueInRTF(inp, string.Empty, sb);
                        break;
                    case Praticus.Common.Input.TipoInput.LISTA_OGGETTI:
                        ReplaceCompositeValueInRTF(inp, suffix, sb);
                        break;
                    case Praticus.Common.Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                        ReplaceCompositeValueInRTF(inp, string.Empty, sb);
                        break;
                    case Praticus.Common.Input.TipoInput.TABELLA_EXCEL:
                        ReplaceTabellaExcelInRTF((InputTabellaExcel)inp, suffix, sb);
                        break;
                    case Praticus.Common.Input.TipoInput.ALLEGATO:
                        {
                            // An attachment input with no data element writes nothing.
                            if(inp.GetDataElement() != null)
                            {
                                var dato = (inp.GetDataElement() as DatoAllegatoInput);
                                var percorsoFileDaInserire = string.Empty;
                                // A plain attachment lives in the attachments folder. A
                                // drawing-sheet attachment is resolved through its sheet's file in
                                // the sheets folder.
                                if(!dato.IsTavolaDocumento)
                                {
                                    // The data element's Valore is taken as the file name inside
                                    // the attachments folder.
                                    percorsoFileDaInserire = Path.Combine(this.docManager.FolderPathAllegati, inp.GetDataElement().Valore);
                                }
                                else
                                {
                                    var tavola = certificazioneImpianto.AllegatiETavole.Tavole.Find(tv => tv.Guid == dato.IdTavola);
                                    // A sheet reference with no matching drawing sheet writes
                                    // nothing. The break leaves the switch case at once.
                                    if(tavola == null)
                                        break;
                                    percorsoFileDaInserire = Path.Combine(this.docManager.FolderPathTavole, tavola.FileVDCL);
                                }

                                // Image files are inserted directly. Any other file is first
                                // rendered to a temporary JPEG and that image is inserted.
                                if(Biz.ImageManager.IsImageFile(percorsoFileDaInserire))
                                {
                                    // The image is inserted with 80 as its size argument, the same
                                    // value used for rendered files below.
                                    this.InserisciImmagine(sb, percorsoFileDaInserire, 80);
                                }
                                else //DEVO CONVERTIRE A IMMAGINE IL FILE
                                {
                                    // A single fixed temporary file name is used. It is deleted
                                    // first so a previous render cannot be inserted by mistake.
                                    var path = Path.Combine(Path.GetTempPath(), "tmp.jpg");
                                    // Any failure while deleting, rendering or inserting is
                                    // swallowed by the empty catch, and the attachment then adds
                                    // nothing further to the text.
                                    try
                                    {
                                        // File.Delete does not throw when the file is absent, so
                                        // the first render in a session also passes this step.
                                        File.Delete(path);

                                        using(var frmLoadVD = new Praticus.Forms.FrmLoadVD())
                                        {
                                            // The form loads the file and saves it as an image at
                                            // path, and that image is then inserted. The using
                                            // block disposes of the form afterwards.
                                            frmLoadVD.LoadAndSaveImmagine(percorsoFileDaInserire, path);

                                            this.InserisciImmagine(sb, path, 80);
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The state is read through GetState, independently of the control-based visibility check
        /// that ReplaceValueInRTF already made.
        /// </summary>
        protected void ReplaceBlockRtf(InputBloccoRTF inp, StringBuilder sb)
        {
            // A disabled block input prints nothing; otherwise the block with the input's name is
            // composed.
            if(!inp.GetState().Equals("DISABLED"))
                sb.Append(ComponiBlocco(inp.Name));
        }

        /// <summary>
        /// An empty suffix prints the whole table. The "TOT" suffix prints only the value of
        /// GetCardinalita for the data. Any other suffix prints nothing.
        /// </summary>
        protected void ReplaceTabellaExcelInRTF(Praticus.Common.InputTabellaExcel inputTabellaExcel, string suffix, StringBuilder sb)
        {
            // An empty suffix writes the full table. The data element must be a spreadsheet table,
            // otherwise nothing is written.
            if(suffix == string.Empty)
            {
                var el = (inputTabellaExcel.GetDataElement() as Praticus.Common.DataElements.DatoTabellaExcel);
                if(el != null)
                {
                    const int wA4 = 9630;
                    // Usable page widths in twips for portrait and landscape. The orientation flag
                    // of the input picks which one the columns are scaled to.
                    const int wA4Landscape = 14565;

                    int totalC = inputTabellaExcel.StampaOrizzontale ? wA4Landscape : wA4;

                    Double total = 0;
                    // The PrintWidth values of all defined columns are summed as doubles. That
                    // total is the denominator of the scale factor.
                    inputTabellaExcel.Colonne.ForEach(x => total += x.PrintWidth);
                    // Column print widths are scaled to fill the page. For example, widths 100 and
                    // 200 in portrait give cm = 9630 / 300 = 32.1, so the cells become 3210 and
                    // 6420 twips.
                    var cm = totalC / total;

                    var riga = new RTFTableRow(1);
                    riga.CellsText(inputTabellaExcel.Titolo);
                    riga.RowBold = true;
                    riga.SetAllBorderOff();
                    riga.RowAlignment = HorizontalAlignment.Center;
                    riga.Alignment = HorizontalAlignment.Center;
                    riga.ResizeToFitAllCell();

                    var nuovaRiga = new RTFTableRow(inputTabellaExcel.Colonne.Count);
                    int totW = 0;
                    // Header labels come from the column definitions, one cell for each column,
                    // and the truncated widths are summed as they are set.
                    for(int i = 0; i < inputTabellaExcel.Colonne.Count; i++)
                    {
                        nuovaRiga.Cell(i).Text = inputTabellaExcel.Colonne[i].Label;
                        nuovaRiga.Cell(i).Width = (int)(inputTabellaExcel.Colonne[i].PrintWidth * cm);
                        totW += nuovaRiga.Cell(i).Width;
                    }

                    // The title row is given the exact sum of the truncated widths. In the
                    // portrait example above, that is 3210 + 6420 = 9630.
                    riga.CellsWidth(new int[] { totW });

                    nuovaRiga.RowBold = true;
                    nuovaRiga.RowAlignment = HorizontalAlignment.Center;
                    nuovaRiga.Alignment = HorizontalAlignment.Center;
                    nuovaRiga.RowColor = RowColor;

                    // A landscape table gets its own landscape section, opened here and closed
                    // with Portrait below. A portrait table is instead wrapped in an RTF group {
                    // }, so its formatting does not spill into the text that follows.
                    if(inputTabellaExcel.StampaOrizzontale)
                        Landscape(sb);

                    sb.Append("\\par ");
                    if(!inputTabellaExcel.StampaOrizzontale)
                        sb.Append("{");
                    // The title row is written only when a title is set; the header row always is.
                    if(!string.IsNullOrEmpty(inputTabellaExcel.Titolo))
                        sb.Append(riga);
                    sb.Append(nuovaRiga);
                    nuovaRiga.RowBold = false;
                    nuovaRiga.RowColor = RowColor;

                    // Data rows reuse the header object. A column whose alignment is none of the
                    // three values keeps whatever alignment its cell had from the previous row.
                    for(int i = 0; i < el.Righe.Count; i++)
                    {
                        for(int j = 0; j < el.Righe[i].Colonne.Count; j++)
                        {
                            // Cells are filled by position. Each data row is assumed to have no
                            // more columns than the defined ones, since the alignment is read from
                            // Colonne[j].
                            nuovaRiga.Cell(j).Text = el.Righe[i].Colonne[j].ToString();
                            if(inputTabellaExcel.Colonne[j].Allineamento == Praticus.Common.Enums.AllineamentoColonna.CENTRATO)
                                nuovaRiga.Cell(j).TextAlignment = HorizontalAlignment.Center;
                            else if(inputTabellaExcel.Colonne[j].Allineamento == Praticus.Common.Enums.AllineamentoColonna.DESTRA)
                                nuovaRiga.Cell(j).TextAlignment = HorizontalAlignment.Right;
                            else if(inputTabellaExcel.Colonne[j].Allineamento == Praticus.Common.Enums.AllineamentoColonna.SINISTRA)
                                nuovaRiga.Cell(j).TextAlignment = HorizontalAlignment.Left;
                        }

                        sb.Append(nuovaRiga);
                    }

                    // The reset closes the table before either the switch back to Portrait or the
                    // closing brace of the group.
                    sb.Append("\\pard\\s0\\ql ");
                    if(inputTabellaExcel.StampaOrizzontale)
                        Portrait(sb);
                    else
                        sb.Append("}");
                }
            }
            else if(suffix.Equals("TOT"))
            {
                // TOT prints the count from GetCardinalita. A missing data element or row list
                // prints nothing.
                var el = (inputTabellaExcel.GetDataElement() as Praticus.Common.DataElements.DatoTabellaExcel);
                if(el != null)
                {
                    if(el.Righe != null)
                        sb.Append(el.GetCardinalita());
                }
            }
        }

        /// <summary>
        /// With print choices, the first choice's text is the template: $Name$ becomes the value
        /// and other placeholders in it are resolved. Without choices, the raw value is appended.
        /// The template is used only when the control is absent or enabled and a value exists.
        /// </summary>
        protected void ReplaceSimpleValueInRTF(Praticus.Common.Input inp, StringBuilder sb)
        {
            // A null or empty choice list sends the input to the raw-value branch below.
            if(inp.ListaScelteRTF != null && inp.ListaScelteRTF.Count > 0)
            {
                // Only the first choice is used as a template. Any further choices are ignored by
                // this writer.
                string relazione = inp.ListaScelteRTF[0].TestoRelazione;			
                // A disabled control or a missing data element means nothing is appended, even
                // though a choice text exists.
                if((inp.Control == null || inp.Control.Enabled) && inp.GetDataElement() != null)
                {
                    // For example, a template "Pressione $PRESS$ bar" with value 3 becomes
                    // "Pressione 3 bar". Only then are the other placeholders in it resolved.
                    relazione = relazione.Replace("$" + inp.Name + "$", inp.GetDataElement().ToString());

                    sb.Append(ReplaceOtherValueInRTF(relazione));
                }
            }
            else
            {
                if(inp.GetDataElement() != null)
                {
                    // Without choices, the data element itself is appended, and StringBuilder
                    // writes it through its ToString.
                    sb.Append(inp.GetDataElement());
                }
            }
            
        }

        /// <summary>
        /// Resolves every $NAME$ pair in a text. An input of the document with that name wins.
        /// Otherwise a fixed list of document fields is used, and an unknown name becomes
        /// "Error_NAME" so it stands out in the print.
        /// </summary>
        protected string ReplaceOtherValueInRTF(string rtfTestoRelazione)
        {
            // An empty text is returned at once, with no scan.
            if(rtfTestoRelazione.Equals(string.Empty) || rtfTestoRelazione.Length == 0)
                return rtfTestoRelazione;

            // Scanning restarts from the first '$' after every replacement. A substituted value
            // that itself contains $...$ is therefore resolved too, and a lone '$' with no partner
            // ends the scan.
            var pos1 = rtfTestoRelazione.IndexOf("$");
            while(pos1 != -1)
            {
                // pos2 is the next '$' after pos1, and the name is the text between the two. For
                // example, "Via $ED_COMUNE$" gives ED_COMUNE.
                var pos2 = rtfTestoRelazione.IndexOf("$", pos1 + 1);
                if(pos2 != -1)
                {
                    var depVariable = rtfTestoRelazione.Substring(pos1 + 1, pos2 - pos1 - 1); //nome del campo di replica
                    var suffix = string.Empty;
                    // The suffix returned by this lookup is forwarded to ReplaceValueInRTF. A
                    // nested name with a suffix such as TOT therefore prints a count, just as a
                    // top-level placeholder does.
                    var ipt = docManager.Documento.GetEventFactory().GetInputFromName(depVariable, false, out suffix);

                    if(ipt != null)
                    {
                        StringBuilder sbS = new StringBuilder();
                        // The nested input is printed with the same rules as a top-level
                        // placeholder, including the disabled check.
                        ReplaceValueInRTF(ipt, suffix, sbS);
                        // Replace changes every occurrence of the pair, so a $NAME$ repeated in
                        // the text is resolved everywhere at once.
                        rtfTestoRelazione = rtfTestoRelazione.Replace("$" + depVariable + "$", sbS.ToString());

                        pos1 = rtfTestoRelazione.IndexOf("$");
                    }
                    else
                    {
                        // Upper-casing makes the fixed names case-insensitive. Replace below still
                        // uses the original spelling, so only that exact pair is replaced.
                        var variable2 = depVariable.ToUpper();
                        var fVal = variable2;

                        // This list is smaller than the one in SetVariable. Here the *RT names
                        // read the company data, not the certificate's responsible technician, and
                        // addresses other than COMMINDIRIZZO carry no house number.
                        switch(variable2)
                        {
                            case "NR_PROTOCOLLO":
                                {
                                    fVal = certificazioneImpianto.NumeroProtocollo;
                                    break;
                                }
                            case "DATA_PROTOCOLLO":
                                {
                                    if(certificazioneImpianto.DataProtocollo.HasValue)
                                        fVal = certificazioneImpianto.DataProtocollo.Value.ToString("dd/MM/yyyy");
                                    else
                                        fVal = string.Empty;
                                    break;
                                }
                            case "DGEN_IMPIANTO":
                                {
                                    // Here DGEN_IMPIANTO gives the general notes only. The
                                    // preference for the other-intervention or other-criterion
                                    // text that SetVariable applies is not made.
                                    fVal = certificazioneImpianto.DatiGenerali.Note;
                                    break;
                                }
                            case "PRO_ALBO":
                                {
                                    fVal = documento.Tecnico.Albo;
                                    break;
                                }
                            case "PRO_QUALIFICA":
                                {
                                    fVal = documento.Tecnico.Qualifica;
                                    break;
                                }
                            case "PRO_NRISCRIZIONE":
                                {
                                    fVal = documento.Tecnico.NumeroIscrizione;
                                    break;
                                }
                            case "PRO_PV_ALBO":
                                {
                                    fVal = documento.Tecnico.ProvinciaAlbo;
                                    break;
                                }
                            case "PRO_RAGIONESOCIALE":
                                {
                                    fVal = documento.Tecnico.RagioneSociale;
                                    break;
                                }
                            case "PRO_NOME":
                                {
                                    fVal = documento.Tecnico.Nome;
                                    break;
                                }
                            case "PRO_COGNOME":
                                {
                                    fVal = documento.Tecnico.Cognome;
                                    break;
                                }
                            case "PRO_CAP":
                                {
                                    fVal = documento.Tecnico.CAP;
                                    break;
                                }
                            case "PRO_PROVINCIA":
                                {
                                    fVal = documento.Tecnico.Provincia;
                                    break;
                                }
                            case "PRO_COMUNE":
                                {
                                    fVal = documento.Tecnico.Comune;
                                    break;
                                }
                            case "PRO_CODICEFISCALE":
                                {
                                    fVal = documento.Tecnico.CodiceFiscale;
                                    break;
                                }
                            case "PRO_PARTITAIVA":
                                {
                                    fVal = documento.Tecnico.PartitaIva;
                                    break;
                                }
                            case "PRO_TELEFONO":
                                {
                                    fVal = documento.Tecnico.Telefono;
                                    break;
                                }
                            case "PRO_FAX":
                                {
                                    fVal = documento.Tecnico.Fax;
                                    break;
                                }
                            case "PRO_EMAIL":
                                {
                                    fVal = documento.Tecnico.Email;
                                    break;
                                }
                            case "PRO_INDIRIZZO":
                                {
                                    // PRO_INDIRIZZO here gives the street alone, without the house
                                    // number that SetVariable adds.
                                    fVal = documento.Tecnico.Indirizzo;
                                    break;
                                }
                            case "PROP_NOME":
                                {
                                    fVal = documento.Proprietario.Nome;
                                    break;
                                }
                            case "PROP_COGNOME":
                                {
                                    fVal = documento.Proprietario.Cognome;
                                    break;
                                }
                            case "PROP_INDIRIZZO":
                                {
                                    // PROP_INDIRIZZO here is the street alone. Number, floor and
                                    // unit are not added.
                                    fVal = documento.Proprietario.Indirizzo;
                                    break;
                                }
                            case "PROP_CAP":
                                {
                                    fVal = documento.Proprietario.CAP;
                                    break;
                                }
                            case "PROP_PROVINCIA":
                                {
                                    fVal = documento.Proprietario.Provincia;
                                    break;
                                }
                            case "PROP_COMUNE":
                                {
                                    fVal = documento.Proprietario.Comune;
                                    break;
                                }
                            case "PROP_CODICEFISCALE":
                                {
                                    fVal = documento.Proprietario.CodiceFiscale;
                                    break;
                                }
                            case "PROP_PARTITAIVA":
                                {
                                    fVal = documento.Proprietario.PartitaIva;
                                    break;
                                }
                            case "PROP_TELEFONO":
                                {
                                    fVal = documento.Proprietario.Telefono;
                                    break;
                                }
                            case "PROP_FAX":
                                {
                                    fVal = documento.Proprietario.Fax;
                                    break;
                                }
                            case "PROP_EMAIL":
                                {
                                    fVal = documento.Proprietario.Email;
                                    break;
                                }
                            case "COMMNOME":
                                {
                                    fVal = documento.Committente.Nome;
                                    break;
                                }
                            case "COMMCOGNOME":
                                {
                                    // COMMCOGNOME prints the surname for every client type here.
                                    // SetVariable prints it only for a client of type PERSONA.
                                    fVal = documento.Committente.Cognome;
                                    break;
                                }
                            case "COMMINDIRIZZO":
                                {
                                    fVal = documento.Committente.Indirizzo;
                                    if(!string.IsNullOrEmpty(documento.Committente.NumeriCivico))
                                        fVal += ", N° " + documento.Committente.NumeriCivico;
                                    if(!string.IsNullOrEmpty(documento.Committente.Piano))
                                        fVal += ", piano " + documento.Committente.Piano;
                                    if(!string.IsNullOrEmpty(documento.Committente.Interno))
                                        fVal += ", int " + documento.Committente.Interno;
                                    break;
                                }
                            case "COMMCAP":
                                {
                                    fVal = documento.Committente.CAP;
                                    break;
                                }
                            case "COMMPROVINCIA":
                                {
                                    fVal = documento.Committente.Provincia;
                                    break;
                                }
                            case "COMMCOMUNE":
                                {
                                    fVal = documento.Committente.Comune;
                                    break;
                                }
                            case "COMMCODICEFISCALE":
                                {
                                    fVal = documento.Committente.CodiceFiscale;
                                    break;
                                }
                            case "COMMPARTITAIVA":
                                {
                                    fVal = documento.Committente.PartitaIva;
                                    break;
                                }
                            case "COMMTELEFONO":
                                {
                                    fVal = documento.Committente.Telefono;
                                    break;
                                }
                            case "COMMFAX":
                                {
                                    fVal = documento.Committente.Fax;
                                    break;
                                }
                            case "COMMEMAIL":
                                {
                                    fVal = documento.Committente.Email;
                                    break;
                                }
                            case "ED_DESCR_IMPIANTO":
                                {
                                    fVal = documento.Edificio.DescrizioneImpianto;
                                    break;
                                }
                            case "ED_USOEDIFICIO":
                                {
                                    fVal = documento.Edificio.UsoEdificio;
                                    break;
                                }
                            case "ED_INDIRIZZO":
                                {
                                    fVal = documento.Edificio.Indirizzo;
                                    break;
                                }
                            case "ED_CAP":
                                {
                                    fVal = documento.Edificio.CAP;
                                    break;
                                }
                            case "ED_PROVINCIA":
                                {
                                    fVal = documento.Edificio.Provincia;
                                    break;
                                }
                            case "ED_COMUNE":
                                {
                                    fVal = documento.Edificio.Comune;
                                    break;
                                }
                            case "RUOLOTIT":
                                {
                                    fVal = documento.Impresa.RuoloTitolare;
                                    break;
                                }
                            case "NOMETIT":
                                {
                                    fVal = documento.Impresa.NomeTitolare;
                                    break;
                                }
                            case "COGNOMETIT":
                                {
                                    fVal = documento.Impresa.CognomeTitolare;
                                    break;
                                }
                            case "CODFISCTIT":
                                {
                                    fVal = documento.Impresa.CodiceFiscaleTitolare;
                                    break;
                                }
                            // Only the R_SOCIALEDTA spelling is known here. The other company-name
                            // spellings accepted by SetVariable fall to the default and become
                            // Error_ texts.
                            case "R_SOCIALEDTA":
                                {
                                    fVal = documento.Impresa.RagioneSocialeDitta;
                                    break;
                                }
                            case "SETTORE":
                                {
                                    fVal = documento.Impresa.Settore;
                                    break;
                                }
                            case "INDIRIZZODTA":
                                {
                                    fVal = documento.Impresa.IndirizzoDitta;
                                    break;
                                }
                            case "COMUNEDTA":
                                {
                                    fVal = documento.Impresa.ComuneDitta;
                                    break;
                                }
                            case "CAPDTA":
                                {
                                    fVal = documento.Impresa.CAPDitta;
                                    break;
                                }
                            case "PIVADTA":
                                {
                                    fVal = documento.Impresa.PartitaIvaDitta;
                                    break;
                                }
                            case "TELEFONODTA":
                                {
                                    fVal = documento.Impresa.Telefono;
                                    break;
                                }
                            case "FAXDTA":
                                {
                                    fVal = documento.Impresa.FaxDitta;
                                    break;
                                }
                            case "EMAILDTA":
                                {
                                    fVal = documento.Impresa.EmailDitta;
                                    break;
                                }
                            case "PV_DTA":
                                {
                                    fVal = documento.Impresa.ProvinciaDitta;
                                    break;
                                }
                            case "PV_CCIAADTA":
                                {
                                    fVal = documento.Impresa.ProvinciaCCIAADitta;
                                    break;
                                }
                            case "NISCRDTA":
                                {
                                    fVal = documento.Impresa.NIscrizioneCCIAA;
                                    break;
                                }
                            case "PV_IMPARTIGIANE":
                                {
                                    fVal = documento.Impresa.ProvinciaImpreseArtigiane;
                                    break;
                                }
                            case "NISCRARTIGIANE":
                                {
                                    fVal = documento.Impresa.NIscrizioneImpreseArtigiane;
                                    break;
                                }
                            case "RUOLORT":
                                {
                                    fVal = documento.Impresa.RuoloRT;
                                    break;
                                }
                            case "NOMERT":
                                {
                                    fVal = documento.Impresa.NomeRT;
                                    break;
                                }
                            case "COGNOMERT":
                                {
                                    fVal = documento.Impresa.CognomeRT;
                                    break;
                                }
                            case "INDIRIZZORT":
                                {
                                    fVal = documento.Impresa.IndirizzoRT;
                                    break;
                                }
                            case "COMUNERT":
                                {
                                    fVal = documento.Impresa.ComuneRT;
                                    break;
                                }
                            case "PVRT":
                                {
                                    fVal = documento.Impresa.ProvinciaRT;
                                    break;
                                }
                            case "CAPRT":
                                {
                                    fVal = documento.Impresa.CAPRT;
                                    break;
                                }
                            case "TELEFONORT":
                                {
                                    fVal = documento.Impresa.TelefonoRT;
                                    break;
                                }
                            case "FAXRT":
                                {
                                    fVal = documento.Impresa.FaxRT;
                                    break;
                                }
                            case "EMAILRT":
                                {
                                    fVal = documento.Impresa.EmailRT;
                                    break;
                                }
                            case "CODFISRT":
                                {
                                    fVal = documento.Impresa.CodiceFiscaleRT;
                                    break;
                                }
                            case "PARTITAIVART":
                                {
                                    fVal = documento.Impresa.PartitaIvaRT;
                                    break;
                                }
                            default:
                                {
                                    // For example, an unknown $FOO$ becomes "Error_FOO", because
                                    // fVal starts as the upper-cased name.
                                    fVal = "Error_" + fVal;
                                    break;
                                }
                        }

                        rtfTestoRelazione = rtfTestoRelazione.Replace("$" + depVariable + "$", fVal);
                        pos1 = rtfTestoRelazione.IndexOf("$");
                    }
                }
                else
                {
                    pos1 = -1;
                }
            }

            return rtfTestoRelazione;
        }

        /// <summary>
        /// Builds the printed text of a combo, checkbox, string-list or object-list input and
        /// appends it. When nothing matches, an empty string is appended.
        /// </summary>
        protected void ReplaceCompositeValueInRTF(Input inp, string suffix, StringBuilder sb)
        {
            // relazione starts empty and is appended once at the end, whichever branch ran.
            var relazione = string.Empty;

            switch(inp.Tipo)
            {
                case Praticus.Common.Input.TipoInput.COMBO:
                    {
                        InputComboBox cmb = (inp as InputComboBox);
                        // A combo with no data element appends nothing.
                        if(cmb.GetDataElement() != null)
                        {
                            string valore = cmb.GetDataElement().ToString();
                            for(int i = 0; i < cmb.ListaScelteRTF.Count; i++)
                            {
                                if(cmb.ListaScelteRTF[i].Valore.Equals(valore, StringComparison.OrdinalIgnoreCase))
                                {
                                    relazione = cmb.ListaScelteRTF[i].TestoRelazione;
                                    break;
                                }
                            }
                            // A combo value with no matching choice prints nothing. A match has
                            // $Name$ replaced by the raw value, and then other placeholders
                            // resolved.
                            if(!relazione.Equals(string.Empty))
                            {
                                // For example, the choice text "Tipo $TIPO$" with the value "B"
                                // gives "Tipo B" before any further placeholders are resolved.
                                relazione = relazione.Replace("$" + inp.Name + "$", valore);
                                relazione = ReplaceOtherValueInRTF(relazione);
                            }
                        }
                        break;
                    }
                case Praticus.Common.Input.TipoInput.CHECKBOX:
                    {
                        Praticus.Common.InputCheckBox chk = (inp as Praticus.Common.InputCheckBox);
                        if(chk.GetDataElement() != null)
                        {
                            bool checkIsState = ((chk.GetDataElement() as DatoBoolean).Valore);

                            // For STRINGA_SI_NO, a checked box uses the choice valued "0" and an
                            // unchecked one the choice valued "1". Every other print style gives a
                            // plain check field.
                            if(chk.StampaComeCheck == Input.TipoStampaCheckBox.STRINGA_SI_NO)
                            {
                                if(checkIsState == true)
                                {
                                    for(int i = 0; i < chk.ListaScelteRTF.Count; i++)
                                    {
                                        if(chk.ListaScelteRTF[i].Valore.Equals("0", StringComparison.OrdinalIgnoreCase))
                                        {
                                            relazione = chk.ListaScelteRTF[i].TestoRelazione;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    for(int i = 0; i < chk.ListaScelteRTF.Count; i++)
                                    {
                                        if(chk.ListaScelteRTF[i].Valore.Equals("1", StringComparison.OrdinalIgnoreCase))
                                        {
                                            relazione = chk.ListaScelteRTF[i].TestoRelazione;
                                            break;
                                        }
                                    }
                                }
                                // The chosen text has its nested placeholders resolved. When no
                                // choice matched, the text is empty and ReplaceOtherValueInRTF
                                // returns it unchanged.
                                relazione = ReplaceOtherValueInRTF(relazione);
                            }
                            else
                            {
                                // Every print style other than STRINGA_SI_NO, the double SI/NO
                                // style included, yields a single check field named after the
                                // input.
                                relazione = RTFComposerBase.CheckField(chk.Name, checkIsState);
                            }
                        }
                        break;
                    }
                case Praticus.Common.Input.TipoInput.LISTA_STRINGHE_COSTANTI:
                    {
                        InputListaStringheCostanti ilsc = (inp as InputListaStringheCostanti);
                        // The data element is cast to a string list and the print style picks the
                        // layout. A style not listed appends nothing.
                        DatoListaStringhe toReplace = (ilsc.GetDataElement() as DatoListaStringhe);

                        //Stampa Classica
                        if(ilsc.TipoDiStampa == Praticus.Common.Input.TipoStampa.CLASSICO)
                        {
                            char punteggiatura = ';';
                            for(int i = 0; i < toReplace.ListaValori.Count; i++)
                            {
                                var valore = toReplace.ListaValori[i];
                                //gestione punteggiatura
                                if(i == 0 && toReplace.ListaValori.Count > 1)
                                {
                                    punteggiatura = ';';
                                }
                                else if(i == toReplace.ListaValori.Count - 1)
                                {
                                    punteggiatura = '.';
                                }

                                bool haTrovatoLaStringa = false;
                                foreach(var sceltaStampa in ilsc.ListaScelteRTF)
                                {
                                    if(sceltaStampa.Valore.Equals(valore.Valore, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if(!sceltaStampa.TestoRelazione.Contains("$" + ilsc.Name + "$"))
                                        {
                                            relazione = relazione + " - " + sceltaStampa.TestoRelazione + punteggiatura.ToString();
                                            if(i < toReplace.ListaValori.Count - 1) relazione += "\\par ";
                                            haTrovatoLaStringa = true;
                                        }

                                        break;
                                    }
                                }
                                if(!haTrovatoLaStringa) relazione = relazione + " - " + valore.Valore + punteggiatura.ToString();
                                if(i < toReplace.ListaValori.Count - 1) relazione += "\\par ";
                                // The text accumulated so far is resolved again after each value.
                                // Placeholders already replaced are gone, so only those added by
                                // the new value are affected.
                                relazione = ReplaceOtherValueInRTF(relazione);
                            }
                        }
                        //Stampa Allineata
                        else if(ilsc.TipoDiStampa == Praticus.Common.Input.TipoStampa.ALLIENATI)
                        {
                            for(int i = 0; i < toReplace.ListaValori.Count; i++)
                            {
                                var valore = toReplace.ListaValori[i];

                                bool haTrovatoLaStringa = false;
                                foreach(var sceltaStampa in ilsc.ListaScelteRTF)
                                {
                                    if(sceltaStampa.Valore.Equals(valore.Valore, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if(!sceltaStampa.TestoRelazione.Contains("$" + ilsc.Name + "$"))
                                        {
                                            relazione = relazione + sceltaStampa.TestoRelazione + ", ";
                                            haTrovatoLaStringa = true;
                                        }

                                        break;
                                    }
                                }
                                if(!haTrovatoLaStringa) relazione = relazione + valore.Valore + ", ";
                                // Resolving after each value lets a choice text carry $NAME$ pairs
                                // of other inputs or of document fields, which are filled in as
                                // the list grows.
                                relazione = ReplaceOtherValueInRTF(relazione);
                            }

                        }
                        else if(ilsc.TipoDiStampa == Input.TipoStampa.CLASSICO_NO_PUNTEGGIATURA)
                        {
                            for(int i = 0; i < toReplace.ListaValori.Count; i++)
                            {
                                var valore = toReplace.ListaValori[i];

                                bool haTrovatoLaStringa = false;
                                foreach(var sceltaStampa in ilsc.ListaScelteRTF)
                                {
                                    if(sceltaStampa.Valore.Equals(valore.Valore, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if(!sceltaStampa.TestoRelazione.Contains("$" + ilsc.Name + "$"))
                                        {
                                            relazione = relazione + " - " + sceltaStampa.TestoRelazione;
                                            if(i < toReplace.ListaValori.Count - 1) relazione += "\\par ";
                                            haTrovatoLaStringa = true;
                                        }

                                        break;
                                    }
                                }
                                if(!haTrovatoLaStringa) relazione = relazione + " - " + valore.Valore;
                                if(i < toReplace.ListaValori.Count - 1) relazione += "\\par ";
                                relazione = ReplaceOtherValueInRTF(relazione);

                            }
                        }
                        else if(ilsc.TipoDiStampa == Input.TipoStampa.ELENCATI)
                        {
                            for(int i = 0; i < toReplace.ListaValori.Count; i++)
                            {
                                var valore = toReplace.ListaValori[i];

                                bool haTrovatoLaStringa = false;
                                foreach(var sceltaStampa in ilsc.ListaScelteRTF)
                                {
                                    if(sceltaStampa.Valore.Equals(valore.Valore, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if(!sceltaStampa.TestoRelazione.Contains("$" + ilsc.Name + "$"))
                                        {
                                            relazione += sceltaStampa.TestoRelazione;
                                            if(i < toReplace.ListaValori.Count - 1) relazione += "\\par ";
                                            haTrovatoLaStringa = true;
                                        }

                                        break;
                                    }
                                }
                                if(!haTrovatoLaStringa) relazione += valore.Valore;
                                if(i < toReplace.ListaValori.Count - 1) relazione += "\\par ";
                                relazione = ReplaceOtherValueInRTF(relazione);
                            }
                        }
                        break;
                    }
                case Praticus.Common.Input.TipoInput.LISTA_OGGETTI:
                    {
                        var tc = (inp as InputListaOggetti);
                        // Only string object lists are handled. Other object kinds leave relazione
                        // empty, so nothing visible is appended.
                        switch(tc.TipoOggetti)
                        {
                            case Common.Input.TipoOggetti.STRINGHE:
                                {
                                    Praticus.Common.DataElements.DatoListaStringhe toReplace = (tc.GetDataElement() as Praticus.Common.DataElements.DatoListaStringhe);

                                    // For string-and-integer object lists, the empty suffix prints
                                    // each value as " - value" followed by a paragraph mark, with
                                    // ';' and '.' on the last one. For example, A and B give " -
                                    // A;\par  - B.\par ". "TOT" prints the value of GetCardinalita
                                    // instead.
                                    if(suffix.Equals(string.Empty))
                                    {
                                        char punteggiatura = ';';
                                        for(int i = 0; i < toReplace.ListaValori.Count; i++)
                                        {
                                            if(i < toReplace.ListaValori.Count - 1)
                                                punteggiatura = ';';
                                            else
                                                punteggiatura = '.';

                                            relazione += " - " + toReplace.ListaValori[i].Valore + punteggiatura.ToString() + "\\par ";
                                        }
                                    }
                                    else if(suffix.Equals("TOT"))
                                    {
                                        relazione += toReplace.GetCardinalita().ToString();
                                    }
                                    break;

                                }
                        }
                        break;
                    }
            }

            // The assembled text is appended in one step, and it may be empty.
            sb.Append(relazione);
        }
    }
}
