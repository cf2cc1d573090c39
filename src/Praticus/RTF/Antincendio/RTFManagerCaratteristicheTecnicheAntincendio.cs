/*
 * Turns named placeholders from a fire-protection certificate template into RTF text and tables.
 * SetVariable upper-cases the placeholder name and switches on it. Each case appends text to a new
 * StringBuilder, reading from certificazioneImpianto, documento or the fire-protection technical
 * characteristics exposed by CTA. Names that are not handled here are passed to the base manager.
 * Some cases build fixed Italian sentences with RTF \par breaks, some expand template blocks
 * through ComponiBlocco, and some delegate to four private table builders. Two of those builders
 * list materials or pipes filtered by TipoImpiegoMateriale, and two describe heat or smoke
 * detectors through a configured PrintingTableBase.
 */
using System;
using System.Linq;
using System.Text;
using Solrozo.Stampa.RTF;
using Solrozo.Stampa.RTF.Table;
using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Common.Antincendio.EnumsAntincendio;
using Praticus.Common.Enums;

namespace Praticus.RTF.Antincendio
{
    /// <summary>
    /// Specialises the base plant-document manager for fire-protection technical characteristics by
    /// overriding SetVariable. It adds private helpers that write tables straight into the same
    /// buffer the override returns.
    /// </summary>
    public class RTFManagerCaratteristicheTecnicheAntincendio : RTFManagerImpianto
    {
        /// <summary>
        /// Passes all three collaborators to the base manager unchanged. The null check on
        /// stampaDocumento happens in SetVariable, not here, so construction succeeds even without
        /// it.
        /// </summary>
        public RTFManagerCaratteristicheTecnicheAntincendio(Biz.DocManager docManager,
            DatoConfiguratore datoConfiguratore, StampaDocumento stampaDocumento)
            : base(docManager, datoConfiguratore, stampaDocumento)
        {
        }

        /// <summary>
        /// Re-reads and casts the certificate's technical characteristics on each access. Because
        /// of the `as` cast it yields null when they are not of the fire-protection type. Every
        /// fire-protection case below (networks, supply, gas, smoke and heat) goes through this
        /// property.
        /// </summary>
        private CaratteristicheTecnicheAntincendio CTA =>
            certificazioneImpianto.CaratteristicheTecniche as CaratteristicheTecnicheAntincendio;

        /// <summary>
        /// Fills buffer with the text for one placeholder and returns a flag that only the
        /// DGEN_IMPIANTO case sets to true. Values are appended as they are stored, and null
        /// strings append nothing. Sentence cases add literal RTF control words such as \par and
        /// \tab, so the result is meant to be embedded in RTF, not shown as plain text.
        /// </summary>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            // A fresh builder is created on every call, so a call that never reaches the switch
            // still hands back an empty, non-null buffer.
            buffer = new StringBuilder();
            // Upper-casing makes the match case-insensitive: "pro_nome" in a template resolves to
            // the PRO_NOME case. ComponiBlocco(variable) and the base calls therefore receive the
            // upper-cased name, not the one written in the template.
            variable = variable.ToUpper();
            // Stays false for every case except DGEN_IMPIANTO; the TABRIVELATORIFUMO case assigns
            // false explicitly, which leaves it unchanged.
            var addcr = false;
            try
            {
                // Without a print document no case runs: the method returns an empty buffer and
                // false.
                if (stampaDocumento != null)
                {
                    string message;

                    // Both inherited flags are set before any case runs, so even the base
                    // SetVariable calls further down see them as true.
                    allowEmptyString = true;
                    IsComposizioneChiamata = true;

                    switch (variable)
                    {
                        case "NR_PROTOCOLLO":
                            buffer.Append(certificazioneImpianto.NumeroProtocollo);
                            break;
                        case "DATA_PROTOCOLLO":
                            // A null protocol date yields an empty string. Otherwise the pattern
                            // gives two-digit day and month and a four-digit year separated by
                            // slashes, with no time part.
                            buffer.Append(certificazioneImpianto.DataProtocollo?.ToString("dd/MM/yyyy") ??
                                          string.Empty);
                            break;
                        // Appends the general notes as stored; this is the only placeholder for
                        // which the method returns true.
                        case "DGEN_IMPIANTO":
                            buffer.Append(certificazioneImpianto.DatiGenerali.Note);
                            addcr = true;
                            break;

                        // These six names are expanded as template blocks keyed by the placeholder
                        // name itself.
                        case "TXT_TECINT":
                        case "TITOLARE_FP":
                        case "TITRT_FP":
                        case "TECINT_FP":
                        case "PROF_FP":
                        case "RESPTEC_FP":
                            buffer.Append(ComponiBlocco(variable));
                            break;

                        // The PRO_ cases copy single fields of documento.Tecnico one to one, with
                        // no formatting or null guard on the Tecnico object.
                        case "PRO_ALBO": //albo professionale
                            buffer.Append(documento.Tecnico.Albo);
                            break;
                        case "PRO_QUALIFICA": //Qualifica
                            buffer.Append(documento.Tecnico.Qualifica);
                            break;
                        case "PRO_NRISCRIZIONE": //numero di iscrizione
                            buffer.Append(documento.Tecnico.NumeroIscrizione);
                            break;
                        case "PRO_RAGIONESOCIALE": //Ragione sociale
                            buffer.Append(documento.Tecnico.RagioneSociale);
                            break;
                        case "PRO_NOME": //Nome
                            buffer.Append(documento.Tecnico.Nome);
                            break;
                        case "PRO_COGNOME": //Cognome
                            buffer.Append(documento.Tecnico.Cognome);
                            break;
                        case "PRO_CAP": //CAP
                            buffer.Append(documento.Tecnico.CAP);
                            break;
                        case "PRO_PROVINCIA": //Provincia
                            buffer.Append(documento.Tecnico.Provincia);
                            break;
                        case "PRO_COMUNE":
                            buffer.Append(documento.Tecnico.Comune);
                            break;
                        case "PRO_CODICEFISCALE": //Codice fiscale
                            buffer.Append(documento.Tecnico.CodiceFiscale);
                            break;
                        case "PRO_PARTITAIVA": //Partita IVA
                            buffer.Append(documento.Tecnico.PartitaIva);
                            break;
                        case "PRO_TELEFONO": //Telefono
                            buffer.Append(documento.Tecnico.Telefono);
                            break;
                        case "PRO_PV_ALBO":
                            buffer.Append(documento.Tecnico.ProvinciaAlbo);
                            break;
                        // The house number is added only when non-empty: street "S" with number
                        // "12" gives "S, N° 12", and with no number just "S".
                        case "PRO_INDIRIZZO": //indirizzo
                            buffer.Append(documento.Tecnico.Indirizzo);
                            if (!string.IsNullOrEmpty(documento.Tecnico.NumeriCivico))
                                buffer.Append(", N° " + documento.Tecnico.NumeriCivico);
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
                        // The PROP_ cases copy single fields of documento.Proprietario; piano and
                        // interno also have their own placeholders.
                        case "PROP_NOME": //Nome
                            buffer.Append(documento.Proprietario.Nome);
                            break;
                        case "PROP_COGNOME": //Cognome
                            buffer.Append(documento.Proprietario.Cognome);
                            break;

                        // Plain street only, for templates that print house number, floor and flat
                        // separately.
                        case "PROP_INDIRIZZO_SEMPLICE":
                            buffer.Append(documento.Proprietario.Indirizzo);
                            break;
                        // Builds the full address, adding each non-empty part in a fixed order:
                        // street "S", number "3", floor "2" and no flat give "S, N° 3, piano 2".
                        case "PROP_INDIRIZZO":
                            buffer.Append(documento.Proprietario.Indirizzo);

                            if (!string.IsNullOrEmpty(documento.Proprietario.NumeriCivico))
                                buffer.Append(", N° " + documento.Proprietario.NumeriCivico);
                            if (!string.IsNullOrEmpty(documento.Proprietario.Piano))
                                buffer.Append(", piano " + documento.Proprietario.Piano);
                            if (!string.IsNullOrEmpty(documento.Proprietario.Interno))
                                buffer.Append(", interno " + documento.Proprietario.Interno);
                            break;
                        case "PROP_CAP": //CAP
                            buffer.Append(documento.Proprietario.CAP);
                            break;
                        case "PROP_PROVINCIA": //Provincia
                            buffer.Append(documento.Proprietario.Provincia);
                            break;
                        case "PROP_COMUNE":
                            buffer.Append(documento.Proprietario.Comune);
                            break;
                        case "PROP_CODICEFISCALE": //Codice fiscale
                            buffer.Append(documento.Proprietario.CodiceFiscale);
                            break;
                        case "PROP_PARTITAIVA": //Partita IVA
                            buffer.Append(documento.Proprietario.PartitaIva);
                            break;
                        case "PROP_TELEFONO": //Telefono
                            buffer.Append(documento.Proprietario.Telefono);
                            break;
                        case "PROP_FAX": //Fax
                            buffer.Append(documento.Proprietario.Fax);
                            break;
                        case "PROP_EMAIL": // Mail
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
                        // The COMM cases copy fields of documento.Committente.
                        case "COMMNOME":
                            buffer.Append(documento.Committente.Nome);
                            break;
                        case "COMMCOGNOME":
                            // The surname is printed only for a client of type PERSONA; for any
                            // other type nothing is appended.
                            if (documento.Committente.TipoCommittente == TipoCommittente.PERSONA)
                                buffer.Append(documento.Committente.Cognome);
                            else
                                buffer.Append(string.Empty);
                            break;
                        // Same composition as PROP_INDIRIZZO, except that the flat is introduced
                        // by the short "int " instead of "interno ".
                        case "COMMINDIRIZZO":
                            buffer.Append(documento.Committente.Indirizzo);

                            if (!string.IsNullOrEmpty(documento.Committente.NumeriCivico))
                                buffer.Append(", N° " + documento.Committente.NumeriCivico);
                            if (!string.IsNullOrEmpty(documento.Committente.Piano))
                                buffer.Append(", piano " + documento.Committente.Piano);
                            if (!string.IsNullOrEmpty(documento.Committente.Interno))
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
                        // The ED_ cases read documento.Edificio.
                        case "ED_DESCR_IMPIANTO":
                            buffer.Append(documento.Edificio.DescrizioneImpianto);
                            break;
                        case "ED_USOEDIFICIO":
                            buffer.Append(documento.Edificio.UsoEdificio);
                            break;
                        // Only the house number is folded into the building address; floor and
                        // flat stay in ED_PIANO and ED_INT.
                        case "ED_INDIRIZZO":
                            buffer.Append(documento.Edificio.Indirizzo);

                            if (!string.IsNullOrEmpty(documento.Edificio.NumeroCivico))
                                buffer.Append(", N° " + documento.Edificio.NumeroCivico);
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
                            buffer.Append(documento.Edificio.Interno);
                            break;
                        case "ED_PIANO":
                            buffer.Append(documento.Edificio.Piano);
                            break;
                        // The holder fields of documento.Impresa, followed by company data.
                        case "RUOLOTIT":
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
                        // Both spellings are accepted and produce the same company name.
                        case "R_SOCIALDTA":
                        case "R_SOCIALEDTA":
                            buffer.Append(documento.Impresa.RagioneSocialeDitta);
                            break;
                        // Company name, printed only when the declaration-type selector holds "1"
                        // or "0"; any other value, or no selector, leaves the buffer empty.
                        case "R_SOCIALEDTA_P":
                        case "R_SOCIALDTA_P":
                            // The `as` casts bind before `??`: when "Tipo_dich" is absent or not a
                            // combo box, the lookup falls back to "Dich_tipo2". The error message
                            // written to `message` is not read.
                            var TipoDich = this.docManager.Documento
                                               .GetEventFactory().GetInputFromName("Tipo_dich", false, out message) as
                                               InputComboBox ??
                                           this.docManager.Documento
                                               .GetEventFactory().GetInputFromName("Dich_tipo2", false, out message) as
                                               InputComboBox;
                            // The value is compared as a string, so "1" and "0" match but " 1" or
                            // "01" do not.
                            if (TipoDich != null && TipoDich.GetDataElement() != null &&
                                (TipoDich.GetDataElement().Valore == "1" || TipoDich.GetDataElement().Valore == "0"))
                            {
                                buffer.Append(documento.Impresa.RagioneSocialeDitta);
                            }

                            break;
                        // Prints the literal label "Impresa:" under the same selector and value
                        // rule as R_SOCIALEDTA_P, so label and company name show up together.
                        case "IMPRESA":
                            var TipoDich2 = this.docManager.Documento
                                                .GetEventFactory().GetInputFromName("Tipo_dich", false, out message) as
                                                InputComboBox ??
                                            this.docManager.Documento
                                                .GetEventFactory().GetInputFromName("Dich_tipo2", false, out message) as
                                                InputComboBox;
                            if (TipoDich2.GetDataElement() != null && (TipoDich2.GetDataElement().Valore == "1" ||
                                                                       TipoDich2.GetDataElement().Valore == "0"))
                            {
                                buffer.Append("Impresa:");
                            }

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
                        // The logo is added only when an image exists and is written into the
                        // buffer by InserisciImmagine, centred, with the two fixed size arguments.
                        case "LOGO_IMPRESA":
                            if (documento.Impresa.Immagine != null)
                                InserisciImmagine(buffer, documento.Impresa.Immagine, 2485, 900,
                                    Solrozo.Stampa.HorizontalAlignment.Centrato);
                            break;
                        // Each technical-manager field is guarded: with no ResponsabileTecnico the
                        // placeholder resolves to empty text.
                        case "CODFIRT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CodiceFiscale);
                            break;
                        case "RUOLORT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Ruolo);
                            break;
                        case "NOMERT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Nome);
                            break;
                        case "COGNOMERT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Cognome);
                            break;
                        case "INDIRIZZORT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Indirizzo);
                            break;
                        case "COMUNERT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Comune);
                            break;
                        case "PVRT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Provincia);
                            break;
                        case "CAPRT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CAP);
                            break;
                        case "TELEFONORT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Telefono);
                            break;
                        case "FAXRT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Fax);
                            break;
                        case "EMAILRT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Email);
                            break;
                        // Gives the same tax code as CODFIRT; both names are accepted.
                        case "CODFISRT":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CodiceFiscale);
                            break;
                        case "PARTITAIVART":
                            if (certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                                buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.PartitaIva);
                            break;
                        case "DATA_DOCUMENTO": // data di generazione del documento
                            // Uses the local clock at print time, so printing the same document on
                            // another day changes this value.
                            buffer.Append(DateTime.Now.ToString("dd/MM/yyyy"));
                            break;
                        case "TEXTBLOCK_AI":
                            // Unlike most block cases, the name is passed in mixed case, not as
                            // the upper-cased placeholder.
                            buffer.Append(ComponiBlocco("TextBlock_AI"));
                            break;
                        case "RETEINTERNA":
                            // The internal-network block is expanded only when that network is
                            // active; otherwise the placeholder prints nothing.
                            if (CTA.ReteInterna.EAttiva)
                                buffer.Append(ComponiBlocco("RETEINTERNA"));
                            break;
                        // Builds two paragraphs: terminal type plus design level, then the minimum
                        // pressure and flow.
                        case "TIPOTERMINALEAI":

                            var terminaliInterni = "La rete a protezione interna è realizzata con l'installazione di ";
                            // Only Naspo yields "naspi"; every other terminal type is described as
                            // "idranti".
                            if (CTA.ReteInterna.TipoTerminale == EnumTipoTerminale.Naspo)
                                terminaliInterni += "naspi. ";
                            else
                                terminaliInterni += "idranti. ";
                            terminaliInterni += "Il livello previsto per il progetto della rete è ";

                            // Levels other than I, II or III add nothing, so the sentence then
                            // ends right after "è ".
                            switch (CTA.ReteInterna.LivelloRischio)
                            {
                                case EnumLivelloRischioIdranti.I:
                                    terminaliInterni += " Livello I secondo la UNI10779.";
                                    break;
                                case EnumLivelloRischioIdranti.II:
                                    terminaliInterni += " Livello II secondo la UNI10779.";
                                    break;
                                case EnumLivelloRischioIdranti.III:
                                    terminaliInterni += " Livello III secondo la UNI10779.";
                                    break;
                            }

                            // The C# escape "\\par " puts the RTF paragraph-break control word
                            // into the text, so the two sentences print as separate paragraphs.
                            terminaliInterni += "\\par ";
                            terminaliInterni +=
                                $"Per ciascun terminale è garantita una pressione di erogazione minima di almeno {CTA.ReteInterna.PressioneMinima} bar ed una portata non inferiore a {CTA.ReteInterna.PortataMinima} l/min.";

                            buffer.Append(terminaliInterni);
                            break;
                        case "RETEESTERNA":
                            // The external-network block is expanded only when that network is
                            // active.
                            if (CTA.ReteEsterna.EAttiva)
                                buffer.Append(ComponiBlocco("RETEESTERNA"));
                            break;
                        // Same structure as TIPOTERMINALEAI, but read from the external network.
                        case "TIPOTERMINALEPE":

                            var terminaliEsterni = "La rete a protezione esterna è realizzata con l'installazione di ";
                            // Only IdranteEsternoSoprasuolo gives the above-ground text; every
                            // other type is printed as below-ground hydrants.
                            if (CTA.ReteEsterna.TipoTerminale == EnumTipoTerminale.IdranteEsternoSoprasuolo)
                                terminaliEsterni += "idranti a colonna, soprasuolo. ";
                            else
                                terminaliEsterni += "idranti sottosuolo. ";
                            terminaliEsterni += "Il livello previsto per il progetto della rete è ";

                            switch (CTA.ReteEsterna.LivelloRischio)
                            {
                                case EnumLivelloRischioIdranti.I:
                                    terminaliEsterni += " Livello I secondo la UNI10779.";
                                    break;
                                case EnumLivelloRischioIdranti.II:
                                    terminaliEsterni += " Livello II secondo la UNI10779.";
                                    break;
                                case EnumLivelloRischioIdranti.III:
                                    terminaliEsterni += " Livello III secondo la UNI10779.";
                                    break;
                            }

                            terminaliEsterni += "\\par ";
                            terminaliEsterni +=
                                $"Per ciascun terminale è garantita una pressione di erogazione minima di almeno {CTA.ReteEsterna.PressioneMinima} bar ed una portata non inferiore a {CTA.ReteEsterna.PortataMinima} l/min.";

                            buffer.Append(terminaliEsterni);
                            break;
                        case "RETESPRINKLER":

                            // The sprinkler block is expanded only when the sprinkler network is
                            // active.
                            if (CTA.ReteSprinkler.EAttiva)
                            {
                                buffer.Append(ComponiBlocco("RETESPRINKLER"));
                            }

                            break;
                        case "LIVELLOPERICOLO":

                            var tr = string.Empty;

                            // The hazard class is interpolated with its default ToString, so an
                            // enum value prints under its member name.
                            tr =
                                $"La rete sprinkler è progettata considerando una classe di pericolo pari a {CTA.ReteSprinkler.LivelloPericolosita}.\\par ";
                            // N1 and N2 fix the decimals and add group separators under the
                            // current culture: an area of 1234.5 prints as "1,234.5" in an English
                            // culture, and a pressure of 0.5 prints as "0.50".
                            tr +=
                                $"Le aree di calcolo considerate in fase di progetto sono di almeno {CTA.ReteSprinkler.DimensioneAreaCalcolo:N1} m² e per ciascun terminale si considera una pressione di erogazione minima non inferiore a {CTA.ReteSprinkler.PressioneMinima:N2} bar con una densità di scarica di almeno {CTA.ReteSprinkler.DensitaScaricaMinima:N2} mm/min.";

                            buffer.Append(tr);
                            break;

                        case "TIPOALIMENTAZIONE":
                            var act = string.Empty;

                            // Picks one opening sentence per supply type; when the type matches
                            // none of the branches, act stays empty and only the duration sentence
                            // is printed.
                            if (CTA.Alimentazione.TipoAlimentazione == EnumTipoAlimentazione.Acquedotto)
                            {
                                act =
                                    $"L'impianto antincendio è alimentato attraverso un collegamento alla condotta dell'acquedotto cittadino.\\par ";
                            }
                            else if (CTA.Alimentazione.TipoAlimentazione == EnumTipoAlimentazione.GruppoPressurizzazione)
                            {
                                act = $"L'impianto antincendio è alimentato da un gruppo di pressurizzazione.\\par ";
                            }
                            else if (CTA.Alimentazione.TipoAlimentazione == EnumTipoAlimentazione.SerbatoioGravita)
                            {
                                act = $"L'impianto antincendio è alimentato da un serbatoio a gravità.\\par ";
                            }
                            else if (CTA.Alimentazione.TipoAlimentazione == EnumTipoAlimentazione.SerbatoioGravita)
                            {
                                act = $"L'impianto antincendio è alimentato da un serbatoio a gravità.\\par ";
                            }
                            else if (CTA.Alimentazione.TipoAlimentazione == EnumTipoAlimentazione.SerbatorioPressione)
                            {
                                act = $"L'impianto antincendio è alimentato da un serbatoio a pressione.\\par ";
                            }
                            else if (CTA.Alimentazione.TipoAlimentazione == EnumTipoAlimentazione.SorgenteInesauribile)
                            {
                                act = $"L'impianto antincendio è alimentato da una sorgente inesauribile.\\par ";
                            }

                            // The duration sentence is appended whatever the supply type, and it
                            // ends with an RTF paragraph break inserted through the interpolated
                            // literal.
                            act +=
                                $"La durata dell'alimentazione è garantita per {CTA.Alimentazione.DurataInMinuti} min {"\\par "}";
                            buffer.Append(act);
                            break;
                        case "BMAT_AI":
                            buffer.Append(ComponiBlocco("BMAT_AI"));
                            break;
                        case "BTUB_AI":
                            buffer.Append(ComponiBlocco("BTUB_AI"));
                            break;
                        case "RTF_AI":
                            // Free-text supply notes are appended as stored, so any RTF they
                            // contain passes through unchanged.
                            buffer.Append(CTA.Alimentazione.NoteDescrittive);
                            break;
                        case "MAT_AI":
                            // Table of equipment entries whose material is classed as APPARECCHIO;
                            // nothing is printed when no such material exists.
                            StampaTabellaApperecchiAntincendio(buffer, TipoImpiegoMateriale.APPARECCHIO);
                            break;
                        case "TUBAZIONI_AI":
                            // Pipe table, with lengths in place of quantities.
                            StampaTabellaTubazioni(buffer, TipoImpiegoMateriale.TUBAZIONE);
                            break;
                        case "TEXTGAS":
                            // The gas-detection text block is expanded only when the gas section
                            // is enabled.
                            if (CTA.AttivaSezioneRivelatoriGas)
                                buffer.Append(ComponiBlocco("TEXTGAS"));
                            break;
                        case "MAT_GAS":
                            // Reuses the equipment table layout, filtered to gas detectors.
                            StampaTabellaApperecchiAntincendio(buffer, TipoImpiegoMateriale.RIVELATORI_GAS);
                            break;
                        case "CARCENTGAS":
                            // The introductory sentence is printed only together with a non-empty
                            // description of the gas control unit.
                            if (!string.IsNullOrEmpty(CTA.RivelazioneGas.CaratteristicheCentralinaGas))
                                buffer.Append("Di seguito vengono riportate le carattaristiche tecniche della centralina del gas: " +
                                              CTA.RivelazioneGas.CaratteristicheCentralinaGas);
                            break;
                        case "LISTAGAS":

                            // One bullet line per detected gas: gases "A" and "B" give " - A;\par
                            // - B;\par " followed by the closing \par.
                            foreach (var eGR in CTA.RivelazioneGas.GasRivelati)
                            {
                                // Only a description exactly equal to "Altro" is skipped; its free
                                // text comes out through LISTAGASALTRO.
                                if (eGR.Descrizione != "Altro")
                                {
                                    var s = " - " + eGR.Descrizione + ";\\par ";
                                    buffer.Append(s);
                                }
                            }

                            // The closing paragraph break is written even when the list is empty.
                            buffer.Append("\\par ");
                            break;
                        case "LISTAGASALTRO":
                            allowEmptyString = true;
                            // Prints the free-text name of the "other" gas.
                            buffer.Append(CTA.RivelazioneGas.AltroGasRivelato);
                            break;

                        case "ZONEGAS":
                            // For each zone a line with name and description, then one tabbed line
                            // per room with its height in N2: zone "Z", description "D" and room
                            // "R" at 2.7 give " - Z: D; \par  locali controllati: \tab  R (altezza
                            // 2.70 m); \par ".
                            foreach (var z in CTA.RivelazioneGas.Zone)
                            {
                                var ss = " - " + z.Nome + ": " + z.Descrizione + "; \\par  locali controllati: ";

                                foreach (var l in z.Locali)
                                {
                                    ss += "\\tab  " + l.Nome + " (altezza " + l.Altezza.ToString("N2") + " m); \\par ";
                                }

                                buffer.Append(ss);
                            }
                            break;
                        case "RTF_GAS":
                            // The gas system description is printed with an introductory sentence,
                            // and only when it is non-empty.
                            if (!string.IsNullOrEmpty(CTA.RivelazioneGas.NoteDescrittive))
                                buffer.Append("Di seguito viene riportata la descrizione dell'impianto di rivelazione gas: " +
                                              CTA.RivelazioneGas.NoteDescrittive);
                            break;
                        case "LOCALINONSORVGAS":
                            // The flag always produces one of two fixed sentences, so this
                            // placeholder is never empty.
                            if (CTA.RivelazioneGas.PresenzaLocaliNonSorvegliati)
                                buffer.Append("Sono presenti locali non sorvegliati");
                            else
                                buffer.Append("Non sono presenti locali non sorvegliati");
                            break;
                        case "TEXTFUMI":
                            // The smoke and heat text block is expanded only when that section is
                            // enabled.
                            if (CTA.AttivaSezioneRivelatoriFumoECalore)
                                buffer.Append(ComponiBlocco("TEXTFUMI"));
                            break;
                        case "MAT_FUMICALORE":
                            // Reuses the equipment table layout, filtered to smoke detectors.
                            StampaTabellaApperecchiAntincendio(buffer, TipoImpiegoMateriale.RIVELATORI_FUMO);
                            break;
                        case "INSTCENTRALE":

                            // Prints the control-panel characteristics with an introduction, only
                            // when present; RTF_FUMICALORE prints the same field without it.
                            if (!string.IsNullOrEmpty(CTA.RivelazioneFumoECalore.CaratteristicheCentraleControllo))
                                buffer.Append("Di seguito vengono riportate le carattaristiche della centrale di controllo: " +
                                              CTA.RivelazioneFumoECalore.CaratteristicheCentraleControllo);

                            break;

                        case "TIPOCENTRALE":
                            // Only Analogica maps to "analogico"; every other panel type prints
                            // "digitale".
                            if (CTA.RivelazioneFumoECalore.TipoCentrale == EnumTipoCentrale.Analogica)
                                buffer.Append("analogico");
                            else
                                buffer.Append("digitale");
                            break;
                        case "TIPOCOLLAPP":
                            buffer.Append(CTA.RivelazioneFumoECalore.TipoCollegamentoElementi);
                            break;
                        case "ELEMICOLLCENTRALE":

                            // The heading is placed in s4 and emitted with the first listed
                            // element, after which s4 is cleared. If every element is skipped, the
                            // heading is never written.
                            if (CTA.RivelazioneFumoECalore.ElementiCollegatiAllaCentrale.Count > 0)
                            {
                                var s4 = "Gli elementi collegati sono:\\par ";
                                foreach (var e in CTA.RivelazioneFumoECalore.ElementiCollegatiAllaCentrale)
                                {
                                    // The match is case-sensitive and on a substring, unlike the
                                    // exact match used for gases: any description containing
                                    // "Altro" is skipped.
                                    if (!e.Descrizione.Contains("Altro"))
                                    {
                                        s4 += " - " + e.Descrizione + ";\\par ";
                                        buffer.Append(s4);
                                        s4 = string.Empty;
                                    }
                                }
                            }

                            // The trailing paragraph break is written even when there are no
                            // connected elements.
                            buffer.Append("\\par ");
                            break;

                        case "ELEMICOLLCENTRALEALTRO":
                            // The free-text list of other connected elements is printed only when
                            // non-empty.
                            if (!string.IsNullOrEmpty(CTA.RivelazioneFumoECalore.AltroElementi))
                                buffer.Append("altri elementi collegati sono:" + CTA.RivelazioneFumoECalore
                                    .AltroElementi);

                            break;
                        case "ZONE":
                            // The heading sits in s5 and is prefixed to the first zone only. With
                            // no zones nothing at all is printed.
                            var s5 = "Nell'edificio si possono identificare le zone di seguito elencate:\\par ";

                            foreach (var z in CTA.RivelazioneFumoECalore.Zone)
                            {
                                var ss = s5 + " - " + z.Nome + ": " + z.Descrizione + "; \\par  locali controllati: ";

                                foreach (var l in z.Locali)
                                {
                                    // Rooms use the same tabbed line and two-decimal height format
                                    // as ZONEGAS.
                                    ss += "\\tab  " + l.Nome + " (altezza " + l.Altezza.ToString("N2") + " m); \\par ";
                                }

                                buffer.Append(ss);

                                // Clearing s5 makes the second and later zones start directly with
                                // their bullet.
                                s5 = string.Empty;
                            }

                            break;
                        case "TABRIVELATORICALORE":

                            // The heat detector table is built only when at least one detector is
                            // a RivelatoreCalore.
                            if (CTA.RivelazioneFumoECalore.Rivelatori.Find((Rivelatore x) =>
                                    x is RivelatoreCalore) != null)
                                ComponiTabellaRivelatoriCalore(buffer);

                            break;
                        case "TABRIVELATORIFUMO":

                            // The smoke detector table is built only when at least one detector is
                            // a RivelatoreFumo.
                            if (CTA.RivelazioneFumoECalore.Rivelatori.Find((Rivelatore x) =>
                                    x is RivelatoreFumo) != null)
                                ComponiTabellaRivelatoriFumo(buffer);
                            addcr = false;
                            break;
                        case "RTF_FUMICALORE":
                            // Same field as INSTCENTRALE, but printed bare and even when empty.
                            buffer.Append(CTA.RivelazioneFumoECalore.CaratteristicheCentraleControllo);
                            break;

                        case "ALIMENRF":
                            // The power-supply characteristics are printed with an introduction,
                            // only when non-empty.
                            if (!string.IsNullOrEmpty(CTA.RivelazioneFumoECalore.CaratteristicaAlimentazione))
                                buffer.Append("Di seguito vengono riportate le carattaristiche dell'alimentazione: " +
                                              CTA.RivelazioneFumoECalore.CaratteristicaAlimentazione);
                            break;
                        case "POSCENTRALLARME":
                            // The alarm panel position is printed with an introduction, only when
                            // non-empty.
                            if (!string.IsNullOrEmpty(CTA.RivelazioneFumoECalore.PosizionamentoCentraleAllarme))
                                buffer.Append("La posizione della centrale di allarme è: " +
                                              CTA.RivelazioneFumoECalore.PosizionamentoCentraleAllarme);
                            break;
                        case "CONDSORVEGLIATE":
                            // One of two fixed sentences, chosen by the flag, so this placeholder
                            // is never empty.
                            if (CTA.RivelazioneFumoECalore.CondotteSorvegliate)
                                buffer.Append("Le condotte sono sorvegliate");
                            else
                                buffer.Append("Le condotte non sono sorvegliate");
                            break;

                        // These names are listed explicitly but are handled exactly like the
                        // default branch.
                        case "TIP_EDIFICIO":
                        case "TIPO_DICH":
                        case "ATTIVITAANTINCENDIO":
                        case "DATA_COSTR":
                        case "NORME_01":
                        case "PROV_01":
                        case "CONTROLLI_LIST":
                            // The out argument replaces the local buffer with the one filled by
                            // the base. The base's boolean result is not used, so addcr keeps the
                            // value set above.
                            base.SetVariable(variable, out buffer);
                            break;

                        case "TXT_PROVAGG":
                            // Both names expand the template block of the same name.
                            buffer.Append(ComponiBlocco(variable));
                            break;
                        case "NORME_RTF":
                            buffer.Append(ComponiBlocco(variable));
                            break;

                        default:
                            // Any placeholder not listed above goes to the base manager, which
                            // fills buffer through the out parameter.
                            base.SetVariable(variable, out buffer);
                            break;
                    }
                }
            }
            catch
            {
            }


            // Returns true only after DGEN_IMPIANTO. Text for every placeholder is passed back
            // through buffer, not through this value.
            return addcr;
        }

        /// <summary>
        /// Writes a seven-column materials table for one usage type. Rows come from the references
        /// of every used material, filtered on the type of the material each reference points to.
        /// </summary>
        private void StampaTabellaApperecchiAntincendio(StringBuilder buffer, TipoImpiegoMateriale tipoImpiego)
        {
            var materialiUtilizzati = this.certificazioneImpianto.MaterialiUtilizzati;
            // The table is written only when some used material has the requested type. Otherwise
            // the buffer is left untouched, with no caption or heading.
            if (materialiUtilizzati.Find((MaterialePratica item) => item.TipoImpiegoMateriale == tipoImpiego) is not null)
            {
                var caption = "Elenco dei materiali e dei componenti";
                // The pipe-separated headers, the seven widths and total = 7 must stay in step; a
                // column added in one place only leaves them misaligned.
                var textHeaders = "Descrizione|Ubicazione|Diametro|Q.ta|Posa|Marca|Modello";
                // The seven widths add up to 9286.
                var widths = new[] { 2155, 1366, 1010, 1061, 752, 1542, 1400 };
                var total = 7;
                // The table start and caption are written into buffer here; the returned object is
                // then reused to emit each row.
                var prt = ComponiTabellaCaratteristicheTecniche(buffer, caption, textHeaders, widths, total);
                foreach (var item in materialiUtilizzati)
                {
                    // Filtering uses the reference's own material type, so a material of another
                    // type can still contribute rows when its references point to matching
                    // materials.
                    var rif = item.GetRiferimentiAlMateriale()
                        .FindAll(
                            (RiferimentoMaterialePratica x) =>
                                x.Materiale.TipoImpiegoMateriale == tipoImpiego);
                    foreach (var r in rif)
                    {
                        // Sets one row's cells in header order, and the following Append writes
                        // the object's string form into the buffer, once per reference.
                        var aSto = prt.CellsText(r.Descrizione, r.Ubicazione, r.DiametroTxtUM, r.QuantitaTxt,
                            r.TipoPosa, r.Marca, r.Modello);
                        buffer.Append(prt);
                    }
                }

                // The RTF control words \pard, \s0 and \ql reset paragraph formatting to style 0
                // and left alignment, so the text after the table does not inherit the table's
                // formatting.
                var sto1 = buffer.Append("\\pard\\s0\\ql ");
            }
        }

        /// <summary>
        /// Same structure and widths as the equipment table, but with the caption for pipes and a
        /// length column in metres in place of quantity.
        /// </summary>
        private void StampaTabellaTubazioni(StringBuilder buffer, TipoImpiegoMateriale tipoImpiego)
        {
            var materialiUtilizzati = this.certificazioneImpianto.MaterialiUtilizzati;
            if (materialiUtilizzati.Find((MaterialePratica item) => item.TipoImpiegoMateriale == tipoImpiego) is not null)
            {
                var caption = "Elenco delle tubazioni";
                var textHeaders = "Descrizione|Ubicazione|Diametro|Lung (m)|Posa|Marca|Modello";
                var widths = new[] { 2155, 1366, 1010, 1061, 752, 1542, 1400 };
                var total = 7;
                var prt = ComponiTabellaCaratteristicheTecniche(buffer, caption, textHeaders, widths, total);
                foreach (var item in materialiUtilizzati)
                {
                    var rif = item.GetRiferimentiAlMateriale()
                        .FindAll(
                            (RiferimentoMaterialePratica x) =>
                                x.Materiale.TipoImpiegoMateriale == tipoImpiego);
                    foreach (var r in rif)
                    {
                        prt.CellsText(r.Descrizione, r.Ubicazione, r.DiametroTxtUM,
                            $"{r.Lunghezza:N2} m",
                            r.TipoPosa, r.Marca, r.Modello);
                        buffer.Append(prt);
                    }
                }

                var sto1 = buffer.Append("\\pard\\s0\\ql ");
            }
        }

        /// <summary>
        /// Describes every heat detector in a ten-column table and prints it into the buffer. The
        /// column definitions pair a caption with the name of the value to show, and the data
        /// source holds the heat detectors only.
        /// </summary>
        private void ComponiTabellaRivelatoriCalore(StringBuilder buffer)
        {
            // Prints the caption but no legend, and allows switching to landscape, checked at the
            // start of the table but not at its end.
            PrintingTableBase printingTable = new()
            {
                Caption = "Caratteristiche rivelatori di calore",
                PrintingTableConfiguration = new()
                {
                    PrintLegend = false,
                    PrintCaption = true,
                    SwitchToLandscapeEnabled = true,
                    CheckStartLandscape = true,
                    CheckEndLandscape = false,
                    PositionTabulationDescriptionInLegend = 4500
                }
            };

            // Columns print in the order they are added. FieldName values are plain strings, so
            // the compiler does not check them against the detector types.
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 2000,
                    Caption = "Nome",
                    Description = "Nome rivelatore",
                    FieldName = "NomeRivelatore",
                    PrintTotalValue = true,
                    AppearanceCell = PrintingAppearance.LeftAligned
                });

            // This column sets no Width, so it takes the table's default.
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Caption = "Tipologia rivelatore",
                    Description = "Tipologia rivelatore",
                    FieldName = "TipologiaRivelatore",
                    PrintTotalValue = true,
                    AppearanceCell = PrintingAppearance.RightAligned
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Massima area sorvegliata (m²)",
                    Description = "Massima area sorvegliata (m²)",
                    FieldName = "AreaSorvegliataRivelatoriCalore",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Raggio di copertura (m)",
                    Description = "Raggio di copertura (m)",
                    FieldName = "RaggioCoperturaRivelatoriCalore",
                });

            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Distanza minima dalle pareti (m)",
                    Description = "Distanza minima dalle pareti (m)",
                    FieldName = "DistanzaMinimaPareti",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Distanza massima dalle pareti (m)",
                    Description = "Distanza massima dalle pareti (m)",
                    FieldName = "DistanzaMassimaPareti",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Distanza da travi (m)",
                    Description = "Distanza da travi (m)",
                    FieldName = "DistanzaTravi",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Punti di segnalazione manuale",
                    Description = "Punti di segnalazione manuale",
                    FieldName = "PuntiSegnalazioneMauale",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Quota fissaggio (m)",
                    Description = "Quota fissaggio (m)",
                    FieldName = "QuotaFissaggio",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Distanza dal punto di segnalazione (m)",
                    Description = "Distanza dal punto di segnalazione (m)",
                    FieldName = "DistanzaPuntoDiSegnalazione",
                });


            // Keeps only the RivelatoreCalore items, in their original order, as a List of object;
            // the caller's Find ensures this list is not empty.
            printingTable.DataSource =
                (CTA.RivelazioneFumoECalore.Rivelatori.Cast<object>().Where(x => x is RivelatoreCalore)).ToList();

            // Writes the finished table into the same buffer that SetVariable returns.
            printingTable.Print(buffer);
        }

        /// <summary>
        /// Smoke detector counterpart of the heat table. It has eleven columns, including one for
        /// the point smoke detector type, and different widths.
        /// </summary>
        private void ComponiTabellaRivelatoriFumo(StringBuilder buffer)
        {
            // Same settings as the heat table, except that CheckEndLandscape is not set and keeps
            // its default.
            PrintingTableBase printingTable = new()
            {
                Caption = "Caratteristiche rivelatori di fumo",
                PrintingTableConfiguration = new()
                {
                    PrintLegend = false,
                    PrintCaption = true,
                    SwitchToLandscapeEnabled = true,
                    CheckStartLandscape = true,
                    PositionTabulationDescriptionInLegend = 4500
                }
            };

            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Nome",
                    Description = "Nome rivelatore",
                    FieldName = "NomeRivelatore",
                    AppearanceCell = PrintingAppearance.LeftAligned
                });

            // Unlike the heat table, the type column has an explicit width of 2000.
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Caption = "Tipologia rivelatore",
                    Description = "Tipologia rivelatore",
                    FieldName = "TipologiaRivelatore",
                    Width = 2000,
                    AppearanceCell = PrintingAppearance.RightAligned
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 2000,
                    Caption = "Area sorvegliata (m²)",
                    Description = "Area sorvegliata (m²)",
                    FieldName = "AreaSorvegliataRivelatoriFumo",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1500,
                    Caption = "Raggio di copertura (m)",
                    Description = "Raggio di copertura (m)",
                    FieldName = "RaggioCoperturaRivelatoriFumo",
                });

            // A column found only in the smoke table, for the point smoke detector type.
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 2000,
                    Caption = "Tipologia rivelatori di fumo puntiformi",
                    Description = "Tipologia rivelatori di fumo puntiformi",
                    FieldName = "TipologiaRivelatoriFumoPuntiformi",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Distanza minima dalle pareti (m)",
                    Description = "Distanza minima dalle pareti (m)",
                    FieldName = "DistanzaMinimaPareti",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Distanza massima dalle pareti (m)",
                    Description = "Distanza massima dalle pareti (m)",
                    FieldName = "DistanzaMassimaPareti",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Distanza da travi (m)",
                    Description = "Distanza da travi (m)",
                    FieldName = "DistanzaTravi",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Punti di segnalazione manuale",
                    Description = "Punti di segnalazione manuale",
                    FieldName = "PuntiSegnalazioneMauale",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Quota fissaggio (m)",
                    Description = "Quota fissaggio (m)",
                    FieldName = "QuotaFissaggio",
                });
            printingTable
                .Columns.Add(new PrintingColumn()
                {
                    Width = 1000,
                    Caption = "Distanza dal punto di segnalazione (m)",
                    Description = "Distanza dal punto di segnalazione (m)",
                    FieldName = "DistanzaPuntoDiSegnalazione",
                });

            // Keeps only the RivelatoreFumo items, in list order; the caller's Find guarantees at
            // least one.
            printingTable.DataSource =
                (CTA.RivelazioneFumoECalore.Rivelatori.Cast<object>().Where(x => x is RivelatoreFumo)).ToList();

            // Appends the smoke detector table to the buffer passed in from SetVariable.
            printingTable.Print(buffer);
        }
    }
}
