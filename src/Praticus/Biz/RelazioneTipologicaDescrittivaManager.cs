/*
 * Builds the text of each entry of a typological descriptive report about a gas installation from
 * the material it refers to. ComponiPunto is the only public entry point: it reads the entry's
 * Tipo and hands it to one of seventeen private composers. Each composer overwrites
 * dato.Descrizione with lines joined by Environment.NewLine. Several composers also copy the
 * material's Riferimento onto the entry. Only points 7, 14 and 17 draw on the certification or
 * attachment data passed alongside. Numbers are formatted with the current culture's N formats.
 */
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Termoidraulico.TabelleGas;
using System;
using System.Web;
using System.Windows.Forms;

namespace Praticus.Biz
{
    public class RelazioneTipologicaDescrittivaManager
    {
        /// <summary>
        /// Dispatches on dato.Tipo. certificazione is read only for PUNTO_7 and datiAllegatiCIG
        /// only for PUNTO_14 and PUNTO_17, so other point types never touch those arguments.
        /// UNDEFINED or any unlisted value leaves dato unchanged.
        /// </summary>
        public static void ComponiPunto(DatoRelazioneTipologica dato, CertificazioneImpiantoGAS certificazione, DatiAllegatiCIG datiAllegatiCIG)
        {
            switch (dato.Tipo)
            {
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_1:
                    ComponiPunto1(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_2:
                    ComponiPunto2(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_3:
                    ComponiPunto3(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_4:
                    ComponiPunto4(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_5:
                    ComponiPunto5(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_6:
                    ComponiPunto6(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_7:
                    ComponiPunto7(dato, certificazione);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_8:
                    ComponiPunto8(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_9:
                    ComponiPunto9(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_10:
                    ComponiPunto10(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_11:
                    ComponiPunto11(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_12:
                    ComponiPunto12(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_13:
                    ComponiPunto13(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_14:
                    ComponiPunto14(dato, datiAllegatiCIG);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_15:
                    ComponiPunto15(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_16:
                    ComponiPunto16(dato);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.PUNTO_17:
                    ComponiPunto17(dato, datiAllegatiCIG);
                    break;
                case DatiRelazioneTipologicaDescrittiva.TipoDescrizione.UNDEFINED:
                default:
                    break;
            }
        }

        /// <summary>
        /// Composes up to two lines, location and laying type, and never sets Riferimento.
        /// </summary>
        private static void ComponiPunto1(DatoRelazioneTipologica dato)
        {
            var descrizione = string.Empty;
            // Holds the separator for the second line; it becomes a newline only once a first line
            // exists, so the text never starts with a blank line.
            var descrizioneDue = string.Empty;

            if (!string.IsNullOrEmpty(dato.RiferimentoMaterialePratica.Ubicazione))
            {
                descrizione = "Ubicazione: " + dato.RiferimentoMaterialePratica.Ubicazione;
                descrizioneDue = Environment.NewLine;
            }
            // Example: Ubicazione "Cantina" and TipoPosa "Interrata" give "Ubicazione: Cantina" +
            // newline + "Tipo posa: Interrata". With Ubicazione empty the result is just "Tipo
            // posa: Interrata". With both empty the description becomes empty.
            if (!string.IsNullOrEmpty(dato.RiferimentoMaterialePratica.TipoPosa))
            {
                descrizione += descrizioneDue + "Tipo posa: " + dato.RiferimentoMaterialePratica.TipoPosa;
            }

            dato.Descrizione = descrizione;
        }
        /// <summary>
        /// Describes the starting point from PuntoInizio. An existing one is a single word, while a
        /// new installation adds location, diameter and key details.
        /// </summary>
        private static void ComponiPunto2(DatoRelazioneTipologica dato)
        {
            var descrizione = string.Empty;
            var dm = dato.RiferimentoMaterialePratica;

            switch (dm.PuntoInizio)
            {
                case RiferimentoMaterialePratica.EnumInstallazione.PREESISTENTE:
                    descrizione = "Preesistente";
                    break;
                case RiferimentoMaterialePratica.EnumInstallazione.NUOVA_INSTALLAZIONE:
                    descrizione = "Di nuova installazione";
                    // Location is optional, but the diameter and the key line are always appended
                    // for a new installation, even if their values are empty.
                    if (!string.IsNullOrEmpty(dm.Ubicazione))
                        descrizione += Environment.NewLine + "Ubicazione: " + dm.Ubicazione;
                    descrizione += Environment.NewLine + "Diametro: " + dm.DiametroTxtUM;
                    descrizione += dm.ChiavePresentePuntoInizio ? Environment.NewLine + "Dotato di chiave" : Environment.NewLine + "Non dotato di chiave";
                    break;
                // Any other PuntoInizio value leaves the description empty, yet Riferimento below
                // is still copied.
                default:
                    break;
            }

            dato.Descrizione = descrizione;
            dato.Riferimento = dm.Riferimento;
        }
        /// <summary>
        /// Same pattern as point 2, driven by PresaPressione; a new installation adds only the
        /// optional location.
        /// </summary>
        private static void ComponiPunto3(DatoRelazioneTipologica dato)
        {
            var descrizione = string.Empty;
            var dm = dato.RiferimentoMaterialePratica;

            switch (dm.PresaPressione)
            {
                case RiferimentoMaterialePratica.EnumInstallazione.PREESISTENTE:
                    descrizione = "Preesistente";
                    break;
                case RiferimentoMaterialePratica.EnumInstallazione.NUOVA_INSTALLAZIONE:
                    descrizione = "Di nuova installazione";
                    if (!string.IsNullOrEmpty(dm.Ubicazione))
                        descrizione += Environment.NewLine + "Ubicazione: " + dm.Ubicazione;
                    break;
                default:
                    break;
            }

            dato.Descrizione = descrizione;
            dato.Riferimento = dm.Riferimento;
        }
        /// <summary>
        /// Same pattern as point 2, driven by ValvolaIntercettazione. The last line reads
        /// "Automatica" when ValvolaIntercettazioneAutomatica is true, otherwise "Manuale".
        /// </summary>
        private static void ComponiPunto4(DatoRelazioneTipologica dato)
        {
            var descrizione = string.Empty;
            var dm = dato.RiferimentoMaterialePratica;

            switch (dm.ValvolaIntercettazione)
            {
                case RiferimentoMaterialePratica.EnumInstallazione.PREESISTENTE:
                    descrizione = "Preesistente";
                    break;
                case RiferimentoMaterialePratica.EnumInstallazione.NUOVA_INSTALLAZIONE:
                    descrizione = "Di nuova installazione";
                    if (!string.IsNullOrEmpty(dm.Ubicazione))
                        descrizione += Environment.NewLine + "Ubicazione: " + dm.Ubicazione;
                    descrizione += Environment.NewLine + "Diametro: " + dm.DiametroTxtUM;
                    descrizione += dm.ValvolaIntercettazioneAutomatica ? Environment.NewLine + "Automatica" : Environment.NewLine + "Manuale";
                    break;
                default:
                    break;
            }

            dato.Descrizione = descrizione;
            dato.Riferimento = dm.Riferimento;
        }
        /// <summary>
        /// Always emits the same five labelled lines, whether or not the values are filled in. Only
        /// the last line has no trailing newline.
        /// </summary>
        private static void ComponiPunto5(DatoRelazioneTipologica dato)
        {
            var descrizione = string.Empty;
            var dm = dato.RiferimentoMaterialePratica;

            descrizione += "Codice: " + dm.Codice + Environment.NewLine;
            descrizione += "Materiale: " + dm.TipoMaterialeTubazioneTxt + Environment.NewLine;
            descrizione += "Diametro: " + dm.DiametroTxtUM + Environment.NewLine;
            descrizione += "Tipo giunzione: " + dm.TipoGiunzione + Environment.NewLine;
            // Lunghezza goes through the plain {0} placeholder, so it keeps its default string
            // form with no fixed decimals. The unit is always metres.
            descrizione += string.Format("Lunghezza: {0} m", dm.Lunghezza);

            dato.Descrizione = descrizione;
            dato.Riferimento = dm.Riferimento;
        }
        /// <summary>
        /// Copies TipoPosa as it is, with no label, and does not set Riferimento.
        /// </summary>
        private static void ComponiPunto6(DatoRelazioneTipologica dato)
        {
            dato.Descrizione = dato.RiferimentoMaterialePratica.TipoPosa;
        }
        /// <summary>
        /// Lists the special pieces that the certification links to this pipe material, all on one
        /// line.
        /// </summary>
        private static void ComponiPunto7(DatoRelazioneTipologica dato, CertificazioneImpiantoGAS certificazione)
        {
            var descrizione = string.Empty;
            // Starts empty so that the first item has no leading separator; it becomes ", " after
            // the first pass.
            var virgola = string.Empty;
            var pezziSpeciali = certificazione.GetPezziSpecialiTubazione(dato.RiferimentoMaterialePratica);
            foreach (var ps in pezziSpeciali)
            {
                // Quantity uses N0, a whole number with group separators. Example: two items give
                // 2 "C1" - Gomito diametro <diameter text>, 1 "C2" - Tee diametro <diameter text>.
                // An empty list gives an empty description.
                descrizione += string.Format("{0}{1:N0} \"{2}\" - {3} diametro {4}", virgola, ps.Quantita, ps.Codice, ps.Descrizione, ps.DiametroTxtUM);
                virgola = ", ";
            }

            dato.Descrizione = descrizione;
        }
        /// <summary>
        /// Writes a fixed text in angle brackets instead of building it from data; Riferimento is
        /// not set.
        /// </summary>
        private static void ComponiPunto8(DatoRelazioneTipologica dato)
        {
            dato.Descrizione = "<Da aggiungere manualmente gli elementi accessori>";
        }
        /// <summary>
        /// Describes an appliance. Description, type and power are always present, and power is
        /// shown with one decimal, so 24.05 appears as 24.1 or 24,1 depending on culture.
        /// </summary>
        private static void ComponiPunto9(DatoRelazioneTipologica dato)
        {
            var descrizione = string.Empty;
            var dm = dato.RiferimentoMaterialePratica;

            descrizione += "Descrizione: " + dm.Materiale.Descrizione;
            descrizione += Environment.NewLine + "Tipo apparecchio: " + dm.TipoApparecchioTxt;
            descrizione += string.Format("{0}Potenza: {1:N1} kW", Environment.NewLine, dm.Materiale.Potenza);
            // Connection details are added only when the material belongs to section 3F of the CIG
            // attachments. The connection type is skipped when empty, but AllacciatoTxt is always
            // appended there.
            if (dm.InSez3FAllegatiCIG)
            {
                if (!string.IsNullOrEmpty(dm.TipoCollegamentoApparecchio))
                    descrizione += Environment.NewLine + "Tipo di collegamento: " + dm.TipoCollegamentoApparecchio;
                descrizione += Environment.NewLine + dm.AllacciatoTxt;
            }

            dato.Descrizione = descrizione;
            dato.Riferimento = dm.Riferimento;
        }
        /// <summary>
        /// Describes a room. Location is always written, and the section 3F and 3E blocks can both
        /// add lines for the same material.
        /// </summary>
        private static void ComponiPunto10(DatoRelazioneTipologica dato)
        {
            var descrizione = string.Empty;
            var dm = dato.RiferimentoMaterialePratica;

            descrizione += "Ubicazione: " + dm.Ubicazione;
            if (dm.InSez3FAllegatiCIG)
            {
                // A surface is shown, with two decimals in cm², only when it is positive; zero or
                // negative values are left out.
                if (dm.SuperficieDiVentilazione > 0)
                    descrizione += string.Format("{0}Superficie di ventilazione: {1:N2} cm²", Environment.NewLine, dm.SuperficieDiVentilazione);
                if (dm.SuperficieAerazione > 0)
                    descrizione += string.Format("{0}Superficie di aerazione: {1:N2} cm²", Environment.NewLine, dm.SuperficieAerazione);
            }
            if (dm.InSez3EAllegatiCIG)
            {
                // Only the Aerabile and Aerato values produce a sentence; any other TipoAerazione
                // adds nothing.
                if (dm.TipoAerazione == Enums.EnumTipoAerazioneInAllegatoCIG.Aerabile)
                    descrizione += Environment.NewLine + "Il locale è areabile";
                else if (dm.TipoAerazione == Enums.EnumTipoAerazioneInAllegatoCIG.Aerato)
                    descrizione += Environment.NewLine + "Il locale è areato";
            }

            dato.Descrizione = descrizione;
            dato.Riferimento = dm.Riferimento;
        }
        /// <summary>
        /// Describes flue exhaust, but only when the material is in section 3G; otherwise both the
        /// description and Riferimento end up empty.
        /// </summary>
        private static void ComponiPunto11(DatoRelazioneTipologica dato)
        {
            var descrizione = string.Empty;
            var dm = dato.RiferimentoMaterialePratica;

            if (dm.InSez3GAllegatiCIG)
            {
                descrizione += "Scarico fumi: " + dm.ScaricoFumiTxt;
                descrizione += Environment.NewLine + "Modalità espulsione fumi: " + dm.ModalitaEspulsioneTxt;
                // DiametroCanaleFumo uses the plain placeholder, so it is printed without N
                // formatting, followed by mm.
                descrizione += string.Format("{0}Diametro: {1} mm", Environment.NewLine, dm.DiametroCanaleFumo);
                // The total length is the sum of the sub-horizontal and first vertical runs, shown
                // with two decimals; 1.5 + 3.25 gives 4.75.
                descrizione += string.Format("{0}Lunghezza totale tratti: {1:N2} m", Environment.NewLine, dm.LunghezzaSubOrizzontale + dm.LunghezzaVerticalePrimoTratto);
            }

            dato.Descrizione = descrizione;
            // Riferimento is cleared outside section 3G so that an empty point carries no
            // reference.
            dato.Riferimento = dm.InSez3GAllegatiCIG ? dm.Riferimento : string.Empty;
        }
        /// <summary>
        /// Produces a single comma-separated line; the flue exhaust part is appended only in
        /// section 3G.
        /// </summary>
        private static void ComponiPunto12(DatoRelazioneTipologica dato)
        {
            var dm = dato.RiferimentoMaterialePratica;
            var descrizione = "Ubicazione: " + dm.Ubicazione;

            if (dm.InSez3GAllegatiCIG)
                descrizione += ", scarico fumi: " + dm.ScaricoFumiTxt;

            dato.Descrizione = descrizione;
            dato.Riferimento = dm.Riferimento;
        }
        /// <summary>
        /// Produces a single line starting in lower case. The flow rate is formatted with two
        /// decimals in kW, and empty values still keep their labels.
        /// </summary>
        private static void ComponiPunto13(DatoRelazioneTipologica dato)
        {
            var dm = dato.RiferimentoMaterialePratica;

            var descrizione = string.Format("ubicazione: {0}, apparecchio destinatario: {1}, portata termica {2:N2} kW, aerazione: {3}",
                dm.Ubicazione,
                dm.ApparecchioDestinatario,
                dm.Portata,
                dm.TipoAerazioneTxt);

            dato.Descrizione = descrizione;
            dato.Riferimento = dm.Riferimento;
        }
        /// <summary>
        /// Chooses a fixed collaudo / tightness-test text from the standard chosen in QuadroH.
        /// Riferimento is not set.
        /// </summary>
        private static void ComponiPunto14(DatoRelazioneTipologica dato, DatiAllegatiCIG datiAllegatiCIG)
        {
            var descrizione = string.Empty;

            // Every listed standard starts with the same positive-outcome sentence. DECRETO_1996
            // and ALTRO stop there, while the UNI cases add standard-specific lines.
            switch (datiAllegatiCIG.QuadroH.TipoNormativa)
            {
                case QuadroH.EnumNormativa.UNI7129:
                    descrizione += "Effettuato il collaudo/verifica di tenuta dell’impianto gas con esito positivo." + Environment.NewLine +
                              "- Per gli impianti nuovi o totalmente ristrutturati: \"Il collaudo è stato realizzato in conformità alla norma UNI 7129/2015, punto 5\"" + Environment.NewLine +
                              "- Per impianti esistenti sottoposti a modifiche, sostituzioni di apparecchi o lavori in genere su parti dell’impianto esistente: \"La verifica di tenuta è stata realizzata in conformità alla norma UNI 7129 / 2015, punto 5\". Oppure \"La verifica di tenuta è stata realizzata in conformità alla norma UNI 11137, punto 6, 6.3(metodo diretto) o 6.4(metodo indiretto)”";
                    break;
                case QuadroH.EnumNormativa.UNI11528:
                    descrizione += "Effettuato il collaudo/verifica di tenuta dell’impianto gas con esito positivo." + Environment.NewLine +
                              "Per gli impianti nuovi o esistenti sottoposti a modifiche, sostituzioni di apparecchi o lavori in genere su parti dell’impianto: \"Il collaudo è stato realizzato in conformità alla norma UNI 11528 punti 5.5 e 5.7\"";
                    break;
                case QuadroH.EnumNormativa.DECRETO_1996:
                    descrizione += "Effettuato il collaudo/verifica di tenuta dell’impianto gas con esito positivo.";
                    break;
                // This case gives separate texts for plants up to 35 kW and above 35 kW, each
                // citing a different standard.
                case QuadroH.EnumNormativa.UNI8723:
                    descrizione += "Effettuato il collaudo/verifica di tenuta dell’impianto gas con esito positivo." + Environment.NewLine +
                              "- Per gli impianti nuovi o totalmente ristrutturati di potenza fino a 35 kW: \"Il collaudo è stato realizzato in conformità alla norma UNI 7129 / 2015, punto 5\"." + Environment.NewLine +
                              "- Per impianti esistenti sottoposti a modifiche, sostituzioni di apparecchi o lavori in genere di potenza fino a 35 kW: \"La verifica di tenuta è stata realizzata in conformità alla norma UNI 11137, punto 6, 6.3(metodo diretto) o 6.4(metodo indiretto)\"." + Environment.NewLine +
                              "- Per gli impianti nuovi o esistenti sottoposti a modifiche, sostituzioni di apparecchi o lavori in genere su parti dell’impianto di potenza superiore a 35 kW: \"Il collaudo/ verifica della tenuta è stata realizzata in conformità alla norma UNI 11528 punti 5.5 e 5.7\".";
                    break;
                case QuadroH.EnumNormativa.ALTRO:
                    descrizione += "Effettuato il collaudo/verifica di tenuta dell’impianto gas con esito positivo.";
                    // A TipoNormativa value not listed above falls through the switch and leaves
                    // the description empty.
                    break;
            }

            dato.Descrizione = descrizione;
        }
        /// <summary>
        /// Point 15 is always left with an empty description.
        /// </summary>
        private static void ComponiPunto15(DatoRelazioneTipologica dato)
        {
            dato.Descrizione = string.Empty;
        }
        /// <summary>
        /// Point 16 is always left with an empty description.
        /// </summary>
        private static void ComponiPunto16(DatoRelazioneTipologica dato)
        {
            dato.Descrizione = string.Empty;
        }
        /// <summary>
        /// Chooses a fixed declaration from the plant type stored for point 17. Riferimento is not
        /// set.
        /// </summary>
        private static void ComponiPunto17(DatoRelazioneTipologica dato, DatiAllegatiCIG datiAllegatiCIG)
        {
            var descrizione = string.Empty;

            switch (datiAllegatiCIG.TipoImpiantoPerPunto17)
            {
                // ALTRO yields a numbered checklist of eight checks, ending with an open
                // "specificare:" line.
                case DatiAllegatiCIG.TipiImpiantiPerPunto17.ALTRO:
                    descrizione += "Dichiaro di aver verificato con esito positivo:" + Environment.NewLine +
                                   " - 1.L’idoneità del/ dei locale / i di installazione dell'impianto interno e degli apparecchi" + Environment.NewLine +
                                   " - 2.L'idoneità della corretta ventilazione e/o aerazione del/dei locale / i di installazione" + Environment.NewLine +
                                   " - 3.L'idoneità dei materiali/componenti installati a vista e della relativa installazione" + Environment.NewLine +
                                   " - 4.L'idoneità della tenuta" + Environment.NewLine +
                                   " - 5.L'idoneità della pressione di alimentazione del gas" + Environment.NewLine +
                                   " - 6.Corretto funzionamento del/ degli apparecchio / i e dei relativi dispositivi di regolazione/ sicurezza" + Environment.NewLine +
                                   " - 7.La corretta evacuazione dei prodotti della combustione" + Environment.NewLine +
                                   " - 8.Altri controlli, specificare:";
                    break;
                // DOMESTICO yields a single pre-ticked declaration line.
                case DatiAllegatiCIG.TipiImpiantiPerPunto17.DOMESTICO:
                    descrizione += "[X] Dichiaro di aver effettuato con esito positivo tutte le verifiche previste dalla norma UNI 7129-4 o dalla norma UNI 11528 e messo in servizio l’impianto.";
                    break;
            }

            dato.Descrizione = descrizione;
        }
    }
}
