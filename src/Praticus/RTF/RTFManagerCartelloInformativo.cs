/*
 * Fills the RTF template for the informational site sign with data from one document. The
 * constructor keeps the document from a DocManager and sets FilePath to the sign's template path,
 * read from Global.PathManagerZendaro. SetVariable overrides the base hook that turns a
 * placeholder name into text. It looks the name up in a switch and writes the matching document
 * value into a new StringBuilder. Names with the "|VAR|" prefix read the technician, owner,
 * client, building and company records. Bare names read the sign's own data on
 * CartelloInformativo.
 */
using System;
using Praticus.Common;
using System.Text;

namespace Praticus.RTF
{
    /// <summary>
    /// Keeps no state of its own beyond what it sets on inherited members, so each lookup reads the
    /// document's current values at the time of the call.
    /// </summary>
    public class RTFManagerCartelloInformativo : RTFManagerBase
    {

        /// <summary>
        /// docManager must not be null, because its Documento is read at once. The field keeps the
        /// object Documento returned at construction, so a later change to docManager.Documento is
        /// not picked up by this instance.
        /// </summary>
        public RTFManagerCartelloInformativo(Biz.DocManager docManager)
        {
            // Every lookup in SetVariable goes through this field, so the document must be set
            // before any placeholder is resolved.
            this.documento = docManager.Documento;
            FilePath = String.Empty;
            showCompilationError = false;
            ImpostaSuA4DopoComposizione = false;

            // FilePath ends as the path of the sign template, replacing the empty string assigned
            // just above.
            FilePath = Global.PathManagerZendaro.FileModelloCartelloInforamtivo;
        }

        /// <summary>
        /// Re-reads documento.CartelloInformativo on every access, so it always reflects the object
        /// the document holds at that moment.
        /// </summary>
        protected CartelloInformativo cartelloInformativo
        {
            get
            {
                return documento.CartelloInformativo;
            }
        }

        /// <summary>
        /// Resolves one placeholder name into text. The name is upper-cased first, so matching
        /// ignores case. Unknown names are echoed back. The return value is true on every path,
        /// even when reading the document throws.
        /// </summary>
        protected override bool SetVariable(string variable, out StringBuilder buffer)
        {
            // ok is set once and never changed, which is why every call reports success.
            bool ok = true;
            // Sets the inherited allowEmptyString flag on every call, before any lookup, so the
            // flag is true whichever case runs and even if the lookup fails.
            allowEmptyString = true;
            // The buffer is created before the try block so the out parameter is assigned on every
            // path, as C# requires. Callers therefore never receive a null buffer, only an empty
            // one at worst.
            buffer = new StringBuilder();
            // Upper-casing uses the current culture. For example, "|var|ProgettistaNome" becomes
            // "|VAR|PROGETTISTANOME" and matches the case below. The upper-cased form is also what
            // the default branch echoes.
            variable = variable.ToUpper();
            // Appending a null string to a StringBuilder adds nothing, so a missing field value
            // gives empty text. An exception arises only when an intermediate object such as
            // documento.Tecnico is null, and the empty catch below absorbs it.
            try
            {
                // Two naming families share this switch. "|VAR|"-prefixed names read the party and
                // building records, and bare names read the sign's own fields. A name must match
                // one label exactly after upper-casing.
                switch (variable)
                {
                    // The "|VAR|PROGETTISTA..." names all read documento.Tecnico, one property per
                    // name.
                    case "|VAR|PROGETTISTAALBO":
                        buffer.Append(documento.Tecnico.Albo);
                        break;
                    case "|VAR|PROGETTISTAQUALIFICA":
                        buffer.Append(documento.Tecnico.Qualifica);
                        break;
                    case "|VAR|PROGETTISTANUMEROISCRIZIONE":
                        buffer.Append(documento.Tecnico.NumeroIscrizione);
                        break;
                    case "|VAR|PROGETTISTAPROVINCIAALBO":
                        buffer.Append(documento.Tecnico.ProvinciaAlbo);
                        break;
                    case "|VAR|PROGETTISTARAGIONESOCIALE":
                        buffer.Append(documento.Tecnico.RagioneSociale);
                        break;
                    case "|VAR|PROGETTISTANOME":
                        buffer.Append(documento.Tecnico.Nome);
                        break;
                    case "|VAR|PROGETTISTACOGNOME":
                        buffer.Append(documento.Tecnico.Cognome);
                        break;
                    case "|VAR|PROGETTISTACAP":
                        buffer.Append(documento.Tecnico.CAP);
                        break;
                    case "|VAR|PROGETTISTAPROVINCIA":
                        buffer.Append(documento.Tecnico.Provincia);
                        break;
                    case "|VAR|PROGETTISTACOMUNE":
                        buffer.Append(documento.Tecnico.Comune);
                        break;
                    case "|VAR|PROGETTISTACODICEFISCALE":
                        buffer.Append(documento.Tecnico.CodiceFiscale);
                        break;
                    case "|VAR|PROGETTISTAPARTITAIVA":
                        buffer.Append(documento.Tecnico.PartitaIva);
                        break;
                    case "|VAR|PROGETTISTATELEFONO":
                        buffer.Append(documento.Tecnico.Telefono);
                        break;
                    case "|VAR|PROGETTISTAFAX":
                        buffer.Append(documento.Tecnico.Fax);
                        break;
                    case "|VAR|PROGETTISTAEMAIL":
                        buffer.Append(documento.Tecnico.Email);
                        break;
                    case "|VAR|PROGETTISTAINDIRIZZO":
                        buffer.Append(documento.Tecnico.Indirizzo);
                        break;
                    // The "|VAR|PROPRIETARIO..." names read documento.Proprietario. Unlike the
                    // technician group, this group has no register-related names.
                    case "|VAR|PROPRIETARIONOME":
                        buffer.Append(documento.Proprietario.Nome);
                        break;
                    case "|VAR|PROPRIETARIOCOGNOME":
                        buffer.Append(documento.Proprietario.Cognome);
                        break;
                    case "|VAR|PROPRIETARIOINDIRIZZO":
                        buffer.Append(documento.Proprietario.Indirizzo);
                        break;
                    case "|VAR|PROPRIETARIOCAP":
                        buffer.Append(documento.Proprietario.CAP);
                        break;
                    case "|VAR|PROPRIETARIOPROVINCIA":
                        buffer.Append(documento.Proprietario.Provincia);
                        break;
                    case "|VAR|PROPRIETARIOCOMUNE":
                        buffer.Append(documento.Proprietario.Comune);
                        break;
                    case "|VAR|PROPRIETARIOCODICEFISCALE":
                        buffer.Append(documento.Proprietario.CodiceFiscale);
                        break;
                    case "|VAR|PROPRIETARIOPARTITAIVA":
                        buffer.Append(documento.Proprietario.PartitaIva);
                        break;
                    case "|VAR|PROPRIETARIOTELEFONO":
                        buffer.Append(documento.Proprietario.Telefono);
                        break;
                    case "|VAR|PROPRIETARIOFAX":
                        buffer.Append(documento.Proprietario.Fax);
                        break;
                    case "|VAR|PROPRIETARIOEMAIL":
                        buffer.Append(documento.Proprietario.Email);
                        break;
                    // The "|VAR|COMMITTENTE..." names read documento.Committente and mirror the
                    // owner group field for field.
                    case "|VAR|COMMITTENTENOME":
                        buffer.Append(documento.Committente.Nome);
                        break;
                    case "|VAR|COMMITTENTECOGNOME":
                        buffer.Append(documento.Committente.Cognome);
                        break;
                    case "|VAR|COMMITTENTEINDIRIZZO":
                        buffer.Append(documento.Committente.Indirizzo);
                        break;
                    case "|VAR|COMMITTENTECAP":
                        buffer.Append(documento.Committente.CAP);
                        break;
                    case "|VAR|COMMITTENTEPROVINCIA":
                        buffer.Append(documento.Committente.Provincia);
                        break;
                    case "|VAR|COMMITTENTECOMUNE":
                        buffer.Append(documento.Committente.Comune);
                        break;
                    case "|VAR|COMMITTENTECODICEFISCALE":
                        buffer.Append(documento.Committente.CodiceFiscale);
                        break;
                    case "|VAR|COMMITTENTEPARTITAIVA":
                        buffer.Append(documento.Committente.PartitaIva);
                        break;
                    case "|VAR|COMMITTENTETELEFONO":
                        buffer.Append(documento.Committente.Telefono);
                        break;
                    case "|VAR|COMMITTENTEFAX":
                        buffer.Append(documento.Committente.Fax);
                        break;
                    case "|VAR|COMMITTENTEEMAIL":
                        buffer.Append(documento.Committente.Email);
                        break;
                    // The "|VAR|EDIFICIO..." names read documento.Edificio: the installation
                    // description, the building use and the building's address parts.
                    case "|VAR|EDIFICIODESCRIZIONEIMPIANTO":
                        buffer.Append(documento.Edificio.DescrizioneImpianto);
                        break;
                    case "|VAR|EDIFICIOUSOEDIFICIO":
                        buffer.Append(documento.Edificio.UsoEdificio);
                        break;
                    case "|VAR|EDIFICIOINDIRIZZO":
                        buffer.Append(documento.Edificio.Indirizzo);
                        break;
                    case "|VAR|EDIFICIOCAP":
                        buffer.Append(documento.Edificio.CAP);
                        break;
                    case "|VAR|EDIFICIOPROVINCIA":
                        buffer.Append(documento.Edificio.Provincia);
                        break;
                    case "|VAR|EDIFICIOCOMUNE":
                        buffer.Append(documento.Edificio.Comune);
                        break;
                    // From here to the bare names, every case reads documento.Impresa. The label
                    // names do not always match the property names, so the mapping must be checked
                    // case by case.
                    case "|VAR|RUOLOTITOLARE":
                        buffer.Append(documento.Impresa.RuoloTitolare);
                        break;
                    case "|VAR|NOMETITOLARE":
                        buffer.Append(documento.Impresa.NomeTitolare);
                        break;
                    case "|VAR|COGNOMETITOLARE":
                        buffer.Append(documento.Impresa.CognomeTitolare);
                        break;
                    case "|VAR|CODICEFISCALETITOLARE":
                        buffer.Append(documento.Impresa.CodiceFiscaleTitolare);
                        break;
                    case "|VAR|RAGIONESOCIALEDITTA":
                        buffer.Append(documento.Impresa.RagioneSocialeDitta);
                        break;
                    case "|VAR|SETTORE":
                        buffer.Append(documento.Impresa.Settore);
                        break;
                    case "|VAR|INDIRIZZODITTA":
                        buffer.Append(documento.Impresa.IndirizzoDitta);
                        break;
                    case "|VAR|COMUNEDITTA":
                        buffer.Append(documento.Impresa.ComuneDitta);
                        break;
                    case "|VAR|CAPDITTA":
                        buffer.Append(documento.Impresa.CAPDitta);
                        break;
                    // "|VAR|PIVADITTA" reads PartitaIvaDitta, so the label and the property are
                    // spelled differently.
                    case "|VAR|PIVADITTA":
                        buffer.Append(documento.Impresa.PartitaIvaDitta);
                        break;
                    // "|VAR|TELEFONODITTA" reads Impresa.Telefono, while the fax and email names
                    // below read the properties ending in Ditta.
                    case "|VAR|TELEFONODITTA":
                        buffer.Append(documento.Impresa.Telefono);
                        break;
                    case "|VAR|FAXDITTA":
                        buffer.Append(documento.Impresa.FaxDitta);
                        break;
                    case "|VAR|EMAILDITTA":
                        buffer.Append(documento.Impresa.EmailDitta);
                        break;
                    case "|VAR|PROVINCIADITTA":
                        buffer.Append(documento.Impresa.ProvinciaDitta);
                        break;
                    // The label "PROVINCIACCIAADITTA" maps to ProvinciaCCIAADitta, and
                    // "NISCRIZIONEDITTA" below maps to NIscrizioneCCIAA.
                    case "|VAR|PROVINCIACCIAADITTA":
                        buffer.Append(documento.Impresa.ProvinciaCCIAADitta);
                        break;
                    case "|VAR|NISCRIZIONEDITTA":
                        buffer.Append(documento.Impresa.NIscrizioneCCIAA);
                        break;
                    // The label "PROVINCIAIMPARTIGIANE" is shortened but reads
                    // ProvinciaImpreseArtigiane. Its companion "NISCRIZIONEIMPRESEARTIGIANE" is
                    // spelled out in full.
                    case "|VAR|PROVINCIAIMPARTIGIANE":
                        buffer.Append(documento.Impresa.ProvinciaImpreseArtigiane);
                        break;
                    case "|VAR|NISCRIZIONEIMPRESEARTIGIANE":
                        buffer.Append(documento.Impresa.NIscrizioneImpreseArtigiane);
                        break;
                    // The "...RT" names read the Impresa properties with the RT suffix, covering
                    // role, name, address, contacts and tax codes.
                    case "|VAR|RUOLORT":
                        buffer.Append(documento.Impresa.RuoloRT);
                        break;
                    case "|VAR|NOMERT":
                        buffer.Append(documento.Impresa.NomeRT);
                        break;
                    case "|VAR|COGNOMERT":
                        buffer.Append(documento.Impresa.CognomeRT);
                        break;
                    case "|VAR|INDIRIZZORT":
                        buffer.Append(documento.Impresa.IndirizzoRT);
                        break;
                    case "|VAR|COMUNERT":
                        buffer.Append(documento.Impresa.ComuneRT);
                        break;
                    case "|VAR|PROVINCIART":
                        buffer.Append(documento.Impresa.ProvinciaRT);
                        break;
                    case "|VAR|CAPRT":
                        buffer.Append(documento.Impresa.CAPRT);
                        break;
                    case "|VAR|TELEFONORT":
                        buffer.Append(documento.Impresa.TelefonoRT);
                        break;
                    case "|VAR|FAXRT":
                        buffer.Append(documento.Impresa.FaxRT);
                        break;
                    case "|VAR|EMAILRT":
                        buffer.Append(documento.Impresa.EmailRT);
                        break;
                    case "|VAR|CODICEFISCALERT":
                        buffer.Append(documento.Impresa.CodiceFiscaleRT);
                        break;
                    case "|VAR|PARTITAIVART":
                        buffer.Append(documento.Impresa.PartitaIvaRT);
                        break;
                    // Bare names without the "|VAR|" prefix start here, and each reads the
                    // same-named property of documento.CartelloInformativo. The property defined
                    // above is not used for this.
                    case "OGGETTOLAVORI":
                        buffer.Append(documento.CartelloInformativo.OggettoLavori);
                        break;
                    case "COMMITTENTE":
                        buffer.Append(documento.CartelloInformativo.Committente);
                        break;
                    case "ISCRIZIONEALBO":
                        buffer.Append(documento.CartelloInformativo.IscrizioneAlbo);
                        break;
                    case "ISCRIZIONECCIAA":
                        buffer.Append(documento.CartelloInformativo.IscrizioneCCIAA);
                        break;
                    case "TITOLAREIMPRESA":
                        buffer.Append(documento.CartelloInformativo.TitolareImpresa);
                        break;
                    // Both date fields go through StringBuilder.Append, so their text is whatever
                    // Append produces for the property's type. No explicit format is applied here.
                    case "DATAINIZIOLAVORI":
                        buffer.Append(documento.CartelloInformativo.DataInizioLavori);
                        break;
                    case "DATAFINELAVORI":
                        buffer.Append(documento.CartelloInformativo.DataFineLavori);
                        break;
                    case "DIANUMERO":
                        buffer.Append(documento.CartelloInformativo.DIANumero);
                        break;
                    case "PROFESSIONISTA":
                        buffer.Append(documento.CartelloInformativo.Professionista);
                        break;
                    case "IMPRESA":
                        buffer.Append(documento.CartelloInformativo.Impresa);
                        break;
                    // SEDE joins two fields. For example, Sede "Milano" with ProvinciaSede "MI"
                    // gives "Milano (MI)". With ProvinciaSede null or empty, the result is just
                    // "Milano" and no empty brackets are added.
                    case "SEDE":
                        buffer.Append(documento.CartelloInformativo.Sede);
                        if (!String.IsNullOrEmpty(documento.CartelloInformativo.ProvinciaSede)) 
                            buffer.Append(" (" + documento.CartelloInformativo.ProvinciaSede + ")");
                        break;
                    case "RESPONSABILETECNICO":
                        buffer.Append(documento.CartelloInformativo.ResponsabileTecnico);
                        break;
                    // An unrecognised name is written back upper-cased, so it shows up in the
                    // output rather than vanishing. For example, "|var|foo" produces "|VAR|FOO".
                    default:
                        buffer.Append(variable);
                        break;
                }
            }
            catch
            {
                //keep going
            }
            // Because the catch is empty, a failed lookup returns true with an empty buffer, or
            // with text appended before the failure. For SEDE, a failure while reading
            // ProvinciaSede can leave the Sede value alone in the buffer.
            return ok;

        }
    }
}
