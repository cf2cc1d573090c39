/*
 * Fills named placeholders of a template with values for a gas-system form (company, building, end
 * client and module data). The constructor stores the document manager, its document and the
 * module record, and SetVariable later reads them to resolve one placeholder name per call. The
 * name is upper-cased and matched against fixed keys, and the text for it is returned through an
 * output StringBuilder.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Professional.Control;
using Praticus;

namespace Praticus.RTF.Termoidraulico
{
    public class RTFManagerModuloLineeGuidaCIG12 : RTFManagerBase
    {
        protected Common.StampaDocumento stampaDocumento = null;
        protected Biz.DocManager docManager = null;
        /// <summary>
        /// Source of the delivery point code, meter serial number, test date and technical rule
        /// values.
        /// </summary>
        protected Common.Termoidraulico.ModuloLineeGuidaCIG12 moduloCIG = null;
        protected Common.CertificazioneImpianto impianto = null;


        /// <summary>
        /// docManager must not be null, because its Documento is read here and stored in the
        /// inherited documento field. Building and client values are later read through that field,
        /// and company values through docManager.Documento, which is the same object unless
        /// Documento is replaced afterwards.
        /// </summary>
        public RTFManagerModuloLineeGuidaCIG12(Biz.DocManager docManager, Common.CertificazioneImpianto impianto, Common.Termoidraulico.ModuloLineeGuidaCIG12 moduloCIG, Common.StampaDocumento stampaDocumento)
        {
            this.docManager = docManager;
            this.documento = this.docManager.Documento;
            this.impianto = impianto;
            this.moduloCIG = moduloCIG;
            this.stampaDocumento = stampaDocumento;
            this.showCompilationError = true;
        }



        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            bool ok = true;
            this.allowEmptyString = true;
            // A fresh builder on each call, so the result never carries text from an earlier
            // placeholder.
            buffer = new StringBuilder();

            // Upper-casing makes matching case-insensitive: "data_documento" becomes
            // "DATA_DOCUMENTO" and hits the date case. The default case also echoes this
            // upper-cased form.
            variable = variable.ToUpper();

            try
            {
                switch (variable)
                {
                    case "ANAGRAFICA_TITOLARE":
                        // Surname first, then given name, joined by one space. If both are empty
                        // the result is a single space, not an empty string.
                        buffer = buffer.AppendFormat("{0} {1}", this.docManager.Documento.Impresa.CognomeTitolare, this.docManager.Documento.Impresa.NomeTitolare);
                        break;

                    case "RAGIONE_SOCIALE_IMPRESA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.RagioneSocialeDitta);
                        break;

                    case "COMUNE_IMPRESA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.ComuneDitta);
                        break;

                    case "INDIRIZZO_IMPRESA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.IndirizzoDitta);
                        break;

                    case "NUMERO_CIVICO_IMPRESA":
                        break;

                    case "PROV_IMPRESA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.ProvinciaDitta);
                        break;

                    case "TELEFONO_IMPRESA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.Telefono);
                        break;

                    case "TELEFONO_CELLULARE_IMPRESA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.TelefonoPortatile);
                        break;

                    case "EMAIL_IMPRESA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.EmailDitta);
                        break;

                    case "PARTITA_IVA_IMPRESA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.PartitaIvaDitta);
                        break;

                    case "PROVINCIA_CCIAA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.ProvinciaCCIAADitta);
                        break;

                    case "PROVINCIA_ALBO_IMPRESE":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.ProvinciaImpreseArtigiane);
                        break;

                    case "NUM_ISCRIZIONE_CCIAA":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.NIscrizioneCCIAA);
                        break;

                    case "NUM_ISCRIZIONE_ALBO_IMPRESE":
                        buffer = buffer.Append(this.docManager.Documento.Impresa.NIscrizioneImpreseArtigiane);
                        break;

                    case "INDIRIZZO_IMPIANTO":
                        // Building fields come from the document captured in the constructor.
                        buffer = buffer.Append(this.documento.Edificio.Indirizzo);
                        break;

                    case "NUM_CIVICO_IMP":
                        buffer = buffer.Append(this.documento.Edificio.NumeroCivico);
                        break;

                    case "PIANO_IMPIANTO":
                        buffer = buffer.Append(this.documento.Edificio.Piano);
                        break;

                    case "INTERNO_IMPIANTO":
                        buffer = buffer.Append(this.documento.Edificio.Interno);
                        break;

                    case "COMUNE_IMPIANTO":
                        buffer = buffer.Append(this.documento.Edificio.Comune);
                        break;

                    case "PROV_IMPIANTO":
                        buffer = buffer.Append(this.documento.Edificio.Provincia);
                        break;

                    case "PUNTO_RICONSEGNA":
                        buffer = buffer.Append(this.moduloCIG.CodicePuntoRiconsenga);
                        break;

                    case "MATRICOLA_CONTATORE":
                        buffer = buffer.Append(this.moduloCIG.MatricolaContatore);
                        break;

                    case "DATA_DOCUMENTO":
                        // An unset test date yields an empty buffer. A set date gets a two-digit
                        // day and month and a four-digit year. In a .NET custom format "/" is the
                        // current culture's date separator, so under a culture using "." the
                        // slashes print as dots.
                        if (this.moduloCIG.DataProva.HasValue)
                            buffer.Append(this.moduloCIG.DataProva.Value.ToString("dd/MM/yyyy"));
                        else
                            buffer.Append(string.Empty);
                         break;

                    case "CLIENTE_FINALE":
                        buffer = buffer.AppendFormat("{0} {1}", this.documento.Committente.Cognome, this.documento.Committente.Nome);
                        break;

                    case "DICHIARANTE":
                        // Given name before surname, the reverse of ANAGRAFICA_TITOLARE.
                        buffer = buffer.AppendFormat("{0} {1}", this.docManager.Documento.Impresa.NomeTitolare, this.docManager.Documento.Impresa.CognomeTitolare);
                        break;

                    case "REGOLA_TECNICA":
                        buffer = buffer.Append(this.moduloCIG.RegolaTecnica);
                        break;

                    default:
                        // Unknown names are echoed back upper-cased, so an unmatched "foo" appears
                        // as "FOO" in the output.
                        buffer = buffer.Append($"{variable}");
                        break;

                }
            }
            catch
            {

            }

            // True for every key, including unknown ones. If reading a value throws inside the
            // switch, for example because Impresa or Edificio is null, the catch swallows the
            // exception and the buffer keeps whatever it held, usually nothing.
            return ok;

        }

    }
}
