/*
 * Turns template placeholder names into RTF text for an electrical installation certificate, one
 * name per SetVariable call. Values come from the certification, from its electrical
 * characteristics through CTE, and from the document's technician, owner, client, building and
 * company records. Block cases hand the name to ComponiBlocco. Most table cases filter certified
 * materials by use type and pass them to private builders that write spacing, a header from
 * ComponiTabellaCaratteristicheTecniche, one reused row per item and a paragraph reset. Four list
 * fields carry filtered switch and fuse lists from a CDINT_ placeholder to the CD_ placeholder
 * that prints their table, so both must be resolved, in that order, on one instance.
 */
#region Using directives

using Solrozo.Stampa;
using Solrozo.Stampa.RTF;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Common.Elettrico.EnumsElettrico;
using Praticus.Common.Enums;
using Praticus.Common.RelazioneTipologica;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

#endregion

namespace Praticus.RTF.Elettrico
{
    /// <summary>
    /// Resolves the placeholders of the electrical conformity report. Names it does not handle fall
    /// through to the base manager, and the material tables are built from
    /// ElencoMaterialiInApparecchiCertificati grouped by TipoImpiegoMateriale.
    /// </summary>
    public class RTFManagerCaratteristicheTecnicheElettrico : RTFManagerImpianto
    {
        #region Fields

        /// <summary>
        /// Residual-current switch list, written by the CDINT_DIFF case and read by CD_04. It is
        /// null until CDINT_DIFF has run on this instance. Each run replaces it, so CD_04 prints
        /// whatever the most recent CDINT_DIFF stored.
        /// </summary>
        private List<RiferimentoMaterialeUM> differenziali;

        /// <summary>
        /// Circuit-breaker list, written by CDINT_MAG and read by CD_06. Like the other three list
        /// fields, it persists between SetVariable calls because it lives on the instance, not on
        /// the call.
        /// </summary>
        private List<RiferimentoMaterialeUM> magnetotermici;

        /// <summary>
        /// Fuse list, written by CDINT_FUS and read by CD_08. It stays null if the template never
        /// contains CDINT_FUS.
        /// </summary>
        private List<RiferimentoMaterialeUM> fusibili;

        /// <summary>
        /// Combined breaker and residual-current list, written by CDINT_MAGDIFF and read by CD_10.
        /// </summary>
        private List<RiferimentoMaterialeUM> magnetotermiciDifferenziali;

        #endregion

        #region Constructors

        /// <summary>
        /// All three arguments go straight to the base manager, and no state of its own is set. The
        /// four list fields therefore start null and are only filled while placeholders are
        /// resolved.
        /// </summary>
        public RTFManagerCaratteristicheTecnicheElettrico(DocManager docManager, DatoConfiguratore datoConfiguratore, StampaDocumento stampaDocumento)
            : base(docManager, datoConfiguratore, stampaDocumento)
        {
            
        }

        #endregion

        #region Private metodi

        /// <summary>
        /// Every read re-evaluates the cast, and nothing is cached. When CaratteristicheTecniche is
        /// not of the electrical type, the as cast yields null. Any case that then dereferences CTE
        /// throws a NullReferenceException, which SetVariable's catch absorbs, so such placeholders
        /// print blank.
        /// </summary>
        private CaratteristicheTecnicheElettrico CTE
        {
            get
            {
                return certificazioneImpianto.CaratteristicheTecniche as CaratteristicheTecnicheElettrico;
            }
        }

        /// <summary>
        /// Appends the text for one placeholder to a new buffer. The name is compared upper-cased,
        /// so a lookup is case-insensitive. The return value is true only for DGEN_IMPIANTO, and
        /// false when there is no stampaDocumento.
        /// </summary>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            // A fresh buffer is created before any check, so the caller receives a non-null, empty
            // builder even on the early return below.
            buffer = new StringBuilder(); 

            // Upper-casing happens before the switch, so every case label must be written in upper
            // case.
            variable = variable.ToUpper();

            // Stays false for every path except DGEN_IMPIANTO, including names handed on to the
            // base manager, whose own return value is not used.
            bool hasRif = false;

            // Without a print document nothing is written and the buffer stays empty.
            if (stampaDocumento == null) return hasRif;

            // Passed as the out argument that GetInputFromName requires. Both lookups in a combo
            // case write to it, and the second lookup overwrites the first.
            string nomeCampo = string.Empty;

            // Empty values are still accepted as a valid substitution, so a missing field prints
            // blank instead of leaving the placeholder.
            allowEmptyString = true;

            // Set on every call that has a print document, before any case runs, and not reset in
            // this method, so it remains true after the call returns.
            this.IsComposizioneChiamata = true;

            // Any exception raised while composing, such as a null Tecnico or Committente, is
            // swallowed. The buffer keeps whatever was appended before the failure.
            try
            {
                // Each case appends to the same buffer and then breaks, so one call writes the
                // text of exactly one placeholder. A name that matches no label reaches the
                // default branch.
                switch (variable)
                {
                    // Pagine 4 - 5
                    case "NR_PROTOCOLLO":
                        // StringBuilder.Append with a null value adds nothing. So here and in the
                        // many single-value cases below, an unset property prints as blank rather
                        // than failing.
                        buffer.Append(this.certificazioneImpianto.NumeroProtocollo);
                        break;
                    // The "/" in the custom format is the culture's date separator, so the output
                    // follows the current culture. Day and month are zero-padded to two digits,
                    // and the year has four digits.
                    case "DATA_PROTOCOLLO":
                        // With no protocol date the placeholder prints empty.
                        if (this.certificazioneImpianto.DataProtocollo.HasValue)
                            buffer.Append(this.certificazioneImpianto.DataProtocollo.Value.ToString("dd/MM/yyyy"));
                        else
                            buffer.Append(string.Empty);
                        break;

                    // Definizione layout relazione
                    case "DGEN_IMPIANTO":
                        // This is the only case that sets the return value to true; the note text
                        // itself is appended like any other value.
                        buffer.Append(this.certificazioneImpianto.DatiGenerali.Note);
                        hasRif = true;
                        break;
                    // These placeholders all expand to an RTF block of the same name.
                    case "TXT_TECINT":
                    // The name passed to ComponiBlocco is the upper-cased variable, so the blocks
                    // behind these eight labels are looked up by their upper-case names.
                    case "TITOLARE_FP":
                    case "TITRT_FP":
                    case "TECINT_FP":
                    case "PROF_FP":
                    case "RESPTEC_FP":
                    case "TXT_RESPTEC":
                    case "BRTF_SCAR":
                        buffer.Append(this.ComponiBlocco(variable));
                        break;

                    // Professionista
                    case "PRO_ALBO":
                        // Technician fields are read from documento.Tecnico and appended verbatim,
                        // with no formatting or trimming.
                        buffer.Append(this.documento.Tecnico.Albo);
                        break;
                    case "PRO_QUALIFICA":
                        buffer.Append(this.documento.Tecnico.Qualifica);
                        break;
                    case "PRO_NRISCRIZIONE":
                        buffer.Append(this.documento.Tecnico.NumeroIscrizione);
                        break;
                    case "PRO_PV_ALBO":
                        buffer.Append(this.documento.Tecnico.ProvinciaAlbo);
                        break;
                    case "PRO_RAGIONESOCIALE":
                        buffer.Append(this.documento.Tecnico.RagioneSociale);
                        break;
                    case "PRO_NOME":
                        buffer.Append(this.documento.Tecnico.Nome);
                        break;
                    case "PRO_COGNOME":
                        buffer.Append(this.documento.Tecnico.Cognome);
                        break;
                    case "PRO_CAP":
                        buffer.Append(this.documento.Tecnico.CAP);
                        break;
                    case "PRO_PROVINCIA":
                        buffer.Append(this.documento.Tecnico.Provincia);
                        break;
                    case "PRO_COMUNE":
                        buffer.Append(this.documento.Tecnico.Comune);
                        break;
                    case "PRO_CODICEFISCALE":
                        buffer.Append(this.documento.Tecnico.CodiceFiscale);
                        break;
                    case "PRO_PARTITAIVA":
                        buffer.Append(this.documento.Tecnico.PartitaIva);
                        break;
                    case "PRO_TELEFONO":
                        buffer.Append(this.documento.Tecnico.Telefono);
                        break;
                    case "PRO_FAX":
                        buffer.Append(this.documento.Tecnico.Fax);
                        break;
                    case "PRO_CELLULARE":
                        buffer.Append(this.documento.Tecnico.TelefonoPortatile);
                        break;
                    case "PRO_EMAIL":
                        buffer.Append(this.documento.Tecnico.Email);
                        break;
                    case "PRO_INDIRIZZO":
                        buffer.Append(this.documento.Tecnico.Indirizzo);
                        // The street number is added only when present, for example "Via Roma, N°
                        // 5".
                        if (!string.IsNullOrEmpty(this.documento.Tecnico.NumeriCivico))
                            buffer.Append(", N° " + this.documento.Tecnico.NumeriCivico);
                        break;

                    // Proprietario
                    case "PROP_NOME":
                        // Owner fields are read from documento.Proprietario. PROP_PIANO and
                        // PROP_INTERNO print the floor and interior alone, without the labels that
                        // PROP_INDIRIZZO adds.
                        buffer.Append(this.documento.Proprietario.Nome);
                        break;
                    case "PROP_COGNOME":
                        buffer.Append(this.documento.Proprietario.Cognome);
                        break;
                    case "PROP_INDIRIZZO_SEMPLICE":
                        buffer.Append(this.documento.Proprietario.Indirizzo);
                        break;
                    // This appends only the parts that are filled in, for example "Via Roma, N° 5,
                    // piano 2, interno 3". PROP_INDIRIZZO_SEMPLICE gives the street alone.
                    case "PROP_INDIRIZZO":
                        buffer.Append(this.documento.Proprietario.Indirizzo);
                        if (!string.IsNullOrEmpty(this.documento.Proprietario.NumeriCivico))
                            buffer.Append(", N° " + this.documento.Proprietario.NumeriCivico);
                        if (!string.IsNullOrEmpty(this.documento.Proprietario.Piano))
                            buffer.Append(", piano " + this.documento.Proprietario.Piano);
                        if (!string.IsNullOrEmpty(this.documento.Proprietario.Interno))
                            buffer.Append(", interno " + this.documento.Proprietario.Interno);
                        break;
                    case "PROP_CAP":
                        buffer.Append(this.documento.Proprietario.CAP);
                        break;
                    case "PROP_PROVINCIA":
                        buffer.Append(this.documento.Proprietario.Provincia);
                        break;
                    case "PROP_COMUNE":
                        buffer.Append(this.documento.Proprietario.Comune);
                        break;
                    case "PROP_CODICEFISCALE":
                        buffer.Append(this.documento.Proprietario.CodiceFiscale);
                        break;
                    case "PROP_PARTITAIVA":
                        buffer.Append(this.documento.Proprietario.PartitaIva);
                        break;
                    case "PROP_TELEFONO":
                        buffer.Append(this.documento.Proprietario.Telefono);
                        break;
                    case "PROP_FAX":
                        buffer.Append(this.documento.Proprietario.Fax);
                        break;
                    case "PROP_EMAIL":
                        buffer.Append(this.documento.Proprietario.Email);
                        break;
                    case "PROP_CELLULARE":
                        buffer.Append(this.documento.Proprietario.TelefonoPortatile);
                        break;
                    case "PROP_PIANO":
                        buffer.Append(this.documento.Proprietario.Piano);
                        break;
                    case "PROP_INTERNO":
                        buffer.Append(this.documento.Proprietario.Interno);
                        break;

                    // Committente
                    case "COMMNOME":
                        // Client fields come from documento.Committente. Only COMMCOGNOME depends
                        // on the client type. COMMNOME prints the name for every type.
                        buffer.Append(this.documento.Committente.Nome);
                        break;
                    case "COMMCOGNOME":
                        // The surname is printed only for a person; other client types leave it
                        // blank.
                        if (this.documento.Committente.TipoCommittente == TipoCommittente.PERSONA)
                            buffer.Append(this.documento.Committente.Cognome);
                        else
                            buffer.Append(string.Empty);
                        break;
                    // The parts are appended in a fixed order: street, number, floor, interior.
                    // For example, street "Via Roma", number "5" and interior "3" give "Via Roma,
                    // N° 5, int 3".
                    case "COMMINDIRIZZO":
                        buffer.Append(this.documento.Committente.Indirizzo);
                        if (!string.IsNullOrEmpty(this.documento.Committente.NumeriCivico))
                            buffer.Append(", N° " + this.documento.Committente.NumeriCivico);
                        if (!string.IsNullOrEmpty(this.documento.Committente.Piano))
                            buffer.Append(", piano " + this.documento.Committente.Piano);
                        // The committente uses the short "int" label, unlike the "interno" used
                        // for the owner and the building.
                        if (!string.IsNullOrEmpty(this.documento.Committente.Interno))
                            buffer.Append(", int " + this.documento.Committente.Interno);
                        break;
                    case "COMMCAP":
                        buffer.Append(this.documento.Committente.CAP);
                        break;
                    case "COMMPROVINCIA":
                        buffer.Append(this.documento.Committente.Provincia);
                        break;
                    case "COMMCOMUNE":
                        buffer.Append(this.documento.Committente.Comune);
                        break;
                    case "COMMCODICEFISCALE":
                        buffer.Append(this.documento.Committente.CodiceFiscale);
                        break;
                    case "COMMPARTITAIVA":
                        buffer.Append(this.documento.Committente.PartitaIva);
                        break;
                    case "COMMTELEFONO":
                        buffer.Append(this.documento.Committente.Telefono);
                        break;
                    case "COMMFAX":
                        buffer.Append(this.documento.Committente.Fax);
                        break;
                    case "COMMEMAIL":
                        buffer.Append(this.documento.Committente.Email);
                        break;

                    // Edificio
                    case "ED_DESCR_IMPIANTO":
                        // Building fields come from documento.Edificio, whose house number
                        // property is NumeroCivico, not NumeriCivico as on the other records.
                        buffer.Append(this.documento.Edificio.DescrizioneImpianto);
                        break;
                    case "ED_USOEDIFICIO":
                        buffer.Append(this.documento.Edificio.UsoEdificio);
                        break;
                    // Street and number only. ED_INDIRIZZO_COMPLETO below repeats these two steps
                    // and then adds floor and interior with the same labels as the owner's
                    // address.
                    case "ED_INDIRIZZO":
                        buffer.Append(this.documento.Edificio.Indirizzo);
                        if (!string.IsNullOrEmpty(this.documento.Edificio.NumeroCivico))
                            buffer.Append(", N° " + this.documento.Edificio.NumeroCivico);
                        break;
                    case "ED_INDIRIZZO_COMPLETO":
                        buffer.Append(this.documento.Edificio.Indirizzo);
                        if (!string.IsNullOrEmpty(this.documento.Edificio.NumeroCivico))
                            buffer.Append(", N° " + this.documento.Edificio.NumeroCivico);
                        if (!string.IsNullOrEmpty(this.documento.Edificio.Piano))
                            buffer.Append(", piano " + this.documento.Edificio.Piano);
                        if (!string.IsNullOrEmpty(this.documento.Edificio.Interno))
                            buffer.Append(", interno " + this.documento.Edificio.Interno);
                        break;
                    case "ED_CAP":
                        buffer.Append(this.documento.Edificio.CAP);
                        break;
                    case "ED_PROVINCIA":
                        buffer.Append(this.documento.Edificio.Provincia);
                        break;
                    case "ED_COMUNE":
                        buffer.Append(this.documento.Edificio.Comune);
                        break;
                    // ED_INT and ED_PIANO print the bare values without the ", interno" or ",
                    // piano" prefixes.
                    case "ED_INT":
                        buffer.Append(this.documento.Edificio.Interno);
                        break;
                    case "ED_PIANO":
                        buffer.Append(this.documento.Edificio.Piano);
                        break;

                    // Giro_Impresa
                    case "RUOLOTIT":
                        // Company and company-holder fields come from documento.Impresa and are
                        // appended verbatim.
                        buffer.Append(this.documento.Impresa.RuoloTitolare);
                        break;
                    case "NOMETIT":
                        buffer.Append(this.documento.Impresa.NomeTitolare);
                        break;
                    case "COGNOMETIT":
                        buffer.Append(this.documento.Impresa.CognomeTitolare);
                        break;
                    case "CODFISCTIT":
                        buffer.Append(this.documento.Impresa.CodiceFiscaleTitolare);
                        break;
                    // Both spellings of the placeholder are accepted, and they map to the same
                    // value.
                    case "R_SOCIALDTA":
                    case "R_SOCIALEDTA":
                        buffer.Append(this.documento.Impresa.RagioneSocialeDitta);
                        break;
                    // Both spellings are accepted here too. Unlike R_SOCIALEDTA above, the company
                    // name is printed only under the condition on the declaration-type combo.
                    case "R_SOCIALEDTA_P":
                    case "R_SOCIALDTA_P":
                        // The combo is looked up by the "Tipo_dich" name first, with "Dich_tipo2"
                        // as the fallback. The company name is printed only for the values "1" or
                        // "0".
                        var tipodich = (docManager.Documento.GetEventFactory().GetInputFromName("Tipo_dich", false, out nomeCampo)
                        as InputComboBox) ??
                        (docManager.Documento.GetEventFactory().GetInputFromName("Dich_tipo2", false, out nomeCampo)
                        as InputComboBox);

                        // The comparison is an exact string match. Any other value, including an
                        // empty one or a combo with no data element, leaves the placeholder blank.
                        // GetDataElement is called up to three times, once per test.
                        if (tipodich != null && tipodich.GetDataElement() != null &&
                            (tipodich.GetDataElement().Valore == "1" || tipodich.GetDataElement().Valore == "0"))
                        {
                            buffer.Append(this.documento.Impresa.RagioneSocialeDitta);
                        }
                        break;
                    // Prints a fixed label rather than data, under the same "1" or "0" condition
                    // as R_SOCIALEDTA_P. The label and the company name therefore appear or
                    // disappear together in the template.
                    case "IMPRESA":
                        // Unlike R_SOCIALEDTA_P, this case has no null check on the combo. When
                        // neither input exists the exception is caught and nothing is printed.
                        var posizionale = (docManager.Documento.GetEventFactory().GetInputFromName("Tipo_dich", false, out nomeCampo)
                        as InputComboBox) ??
                        (docManager.Documento.GetEventFactory().GetInputFromName("Dich_tipo2", false, out nomeCampo)
                        as InputComboBox);
                        // When both lookups return null, posizionale is null and this first
                        // dereference throws, so the label is not printed.
                        if (posizionale.GetDataElement() != null && (posizionale.GetDataElement().Valore == "1" ||
                            posizionale.GetDataElement().Valore == "0"))
                        {
                            buffer.Append("Impresa:");
                        }
                        break;
                    // The remaining company cases each append one field. TELEFONODTA reads
                    // Telefono and TEL_PORTATILE reads TelefonoPortatile, which carry no Ditta
                    // suffix.
                    case "SETTORE":
                        buffer.Append(this.documento.Impresa.Settore);
                        break;
                    case "INDIRIZZODTA":
                        buffer.Append(this.documento.Impresa.IndirizzoDitta);
                        break;
                    case "COMUNEDTA":
                        buffer.Append(this.documento.Impresa.ComuneDitta);
                        break;
                    case "CAPDTA":
                        buffer.Append(this.documento.Impresa.CAPDitta);
                        break;
                    case "PIVADTA":
                        buffer.Append(this.documento.Impresa.PartitaIvaDitta);
                        break;
                    case "TELEFONODTA":
                        buffer.Append(this.documento.Impresa.Telefono);
                        break;
                    case "TEL_PORTATILE":
                        buffer.Append(this.documento.Impresa.TelefonoPortatile);
                        break;
                    case "FAXDTA":
                        buffer.Append(this.documento.Impresa.FaxDitta);
                        break;
                    case "EMAILDTA":
                        buffer.Append(this.documento.Impresa.EmailDitta);
                        break;
                    case "PV_DTA":
                        buffer.Append(this.documento.Impresa.ProvinciaDitta);
                        break;
                    case "PV_CCIAADTA":
                        buffer.Append(this.documento.Impresa.ProvinciaCCIAADitta);
                        break;
                    case "NISCRDTA":
                        buffer.Append(this.documento.Impresa.NIscrizioneCCIAA);
                        break;
                    case "PV_IMPARTIGIANE":
                        buffer.Append(this.documento.Impresa.ProvinciaImpreseArtigiane);
                        break;
                    case "NISCRARTIGIANE":
                        buffer.Append(this.documento.Impresa.NIscrizioneImpreseArtigiane);
                        break;
                    // InserisciImmagine writes into the same buffer rather than returning text. It
                    // gets the buffer, the image, two size values and a right alignment.
                    case "LOGO_IMPRESA":
                        // The logo is placed right-aligned at the size given by the two numeric
                        // arguments. With no image, nothing is inserted.
                        if(this.documento.Impresa.Immagine !=null)InserisciImmagine(buffer, this.documento.Impresa.Immagine, 2485,900 ,HorizontalAlignment. Right);
                        break;

                    // CODFIRT and CODFISRT, further below, append the same CodiceFiscale value, so
                    // either name can be used in a template.
                    case "CODFIRT":
                        // Every technical-manager field is blank when no manager is set.
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CodiceFiscale);
                        break;
                    // Each technical-manager case repeats the same null check on
                    // ResponsabileTecnico before reading one of its fields.
                    case "RUOLORT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Ruolo);
                        break;
                    case "NOMERT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Nome);
                        break;
                    case "COGNOMERT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Cognome);
                        break;
                    case "INDIRIZZORT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Indirizzo);
                        break;
                    case "COMUNERT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Comune);
                        break;
                    case "PVRT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Provincia);
                        break;
                    case "CAPRT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CAP);
                        break;
                    case "TELEFONORT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Telefono);
                        break;
                    case "FAXRT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Fax);
                        break;
                    case "EMAILRT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Email);
                        break;
                    // Same output as CODFIRT.
                    case "CODFISRT":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CodiceFiscale);
                        break;
                    case "PARTITAIVART":
                        if (this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico != null)
                            buffer.Append(this.certificazioneImpianto.DatiGenerali.ResponsabileTecnico.PartitaIva);
                        break;
                    case "DATA_DOCUMENTO":
                        // This is the print-time date, not a date stored in the document.
                        buffer.Append(DateTime.Now.ToString("dd/MM/yyyy"));
                        break;

                    // Pagina 8
                    case "DISTRIB_01":
                        // Supply types not listed here produce an empty string.
                        switch (CTE.TipoFornitura)
                        {
                            // For a mains meter, for example, the text is "un contatore di rete",
                            // which is meant to continue a sentence in the template.
                            case EnumTipoFornitura.ContatoreDiRete:
                                buffer.Append("un contatore di rete");
                                break;
                            case EnumTipoFornitura.ImpiantoFV:
                                buffer.Append("un impianto fotovoltaico");
                                break;
                            case EnumTipoFornitura.GruppoElettrogeno:
                                buffer.Append("un gruppo elettrogeno");
                                break;
                            case EnumTipoFornitura.GruppoDiContinuita:
                                buffer.Append("un gruppo di continuità");
                                break;
                            case EnumTipoFornitura.CabinaDiTrasformazione:
                                buffer.Append("cabina di trasformazione");
                                break;
                        }
                        break;
                    // The electrical system is printed as a short label. Values without a case,
                    // for example an unset default, leave the buffer empty.
                    case "DISTRIB_03":
                        switch (CTE.SistemaElettrico)
                        {
                            case EnumSistemaElettrico.SistemaIT: buffer.Append("sistema IT");                                
                                break;
                            case EnumSistemaElettrico.SistemaTN_C: buffer.Append("sistema TN-C");
                                break;
                            case EnumSistemaElettrico.SistemaTN_S: buffer.Append("sistema TN-S");
                                break;
                            case EnumSistemaElettrico.SistemaTT: buffer.Append("sistema TT");
                                break;
                        }
                        break;
                    // Only single-phase and three-phase have text. Any other value prints nothing.
                    case "DISTRIB_01A":
                        switch (CTE.SistemaAlimentazione)
                        {
                            case EnumSistemaAlimentazione.Monofase:
                                buffer.Append("monofase");
                                break;
                            case EnumSistemaAlimentazione.Trifase:
                                buffer.Append("trifase");
                                break;
                        }
                        break;
                    case "DISTRIB_02A":
                        // Printed with two decimals, for example 0.9 becomes "0.90".
                        buffer.Append(CTE.FattoreDiPotenza.ToString("N2"));
                        break;
                    // The criteria text already contains RTF paragraph breaks, so it is appended
                    // as raw RTF rather than plain text.
                    case "TIP_09":
                        buffer.Append(ComponiCriteriDiServizio());
                        break;
                    case "DISTRIB_04":
                        // The stored current is divided by 1000 and printed in kA with two
                        // decimals. For example, 6000 becomes "6.00 kA", with the decimal
                        // separator set by the current culture.
                        buffer.Append((CTE.CorrenteCCOrigine / 1000d).ToString("N2") + " kA");
                        break;
                    case "DISTRIB_05":
                        // Printed with one decimal, for example 4 becomes "4.0".
                        buffer.Append(CTE.CadutaDiTensione.ToString("N1"));
                        break;
                    // The value uses its default string conversion followed by " A". For example,
                    // 32 becomes "32 A".
                    case "CD_01":
                        buffer.Append(string.Format("{0} A", CTE.MassimaCorrenteImpiego));
                        break;
                    // List.Find returns null when no element matches, so the null test is an
                    // existence check over the certified materials.
                    case "BL_QUADRI":
                        // The block is printed only when at least one certified material is a
                        // switchboard.
                        if (this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Find(x =>
                        x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.QUADRI) != null)
                        {
                            buffer.Append(this.ComponiBlocco("BL_QUADRI"));
                        }
                        break;
                    // Filters the certified materials by the residual-current use type and keeps
                    // the result in the field.
                    case "CDINT_DIFF":
                        // The list is stored in a field because CD_04 prints its table from it. So
                        // CDINT_DIFF must be resolved before CD_04 in the template, or CD_04 gets
                        // a null list and its exception is swallowed by the catch below.
                        this.differenziali = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INT_DIFF_DORSALI_TERMINALI)
                            .ToList();
                        // The list is stored even when empty. A later CD_04 then prints a table
                        // with a header and no rows, while the introductory block here is skipped.
                        if (this.differenziali.Count > 0)
                        {
                            buffer.Append(this.ComponiBlocco("CDINT_DIFF"));
                        }
                        break;
                    // Filters the circuit breakers and keeps them in the field for CD_06.
                    case "CDINT_MAG":
                        // The list is stored in a field because CD_06 prints its table from it.
                        // CDINT_MAG must come before CD_06 in the template.
                        this.magnetotermici = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INT_MAGT_DORSALI_TERMINALI)
                            .ToList();
                        // An empty list suppresses this block but not the CD_06 table.
                        if (this.magnetotermici.Count > 0)
                        {
                            buffer.Append(this.ComponiBlocco("CDINT_MAG"));
                        }
                        break;
                    // Filters the combined breaker and residual-current devices and keeps them for
                    // CD_10.
                    case "CDINT_MAGDIFF":
                        // The list is stored in a field because CD_10 prints its table from it.
                        // CDINT_MAGDIFF must come before CD_10 in the template.
                        this.magnetotermiciDifferenziali = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INT_MAGTDIFF_DORSALI_TERMINALI)
                            .ToList();
                        if (this.magnetotermiciDifferenziali.Count > 0)
                        {
                            buffer.Append(this.ComponiBlocco("CDINT_MAGDIFF"));
                        }
                        break;
                    // Filters the fuses and keeps them for CD_08.
                    case "CDINT_FUS":
                        // The list is stored in a field because CD_08 prints its table from it.
                        // CDINT_FUS must come before CD_08 in the template.
                        this.fusibili = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.FUSIBILE_DORSALI_TERMINALI)
                            .ToList();
                        // Same empty-list rule as the other three CDINT_ cases.
                        if (this.fusibili.Count > 0) buffer.Append(this.ComponiBlocco("CDINT_FUS"));
                        break;
                    // The CTINT_ blocks are printed unconditionally. They neither check for
                    // materials nor touch the list fields.
                    case "CTINT_DIFF":
                        buffer.Append(this.ComponiBlocco("CTINT_DIFF"));
                        break;
                    case "CTINT_MAG":
                        buffer.Append(this.ComponiBlocco("CTINT_MAG"));
                        break;
                    case "CTINT_FUS":
                        buffer.Append(this.ComponiBlocco("CTINT_FUS"));
                        break;
                    // The earthing block depends only on the ImpiantoMessaATerraPresente flag, not
                    // on whether any earth electrode material exists.
                    case "TXT_TERRA":
                        // With no earthing system the placeholder stays empty. Clearing the
                        // variable here does not change the buffer.
                        if (!this.CTE.ImpiantoMessaATerraPresente)
                        {
                            variable = string.Empty;
                            break;
                        }
                        buffer.Append(this.ComponiBlocco("TXT_TERRA"));
                        break;
                    // Like TXT_TERRA, this case is driven by a flag on CTE, so a null CTE throws
                    // here and the placeholder prints blank.
                    case "EP_RTF":
                        // With no equipotential network the placeholder stays empty.
                        if (!this.CTE.ReteEquipotezialePresente)
                        {
                            variable = string.Empty;
                            break;
                        }
                        buffer.Append(this.ComponiBlocco("EP_RTF"));
                        break;
                    // The filtered list is built even if the table is not printed.
                    // ComponiTabellaQuadri decides visibility from MaterialiUtilizzati, not from
                    // this list.
                    case "DISTRIB_06":
                        // If MaterialiUtilizzati has a switchboard but no certified material is
                        // one, the list is empty and a header-only table is written.
                        var quadri = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.QUADRI)
                            .ToList();
                        // Each of these tables is built from the certified materials of one use
                        // type.
                        this.ComponiTabellaQuadri(buffer, quadri, "Quadri");
                        break;
                    // Any value other than TipoModularePerBarraDIN, including an unset default,
                    // selects the integrated sentence.
                    case "DISTRIB_APP":
                        if (CTE.TipoApparecchiatureQuadri == EnumTipoApparecchiatureQuadri.TipoModularePerBarraDIN)
                        {
                            buffer.Append("Le apparecchiature cablate sono di tipo modulare per barra DIN.");
                        }
                        else
                        {
                            buffer.Append("Le apparecchiature cablate sono di tipo integrato.");
                        }
                        break;
                    // Backbone conductors: the CONDUTTORE_DORSALI use type, with CT_02 below doing
                    // the same for the terminal type. Both tables carry the same title.
                    case "CD_02":
                        var conduttori = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORE_DORSALI)
                            .ToList();
                        // The conductor table is shown only when there is at least one conductor.
                        if (conduttori.Count > 0)
                            this.ComponiTabellaConduttori(buffer, conduttori, "Conduttori");
                        else
                            buffer.Append(string.Empty);
                        break;
                    // Terminal conductors, shown only when at least one exists.
                    case "CT_02":
                        var conduttoriT = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CONDUTTORE_TERMINALI)
                            .ToList();
                        if (conduttoriT.Count > 0)
                            this.ComponiTabellaConduttori(buffer, conduttoriT, "Conduttori");
                        else
                            buffer.Append(string.Empty);
                        break;
                    // The table reads the field filled by CDINT_DIFF, not a fresh filter. When it
                    // is null, the foreach inside throws after the title and header have been
                    // written.
                    case "CD_04":
                        this.ComponiTabellaInterruttori(buffer, "Caratteristiche degli interruttori differenziali", this.differenziali);
                        break;
                    // Reads the list stored by CDINT_MAG.
                    case "CD_06":
                        this.ComponiTabellaInterruttori(buffer, "Caratteristiche degli interruttori magnetotermici", this.magnetotermici);
                        break;
                    // Reads the list stored by CDINT_FUS.
                    case "CD_08":
                        this.ComponiTabellaInterruttori(buffer, "Caratteristiche dei fusibili", this.fusibili);
                        break;
                    // CD_09 prints the backbone circuits' laying list and CT_09 the terminal
                    // circuits' list, both under the same "Posa delle condutture" title.
                    case "CD_09":
                        this.ComponiTabellaPoseCondutture(buffer, this.CTE.PosaConduttureCircuitiDorsali);
                        break;
                    case "CT_09":
                        this.ComponiTabellaPoseCondutture(buffer, this.CTE.PosaConduttureCircuitiTerminali);
                        break;
                    // Reads the list stored by CDINT_MAGDIFF.
                    case "CD_10":
                        this.ComponiTabellaInterruttori(buffer, "Caratteristiche degli interruttori magnetotermici differenziali", 
                            this.magnetotermiciDifferenziali);
                        break;
                    // The rows come from CTE.PosizionamentoApparecchi rather than from the
                    // certified materials.
                    case "CT_POS":
                        this.ComponiTabellaPosizionamentoApparecchi(buffer);
                        break;

                    // Pagina 9
                    case "MT_DESCRTERRA":
                        // Free-text descriptions of the earthing system and the equipotential
                        // network are appended as entered.
                        buffer.Append(this.CTE.DescrizioneImpiantoTerra);
                        break;
                    case "MT_02":
                        buffer.Append(this.CTE.DescrizioneReteEquipotenziale);
                        break;
                    // Each sentence starts with a space and " ed è", so it continues a sentence
                    // that the template begins before the placeholder. Values without a case print
                    // nothing.
                    case "MT_TERRA":
                        switch (this.CTE.NaturaTerreno)
                        {
                            case EnumNaturaTerreno.Calcare:
                                buffer.Append(" ed è stato installato in terreno di natura calcarea scarsamente fratturato.");
                                break;
                            case EnumNaturaTerreno.SabbiaGhiaia:
                                buffer.Append(" ed è stato installato in terreno caratterizzato da sabbia e ghiaia.");
                                break;
                            case EnumNaturaTerreno.SabbiaArgilla:
                                buffer.Append(" ed è stato installato in terreno caratterizzato da sabbia argillosa mediamente consolidata.");
                                break;
                            case EnumNaturaTerreno.Pozzolana:
                                buffer.Append(" ed è stato installato in terreno di natura pozzolanica sciolta.");
                                break;
                            case EnumNaturaTerreno.Argilla:
                                buffer.Append(" ed è stato installato in terreno di natura argillosa fluviolacustre.");
                                break;
                            case EnumNaturaTerreno.Altro:
                                // For the "other" soil type the user's description is placed
                                // inside the sentence. If it is null, the concatenation treats it
                                // as empty, leaving "di natura ." in the text.
                                buffer.Append(" ed è stato installato in terreno di natura " + this.CTE.DescrizioneAltraNaturaTerreno + ".");
                                break;
                        }
                        break;
                    // The electrode table is written even when no electrode is certified. The
                    // result is a header-only table, unlike ANT_03 to ANT_05 which check for
                    // entries.
                    case "MT_03":
                        var dispersori = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.DISPERSORE_TERRA)
                            .ToList();
                        this.ComponiTabellaDispersori(buffer, dispersori);
                        break;
                    // The IP-rating introduction blocks appear only when a matching enclosure
                    // exists, while the MAT_IP tables below are written regardless.
                    case "GRADO_IPINTERNI":
                        if (this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Find(x =>
                       x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INVOLUCRO_INTERNO) != null)
                        {
                            buffer.Append(this.ComponiBlocco("GRADO_IPINTERNI"));
                        }
                        break;
                    case "GRADO_IPESTERNI":
                        if (this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Find(x =>
                       x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INVOLUCRO_ESTERNO) != null)
                        {
                            buffer.Append(this.ComponiBlocco("GRADO_IPESTERNI"));
                        }
                        break;
                    // Internal enclosures table. An empty list still produces title and header.
                    case "MAT_IPINTERNI":
                        var interIp = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                         x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INVOLUCRO_INTERNO)
                         .ToList();
                        this.ComponiTabellaGradoIP(buffer, interIp, "Grado di protezione degli involucri interni");
                        break;
                    // External enclosures table, built the same way as MAT_IPINTERNI.
                    case "MAT_IPESTERNI":
                        var esterIp = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                           x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.INVOLUCRO_ESTERNO)
                           .ToList();
                        this.ComponiTabellaGradoIP(buffer, esterIp, "Grado di protezione degli involucri esterni");
                        break;
                    // The table builder gates output on MaterialiUtilizzati, not on whether this
                    // filtered list has entries.
                    case "ELETTRON_01":
                        var elettro = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                           x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.IMPIANTI_ELETTRONICI)
                           .ToList();
                        this.ComponiTabellaImpiantiElettronici(buffer, elettro, "Elettronici");
                        break;
                    // Lightning-protection materials, gated in the same way through
                    // ComponiTabellaScaricheAtmosferiche.
                    case "SCAR_ATM01":
                        var scar = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                           x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.SCARICHE_ATMOSFERICHE)
                           .ToList();
                        this.ComponiTabellaScaricheAtmosferiche(buffer, scar, "Scariche atmosferiche");
                        break;
                    case "RTF_ANT":
                        buffer.Append(this.ComponiBlocco("RTF_ANT"));
                        break;
                    // The TV antenna tables are written only when their filtered list has at least
                    // one entry, so an empty category leaves no title or header.
                    case "ANT_03":
                        var ant03 = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                           x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.ANTENNE_TV)
                           .ToList();
                        if (ant03.Count > 0) this.ComponiTabellaTipoAntennaTV(buffer, ant03, "Tipo di antenna");
                        break;
                    case "ANT_04":
                        var ant04 = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.DISTRIBUZIONE_AMPLIFICAZIONE)
                            .ToList();
                        if (ant04.Count > 0) this.ComponiTabellaDistribuzioneAmplificazione(buffer, ant04, "Dispositivi di distribuzione e/o amplificazione");
                        break;
                    case "ANT_05":
                        var ant05 = this.certificazioneImpianto.ElencoMaterialiInApparecchiCertificati.Where(x =>
                            x.Materiale.TipoImpiegoMateriale == TipoImpiegoMateriale.CAVO_DISTRIBUZIONE)
                            .ToList();
                        if (ant05.Count > 0) this.ComponiTabellaCaviDistribuzione(buffer, ant05, "Tipo di cavo per la distribuzione");
                        break;
                    // The title is the same "Posa delle condutture" as in CD_09.
                    case "ANT_06":
                        // This reuses the backbone-circuit laying list, the same one CD_09 uses.
                        this.ComponiTabellaPoseCondutture(buffer, this.CTE.PosaConduttureCircuitiDorsali);
                        break;
                    // These remaining CTE fields, mostly lift and TV data, are appended as stored
                    // with no formatting or unit added here.
                    case "TIPOSEGNALE":
                        buffer.Append(this.CTE.SegnaleTelevisivoTxt);
                        break;
                    // The block name is the upper-cased variable, the same as the label.
                    case "RIFMODELLORTF":
                        // The block is printed only when the installation was built in conformity.
                        if (this.CTE.RealizzatoInConformita)
                            buffer.Append(this.ComponiBlocco(variable));
                        break;
                    case "AZIONAMENTO":
                        buffer.Append(this.CTE.Azionamento);
                        break;
                    case "NUMEROSERIE":
                        buffer.Append(this.CTE.NumeroDiSerie);
                        break;
                    case "ANNOINSTALLAZIONE":
                        buffer.Append(this.CTE.AnnoDiInstallazione);
                        break;
                    case "PORTATA":
                        buffer.Append(this.CTE.PortataUMTxt);
                        break;
                    case "CAPIENZA":
                        buffer.Append(this.CTE.CapienzaPersone);
                        break;
                    case "FERMATE":
                        buffer.Append(this.CTE.NFermate);
                        break;
                    case "CORSA":
                        buffer.Append(this.CTE.CorsaUMTxt);
                        break;
                    case "VELOCITA":
                        buffer.Append(this.CTE.VelocitaUMTxt);
                        break;
                    case "ALTREINFORMAZIONI":
                        buffer.Append(this.CTE.AltreInformazioni);
                        break;
                    case "MODELLOCONFORMITA":
                        buffer.Append(this.CTE.ModelloConformita);
                        break;
                    case "NUMATTESTATOCETIPO":
                        buffer.Append(this.CTE.NAttestatoCE);
                        break;
                    case "RILASCIATODA":
                        buffer.Append(this.CTE.AttestatoRilasciatoDa);
                        break;
                    case "NUMEROCE":
                        buffer.Append(this.CTE.NumeroCE);
                        break;
                    case "DESCRIZIONEASC":
                        buffer.Append(this.CTE.DescrizioneAscensore);
                        break;
                    case "DESC_SCARRTF":
                        buffer.Append(this.CTE.DescrizioneScaricheAtmosferiche);
                        break;
                    // The base call receives the upper-cased name.
                    default:
                        // Any placeholder not handled here is delegated to the base manager, which
                        // replaces the buffer through the out parameter.
                        base.SetVariable(variable, out buffer);
                        break;
                }
            }
            catch { }

            // Also reached after a swallowed exception, so a failed placeholder returns false and
            // whatever text had been appended.
            return hasRif;
        }

        /// <summary>
        /// The switchboard table is written only if MaterialiUtilizzati, rather than the certified
        /// list, contains a switchboard. If not, nothing is appended, not even spacing.
        /// </summary>
        private void ComponiTabellaQuadri(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali, string titolo = "Elenco materiali")
        {
            // The condition looks at the whole MaterialiUtilizzati list. The elencoMateriali
            // argument only supplies the rows, and it can be empty while the condition holds.
            if (this.certificazioneImpianto.MaterialiUtilizzati.Find(item => item.TipoImpiegoMateriale == TipoImpiegoMateriale.QUADRI) != null)
            {
                // ComponiTabella
                this.ComponiTabellaMateriale(buffer, elencoMateriali, titolo);
            }
        }

        /// <summary>
        /// The table is written only when the used materials include electronic installations.
        /// </summary>
        private void ComponiTabellaImpiantiElettronici(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali, string titolo = "Elenco materiali")
        {
            // Same pattern as ComponiTabellaQuadri, with the electronic-installation use type as
            // the gate.
            if (this.certificazioneImpianto.MaterialiUtilizzati.Find(item => item.TipoImpiegoMateriale == TipoImpiegoMateriale.IMPIANTI_ELETTRONICI) != null)
            {
                // ComponiTabella
                this.ComponiTabellaMateriale(buffer, elencoMateriali, titolo);
            }
        }

        /// <summary>
        /// The table is written only when the used materials include lightning protection.
        /// </summary>
        private void ComponiTabellaScaricheAtmosferiche(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali, string titolo = "Elenco materiali")
        {
            // Unlike the two wrappers above, this one delegates to a dedicated seven-column
            // builder rather than the generic material table.
            if (this.certificazioneImpianto.MaterialiUtilizzati.Find(item => item.TipoImpiegoMateriale == TipoImpiegoMateriale.SCARICHE_ATMOSFERICHE) != null)
            {
                // ComponiTabella
                this.ComponiTabellaMaterialeScaricheAtmosferiche(buffer, elencoMateriali, titolo);
            }
        }

        /// <summary>
        /// Writes a six-column conductor table. The widths and the header count must match the six
        /// cells in each row. Quantity uses the unit-of-measure text, in metres.
        /// </summary>
        private void ComponiTabellaConduttori(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali, string titolo)
        {
            // Spaziatura elementi
            buffer.Append(@"\par ");

            // Two paragraph marks in a row leave a blank line between the preceding text and the
            // table title.
            buffer.Append(@"\par ");

            // Colonne e dimensioni
            string intestazioniColonne = "Descrizione|Circuito|Q.ta (m)|Sigla|Marca|Modello";
            // Widths are in twips and sum to 9294, close to the 9300 used by the single-column
            // table.
            int[] dimensioniColonne = new int[] { 1686, 1550, 1000, 1686, 1686, 1686 };
            // The column count passed to the header helper must equal both the width array length
            // and the number of "|"-separated headers, here six.
            int numeroColonne = 6;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioniColonne, dimensioniColonne, numeroColonne);

            // A single row object is refilled and appended for each material, so every append must
            // happen before the next CellsText call.
            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                // The cell order must match the header order. Circuito comes from the electrical
                // data of the reference, and a null DatoRiferimentoMaterialeElettrico throws here.
                // Rows already appended then stay in the buffer without the closing marker.
                string[] valore = new string[]
                {
                    riferimento.Descrizione,
                    riferimento.DatoRiferimentoMaterialeElettrico.Circuito,
                    riferimento.QuantitaUMTxt,
                    riferimento.Riferimento,
                    riferimento.Materiale.Marca,
                    riferimento.Materiale.Modello
                };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");
        }

        /// <summary>
        /// Shared by the differential, MCB, RCBO and fuse tables. A null list throws in the
        /// foreach, which the caller's catch absorbs.
        /// </summary>
        private void ComponiTabellaInterruttori(StringBuilder buffer, string titolo, List<RiferimentoMaterialeUM> elencoMateriali)
        {
            // Spaziatura
            buffer.Append(@"\par ");

            // Two paragraph marks before the title, as in the conductor table.
            buffer.Append(@"\par ");

            // Colonne e dimensioni
            string intestazioniColonne = "Descrizione|Ubicazione|Q.ta|Sigla|Circuito|Marca|Modello"; 
            // Seven widths summing to 9200 twips, matching the seven headers.
            int[] dimensioniColonne = new int[] { 1470, 1426, 600, 1426, 1426, 1426, 1426 };
            // Seven columns, matching the seven headers and seven widths.
            int numeroColonne = 7;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioniColonne, dimensioniColonne, numeroColonne);

            // Each material becomes one row. An empty list leaves only title and header.
            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                // Quantity uses QuantitaTxt without a unit, unlike the conductor table's
                // QuantitaUMTxt. Brand and model come from Materiale.
                string[] valore = new string[]
                {
                    riferimento.Descrizione,
                    riferimento.Ubicazione,
                    riferimento.QuantitaTxt,
                    riferimento.Riferimento,
                    riferimento.DatoRiferimentoMaterialeElettrico.Circuito,
                    riferimento.Materiale.Marca,
                    riferimento.Materiale.Modello
                };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");

            // A trailing paragraph mark separates the table from the text that follows, which the
            // conductor table does not add.
            buffer.Append(@"\par ");
        }

        /// <summary>
        /// Writes a single-column table with one row per laying type.
        /// </summary>
        private void ComponiTabellaPoseCondutture(StringBuilder buffer, List<ElementoInElenco> poseCondutture)
        {
            // Spaziatura
            buffer.Append(@"\par ");

            // Colonne e dimensioni
            string intestazioniColonne = "Dettagli";
            // One column spanning 9300, the full width that the other single-row layouts also use.
            int[] dimensioniColonne = new int[] { 9300 };
            int numeroColonne = 1;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, "Posa delle condutture", intestazioniColonne, dimensioniColonne, numeroColonne);

            // Only the Descrizione of each list element is printed. A null list throws at this
            // loop after the header has been written.
            foreach (var condutturaElemento in poseCondutture)
            {
                // Compone la riga
                row.CellsText(condutturaElemento.Descrizione);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");

            // Trailing paragraph mark, as in the switch tables.
            buffer.Append(@"\par ");
        }

        /// <summary>
        /// Lists each device and its height, with two decimals. For example, 1.2 becomes "1.20".
        /// </summary>
        private void ComponiTabellaPosizionamentoApparecchi(StringBuilder buffer)
        {
            // Two paragraph marks before the title.
            buffer.Append(@"\par ");
            buffer.Append(@"\par ");

            // Colonne e dimensioni
            string intestazioniColonne = "Descrizione apparecchio|Quota (m)";
            // 6000 + 3300 = 9300 twips, the same total width as the laying table.
            int[] dimensioniColonne = new int[] { 6000, 3300 };
            // Two columns: device name and height.
            int numeroColonne = 2;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, "Posizionamento apparecchi", intestazioniColonne, dimensioniColonne, numeroColonne);

            // Iterates the device positions stored on CTE. Quota is formatted with N2, which also
            // inserts the culture's group separator for large values.
            foreach (var posizionamentoElemento in this.CTE.PosizionamentoApparecchi)
            {
                string[] valori = new string[]
                {
                    posizionamentoElemento.Nome,
                    posizionamentoElemento.Quota.ToString("N2")
                };

                // Compone la riga
                row.CellsText(valori);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");

            // Trailing paragraph mark after the closing reset.
            buffer.Append(@"\par ");
        }

        /// <summary>
        /// Writes the earth electrode table with eight columns. Rod and copper-wire values come
        /// from the electrical data of each reference, and brand and model from Materiale.
        /// </summary>
        private void ComponiTabellaDispersori(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali)
        {
            // dispersori
            buffer.Append(@"\par ");

            buffer.Append(@"\par ");

            // Colonne e dimensioni
            string intestazioniColonne = "Descrizione|Ubicazione|Q.ta|Sigla|Piccheto|Corda di rame|Marca|Modello";
            // Eight widths summing to 9204 twips.
            int[] dimensioniColonne = new int[] { 1128, 1128, 1128, 1408, 1028, 1128, 1128, 1128 };
            // Eight columns, matching the eight headers and widths.
            int numeroColonne = 8;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, "Dispersori", intestazioniColonne, dimensioniColonne, numeroColonne);

            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                // The cell order follows the header: description, location, quantity, code, rod,
                // copper wire, brand, model.
                string[] valore = new string[]
                                        {
                                            riferimento.Descrizione,
                                            riferimento.Ubicazione,
                                            riferimento.QuantitaTxt,
                                            riferimento.Riferimento,
                                            riferimento.DatoRiferimentoMaterialeElettrico.Picchetto,
                                            riferimento.DatoRiferimentoMaterialeElettrico.CordaRame,
                                            riferimento.Materiale.Marca,
                                            riferimento.Materiale.Modello
                                        };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");

            // Trailing paragraph mark, as in the other electrode and enclosure tables.
            buffer.Append(@"\par ");
        }

        /// <summary>
        /// Writes an enclosure table with six columns, where the IP rating comes from the material
        /// record. It is used for both internal and external enclosures, which differ only in title
        /// and rows.
        /// </summary>
        private void ComponiTabellaGradoIP(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali, string titolo)
        {
            buffer.Append(@"\par ");

            buffer.Append(@"\par ");

            // Colonne e dimensioni
            string intestazioniColonne = "Descrizione|Ubicazione|Sigla|Grado IP|Marca|Modello";

            // Six widths summing to 9300 twips.
            int[] dimensioniColonne = new int[] { 1670, 1526, 1526, 1526, 1526, 1526 };
            // Six columns, matching the six headers and widths.
            int numeroColonne = 6;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioniColonne, dimensioniColonne, numeroColonne);

            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                // There is no quantity column here. GradoProtezioneIP, Marca and Modello are all
                // read from Materiale.
                string[] valore = new string[]
                {
                    riferimento.Descrizione,
                    riferimento.Ubicazione,
                    riferimento.Riferimento,
                    riferimento.Materiale.GradoProtezioneIP,
                    riferimento.Materiale.Marca,
                    riferimento.Materiale.Modello
                };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");

            // Trailing paragraph mark after the table.
            buffer.Append(@"\par ");
        }

        /// <summary>
        /// A generic nine-column table used for switchboards and electronic installations. Brand
        /// and model come from the reference itself, not from Materiale.
        /// </summary>
        private void ComponiTabellaMateriale(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali, string titolo)
        {
            // Spaziatura elementi
            buffer.Append(@"\par ");

            // A single paragraph mark precedes this table, and none follows it, unlike the
            // electrode and enclosure tables.
            string intestazioniColonne = "Descrizione|Posa|Q.ta|Alimentazione|Tipo cavo|Linea|Sigla|Marca|Modello";
            // Nine widths summing to 9250 twips; the header count must stay 9.
            int[] dimensioniColonne = new int[] { 1350, 1000, 1000, 1200, 1500, 800, 800, 800, 800 };
            // Nine columns, matching the nine headers.
            int numeroColonne = 9;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioniColonne, dimensioniColonne, numeroColonne);

            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                // Supply type, cable designation and line type come from the electrical data.
                // Brand and model come from the reference, not from Materiale.
                string[] valore = new string[]
                {
                    riferimento.Descrizione,
                    riferimento.TipoPosa,
                    riferimento.QuantitaTxt,
                    riferimento.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneQuadroTxt,
                    riferimento.DatoRiferimentoMaterialeElettrico.Designazione,
                    riferimento.DatoRiferimentoMaterialeElettrico.TipoLineaQuadro,
                    riferimento.Riferimento,
                    riferimento.Marca,
                    riferimento.Modello
                };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");
        }

        /// <summary>
        /// Writes the lightning-protection table with seven columns, including laying type and
        /// location. Brand and model are read from the reference, not from Materiale.
        /// </summary>
        private void ComponiTabellaMaterialeScaricheAtmosferiche(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali,
            string titolo)
        {
            // Spaziatura elementi
            buffer.Append(@"\par ");

            string intestazioniColonne = "Descrizione|Posa|Ubicazione|Q.ta|Sigla|Marca|Modello";
            // Seven widths summing to 9300 twips.
            int[] dimensioniColonne = new int[] { 1350, 1000, 1400, 1090, 1500, 1480, 1480};
            // Seven columns, matching the seven headers and widths.
            int numeroColonne = 7;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioniColonne, dimensioniColonne, numeroColonne);

            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                // The cell order follows the header. No electrical data is read, so a reference
                // without it does not throw here.
                string[] valore = new string[]
                {
                    riferimento.Descrizione,
                    riferimento.TipoPosa,
                    riferimento.Ubicazione,
                    riferimento.QuantitaTxt,
                    riferimento.Riferimento,
                    riferimento.Marca,
                    riferimento.Modello
                };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");
        }

        /// <summary>
        /// Writes the antenna table with five columns. Descrizione fills the "Tipo antenna" column,
        /// and brand and model come from the reference.
        /// </summary>
        private void ComponiTabellaTipoAntennaTV(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali, string titolo)
        {
            // Spaziatura elementi
            buffer.Append(@"\par ");

            string intestazioniColonne = "Tipo antenna|Ubicazione|Sigla|Marca|Modello";
            // Five widths summing to 9299 twips. The same layout is used for distribution cables.
            int[] dimensioniColonne = new int[] { 1975, 1831, 1831, 1831, 1831 };
            // Five columns, matching the headers and widths.
            int numeroColonne = 5;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioniColonne, dimensioniColonne, numeroColonne);

            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                string[] valore = new string[]
                {
                    riferimento.Descrizione,
                    riferimento.Ubicazione,
                    riferimento.Riferimento,
                    riferimento.Marca,
                    riferimento.Modello
                };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");
        }

        /// <summary>
        /// Writes the distribution and amplification table with eight columns. Supply, section and
        /// output count come from the electrical data of each reference.
        /// </summary>
        private void ComponiTabellaDistribuzioneAmplificazione(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali,
          string titolo)
        {
            // Spaziatura elementi
            buffer.Append(@"\par ");

            string intestazioniColonne = "Descrizione|Ubicazione|Alimentazione|Sez.(mm²)|N.Uscite|Sigla|Marca|Modello";
            // Eight widths summing to 9300 twips. The section and output count are numbers
            // converted with ToString().
            int[] dimensioniColonne = new int[] { 1250, 1200, 1500, 1400, 950, 1000, 1000, 1000 };
            int numeroColonne = 8;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioniColonne, dimensioniColonne, numeroColonne);

            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                // SezioneTubazione and NumeroUscite are converted with default ToString, so they
                // follow the current culture with no fixed decimals.
                string[] valore = new string[]
                {
                    riferimento.Descrizione,
                    riferimento.Ubicazione,
                    riferimento.DatoRiferimentoMaterialeElettrico.TipoAlimentazioneAntenna,
                    riferimento.DatoRiferimentoMaterialeElettrico.SezioneTubazione.ToString(),
                    riferimento.DatoRiferimentoMaterialeElettrico.NumeroUscite.ToString(),
                    riferimento.Riferimento,
                    riferimento.Marca,
                    riferimento.Modello
                };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");
        }

        /// <summary>
        /// Writes the distribution cable table. It reuses the antenna table's five widths, summing
        /// to 9299, with the line taken from the electrical data.
        /// </summary>
        private void ComponiTabellaCaviDistribuzione(StringBuilder buffer, List<RiferimentoMaterialeUM> elencoMateriali,
          string titolo)
        {
            // Spaziatura elementi
            buffer.Append(@"\par ");

            string intestazioniColonne = "Tipo cavo|Ubicazione|Linea|Marca|Modello";
            int[] dimensioniColonne = new int[] { 1975, 1831, 1831, 1831, 1831 };
            // Five columns, matching the five headers and widths.
            int numeroColonne = 5;

            // Header tabella
            RTFTableRow row = ComponiTabellaCaratteristicheTecniche(buffer, titolo, intestazioniColonne, dimensioniColonne, numeroColonne);

            foreach (RiferimentoMaterialeUM riferimento in elencoMateriali)
            {
                // The code column present in the antenna table is absent here, and the line column
                // takes its place.
                string[] valore = new string[]
                {
                    riferimento.Descrizione,
                    riferimento.Ubicazione,
                    riferimento.DatoRiferimentoMaterialeElettrico.LineaAntenna,
                    riferimento.Marca,
                    riferimento.Modello
                };

                // Compone la riga
                row.CellsText(valore);

                // Aggiunge la riga
                buffer.Append(row);
            }

            // fine tabella
            buffer.Append(@"\pard\s0\ql ");
        }

        /// <summary>
        /// Builds one RTF line per service criterion, each ending in \par. With no criteria the
        /// result is empty.
        /// </summary>
        private string ComponiCriteriDiServizio()
        {
            // Starts empty, so no criteria produce an empty string.
            string txtCS = string.Empty;

            // Each criterion adds one line. For example, criteria described "A" and "B" give "- A
            // \par - B \par ".
            foreach (var cs in this.CTE.CriteriServizio)
            {
                // ID 10000 marks the free-text criterion, so the user's own text is printed
                // instead of the description.
                if (cs.ID == 10000)
                {
                    // If CriterioServizioAltro is null, concatenation treats it as empty,
                    // producing "-  \par ".
                    txtCS = txtCS + "- " + this.CTE.CriterioServizioAltro + " \\par ";
                    continue;
                }

                // Criteria that are not the free-text one print their own Descrizione.
                txtCS = txtCS + "- " + cs.Descrizione + " \\par ";
            }

            return txtCS;
        }
        #endregion
    }
}
