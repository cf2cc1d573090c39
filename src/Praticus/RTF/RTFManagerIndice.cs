/*
 * Fills the placeholders of an RTF index template with text taken from a document and from a plant
 * certification. The constructor takes the DocManager's Documento and the certification, and every
 * placeholder case later reads one of those two objects. SetVariable is the override through which
 * RTFManagerBase asks for a placeholder's text, which comes back in a new StringBuilder. Most
 * names map straight to one property, but ELENCO hands the same buffer to ComponiIndice.
 * ComponiIndice writes the whole index as RTF paragraphs and sections, and it is the only case
 * that returns false.
 */
using Solrozo.Stampa.RTF;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Elettrico;
using Praticus.Global;
using System;
using System.Text;

namespace Praticus.RTF
{
	/// <summary>
	/// Binds one certification to the index template, so a new instance is needed for each
	/// certification whose index is printed.
	/// </summary>
	public class RTFManagerIndice : RTFManagerBase
	{
		/// <summary>
		/// Source for the responsible-technician placeholders and for the whole index, and it must
		/// be set before any of those names is resolved.
		/// </summary>
		protected CertificazioneImpianto certificazioneImpianto = null;

		/// <summary>
		/// Sets the inherited fields from the DocManager, which must not be null because its
		/// Documento is read at once, and stores the certification for later lookups.
		/// </summary>
		public RTFManagerIndice(DocManager docManager, CertificazioneImpianto certificazioneImpianto)
		{
			documento = docManager.Documento;
			showCompilationError = false;
			// The template path comes from PathManagerZendaro, not from an argument, so every
			// instance renders the same index model.
			FilePath = PathManagerZendaro.FileModelloIndiceDocumento;
			this.certificazioneImpianto = certificazioneImpianto;
		}

		/// <summary>
		/// Resolves one placeholder name into buffer, and the return value is true for every name
		/// except ELENCO.
		/// </summary>
		protected override bool SetVariable(string variable, out StringBuilder buffer)
		{
			bool result = true;
			// Reset on every call, before any case runs, so the inherited flag holds true whatever
			// the previous call left in it.
			allowEmptyString = true;
			buffer = new StringBuilder();
			// Matching ignores case because every case label is upper-case: for example
			// "|var|nomeRT" becomes "|VAR|NOMERT" and reads the responsible technician's name.
			variable = variable.ToUpper();
			try
			{
				variable = variable.ToUpper();
				switch (variable)
				{
				// Names with the |VAR| prefix read the party records of Documento (Tecnico,
				// Proprietario, Committente, Edificio, Impresa) or the certification's technician.
				// Unprefixed names read CartelloInformativo.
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
				case "|VAR|INDIRIZZODITTA":
					buffer.Append(documento.Impresa.IndirizzoDitta);
					break;
				case "|VAR|COMUNEDITTA":
					buffer.Append(documento.Impresa.ComuneDitta);
					break;
				case "|VAR|CAPDITTA":
					buffer.Append(documento.Impresa.CAPDitta);
					break;
				case "|VAR|PIVADITTA":
					buffer.Append(documento.Impresa.PartitaIvaDitta);
					break;
				// Unlike the other company fields, this one reads Impresa.Telefono rather than a
				// property ending in Ditta.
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
				case "|VAR|PROVINCIACCIAADITTA":
					buffer.Append(documento.Impresa.ProvinciaCCIAADitta);
					break;
				case "|VAR|NISCRIZIONEDITTA":
					buffer.Append(documento.Impresa.NIscrizioneCCIAA);
					break;
				case "|VAR|PROVINCIAIMPARTIGIANE":
					buffer.Append(documento.Impresa.ProvinciaImpreseArtigiane);
					break;
				case "|VAR|NISCRIZIONEIMPRESEARTIGIANE":
					buffer.Append(documento.Impresa.NIscrizioneImpreseArtigiane);
					break;
				// These cases go through certificazioneImpianto.DatiGenerali.ResponsabileTecnico,
				// not through documento, so they depend on the certification given to the
				// constructor.
				case "|VAR|RUOLORT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Ruolo);
					break;
				case "|VAR|NOMERT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Nome);
					break;
				case "|VAR|COGNOMERT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Cognome);
					break;
				case "|VAR|INDIRIZZORT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Indirizzo);
					break;
				case "|VAR|COMUNERT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Comune);
					break;
				case "|VAR|PROVINCIART":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Provincia);
					break;
				case "|VAR|CAPRT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CAP);
					break;
				case "|VAR|TELEFONORT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Telefono);
					break;
				case "|VAR|FAXRT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Fax);
					break;
				case "|VAR|EMAILRT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.Email);
					break;
				case "|VAR|CODICEFISCALERT":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.CodiceFiscale);
					break;
				case "|VAR|PARTITAIVART":
					buffer.Append(certificazioneImpianto.DatiGenerali.ResponsabileTecnico.PartitaIva);
					break;
				// Bare names with no |VAR| prefix, all filled from the document's
				// CartelloInformativo record.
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
				case "SEDE":
					buffer.Append(documento.CartelloInformativo.Sede);
					break;
				case "RESPONSABILETECNICO":
					buffer.Append(documento.CartelloInformativo.ResponsabileTecnico);
					break;
				// The only case that writes composed RTF rather than one property value, and the
				// only one that sets result to false.
				case "ELENCO":
					ComponiIndice(buffer);
					result = false;
					break;
				// An unknown name is echoed back upper-cased, so "|var|xyz" puts "|VAR|XYZ" into
				// the output.
				default:
					buffer.Append(variable);
					break;
				}
			}
			catch
			{
			}
			// If reading a property throws, for example because a party record is null, the empty
			// catch is reached. The method then returns true with whatever had been appended
			// before the throw, which for a single-property case is nothing.
			return result;
		}

		/// <summary>
		/// Builds the index body in a fixed order: the certification's short description as a
		/// title, then the generated prints, then any attachments, drawings, panels, panel
		/// conformities and CEI 64-8 heading. It appends everything to sb, and each "\\par " is an
		/// RTF paragraph mark whose trailing space ends the control word.
		/// </summary>
		private void ComponiIndice(StringBuilder sb)
		{
			StringBuilder sb2 = sb.Append("\\par ");
			// The title text is passed through RTFComposerBase.Bold before it is appended, and a
			// blank paragraph follows it.
			sb2 = sb.Append(RTFComposerBase.Bold(certificazioneImpianto.DescrizioneBreve));
			sb2 = sb.Append("\\par ");
			sb.Append("\\par ");
			// Only prints whose IsGenerata is true are listed, each as " - description" on its own
			// paragraph.
			foreach (StampaDocumento item in certificazioneImpianto.StampeImpianto.StampeDocumento)
			{
				if (item.IsGenerata)
				{
					sb.Append(" - " + item.ModelloPerStampa.Descrizione + "\\par ");
				}
			}
			// A first pass checks whether any attachment has Inserito set, so the Allegati heading
			// is written only when at least one item will follow it.
			bool flag = false;
			for (int j = 0; j < certificazioneImpianto.AllegatiETavole.Allegati.ListaAllegati.Count; j++)
			{
				if (certificazioneImpianto.AllegatiETavole.Allegati.ListaAllegati[j].Inserito)
				{
					flag = true;
					break;
				}
			}
			// Each section opens with three paragraph marks, a bold heading and two more marks
			// before its items.
			if (flag)
			{
				sb.Append("\\par ");
				sb2 = sb.Append("\\par ");
				sb2 = sb.Append("\\par ");
				sb2 = sb.Append(RTFComposerBase.Bold("Allegati"));
				sb2 = sb.Append("\\par ");
				sb2 = sb.Append("\\par ");
				// Only attachments with Inserito are listed: with two attachments of which one is
				// inserted, the section holds exactly one " - Titolo" line.
				for (int k = 0; k < certificazioneImpianto.AllegatiETavole.Allegati.ListaAllegati.Count; k++)
				{
					if (certificazioneImpianto.AllegatiETavole.Allegati.ListaAllegati[k].Inserito)
					{
						sb.Append(" - " + certificazioneImpianto.AllegatiETavole.Allegati.ListaAllegati[k].Titolo + "\\par ");
					}
				}
			}
			// Drawings carry no inclusion flag, so every entry in Tavole is listed whenever the
			// list is not empty.
			if (certificazioneImpianto.AllegatiETavole.Tavole.Count > 0)
			{
				sb.Append("\\par ");
				sb.Append("\\par ");
				sb.Append("\\par ");
				sb.Append(RTFComposerBase.Bold("Tavole"));
				sb2 = sb.Append("\\par ");
				sb2 = sb.Append("\\par ");
				for (int l = 0; l < certificazioneImpianto.AllegatiETavole.Tavole.Count; l++)
				{
					sb2 = sb.Append(" - " + certificazioneImpianto.AllegatiETavole.Tavole[l].Descrizione + "\\par ");
				}
			}
			// The sections that follow exist only on the electrical subtype, so a plain
			// CertificazioneImpianto ends its index after the drawings.
			if (certificazioneImpianto is CertificazioneImpiantoElettrico)
			{
				if (((CertificazioneImpiantoElettrico)certificazioneImpianto).Quadri.Count > 0)
				{
					sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
					sb.Append(RTFComposerBase.Bold("Quadri"));
					sb2 = sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
					for (int m = 0; m < ((CertificazioneImpiantoElettrico)certificazioneImpianto).Quadri.Count; m++)
					{
						sb2 = sb.Append(" - " + ((CertificazioneImpiantoElettrico)certificazioneImpianto).Quadri[m].Descrizione + "\\par ");
					}
				}
				// Each conformity line names its panel in single quotes, so Quadro must be set on
				// every entry of ConformitaQuadri.
				if (((CertificazioneImpiantoElettrico)certificazioneImpianto).ConformitaQuadri.Count > 0)
				{
					sb2 = sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
					sb.Append(RTFComposerBase.Bold("Conformità dei quadri elettrici"));
					sb2 = sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
					for (int n = 0; n < ((CertificazioneImpiantoElettrico)certificazioneImpianto).ConformitaQuadri.Count; n++)
					{
						sb.Append(" - conformità per il quadro '" + ((CertificazioneImpiantoElettrico)certificazioneImpianto).ConformitaQuadri[n].Quadro.Descrizione + "'\\par ");
					}
				}
				// UnitaAbitativa is checked for null before StampaV3 is read. This section writes
				// only a bold heading and two paragraph marks, with no item lines under it.
				if (((CertificazioneImpiantoElettrico)certificazioneImpianto).UnitaAbitativa != null && ((CertificazioneImpiantoElettrico)certificazioneImpianto).UnitaAbitativa.StampaV3.IsGenerata)
				{
					sb2 = sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
					sb.Append(RTFComposerBase.Bold("Prestazioni CEI 64-8"));
					sb.Append("\\par ");
					sb2 = sb.Append("\\par ");
				}
			}
		}
	}
}
