/*
 * Fills the placeholders of the RTF template for an electrical board's declaration of conformity.
 * Firm details come from the Impresa of the document held by the DocManager, and board details
 * come from the ConformitaQuadro passed to the constructor. The constructor stores both sources
 * and sets FilePath to the board conformity template. SetVariable then turns each placeholder name
 * it receives into RTF text in a buffer, clearing the buffer when reading a value throws.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Global;
using System;
using System.Text;

namespace Praticus.RTF.Elettrico
{
    public class RTFManagerConformitaQuadro : RTFManagerBase
    {
        /// <summary>
        /// Stored by the constructor but not read anywhere in this class.
        /// </summary>
        protected StampaDocumento stampaDocumento;
        protected CertificazioneImpianto certificazioneImpianto;

        /// <summary>
        /// Source of every board value (date, code, ratings, standards, flags); only the
        /// SetVariable cases that read Quadro depend on it.
        /// </summary>
        private ConformitaQuadro conformita;

        /// <summary>
        /// Source of the firm data read through docManager.Documento.Impresa in most cases of
        /// SetVariable.
        /// </summary>
        private DocManager docManager;

        /// <summary>
        /// datoConfiguratore is cast with "as", so anything other than a ConformitaQuadro leaves
        /// conformita null. Every board placeholder then throws, and is marked in the document as a
        /// placeholder without a value.
        /// </summary>
        public RTFManagerConformitaQuadro(DocManager docManager, DatoConfiguratore datoConfiguratore, StampaDocumento stampaDocumento) 
        {
            this.stampaDocumento = null;
            this.certificazioneImpianto = null;
            this.conformita = null;
            this.docManager = null;

            this.docManager = docManager;

            // The inherited documento field is what the PEC_IMPRESA case tests, so it must point
            // at the same Documento as docManager for that test to match the value appended.
            this.documento = docManager.Documento;
            this.stampaDocumento = stampaDocumento;

            this.showCompilationError = true;

            conformita = datoConfiguratore as ConformitaQuadro;

            // Each instance is bound to the board conformity template path, whatever the type of
            // the configured data.
            this.FilePath = PathManagerElettrico.FilePathElettricoModelloConformitaQuadro;
        }

        /// <summary>
        /// Every branch leaves ret false, so the only output is the buffer. Any exception empties the
        /// buffer and marks the placeholder as without a value, and the other placeholders are
        /// still filled.
        /// </summary>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            bool ret = false;

            // Reset on every call because the catch block sets it to false, so a failed
            // placeholder would otherwise keep later placeholders from being allowed empty.
            this.allowEmptyString = true;
            buffer = new StringBuilder();

            // Uppercasing makes the template names case-insensitive: "sigla_quadro" and
            // "SIGLA_QUADRO" reach the same case, and the default branch echoes the uppercased
            // form.
            variable = variable.ToUpper();

            try
            {
                switch (variable.ToUpper())
                {
                    case "RAGIONE_SOCIALE_IMPRESA":
                    buffer.Append(docManager.Documento.Impresa.RagioneSocialeDitta);
                        break;
                    case "ANAGRAFICA_TITOLARE":
                        buffer.AppendFormat("{0} {1}", docManager.Documento.Impresa.CognomeTitolare, docManager.Documento.Impresa.NomeTitolare);
                        break;
                    case "COMUNE_IMPRESA":
                        buffer.Append(docManager.Documento.Impresa.ComuneDitta);
                        break;
                    case "PROV_IMPRESA":
                        buffer.Append(docManager.Documento.Impresa.ProvinciaDitta);
                        break;
                    case "TELEFONO_IMPRESA":
                    buffer.Append(docManager.Documento.Impresa.Telefono);
                        break;
                    case "TELEFONO_CELLULARE_IMPRESA":
                    buffer.Append(docManager.Documento.Impresa.TelefonoPortatile);
                        break;
                    case "EMAIL_IMPRESA":
                    buffer.Append(docManager.Documento.Impresa.EmailDitta);
                        break;
                    case "PEC_IMPRESA":
                    // A null or empty PEC address appends nothing, so the placeholder is left as
                    // an allowed empty string rather than failing.
                    if(!string.IsNullOrEmpty(documento.Impresa.PECDitta))
                            buffer.Append(docManager.Documento.Impresa.PECDitta);
                        break;
                    case "INDIRIZZO_IMPRESA":
                    buffer.Append(docManager.Documento.Impresa.IndirizzoDitta);
                        break;
                    case "PARTITA_IVA_IMPRESA":
                    buffer.Append(docManager.Documento.Impresa.PartitaIvaDitta);
                        break;
                    // Always produces an empty buffer, which is accepted because allowEmptyString
                    // is true at this point.
                    case "NUMERO_CIVICO_IMPRESA":
                        break;

                    // Renders an RTF checkbox: a non-empty Chamber of Commerce province gives "["
                    // plus a bold X group plus "]", and a null or empty one gives two spaces
                    // between brackets.
                    case "CHKCCIAA":
                        if (string.IsNullOrEmpty(docManager.Documento.Impresa.ProvinciaCCIAADitta))
                            buffer.Append("[  ]");
                        else
                            buffer.Append(@"[{\b X}]");
                        break;
                    case "PROVINCIA_CCIAA":
                    buffer.Append(docManager.Documento.Impresa.ProvinciaCCIAADitta);
                        break;
                    // Both spellings of the registration number placeholder yield the same value.
                    case "NUM_ISCRIZIONE_CCIA":
                    case "NUM_ISCRIZIONE_CCIAA":
                    buffer.Append(docManager.Documento.Impresa.NIscrizioneCCIAA);
                        break;
                    // Same checkbox rendering as CHKCCIAA, but keyed on the artisan register
                    // province and with the branches in reverse order.
                    case "CHKREGIMP":
                        if (!string.IsNullOrEmpty(docManager.Documento.Impresa.ProvinciaImpreseArtigiane))
                            buffer.Append(@"[{\b X}]");
                        else
                            buffer.Append(@"[  ]");
                        break;
                    case "PROVINCIA_ALBO_IMPRESE":
                    buffer.Append(docManager.Documento.Impresa.ProvinciaImpreseArtigiane);
                        break;
                    case "NUM_ISCRIZIONE_ALBO_IMPRESE":
                    buffer.Append(docManager.Documento.Impresa.NIscrizioneImpreseArtigiane);
                        break;
                    case "DATA_DOCUMENTO":
                        // Day and month are zero-padded to two digits and the year has four; in
                        // .NET the "/" in a custom format is replaced by the current culture's
                        // date separator.
                        buffer.AppendFormat("{0:dd/MM/yyyy}", conformita.Quadro.Data);
                        break;
                    case "DICHIARANTE":
                        // Name comes before surname here, while ANAGRAFICA_TITOLARE writes surname
                        // first.
                        buffer.AppendFormat("{0} {1}", docManager.Documento.Impresa.NomeTitolare, docManager.Documento.Impresa.CognomeTitolare);
                        break;
                    case "SIGLA_QUADRO":
                        buffer.Append(conformita.Quadro.SiglaIdentificativa);
                        break;
                    case "DESCRIZIONE_QUADRO":
                        buffer.Append(conformita.Quadro.Descrizione);
                        break;
                    case "UBICAZIONE":
                        buffer.Append(conformita.Quadro.Ubicazione);
                        break;
                    case "CORRENTE_NOMINALE":
                        // "N2" uses the current culture: 1250.5 becomes "1,250.50" under en-US and
                        // "1.250,50" under it-IT.
                        buffer.Append(conformita.Quadro.CorrenteNominale.ToString("N2"));
                        break;
                    case "TENSIONE_NOMINALE":
                        buffer.Append(conformita.Quadro.TensioneNominale.ToString("N2"));
                        break;
                    case "GRADO_PROTEZIONE":
                        buffer.Append(conformita.Quadro.GradoDiProtezione);
                        break;
                    // A standard counts as applied if any description in NormeSeguite contains the
                    // substring, so "61439-2" matches any text that includes it. A null
                    // NormeSeguite or a null Descrizione throws.
                    case "CHK_QUADRI_DI_POTENZA":
                        // The output is the inherited WriteCheck result for the match, then one
                        // space, then the fixed label text of the standard.
                        buffer.AppendFormat("{0} {1}",
                            WriteCheck(conformita.Quadro.NormeSeguite.Find(its => its.Descrizione.Contains("61439-2")) != null),
                            "Norme CEI EN 61439-1 e CEI EN 61439-2 (quadri di potenza)");
                        ret = false;
                        break;
                    case "CHK_DISTRIBUZIONE_DBO":
                        buffer.AppendFormat("{0} {1}",
                            WriteCheck(conformita.Quadro.NormeSeguite.Find(its => its.Descrizione.Contains("61439-3")) != null),
                            "Norme CEI EN 61439-1 e CEI EN 61439-3 (quadri di distribuzione DBO)");
                        ret = false;
                        break;
                    case "CHK_DISTRIBUZIONE_DOMESTICHE":
                        // Matches on "23-51" alone, so any description containing that substring
                        // ticks this box.
                        buffer.AppendFormat("{0} {1}",
                            WriteCheck(conformita.Quadro.NormeSeguite.Find(its => its.Descrizione.Contains("23-51")) != null),
                            "Norme CEI EN 23-51 (quadri per installazioni domestiche e similari)");
                        ret = false;
                        break;
                    case "CHK_QUADRI_CANTIERE":
                        buffer.AppendFormat("{0} {1}",
                            WriteCheck(conformita.Quadro.NormeSeguite.Find(its => its.Descrizione.Contains("61439-4")) != null),
                            "Norme CEI EN 61439-1 e CEI EN 61439-4 (quadri per cantiere)");
                        ret = false;
                        break;
                    case "CHK_QUADRO_DISPOSITIVI_ELETTRONICI":
                        // Reads the boolean flag on the board directly, with no search through
                        // NormeSeguite.
                        buffer.AppendFormat("{0} {1}",
                            WriteCheck(conformita.Quadro.AssenzaDispositiviElettronici),
                            "il quadro non contiene dispositivi elettronici sensibili ai normali disturbi elettromagnetici");
                        ret = false;
                        break;
                    case "CHK_DISPOSITIVI_CONFORMI":
                        buffer.AppendFormat("{0} {1}",
                            WriteCheck(conformita.Quadro.DispositviElettrociConformiEMC),
                            "i dispositivi elettronici incorporati nel quadro sono conformi alle prescrizioni EMC delle relative norme di prodotto e sono  stati montati secondo le istruzioni del costruttore");
                        ret = false;
                        break;
                    case "CHK_VERIFICHE_PROVE_CEIEN61439":
                        // The label always names paragraph 10.12 of 61439-2, whatever standards
                        // were selected for the board.
                        buffer.AppendFormat("{0} {1}",
                            WriteCheck(conformita.Quadro.EsitoPositivoVericihe61439),
                            "sono state condotte con esito positivo le verifiche di progetto di cui alla norma CEI EN 61439-2, par. 10.12");
                        break;
                    default:
                        // Unknown names are written back as their uppercased text, so an
                        // unsupported placeholder shows up in the printed document by name.
                        buffer.Append(variable);
                        break;
                }
            }
            catch
            {
                // Reached by any failure in the cases above, such as a null Impresa, a null Quadro
                // or a null NormeSeguite; clearing the buffer drops anything appended before the
                // throw.
                allowEmptyString = false;
                buffer.Clear();
            }

            return ret;
        }
    }
}
