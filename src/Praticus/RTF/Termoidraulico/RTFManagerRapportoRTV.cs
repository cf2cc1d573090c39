/*
 * Fills the placeholders of an RTF template for a technical verification report on a heating and
 * gas installation. The template path is set in the constructor. SetVariable takes each
 * placeholder name, upper-cases it, and writes its value into a fresh buffer. Values come from the
 * document's building, the report data, the test method, the verdict and the operator summary. The
 * private helpers build the RTF tables that some keys expand into. The field
 * currentApparecchioAVerifica is non-null only while the VERIFICA_APPARECCHI loop composes the
 * APPARECCHIO_INSTALLATO block for each appliance, and the per-appliance keys read it.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Drawing;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.RTV;
using Praticus.Forms;
using Praticus.Biz;
using Praticus.Global;
using Solrozo.Stampa;
using Solrozo.Stampa.RTF;

namespace Praticus.RTF.Termoidraulico
{
	public partial class RTFManagerRapportoRTV : RTFManagerBase
	{
		protected StampaDocumento stampaDocumento = null;
		protected DocManager docManager = null;

		/// <summary>
		/// Report being printed; nearly every placeholder reads from it. It is not null-checked, so
		/// any failure while reading it is absorbed by the catch in SetVariable.
		/// </summary>
		protected RapportoTecnicoVerifica rapporto = null;

		/// <summary>
		/// Soluzione di comodo per accedere all'apparecchio corrente
		/// </summary>
		ApparecchioAVerifica currentApparecchioAVerifica = null;

		#region Construction
		/// <summary>
		/// docManager must not be null, because its Documento is read straight away into the base
		/// document field that the building placeholders use.
		/// </summary>
		public RTFManagerRapportoRTV(DocManager docManager, RapportoTecnicoVerifica rapporto, StampaDocumento stampaDocumento)
		{
			this.docManager = docManager;
			this.documento = this.docManager.Documento;
			this.rapporto = rapporto;
			this.stampaDocumento = stampaDocumento;
			showCompilationError = true;
			// Points the base template path at the RTV model file, whose placeholders are resolved
			// by SetVariable.
			this.FilePath = PathManagerTermoIdraulico.FileModelloRTV;
			// Header rows in the tables below are created with UseDefaultValue set. This
			// assignment gives those default header rows a light-gray background.
			TableRowDefaultValues.IntestazioneRowBackColor = Color.LightGray;
		}
		#endregion


		#region Overrides
		/// <summary>
		/// Resolves one placeholder into buffer and returns a flag. The flag stays true for plain
		/// values and is set to false for the keys that emit tables, checkboxes, images or nested
		/// blocks. If an exception is thrown, the empty catch keeps whatever was appended so far,
		/// and the flag keeps its value at that moment, which is still true if a table helper
		/// failed.
		/// </summary>
		protected override bool SetVariable(string variable, out StringBuilder buffer)
		{
			bool isCorrectKey = true;

			// Set on every call, so a placeholder whose value is empty is still accepted.
			this.allowEmptyString = true;

			buffer = new StringBuilder();

			// Upper-casing lets the template write keys in any case. The default branch echoes
			// this upper-cased form.
			variable = variable.ToUpper();
			try
			{
				switch (variable)
				{
					#region Dati Intestazione
					case "INDIRIZZO_IMPIANTO":
						buffer.Append(this.documento.Edificio.Indirizzo);
						break;
					case "NUM_CIVICO_IMPIANTO":
						buffer.Append(this.documento.Edificio.NumeroCivico);
						break;
					case "CAP_IMPIANTO":
						buffer.Append(this.documento.Edificio.CAP);
						break;
					case "COMUNE_IMPIANTO":
					case "CITTA_IMPIANTO":
						// The municipality name is only looked up when a code is present. With no
						// code the placeholder stays empty.
						if (!string.IsNullOrEmpty(this.documento.Edificio.CodiceComune))
						{
							var comune = Biz.DataStoreManager.Comuni.Find(its => its.CodiceComune == this.documento.Edificio.CodiceComune);
							buffer.Append(comune.Nome);
						}
						break;
					case "PROVINCIA_IMPIANTO":
						buffer.Append(this.documento.Edificio.Provincia);
						break;
					case "TIPO_UTILIZZO_IMPIANTO":
						buffer.Append(this.rapporto.Dati.TipoUtilizzoImpianto);
						break;
					case "TIPO_COMBUSTIBILE_IMPIANTO":
						buffer.Append(this.rapporto.Dati.Combustibile);
						break;
					case "TIPO_ALIMENTAZIONE_IMPIANTO":
						buffer.Append(this.rapporto.Dati.Alimentazione);
						break;
					case "UTILIZZATORE_IMPIANTO":
					case "ANAGRAFICA_UTILIZZATORE":
						// Written as surname then first name. If both are empty the output is a
						// single space.
						buffer.AppendFormat("{0} {1}", rapporto.Dati.CognomeUtilizzatore, rapporto.Dati.NomeUtilizzatore);
						break;
					case "SCALA_IMPIANTO":
						buffer.Append(string.Empty);
						break;
					case "PIANO_IMPIANTO":
						buffer.Append(this.documento.Edificio.Piano);
						break;
					case "INTERNO_IMPIANTO":
						buffer.Append(this.documento.Edificio.Interno);
						break;
					case "PROPRIETARIO_IMPIANTO":
					case "ANAGRAFICA_PROPRIETARIO":
						buffer.AppendFormat("{0} {1}", rapporto.Dati.CognomeProprietario, rapporto.Dati.NomeProprietario);
						// The owner's residence is appended after " - " only when present, for
						// example "Rossi Mario - Roma".
						if (!string.IsNullOrEmpty(this.rapporto.Dati.ResidenzaProprietario))
							buffer.Append(" - " + this.rapporto.Dati.ResidenzaProprietario);
						break;
					case "ANNO_INSTALLAZIONE_IMPIANTO":
						buffer.Append(rapporto.Dati.AnnoInstallazione);
						break;
					case "PROGETTO_IMPIANTO":
						buffer.Append(rapporto.Dati.Progetto);
						break;
					#endregion
					#region Dati Checklist
					// Output contains RTF paragraph marks from the helper, so it is returned as
					// markup rather than plain text.
					case "ALTRI_DATI_UTILI":
						this.ComponiAltriDatiUtili(buffer);
						isCorrectKey = false;
						break;
					case "DICHIARAZIONE_CONFORMITA_AL_OB":
						buffer.Append(this.rapporto.Dati.DichiarazioneConformitaConAllegati);
						break;
					case "DICHIARAZIONE_CONFORMITA_NO_AL_OB":
						buffer.Append(this.rapporto.Dati.DichiarazioneConformitaNoAllegati);
						break;
					case "DICHIARAZIONE_RISPONDENZA":
						buffer.Append(this.rapporto.Dati.DichiarazioneRispondenza);
						break;
					case "SCHEDA_RISULTATI":
						buffer.Append(this.rapporto.Dati.SchedaPresentazioneRisultati);
						break;
					case "ALTRO_IMPIANTO":
						buffer.Append(this.rapporto.Dati.Altro);
						break;
					case "CHK_NESSUN_DOCUMENTO":
						// Prints the bold checked line only when no document is available;
						// otherwise nothing is written.
						if (rapporto.Dati.IsNessunDocumentoDisponibile())
							buffer.Append(RTFComposerBase.Bold("[X] Nessun documento disponibile"));
						isCorrectKey = false;
						break;
					case "APPARECCHI_INSTALLATI":
						this.CreaTabellaApparecchiInstallati(buffer);
						isCorrectKey = false;
						break;
					#endregion
					#region Dati Prelievo Parametri
					case "CONTROLLO_DEL_PERCORSO":
						// Each check section below is rendered by the same four-column table
						// helper. The key only chooses which section of the report is shown.
						this.CreaTabellaVociSezione(this.rapporto.ControlloDelPercorso, buffer);
						isCorrectKey = false;
						break;
					case "CONTROLLO_DEI_MATERIALI":
						this.CreaTabellaVociSezione(this.rapporto.ControlloDeiMateriali, buffer);
						isCorrectKey = false;
						break;
					case "CONTROLLO_STATO_MATERIALI":
						this.CreaTabellaVociSezione(this.rapporto.ControlloStatoConservazioneMateriali, buffer);
						isCorrectKey = false;
						break;
					case "CONTROLLO_TENUTA_IMPIANTO":
						this.CreaTabellaVociSezione(this.rapporto.ControlloDellaTenutaImpianto, buffer);
						isCorrectKey = false;
						break;
					case "CONTROLLO_VENTILAZIONE":
						this.CreaTabellaVociSezione(this.rapporto.ControlloVentilazione, buffer);
						isCorrectKey = false;
						break;
					case "CONTROLLO_AERAZIONE":
						this.CreaTabellaVociSezione(this.rapporto.ControlloAerazione, buffer);
						isCorrectKey = false;
						break;
					case "STATO_CONSERVAZIONE_APPARECCHIO":
						this.CreaTabellaVociSezione(this.rapporto.StatoConservazioneApparecchio, buffer);
						isCorrectKey = false;
						break;
					case "FUNZIONAMENTO_APPARECCHIO":
						this.CreaTabellaVociSezione(this.rapporto.FunzionamentoApparecchio, buffer);
						isCorrectKey = false;
						break;
					case "MATERIALI_CANALI_CONDOTTI":
						this.CreaTabellaVociSezione(this.rapporto.MaterialiPerCanali, buffer);
						isCorrectKey = false;
						break;
					case "COMPATIBLITA_LOCALI_INSTALLAZIONE":
						this.CreaTabellaVociSezione(this.rapporto.CompatibilitaLocaliInstallazione, buffer);
						isCorrectKey = false;
						break;
					case "SISTEMA_DI_EVACUAZIONE_CONSERVAZIONE":
						this.CreaTabellaVociSezione(this.rapporto.StatoConservazioneSistemaEvacuazione, buffer);
						isCorrectKey = false;
						break;
					case "SISTEMA_DI_EVACUAZIONE_COMPATIBILITA_APPARECCHI":
						this.CreaTabellaVociSezione(this.rapporto.CompatibilitaApparecchiEvacuazione, buffer);
						isCorrectKey = false;
						break;
					case "CONTROLLO_EVACUAZIONE":
						this.CreaTabellaVociSezione(this.rapporto.ControlloEvacuazione, buffer);
						isCorrectKey = false;
						break;
					case "POSIZIONAMENTO_TERMINALI":
						this.CreaTabellaVociSezione(this.rapporto.PosizionamentoTerminali, buffer);
						isCorrectKey = false;
						break;
					case "CONTROLLO_SISTEMA_SCARICO_CONDENSA":
						this.CreaTabellaVociSezione(this.rapporto.ControlloSistemaScaricoCondensa, buffer);
						isCorrectKey = false;
						break;
					// The three verdict checkboxes test the same TipoGiudizio, so at most one of
					// them is checked.
					case "CHK_IDONEO":
						WriteCheck(buffer, this.rapporto.GiudizioRTV.TipoGiudizio ==
						   GiudizioRTV.EnumEsitoGiudizioRTV.Idoneo);
						isCorrectKey = false;
						break;
					case "CHK_NON_IDONEO":
						WriteCheck(buffer, this.rapporto.GiudizioRTV.TipoGiudizio ==
						   GiudizioRTV.EnumEsitoGiudizioRTV.NonIdoneo);
						isCorrectKey = false;
						break;
					case "AZIONI_EFFETTUATE":
						// The same Motivazione text is used here for a non-suitable verdict and
						// under NOTE_INTEGRATIVE for a temporarily suitable one. It therefore
						// appears in at most one of the two places.
						if (rapporto.GiudizioRTV.TipoGiudizio ==
							GiudizioRTV.EnumEsitoGiudizioRTV.NonIdoneo)
							buffer.Append(rapporto.GiudizioRTV.Motivazione);
						break;
					case "CHK_IDONEO_TEMP":
						WriteCheck(buffer, this.rapporto.GiudizioRTV.TipoGiudizio ==
						   GiudizioRTV.EnumEsitoGiudizioRTV.IdoneoTemperoaneo);
						isCorrectKey = false;
						break;
					case "NOTE_INTEGRATIVE":
						if (rapporto.GiudizioRTV.TipoGiudizio ==
							GiudizioRTV.EnumEsitoGiudizioRTV.IdoneoTemperoaneo)
							buffer.Append(rapporto.GiudizioRTV.Motivazione);
						break;
					case "DATA_IDONEITA":
						// The date is printed only when a test date exists and the verdict is
						// temporarily suitable; in every other case the placeholder stays empty.
						if (rapporto.Dati.DataProva.HasValue)
						{
							if (this.rapporto.GiudizioRTV.TipoGiudizio == GiudizioRTV.EnumEsitoGiudizioRTV.IdoneoTemperoaneo)
								buffer.Append(this.rapporto.Dati.DataProva.Value.ToString("dd/MM/yyyy"));
						}
						break;
					case "CHK_MTD_CONTROLLO_DIRETTO":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoMetodoControllo == MetodoControllo.EnumTipoMetodoControllo.Diretto);
						isCorrectKey = false;
						break;
					case "CHK_MTD_CONTROLLO_INDIRETTO":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoMetodoControllo == MetodoControllo.EnumTipoMetodoControllo.Indiretto);
						isCorrectKey = false;
						break;
					case "CHK_MTD_CONTROLLO_PROVA":
						// Unlike the neighbouring keys, this one writes its own bold "[X]" or
						// plain "[ ]" text instead of calling WriteCheck.
						if (this.rapporto.MetodoControllo.TipoMetodoControllo == MetodoControllo.EnumTipoMetodoControllo.ProvaPreliminareCadutaPressione)
							buffer.Append(RTFComposerBase.Bold("[X]"));
						else
							buffer.Append("[ ]");
						isCorrectKey = false;
						break;
					// The natural gas leak boxes each compare against one enum value. The ranges
					// they stand for are spelled out in ComponiTestoSpecialePerControlloTenuta: up
					// to 1, over 1 up to 5, over 5 dm³/h.
					case "CHK_1DM":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoDispersioneGasNaturale == MetodoControllo.EnumValoreDispersioneGasNaturale.Entro1dmOra);
						isCorrectKey = false;
						break;
					case "CHK_FINOA5DM":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoDispersioneGasNaturale == MetodoControllo.EnumValoreDispersioneGasNaturale.Entro5dmOra);
						isCorrectKey = false;
						break;
					case "CHK_5DM":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoDispersioneGasNaturale == MetodoControllo.EnumValoreDispersioneGasNaturale.Oltre5dmOra);
						isCorrectKey = false;
						break;
					case "CHK_1MBAR1":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoCDPRilevataGasNaturale == MetodoControllo.EnumValoreCDPRilevata.Entro1mbarMin);
						isCorrectKey = false;
						break;
					case "CHK_OLTRE1MBAR1":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoCDPRilevataGasNaturale == MetodoControllo.EnumValoreCDPRilevata.Oltre1mbarMin);
						isCorrectKey = false;
						break;
					case "CHK_04DM":
						// The LPG boxes cover up to 0.4, over 0.4 up to 2, and over 2 dm³/h.
						// CHK_OLTRE04DM is tied to the Entro2dmOra value, the middle range.
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoDispersioneGPL == MetodoControllo.EnumValoreDispersioneGPL.Entro0_4dmOra);
						isCorrectKey = false;
						break;
					case "CHK_OLTRE04DM":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoDispersioneGPL == MetodoControllo.EnumValoreDispersioneGPL.Entro2dmOra);
						isCorrectKey = false;
						break;
					case "CHK_OLTRE2DM":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoDispersioneGPL == MetodoControllo.EnumValoreDispersioneGPL.Oltre2dmOra);
						isCorrectKey = false;
						break;
					case "CHK_1MBAR2":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoCDPRilevataGPL == MetodoControllo.EnumValoreCDPRilevata.Entro1mbarMin);
						isCorrectKey = false;
						break;
					case "CHK_OLTRE1MBAR2":
						WriteCheck(buffer, this.rapporto.MetodoControllo.TipoCDPRilevataGPL == MetodoControllo.EnumValoreCDPRilevata.Oltre1mbarMin);
						isCorrectKey = false;
						break;
					case "COMMENTI_CONTROLLO_TENUTA_IMPIANTO":
						// Already inserted in the table CONTROLLO_TENUTA_IMPIANTO
						break;
					#endregion
					#region Dati Operatore
					// Operator name is written surname first, like the user and owner names.
					case "ANAGRAFICA_OPERATORE":
						buffer.AppendFormat("{0} {1}", rapporto.SintesiRisultati.CognomeOperatore, rapporto.SintesiRisultati.NomeOperatore);
						break;
					case "RAGIONE_SOCIALE_DITTA":
						buffer.Append(this.rapporto.SintesiRisultati.RagioneSocialeDitta);
						break;
					case "CODICE_FISCALE_OPERATORE":
						buffer.Append(this.rapporto.SintesiRisultati.CodiceFiscaleOperatore);
						break;
					case "PARTITA_IVA_DITTA":
						buffer.Append(this.rapporto.SintesiRisultati.PartitaIvaDitta);
						break;
					case "TELEFONO_OPERATORE":
						buffer.Append(this.rapporto.SintesiRisultati.TelefonoDitta);
						break;
					case "FAX_OPERATORE":
						buffer.Append(this.rapporto.SintesiRisultati.FaxDitta);
						break;
					case "INDIRIZZO_DITTA_OPERTATORE":
						buffer.Append(this.rapporto.SintesiRisultati.IndirizzoDitta);
						break;
					case "NUM_CIVICO_DITTA_OPERATORE":
						buffer.Append(this.rapporto.SintesiRisultati.NumeroCivicoDitta);
						break;
					case "COMUNE_DITTA_OPERATORE":
						{
							var comuneDitta = Biz.DataStoreManager.Comuni.Find(its => its.CodiceComune == this.rapporto.SintesiRisultati.CodiceComuneDitta);
							if (comuneDitta != null)
								buffer.Append(comuneDitta.Nome);
						}
						break;
					case "PROVINCIA_DITTA_OPERATORE":
						buffer.Append(this.rapporto.SintesiRisultati.ProvinciaDitta);
						break;
					case "EMAIL_DITTA_OPERATORE":
						buffer.Append(this.rapporto.SintesiRisultati.EmailDitta);
						break;
					case "TELEFONO_CELLULARE_OPERATORE":
						buffer.Append(this.rapporto.SintesiRisultati.TelefonoCellulareDitta);
						break;
					// Uses the current date at the moment of printing, not a date stored in the
					// report.
					case "DATA":
						buffer.Append(DateTime.Now.ToString("dd/MM/yyyy"));
						break;
					#endregion
					#region Schema e riepilogo
					case "SCHEMA_IMPIANTO":
						{
							// The schema file name is resolved inside the document's attachments
							// folder. A missing file, or one that is neither an image nor a CAD
							// file, leaves the placeholder empty.
							string fileSchema = Path.Combine(this.docManager.FolderPathAllegati, this.rapporto.SchemaImpianto.FileName);
							if (File.Exists(fileSchema) && ImageManager.IsImageFile(fileSchema))
								this.InserisciImmagine(buffer, fileSchema, 100, false);
							else if (File.Exists(fileSchema) && ImageManager.IsCADFile(fileSchema))
							{
								// CAD drawings are first rendered to a JPEG by the form, and the
								// JPEG is then inserted like an ordinary image.
								using (FrmLoadVD frmLoadVD = new FrmLoadVD())
								{
									// A single fixed name in the temp folder is reused for every
									// conversion.
									string fileTemp = Path.Combine(Path.GetTempPath(), "tmp.jpg");
									try
									{
										// Deleting first keeps an earlier tmp.jpg from being
										// inserted; File.Delete does nothing when the file is
										// absent. Any error in conversion or insertion is
										// swallowed, so the schema is simply left out.
										File.Delete(fileTemp);
										frmLoadVD.LoadAndSaveImmagine(fileSchema, fileTemp);
										this.InserisciImmagine(buffer, fileTemp, 100, false);
										File.Delete(fileTemp);
									}
									catch { }
								}
							}
						}
						isCorrectKey = false;
						break;
					case "CONTROLLI_ESEGUITI_RIEPILOGO":
						this.CreaTabellaControlliEseguiti(buffer);
						isCorrectKey = false;
						break;
					#endregion
					#region Apparecchi
					case "CHK_APPARECCHI_TIPO_B_TIRAGGIO":
						// Each of these keys writes the checkbox, a fixed label and a paragraph
						// break, so checkbox and label always come together.
						WriteCheck(buffer, this.rapporto.PresenzaApparecchiTipoBTiraggioNaturale);
						buffer.Append("APPARECCHI DI TIPO B A TIRAGGIO NATURALE");
						buffer.Append(@"\par ");
						isCorrectKey = false;
						break;
					case "CHK_APPARECCHI_TIPO_B_C":
						WriteCheck(buffer, this.rapporto.PresenzaApparecchiTipoBCVentilatore);
						buffer.Append("APPARECCHI DI TIPO B/C MUNITI DI VENTILATORE");
						buffer.Append(@"\par ");
						isCorrectKey = false;
						break;
					case "APPARECCHI_TIPO_B_TIRAGGIO":
						this.CreaTabellaVociSezione(this.rapporto.ApparecchiTipoBTiraggioNaturale, buffer);
						isCorrectKey = false;
						break;
					case "APPARECCHI_TIPO_B_C":
						this.CreaTabellaVociSezione(this.rapporto.ApparecchiTipoBCVentilatore, buffer);
						isCorrectKey = false;
						break;
					case "CHK_OCCUPANTE_UT":
						// The match is case-insensitive. A null QualitaUtilizzatore throws here;
						// the catch absorbs it, the buffer stays empty and the flag stays true.
						WriteCheck(buffer, this.rapporto.Dati.QualitaUtilizzatore.Equals("occupante", StringComparison.OrdinalIgnoreCase));
						isCorrectKey = false;
						break;
					case "CHK_PROPRIETARIO_UT":
						WriteCheck(buffer, this.rapporto.Dati.QualitaUtilizzatore.Equals("proprietario", StringComparison.OrdinalIgnoreCase));
						isCorrectKey = false;
						break;
					case "CHK_ALTRO_UT":
						// "Other" is checked exactly when the value is neither occupant nor owner,
						// including an empty string.
						WriteCheck(buffer, !this.rapporto.Dati.QualitaUtilizzatore.Equals("occupante", StringComparison.OrdinalIgnoreCase)
							&& !this.rapporto.Dati.QualitaUtilizzatore.Equals("proprietario", StringComparison.OrdinalIgnoreCase));
						isCorrectKey = false;
						break;
					case "VERIFICA_APPARECCHI":
						// Each appliance in turn becomes the current one while the
						// APPARECCHIO_INSTALLATO block is composed. The result is appended to this
						// buffer.
						foreach (ApparecchioAVerifica apparecchio in this.rapporto.ApparecchiAVerifica)
						{
							this.currentApparecchioAVerifica = apparecchio;
							Helper.AppendAnother(buffer, base.ComponiBlocco("APPARECCHIO_INSTALLATO"));
							// Resetting after each block means the per-appliance keys below
							// produce nothing, or an unchecked box, whenever they are resolved
							// outside this loop.
							this.currentApparecchioAVerifica = null;
						}
						isCorrectKey = false;
						break;
					case "CODICE_APPARECCHIO_INSTALLATO":
						if (this.currentApparecchioAVerifica != null)
							buffer.Append(this.currentApparecchioAVerifica.Identificativo);
						break;
					case "TIPO_APPARECCHIO_INSTALLATO":
						if (this.currentApparecchioAVerifica != null)
							buffer.Append(this.currentApparecchioAVerifica.Tipo);
						break;
					case "APPARECCHIO_INSTALLATO":
						// Reached only when the block name is requested directly; it writes
						// nothing, since the block content is produced by the loop above.
						isCorrectKey = false;
						break;
					case "INSTALLAZIONE_ESTERNO_EDIFICIO1":
						if (this.currentApparecchioAVerifica != null)
							this.CreaTabellaVociSezione(this.currentApparecchioAVerifica.InstallazioneEsterno, buffer);
						isCorrectKey = false;
						break;
					case "CHK_VANO_TECNICO":
						// With no current appliance, each installation-type box is written
						// unchecked rather than skipped, so the template layout stays the same.
						if (this.currentApparecchioAVerifica != null)
							WriteCheck(buffer, this.currentApparecchioAVerifica.TipoInstallazioneEsterno == ApparecchioAVerifica.EnumTipoInstallazioneEsterno.InVanoEsclusivo);
						else
							WriteCheck(buffer, false);
						isCorrectKey = false;
						break;
					case "CHK_LOCALENONDESTINATO":
						if (this.currentApparecchioAVerifica != null)
							WriteCheck(buffer, this.currentApparecchioAVerifica.TipoInstallazioneEsterno == ApparecchioAVerifica.EnumTipoInstallazioneEsterno.InVanoNoPersone);
						else
							WriteCheck(buffer, false);
						isCorrectKey = false;
						break;
					case "CHK_LOCALEDESTINATO":
						if (this.currentApparecchioAVerifica != null)
							WriteCheck(buffer, this.currentApparecchioAVerifica.TipoInstallazioneEsterno == ApparecchioAVerifica.EnumTipoInstallazioneEsterno.InVanoConPersone);
						else
							WriteCheck(buffer, false);
						isCorrectKey = false;
						break;
					case "INSTALLAZIONE_ESTERNO_EDIFICIO2":
						if (this.currentApparecchioAVerifica != null)
							this.CreaTabellaVociSezione(this.currentApparecchioAVerifica.DestinazioneUsoLocale, buffer);
						isCorrectKey = false;
						break;
					case "CONTROLLO_COLLEGAMENTO_APPARECCHI":
						if (this.currentApparecchioAVerifica != null)
							this.CreaTabellaVociSezione(this.currentApparecchioAVerifica.ControlloCollegamentoApparecchi, buffer);
						isCorrectKey = false;
						break;
					#endregion
					default:
						// Unknown placeholders are written back as their upper-cased name, which
						// makes misspelled template keys visible in the output.
						buffer.Append(variable);
						break;
				}
			}
			catch { }

			return isCorrectKey;
		}
		#endregion

		#region RCV

		#region RCV Methods
		/// <summary>
		/// Appends each optional detail only when non-empty. For example, Piano "2", no Interno,
		/// and Matricola "A1" give "Piano: 2; \par Matricola contatore: A1;". When all four are
		/// empty nothing is written.
		/// </summary>
		private void ComponiAltriDatiUtili(StringBuilder sb)
		{
			if (!string.IsNullOrEmpty(this.documento.Edificio.Piano))
			{
				sb.AppendFormat("Piano: {0}; ", this.documento.Edificio.Piano);
			}
			if (!string.IsNullOrEmpty(this.documento.Edificio.Interno))
			{
				sb.AppendFormat("Interno: {0}; ", this.documento.Edificio.Interno);
			}
			if (!string.IsNullOrEmpty(this.rapporto.Dati.MatricolaContatore))
				sb.AppendFormat("{0}Matricola contatore: {1};", @"\par ", this.rapporto.Dati.MatricolaContatore);
			if (!string.IsNullOrEmpty(this.rapporto.Dati.CodicePuntoRiconsegna))
			{
				sb.AppendFormat("{0}Codice punto di riconsegna: {1};", @"\par ", this.rapporto.Dati.CodicePuntoRiconsegna);
			}
		}


		/// <summary>
		/// Builds the summary table of the 19 checks with their outcomes. The column widths add up
		/// to 9630, the same total as the four-column section tables, so both kinds of table line
		/// up.
		/// </summary>
		private void CreaTabellaControlliEseguiti(StringBuilder sb)
		{
			RTFTableRow stdRow = new RTFTableRow(3)
			{
				Intestazione = true,
				UseDefaultValue = true
			};
			int cw0 = stdRow.CellsWidth(555, 7815, 1260);

			// The pipe-separated header leaves the first cell, the number column, empty.
			stdRow.CellsText(@"|CONTROLLI ESEGUITI|ESITO");

			sb.Append(stdRow);


			// The one data row object is reused for every line. Each CellsText call replaces the
			// cell texts, and the row is appended right after, so the text must be set before each
			// append. The returned counts are not used.
			RTFTableRow dataRow = new RTFTableRow(3)
			{
				Intestazione = false,
				UseDefaultValue = true
			};

			int cw = dataRow.CellsWidth(555, 7815, 1260);



			int dw1 = dataRow.CellsTextAlignment(
					(HorizontalAlignment)RTFComposerBase.Center,
					(HorizontalAlignment)RTFComposerBase.Left,
					(HorizontalAlignment)RTFComposerBase.Center);

			// Each outcome comes from the GetTipoIdoneita of its section.
			int dr1 = dataRow.CellsText("1)", "Controllo del percorso (2.1.1)", this.rapporto.ControlloDelPercorso.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr2 = dataRow.CellsText("2)", "Controllo dei materiali (2.1.2)", this.rapporto.ControlloDeiMateriali.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr3 = dataRow.CellsText("3)", "Controllo dello stato di conservazione dei materiali (2.1.3)", this.rapporto.ControlloStatoConservazioneMateriali.GetTipoIdoneita());
			sb.Append(dataRow);

			// Row 4's description is the long composed text with the natural gas and LPG leak
			// ranges, not a single label.
			int dr4 = dataRow.CellsText("4)", this.ComponiTestoSpecialePerControlloTenuta(),
				this.rapporto.ControlloDellaTenutaImpianto.GetTipoIdoneita());
			sb.Append(dataRow);

			// Rows 5 to 7 use outcomes aggregated by the report over its appliances to verify,
			// rather than a single section.
			int dr5 = dataRow.CellsText("5)", "Controllo del luogo d'installazione degli apparecchi (2.2.1)", this.rapporto.GetTipoIdoneitaApparecchiAVerifica());
			sb.Append(dataRow);

			int dr6 = dataRow.CellsText("6)", "Controllo del luogo d'installazione delle bombole (2.2.2)", this.rapporto.GetTipoIdoneitaLocaliApparecchiAVerifica());
			sb.Append(dataRow);

			int dr7 = dataRow.CellsText("7)", "Controllo del collegamento apparecchi (2.2.3)", this.rapporto.GetTipoIdoneitaCollegamentiApparecchiAVerifica());
			sb.Append(dataRow);

			int dr8 = dataRow.CellsText("8)", "Controllo della ventilazione dei locali d'installazione degli apparecchi (dove necessario) (2.2.4)", this.rapporto.ControlloVentilazione.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr9 = dataRow.CellsText("9)", "Controllo dell'aerazione dei locali d'installazione degli apparecchi (dove necessario) (2.2.5)", this.rapporto.ControlloAerazione.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr10 = dataRow.CellsText("10)", "Controllo dello stato di conservazione degli apparecchi (2.2.6)", this.rapporto.StatoConservazioneApparecchio.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr11 = dataRow.CellsText("11)", "Controllo del funzionamento degli apparecchi (2.2.7)", this.rapporto.FunzionamentoApparecchio.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr12 = dataRow.CellsText("12)", "Controllo materiali dei sistemi di evacuazione (2.3.1)", this.rapporto.MaterialiPerCanali.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr13 = dataRow.CellsText("13)", "Controllo della compatibilità tra canali/conditti di evacuazione e locali d'installazione (2.3.2)", this.rapporto.CompatibilitaLocaliInstallazione.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr14 = dataRow.CellsText("14)", "Controllo dei criteri di posa di canali/condotti di evacuazione (2.3.3)", this.rapporto.CompatibilitaApparecchiEvacuazione.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr15 = dataRow.CellsText("15)", "Controllo posizionamento dei terminali (2.3.4)", this.rapporto.PosizionamentoTerminali.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr16 = dataRow.CellsText("16)", "Controllo dello stato di conservazione del sistema di evacuazione (2.3.5)", this.rapporto.StatoConservazioneSistemaEvacuazione.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr17 = dataRow.CellsText("17)", "Controllo della compatibilità tra apparecchi e relativi sistemi di evacuazione (2.3.6)", this.rapporto.CompatibilitaApparecchiEvacuazione.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr18 = dataRow.CellsText("18)", "Controllo della corretta evacuazione dei prodotti della combustione (2.3.7)", this.rapporto.ControlloEvacuazione.GetTipoIdoneita());
			sb.Append(dataRow);

			int dr19 = dataRow.CellsText("19)", "Controllo sistema di scarico (2.4)", this.rapporto.ControlloSistemaScaricoCondensa.GetTipoIdoneita());
			sb.Append(dataRow);

			// \pard resets paragraph properties after the last row, so text after the table is not
			// drawn as part of it.
			sb.Append(@"\pard\s0\ql ");
		}

		/// <summary>
		/// Builds the cell text for row 4: a title, then two blocks with checkboxes, one for
		/// natural gas and one for LPG. Inside each group only the box matching the stored enum
		/// value is checked. If none matches, every box in that group is unchecked.
		/// </summary>
		private string ComponiTestoSpecialePerControlloTenuta()
		{
			string comp = "Controllo della tenuta dell'impianto (2.1.4)";
			// Enter(2) is used here to separate the title and each block with two line breaks.
			comp += RTFComposerBase.Enter(2);

			comp += RTFComposerBase.Bold("Impianti a gas naturale") + @"\par ";
			comp += "Valore della dispersione rilevata:";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoDispersioneGasNaturale == MetodoControllo.EnumValoreDispersioneGasNaturale.Entro1dmOra) + " <= 1 dm³/h;";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoDispersioneGasNaturale == MetodoControllo.EnumValoreDispersioneGasNaturale.Entro5dmOra) + " > 1 dm³/h <= 5 dm³/h;";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoDispersioneGasNaturale == MetodoControllo.EnumValoreDispersioneGasNaturale.Oltre5dmOra) + " > 5 dm³/h";
			comp += @"\par ";
			comp += "Valore della c.d.p. rilevata:";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoCDPRilevataGasNaturale == MetodoControllo.EnumValoreCDPRilevata.Entro1mbarMin) + " <= 1 mbar/min;";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoCDPRilevataGasNaturale == MetodoControllo.EnumValoreCDPRilevata.Oltre1mbarMin) + " > 1 mbar/min";
			comp += RTFComposerBase.Enter(2);



			comp += RTFComposerBase.Bold("Impianti a GPL") + @"\par ";
			comp += "Valore della dispersione rilevata:";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoDispersioneGPL == MetodoControllo.EnumValoreDispersioneGPL.Entro0_4dmOra) + " <= 0,4 dm³/h;";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoDispersioneGPL == MetodoControllo.EnumValoreDispersioneGPL.Entro2dmOra) + " > 0,4 dm³/h <= 2 dm³/h;";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoDispersioneGPL == MetodoControllo.EnumValoreDispersioneGPL.Oltre2dmOra) + " > 2 dm³/h";
			comp += @"\par ";
			// For LPG the pressure-drop label refers to a 2.5 minute reading, but the same two
			// mbar/min choices are offered.
			comp += "Valore della c.d.p. rilevata in 2,5 min:";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoCDPRilevataGPL == MetodoControllo.EnumValoreCDPRilevata.Entro1mbarMin) + " <= 1 mbar/min;";
			comp += this.WriteCheck(this.rapporto.MetodoControllo.TipoCDPRilevataGPL == MetodoControllo.EnumValoreCDPRilevata.Oltre1mbarMin) + " > 1 mbar/min";
			comp += RTFComposerBase.Enter(2);

			return comp;
		}

		/// <summary>
		/// Rif => Colonna 1 (es: 5.1.1)
		/// Controllo => Colonna 2 (es: Controllo dell'inclinazione della tubazione di evacuazione.)
		/// Idoneità => Colonna 3 (es: idoneo - idonuo con anomalie - non idoneo)
		/// Anomalie/Note => Colonna 4 (es: Lieve contropendenza.)
		/// </summary>
		private void CreaTabellaVociSezione(SezioneVociControlloRTV sezioneVoci, StringBuilder sb)
		{
			// Renders one check section as a four-column table with one row per item, then adds
			// the section notes and comments. The column widths add up to 9630, matching the
			// summary table.
			RTFTableRow stdRow = new RTFTableRow(4)
			{
				Intestazione = true,
				UseDefaultValue = true,
			};
			int cw0 = stdRow.CellsWidth(924, 4749, 1055, 2902);
			stdRow.CellsText(@"Rif.|Controllo|Idoneità|Anomalie/Note");
			sb.Append(stdRow);


			RTFTableRow dataRow = new RTFTableRow(4)
			{
				Intestazione = false,
				UseDefaultValue = true,
			};

			int cw = dataRow.CellsWidth(924, 4749, 1055, 2902);

			int cr = dataRow.CellsTextAlignment(
					(HorizontalAlignment)RTFComposerBase.Left,
					(HorizontalAlignment)RTFComposerBase.Left,
					(HorizontalAlignment)RTFComposerBase.Center,
					(HorizontalAlignment)RTFComposerBase.Left);

			// Every item is listed, selected or not. A selected item has a bold reference, a
			// checked box with its text and note in bold, a bold suitability, and its anomalies.
			// An unselected item has an unchecked box with the plain check text and empty third
			// and fourth columns.
			foreach (VoceDiControlloRTV voce in sezioneVoci.VociInSezione)
			{
				int dr = dataRow.CellsText(
					voce.Selezionato ? RTFComposerBase.Bold(voce.Riferimento).ToString() : voce.Riferimento,
					voce.Selezionato ? string.Format("{0} {1}", this.WriteCheck(true), RTFComposerBase.Bold(voce.ControlloConNota))
										: string.Format("{0} {1}", this.WriteCheck(false), voce.Controllo), // Anche se nn è selezionata
					voce.Selezionato ? RTFComposerBase.Bold(voce.IdoneitaTxt).ToString() : string.Empty,
					voce.Selezionato ? voce.AnomalieENote : string.Empty
				);
				sb.Append(dataRow);
			}

			// Ends the table before the notes so they are not placed in the last row.
			sb.Append(@"\pard\s0\ql ");


			// The notes are read with the RTF paragraph mark as separator, and only start a new
			// paragraph when there is text.
			string note = sezioneVoci.LoadNote(@"\par ");

			if (!string.IsNullOrEmpty(note))
			{
				sb.Append(@"\par ");
				sb.Append(note);
			}

			// Comments come after two line breaks with a bold "Commenti" label, and only when
			// non-empty.
			if (!string.IsNullOrEmpty(sezioneVoci.Commenti))
			{
				sb.Append(RTFComposerBase.Enter(2));
				sb.AppendFormat("{0}: {1}", RTFComposerBase.Bold("Commenti"), sezioneVoci.Commenti);
			}

		}

		#endregion
		#endregion
	}
}
