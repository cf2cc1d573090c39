/*
 * Fills the placeholders of the 64-8V3 performance report template with values from an electrical
 * installation certificate and from the surrounding document. The constructor takes the
 * certificate, the performance level reached and the template path from its inputs. SetVariable is
 * then called once for each placeholder name and writes the replacement text into a new buffer.
 * Level-dependent blocks and images are chosen from the level cached at construction. Signer
 * fields switch between the firm's technical manager and the technician, depending on a flag on
 * the dwelling unit.
 */
using Solrozo.Stampa.RTF;
using System;
using System.Collections.Generic;
using System.Text;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Global;
using Praticus.PrestazioniCEI648;
using System.Linq;

namespace Praticus.RTF.Elettrico
{
    /// <summary>
    /// Gestore del referto 64-8V3
    /// </summary>
    public partial class RTFManagerPrestazioni64_8V3 : RTFManagerBase
    {
        /// <summary>
        /// When null, SetVariable substitutes nothing and returns true with an empty buffer for
        /// every placeholder.
        /// </summary>
        protected Common.StampaDocumento stampaDocumento = null;
        /// <summary>
        /// Comes from an "as" cast, so it is null when the configurator data is not a
        /// CertificazioneImpiantoElettrico; any placeholder that reads it then ends in the catch
        /// with whatever the buffer held.
        /// </summary>
        protected Common.Elettrico.CertificazioneImpiantoElettrico certificazioneImpianto = null;

        /// <summary>
        /// Computed once in the constructor and left at UNDEFINED when no certificate is available,
        /// so later changes to the unit do not reach a manager that is already built.
        /// </summary>
        private Common.Enums.EnumLivelliPrestazione64_8V3 livelloPrestazioniRaggiunto = Common.Enums.EnumLivelliPrestazione64_8V3.UNDEFINED;

		/// <summary>
		/// The certificate's level and the V3 template path are taken only when the cast succeeds,
		/// but the event factory is initialised in either case, possibly with a null certificate.
		/// </summary>
		public RTFManagerPrestazioni64_8V3(Biz.DocManager docManager, Common.DatoConfiguratore datoConfiguratore, Common.StampaDocumento stampaDocumento) {
			documento = docManager.Documento;
			this.stampaDocumento = stampaDocumento;

			showCompilationError = true;

			certificazioneImpianto = datoConfiguratore as CertificazioneImpiantoElettrico;

			documento.GetEventFactory().Init(certificazioneImpianto, documento);

			if( certificazioneImpianto != null ) {
				livelloPrestazioniRaggiunto = certificazioneImpianto.UnitaAbitativa.GetLivelloTotale();
				FilePath = PathManagerElettrico.FilePathElettricoModelloPrestazioneV3;
			}
		}

		/// <summary>
		/// Override che va a gestire tutte le variabili del referto prestazioni 64-8V3
		/// </summary>
		/// <param name="variable"></param>
		/// <param name="buffer"></param>
        protected override bool SetVariable(string variable, out StringBuilder buffer) {
			// result starts true, so a call without a print document reports true. Once
			// stampaDocumento is set, result drops to false and only DGEN_IMPIANTO raises it
			// again, so most placeholders return false even when they produced text.
			bool result = true;
			// Reset on each call, so the false set by V3TABVANI or DATASTAMPA does not carry over
			// to the next placeholder.
			allowEmptyString = true;
			buffer = new StringBuilder();

			// Matching ignores case, and the default branch echoes the upper-cased name, e.g.
			// "ed_cap2" comes out as "ED_CAP2".
			variable = variable.ToUpper();

			if( stampaDocumento != null ) {
				result = false;

				try {
					switch( variable ) {
						// Passes the placeholder name itself to ComponiBlocco and inserts what it
						// returns.
						case "B_CEI648V3":
							allowEmptyString = true;
							buffer.Append(ComponiBlocco(variable));
							break;
						case "648V3NOMEUA":
							allowEmptyString = true;
							buffer.Append(certificazioneImpianto.UnitaAbitativa.NameLabel);
							break;
						case "V3NUMQUADUA":
							// Counts the panels listed on the whole certificate, not a property of
							// the dwelling unit.
							buffer.Append(certificazioneImpianto.Quadri.Count);
							break;
                        case "V3INTGENQUAD":
                        case "NUMINTDIFFQUAD":
                        case "V3ALIM":
                            allowEmptyString = true; buffer.Append(" da capire "); break;
                        // The four level blocks compare against the single cached level, so at
                        // most one of them yields text in a report. B_V3NESSUNLIVELLO is the one
                        // used when no level was reached or no certificate was found.
                        case "B_V3LIVELLO1":
                            allowEmptyString = true;
                            if (livelloPrestazioniRaggiunto == Common.Enums.EnumLivelliPrestazione64_8V3.LIVELLO_1) {
                                buffer.Append(ComponiBlocco(variable));
                            }
                            break;
                        case "B_V3LIVELLO2":
                            allowEmptyString = true;
                            if (livelloPrestazioniRaggiunto == Common.Enums.EnumLivelliPrestazione64_8V3.LIVELLO_2) {
                                buffer.Append(ComponiBlocco(variable));
                            }
                            break;
                        case "B_V3LIVELLO3":
                            allowEmptyString = true;
                            if (livelloPrestazioniRaggiunto == Common.Enums.EnumLivelliPrestazione64_8V3.LIVELLO_3) {
                                buffer.Append(ComponiBlocco(variable));
                            }
                            break;
                        case "B_V3NESSUNLIVELLO":
                            allowEmptyString = true;
                            if ( livelloPrestazioniRaggiunto==Common.Enums.EnumLivelliPrestazione64_8V3.UNDEFINED) {
                                buffer.Append(ComponiBlocco(variable));
                            }
                            break;
                        case "V3SUPCALPEST":
							buffer.Append(certificazioneImpianto.UnitaAbitativa.AreaTxt);
							break;
						// Writes the image for the cached level, followed by two line breaks; for
						// UNDEFINED or any other level nothing is written.
						case "IMGV3LIVELLO":
							allowEmptyString = true;
							result = false;
							switch( livelloPrestazioniRaggiunto) {
								case Common.Enums.EnumLivelliPrestazione64_8V3.LIVELLO_1:
									InserisciImmagine(buffer, Praticus.Global.PathManagerZendaro.FilePathElettricoImmagineLivello1, 90, false);
									buffer.Append(RTFComposerBase.Enter(2));
									break;
								case Common.Enums.EnumLivelliPrestazione64_8V3.LIVELLO_2:
									InserisciImmagine(buffer, Praticus.Global.PathManagerZendaro.FilePathElettricoImmagineLivello2, 90, false);
									buffer.Append(RTFComposerBase.Enter(2));
									break;
								case Common.Enums.EnumLivelliPrestazione64_8V3.LIVELLO_3:
									InserisciImmagine(buffer, Praticus.Global.PathManagerZendaro.FilePathElettricoImmagineLivello3, 90, false);
									buffer.Append(RTFComposerBase.Enter(2));
									break;
							}
							break;
						case "V3SEZMONT":
							// N2 follows the current culture, so a section of 6 prints as "6.00
							// mm²" or "6,00 mm²" depending on its separators.
							buffer.AppendFormat("{0:N2} mm²", certificazioneImpianto.UnitaAbitativa.SezioneMontante);
							break;
						case "V3TABCIRC":
							allowEmptyString = true;
							break;
						case "B_INTGENPRES":
							allowEmptyString = true;
							// Each of the three flag-driven blocks is emitted only when its flag
							// on the dwelling unit is true; otherwise the buffer stays empty,
							// which is allowed.
							if( certificazioneImpianto.UnitaAbitativa.InterruttoreGeneralePresente ) {
								buffer.Append(ComponiBlocco(variable));
							}
							break;
						case "V3POTINTGENQUAD":
							buffer.Append(certificazioneImpianto.UnitaAbitativa.PotenzaDimensionamentoTxt);
							break;
						case "B_CONTIN":
							allowEmptyString = true;
							if( certificazioneImpianto.UnitaAbitativa.GarantitaContinuitaServizio ) {
								buffer.Append(ComponiBlocco(variable));
							}
							break;
						case "B_V3RIFINCOMP":
							allowEmptyString = true;
							if( certificazioneImpianto.UnitaAbitativa.RifacimentoIncompatibileImpiantoCondominialeEsistente ) {
								buffer.Append(ComponiBlocco(variable));
							}
							break;
						case "V3TABVANI":
							allowEmptyString = false;
							result = false;
							// The rooms table is written by ELETTRICOV3TabellaVani straight into
							// the buffer, and empty output is not allowed for this placeholder.
							ELETTRICOV3TabellaVani(buffer);
							break;
						case "V3NUMCIRC":
							buffer.Append(certificazioneImpianto.UnitaAbitativa.NumeroCircuitiPresenti);
							break;
						case "V3DOTAZIONI":
							allowEmptyString = true;
							result = false;

							// Only equipment marked present is listed. With items A, B and C where
							// only A and C are present, the text is the introduction followed by
							// "A, C" in bold; with none present, a fixed sentence replaces both.
							List<Dettaglio> dotazioni = certificazioneImpianto.UnitaAbitativa.ListaDotazioni.FindAll(item => item.Presente);
							string spacer = string.Empty;

							if( dotazioni.Count > 0 ) {
								buffer.Append(StringhePrestazioni.Dotazioni);

								string listaDotazioni = string.Empty;

								foreach( Dettaglio dotazione in dotazioni ) {
									listaDotazioni += spacer + dotazione.DescrizioneRelazione;
									spacer = ", ";
								}
								buffer.Append(RTFComposerBase.Bold(listaDotazioni));
							} else {
								buffer.Append(StringhePrestazioni.NoDotazioniPresenti);
							}
							break;
                        case "V3DOTAZDOM":
                            allowEmptyString = true;
                            result = false;
                            // spacer is declared in the V3DOTAZIONI section but shares the scope
                            // of the whole switch block, so it must be assigned here before use;
                            // the reset also keeps the list free of a leading separator.
                            spacer = string.Empty;

                            if (certificazioneImpianto.UnitaAbitativa.ListaDomotica.Count > 0) {
                                buffer.Append(StringhePrestazioni.DotazioniDomoticheIntroduzioneLista);

                                string listaDomotica = string.Empty;

                                foreach (Dettaglio dotazione in certificazioneImpianto.UnitaAbitativa.ListaDomotica) {
                                    if (dotazione.Presente) {
                                        listaDomotica += spacer + dotazione.Descrizione;
                                        spacer = ", ";
                                    }
                                }
                                // A non-empty home automation list with nothing marked present
                                // prints the same closing sentence as an empty list, but only
                                // after the introduction has already been appended.
                                if (string.IsNullOrEmpty(listaDomotica))
                                    buffer.Append(StringhePrestazioni.NoDomoticaPresente);
                                else {
                                    buffer.Append(RTFComposerBase.Bold(listaDomotica));
                                }
                            } else {
                                buffer.Append(StringhePrestazioni.NoDomoticaPresente);
                            }
                            break;
						case "V3NUMLAMP":
							buffer.Append(certificazioneImpianto.UnitaAbitativa.NumeroLampadeEmergenza);
							break;
						case "V3NUMTELDATI":
							buffer.Append(certificazioneImpianto.UnitaAbitativa.NumeroPreseTelefonoDati);
							break;
						/* DATI TECNICO E COMMITTENTE */
						case "DATASTAMPA":
							allowEmptyString = false;
							// The printed date is the local date at rendering time, not one stored
							// in the document.
							buffer.Append(DateTime.Now.ToString("dd/MM/yyyy"));
							break;
						case "DGEN_IMPIANTO":
							buffer.Append(certificazioneImpianto.DatiGenerali.Note);
							// The only case that switches the result back to true once a print
							// document is present.
							result = true;
							break;
						case "PRO_QUALIFICA":
							// When FirmaResponsabileTecnico is true, each PRO_ field reads from
							// the firm's technical manager, or from the firm itself for the
							// company name. Otherwise it reads from the document's technician, so
							// all signer fields describe the same person.
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico ) {
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Ruolo);
							} else {
								buffer.Append(documento.Tecnico.Qualifica);
							}
							break;
						case "PRO_RAGIONESOCIALE":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico ) {
								buffer.Append(documento.Impresa.RagioneSocialeDitta);
							} else {
								buffer.Append(documento.Tecnico.RagioneSociale);
							}
							break;
						case "PRO_NOME":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico )
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Nome);
							else
								buffer.Append(documento.Tecnico.Nome);
							break;
						case "PRO_COGNOME":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico ) {
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Cognome);
							} else {
								buffer.Append(documento.Tecnico.Cognome);
							}
							break;
						case "PRO_CAP":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico ) {
								buffer.Append(documento.Impresa.GetResponsabileTecnico().CAP);
							} else {
								buffer.Append(documento.Tecnico.CAP);
							}
							break;
						case "PRO_PROVINCIA":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico )
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Provincia);
							else
								buffer.Append(documento.Tecnico.Provincia);
							break;
						case "PRO_COMUNE":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico ) {
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Comune);
							} else
								buffer.Append(documento.Tecnico.Comune);
							break;
						case "PRO_TELEFONO":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico )
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Telefono);
							else
								buffer.Append(documento.Tecnico.Telefono);
							break;
						case "PRO_FAX":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico ) {
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Fax);
							} else {
								buffer.Append(documento.Tecnico.Fax);
							}
							break;
						case "PRO_EMAIL":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico ) {
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Email);
							} else {
								buffer.Append(documento.Tecnico.Email);
							}
							break;
						case "PRO_INDIRIZZO":
							if( certificazioneImpianto.UnitaAbitativa.FirmaResponsabileTecnico ) {
								buffer.Append(documento.Impresa.GetResponsabileTecnico().Indirizzo);
							} else {
								buffer.Append(documento.Tecnico.Indirizzo);
							}
							break;
						case "COMDESCR":
							// Private clients are written as surname, a space, then name; any
							// other client type shows only Nome.
							if( documento.Committente.TipoCommittente == Common.Enums.TipoCommittente.PERSONA ) {
								buffer.Append(documento.Committente.Cognome + " " + documento.Committente.Nome);
							} else {
								buffer.Append(documento.Committente.Nome);
							}
							break;
						case "COMMNOME":
							buffer.Append(documento.Committente.Nome);
							break;
						case "COMMCOGNOME":
							// Non-person clients leave the surname empty, which is allowed here.
							allowEmptyString = true;
							if( documento.Committente.TipoCommittente == Common.Enums.TipoCommittente.PERSONA ) {
								buffer.Append(documento.Committente.Cognome);
							}
							break;
						case "EDIFNDIRIZZO":
						// Both spellings produce the plain street address without civic number,
						// floor or interior.
						case "ED_INDIRIZZO":
							buffer.Append(documento.Edificio.Indirizzo);
							break;
						case "ED_INDIRIZZO_COMPLETO":
							// Each optional part is appended only when it is non-empty. With a
							// civic number and a floor but no interior, the result is the street,
							// then ", N° " plus the number, then ", piano " plus the floor.
							buffer.Append(documento.Edificio.Indirizzo);
							if( !string.IsNullOrEmpty(documento.Edificio.NumeroCivico) )
								buffer.Append(", N° " + documento.Edificio.NumeroCivico);

							if( !string.IsNullOrEmpty(documento.Edificio.Piano) )
								buffer.Append(", piano " + documento.Edificio.Piano);

							if( !string.IsNullOrEmpty(documento.Edificio.Interno) )
								buffer.Append(", interno " + documento.Edificio.Interno);
							break;
						case "ED_CAP":
							buffer.Append(documento.Edificio.CAP);
							break;
						case "ED_PROV":
						// Both spellings map to the building's province.
						case "ED_PROVINCIA":
							buffer.Append(documento.Edificio.Provincia);
							break;
						case "EDIFCOMUNE":
						// Both spellings map to the building's municipality.
						case "ED_COMUNE":
							buffer.Append(documento.Edificio.Comune);
							break;
						default:
							// Unknown placeholders are written back as their upper-cased name, so
							// they stay visible in the generated report.
							buffer.Append(variable);
							break;
					}
				} catch { }
			}
			// When a case throws, for example on a null certificate, the catch leaves result as it
			// was and the buffer holds whatever was appended before the failure.
			return result;
		}


	}
}
