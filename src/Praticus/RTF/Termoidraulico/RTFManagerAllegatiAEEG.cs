/*
 * Fills the bookmarks of an RTF template for the AEEG attachments of a gas-installation
 * certification. The constructor takes the document from the DocManager and the certification from
 * the configurator datum, and sets table-header defaults. The RTFManagerBase machinery then calls
 * SetVariable once per bookmark name. SetVariable turns that name into text drawn from the
 * company, customer, building, owner, general-data and AEEG-attachment records. Check boxes are
 * written as small RTF fragments: a bold X between brackets when the condition holds, and two
 * blanks between brackets when it does not.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using Solrozo.Stampa.RTF;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;

namespace Praticus.RTF.Termoidraulico
{
	/// <summary>
	/// Bookmark provider for the AEEG attachment printout, built on RTFManagerBase, which owns the
	/// template, the documento field and the flags set here.
	/// </summary>
	public class RTFManagerAllegatiAEEG : RTFManagerBase
	{
        /// <summary>
        /// Print request passed in by the caller and kept for the lifetime of the manager.
        /// </summary>
        protected StampaDocumento stampaDocumento = null;
        /// <summary>
        /// Source of the documento whose company, customer, building and owner records feed most of
        /// the bookmarks.
        /// </summary>
        protected DocManager docManager = null;
        /// <summary>
        /// Gas certification that supplies the protocol date, the general data, the attachment
        /// flags and the DatiAllegatiAEEG block; it is null when the configurator datum is not a
        /// CertificazioneImpiantoGAS.
        /// </summary>
        protected CertificazioneImpiantoGAS certificazione = null;
        protected RigaQuadroG rigaTabella6Current = null;
        protected int contatoreElemento = 0;

        /// <summary>
        /// The configurator datum is converted with 'as', so a datum of another type yields a null
        /// certificazione instead of throwing here. The failure surfaces later, inside SetVariable,
        /// where the exception is swallowed.
        /// </summary>
        public RTFManagerAllegatiAEEG(DocManager docManager, DatoConfiguratore datoConfiguratore, StampaDocumento stampaDocumento)
        {
            this.docManager = docManager;
            // documento must be read after docManager is assigned, because it comes from
            // docManager.Documento.
            this.documento = this.docManager.Documento;
            this.certificazione = datoConfiguratore as CertificazioneImpiantoGAS;
            this.stampaDocumento = stampaDocumento;
            // Asks the base class to report template compilation errors for this printout.
            this.showCompilationError = true;
            // Makes header rows of generated tables light gray, through TableRowDefaultValues
            // rather than through a member of this instance.
            TableRowDefaultValues.IntestazioneRowBackColor = System.Drawing.Color.LightGray;
        }

        #region Gestione segnalibri
        /// <summary>
        /// Resolves one bookmark name into its text in buffer and returns handlerAssigned. Every
        /// branch leaves handlerAssigned false, so the method always returns false. If a record or
        /// cast fails, the exception is swallowed: buffer keeps whatever was appended before the
        /// failure, often nothing, and the method still returns false.
        /// </summary>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            bool handlerAssigned = false;

            // Set on each call so that a bookmark whose value is empty is still accepted as
            // resolved, for example an unchecked optional field.
            allowEmptyString = true;
            buffer = new StringBuilder();

            // Upper-casing makes the lookup case-insensitive: "commNome" and "COMMNOME" hit the
            // same case. The default branch therefore echoes the upper-cased form.
            variable = variable.ToUpper();

            try
            {
                switch (variable)
                {
                    case "IMPRESA":
                        buffer.Append(string.Format("{0}", documento.Impresa.RagioneSocialeDitta));
                        break;
                    case "RESPONSABILETECNICO":
                        // GetResponsabileTecnico is called twice, once for the surname and once
                        // for the first name, and the two are joined with a space, surname first.
                        buffer.Append(string.Format("{0} {1}", documento.Impresa.GetResponsabileTecnico().Cognome, documento.Impresa.GetResponsabileTecnico().Nome));
                        break;
                    case "COMMITTENTE":
                        buffer.Append(string.Format("{0} {1}", documento.Committente.Cognome, documento.Committente.Nome));
                        break;
                    case "COMMNOME":
                        buffer.Append(documento.Committente.Nome);
                        break;
                    case "COMMCOGNOME":
                        // The surname is written only for a customer of type PERSONA; for any
                        // other customer type the bookmark resolves to empty text.
                        if (documento.Committente.TipoCommittente == Enums.TipoCommittente.PERSONA)
                            buffer.Append(documento.Committente.Cognome);
                        break;
                    // Optional parts are appended only when non-empty, each with its own prefix.
                    // Example: Indirizzo "Via Roma", NumeriCivico "12", Piano empty and Interno
                    // "3" give "Via Roma, N° 12, int 3".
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
                    case "ED_DESCR_IMPIANTO":
                        buffer.Append(documento.Edificio.DescrizioneImpianto);
                        break;
                    case "ED_USOEDIFICIO":
                        buffer.Append(documento.Edificio.UsoEdificio);
                        break;
                    case "ED_INDIRIZZO":
                        buffer.Append(documento.Edificio.Indirizzo);
                        // Unlike the customer address, the building address adds only the house
                        // number; floor and unit have separate bookmarks, ED_PIANO and ED_INT.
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
                    // Gives the same company name as the IMPRESA bookmark, but appends it directly
                    // instead of through string.Format.
                    case "R_SOCIALEDTA":
                        buffer.Append(documento.Impresa.RagioneSocialeDitta);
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
                    case "PROP_NOME":
                        buffer.Append(documento.Proprietario.Nome);
                        break;
                    case "PROP_COGNOME":
                        buffer.Append(documento.Proprietario.Cognome);
                        break;
                    case "PROP_INDIRIZZO":
                        buffer.Append(documento.Proprietario.Indirizzo);
                        if (!string.IsNullOrEmpty(documento.Proprietario.NumeriCivico))
                            buffer.Append(", N° " + documento.Proprietario.NumeriCivico);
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
                    case "CODICEPUNTORICONSEGNA":
                        // The general data are cast to DatiGeneraliImpiantoTermoidraulico. If they
                        // are of another type, the cast throws InvalidCastException, the catch
                        // below absorbs it, and the bookmark comes out empty.
                        buffer.Append(((DatiGeneraliImpiantoTermoidraulico)certificazione.DatiGenerali).CodicePuntoRiconsegna);
                        break;
                    case "DATAALLEGATOI":
                        buffer.Append(DatiAllegatiAEEG.DataAllegatoI);
                        break;
                    case "DATA_PROTOCOLLO":
                        // A missing protocol date yields empty text. Otherwise the date is written
                        // as zero-padded day, then month, then four-digit year, separated by
                        // slashes.
                        if (certificazione.DataProtocollo.HasValue)
                            buffer.Append(certificazione.DataProtocollo.Value.ToString("dd/MM/yyyy"));
                        else
                            buffer.Append(string.Empty);
                        break;

                    case "RAGIONESOCIALEVENDITORE":
                        buffer.Append(DatiAllegatiAEEG.RagioneSocialeVenditore);
                        break;
                    case "CODICERICHATTIVAZIONE":
                        buffer.Append(DatiAllegatiAEEG.CodiceVenditore);
                        break;
                    case "RECAPITODISTRIBUTORE":
                        buffer.Append(DatiAllegatiAEEG.RecapitoDistributore);
                        break;
                    case "DATAINVIODISTRIBUTORE":
                        buffer.Append(DatiAllegatiAEEG.DataInvioDistributore);
                        break;
                    // CHK_PUNTOA and CHK_PUNTOB read the same ImpiantoRealizzatoDaAltraDitta flag
                    // with opposite tests, so exactly one of the two boxes is marked: A when the
                    // work was not done by another company, B when it was.
                    case "CHK_PUNTOA":
                        if (!DatiAllegatiAEEG.ImpiantoRealizzatoDaAltraDitta)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        // Checkbox cases reset handlerAssigned to false explicitly; this matches
                        // its starting value, so the return is false as for plain text cases.
                        handlerAssigned = false;
                        break;
                    case "CHK_PUNTOB":
                        if (DatiAllegatiAEEG.ImpiantoRealizzatoDaAltraDitta)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;

                    // The design standard is printed only in the "same company" case, which pairs
                    // with CHK_PUNTOA. The pressure-test standard below is printed whatever the
                    // flag says.
                    case "NORMATIVAGASSTESSADITTA":
                        if (!DatiAllegatiAEEG.ImpiantoRealizzatoDaAltraDitta)
                        {
                            buffer.Append(DatiAllegatiAEEG.NormativaProgettoGAS);
                        }
                        break;
                    case "NORMATIVAGASALTRADITTA":
                        buffer.Append(DatiAllegatiAEEG.NormativaProvaTenutaGas);
                        break;
                    case "CHKPROGETTOALLEGATO":
                        // The project, type-report, conformity and CCIAA boxes ask the
                        // certification object through its own methods. The schema and
                        // earlier-declaration boxes read fields of DatiAllegatiAEEG directly,
                        // through certificazione, which is the same object the DatiAllegatiAEEG
                        // property returns.
                        if (certificazione.GetProgettoAllegato())
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHKRELAZIONETIPOLOGICAALLEGATA":
                        if (certificazione.GetRelazioneTipologicaAllegata())
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHKSCHEMAIMPIANTOALLEGATO":
                        if (certificazione.DatiAllegatiAEEG.SchemaImpiantoRealizzato)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHKALTREDICH":
                        if (certificazione.DatiAllegatiAEEG.PresentiPrecDichConform)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHKATTESTAZIONECONFALLEGATA":
                        if (certificazione.GetAttestazioneConformitaAllegata())
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHKCCIAA":
                        if (certificazione.CertificatoCCIAAAllegato())
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHKRAPTECCIG":
                        if (DatiAllegatiAEEG.RapportoTecnicoCIGAllegato)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHKDICHPROGETTISTAINCENDI":
                        if (DatiAllegatiAEEG.DichiarazioneProgettistaAntincendioAllegato)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHECK_NUOVO":
                        // The five CHECK_ bookmarks compare one TipoIntervento value against
                        // NUOVO, TRASFORMAZIONE, AMPLIAMENTO, MANUTENZIONE_STAORDINARIA and ALTRO.
                        // At most one box is marked, and none if the value is outside these five.
                        if (((DatiGeneraliImpiantoTermoidraulico)certificazione.DatiGenerali).TipoIntervento == Enums.EnumTipoInterventoImpiangoGAS.NUOVO)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHECK_TRASF":
                        if (((DatiGeneraliImpiantoTermoidraulico)certificazione.DatiGenerali).TipoIntervento == Enums.EnumTipoInterventoImpiangoGAS.TRASFORMAZIONE)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHECK_AMP":
                        if (((DatiGeneraliImpiantoTermoidraulico)certificazione.DatiGenerali).TipoIntervento == Enums.EnumTipoInterventoImpiangoGAS.AMPLIAMENTO)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHECK_MANUTEN":
                        if (((DatiGeneraliImpiantoTermoidraulico)certificazione.DatiGenerali).TipoIntervento == Enums.EnumTipoInterventoImpiangoGAS.MANUTENZIONE_STAORDINARIA)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "CHECK_ALTRO":
                        if (((DatiGeneraliImpiantoTermoidraulico)certificazione.DatiGenerali).TipoIntervento == Enums.EnumTipoInterventoImpiangoGAS.ALTRO)
                            buffer.Append("[{\\b X}]");
                        else
                            buffer.Append("[  ]");
                        handlerAssigned = false;
                        break;
                    case "ALTRO_INTERV":
                        // The free-text description of the intervention appears only when the type
                        // is ALTRO, so stale text from another type is never printed next to an
                        // unmarked box.
                        if (((DatiGeneraliImpiantoTermoidraulico)certificazione.DatiGenerali).TipoIntervento == Enums.EnumTipoInterventoImpiangoGAS.ALTRO)
                            buffer.Append(((DatiGeneraliImpiantoTermoidraulico)certificazione.DatiGenerali).DescrizioneAltroIntervento);
                        else
                            buffer.Append(string.Empty);
                        handlerAssigned = false;
                        break;
                    case "POT_TERM":
                        buffer.Append(DatiAllegatiAEEG.PortataTermicaComplessiva);
                        break;

                    case "TUTTE_DICHCONF":
                        // Reads the same PresentiPrecDichConform flag as CHKALTREDICH, so the
                        // sentence reads "sono" exactly when that box is marked and "non sono"
                        // otherwise.
                        if (DatiAllegatiAEEG.PresentiPrecDichConform)
                            buffer.Append("sono");
                        else
                            buffer.Append("non sono");
                        handlerAssigned = false;
                        break;
                    default:
                        // An unrecognised bookmark is filled with its own upper-cased name, which
                        // leaves it visible in the printed document instead of blank.
                        buffer.Append(variable);
                        break;
                }
            }
            catch { }

            return handlerAssigned;
        }
	  #endregion
      
        #region Proprietà e metodi interni
        /// <summary>
        /// Shortcut to the certification's AEEG attachment data, read again on every access. When
        /// certificazione is null, each use throws NullReferenceException, which SetVariable's
        /// catch turns into an empty bookmark.
        /// </summary>
        protected DatiAllegatiAEEG DatiAllegatiAEEG
        {
            get { return certificazione.DatiAllegatiAEEG; }
        }
        #endregion
	}
}
