/*
 * Rebuilds a certification object from its XML node. LoadCertificazioneImpianto reads the numeric
 * certification type and picks a concrete certification class with its technical data. It fills
 * the common fields, infers type and module from the description when no type is given, picks the
 * general-data class, and resolves the technical manager against the document's company. It then
 * loads prints, materials, attachments and tables and runs the shared completion step. It finishes
 * with data specific to electrical, gas and thermo-hydraulic certifications, then the typology
 * report, which LoadRelazioneTipologica copies flag by flag with a default for each.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;

using Praticus.Common.Elettrico;
using Praticus.DAL;
using Praticus.Common;
using Praticus.Common.Termoidraulico;
using Praticus.Common.Antincendio;

namespace Praticus.Biz
{
    public partial class DeSerializer
    {

        /// <summary>
        /// Copies the typology report from its XML node into the certification's
        /// RelazioneTipologica through its setters. A missing flag falls back to true, except
        /// HaApparecchioConAltraMarchiatura, which falls back to false. An old file without these
        /// elements therefore loads with the intervention compatible, CE and IMQ marking present,
        /// and changes allowed.
        /// </summary>
        private static void LoadRelazioneTipologica(XmlNode xmlNodeRelazioneTipologica, CertificazioneImpianto certificazione)
        {
            // The free text for the other marking defaults to an empty string, so the setter never
            // receives a missing value.
            certificazione.RelazioneTipologica.SetAltraMarchiatura(XmlHelper.GetString(xmlNodeRelazioneTipologica, "AltraMarchiatura", string.Empty));
            // One local is reused for every flag. Each read assigns it before use, so its initial
            // false never reaches a setter.
            bool value=false;

            value = XmlHelper.GetBool(xmlNodeRelazioneTipologica, "InterventoCompatibile", true);
            certificazione.RelazioneTipologica.SetInterventoCompatibile(value);

            value = XmlHelper.GetBool(xmlNodeRelazioneTipologica, "ElencaApparecchiCertificati", true);
            certificazione.RelazioneTipologica.SetElencaApparecchiCertificati(value);

            value = XmlHelper.GetBool(xmlNodeRelazioneTipologica, "MaterialiIdoneiLuogoInstallazione", true);
            certificazione.RelazioneTipologica.SetMaterialiIdoneiLuogoInstallazione(value);

            value = XmlHelper.GetBool(xmlNodeRelazioneTipologica, "HaApparecchioConAltraMarchiatura", false);
            certificazione.RelazioneTipologica.SetApparecchioConAltraMarchiatura(value);

            value = XmlHelper.GetBool(xmlNodeRelazioneTipologica, "HaApparecchioConMarchiaturaCE", true);
            certificazione.RelazioneTipologica.SetApparecchioConMarchiaturaCE(value);

            value = XmlHelper.GetBool(xmlNodeRelazioneTipologica, "HaApparecchioConMarchiaturaIMQ", true);
            certificazione.RelazioneTipologica.SetApparecchioConMarchiaturaIMQ(value);

            value = XmlHelper.GetBool(xmlNodeRelazioneTipologica, "ConsentiModifica", true);
            certificazione.RelazioneTipologica.SetConsentiModifica(value);
        }

        /// <summary>
        /// Builds a CertificazioneImpianto, or one of its specialised classes, from the XML node.
        /// The steps are ordered: the type decides the class, the inferred type decides the
        /// general-data class, materials are loaded before the completion and alignment steps, and
        /// switchboards are loaded before their conformity records. documento may be null. In that
        /// case the technical manager is simply not assigned.
        /// </summary>
        public static CertificazioneImpianto LoadCertificazioneImpianto(XmlNode xmlNodeCertificazioneImpianto, Documento documento)
        {
            Enums.TipoCertificazione tipoCertificazione;
            // The stored integer is cast straight to the enum. A value outside the defined members
            // matches none of the branches below and leaves the base class in place. A missing
            // element reads as NON_INDICATO.
            tipoCertificazione = (Enums.TipoCertificazione)XmlHelper.GetInt(xmlNodeCertificazioneImpianto, XMLConstants.NodoTipoCertificazione, (int)Enums.TipoCertificazione.NON_INDICATO);
            // Base instance kept when no branch below replaces it. That happens for unlisted types
            // such as IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato, and for NON_INDICATO with an
            // unrecognised description.
            CertificazioneImpianto impianto = new CertificazioneImpianto();

            /*
            Deserialzizo la caratteristica tecniche
            in base al tipo di impianto può essere albeggiabile, bassa tensione, no tension, quadri elettrici , ecc
            */
            bool iselettrico = tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO ||
                                tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ALLARME ||
                                tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ANTENNE_TV ||
                                tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_SOLLEVAMENTO ||
                                tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_CANCELLO_BARRIERE ||
                                tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_VIDEOSORVEGLIAZA ||
                                tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_FOTOVOLTAICO;

            // Seven certification types share the electrical class and its technical-data loader.
            if (iselettrico)
            {
                // In each branch the CaratteristicheTecniche child is loaded only if present, so a
                // file without it keeps whatever the new instance sets up.
                impianto = new CertificazioneImpiantoElettrico();

                XmlNode nodoelettrico;
                nodoelettrico = xmlNodeCertificazioneImpianto["CaratteristicheTecniche"];
                if (nodoelettrico != null)
                    impianto.CaratteristicheTecniche.Load(nodoelettrico);
            }
            else if (tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_IDROSANITARIO ||
                     tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_TERMOIDRAULICO ||
                     tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_VENTILAZIONE ||
                     tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
            {
                // Sanitary water, thermo-hydraulic, ventilation and air-conditioning all share one
                // class.
                impianto = new CertificazioneImpiantoTermoidraulico();
                XmlNode nodotermoidraulico;
                nodotermoidraulico = xmlNodeCertificazioneImpianto["CaratteristicheTecniche"];
                if (nodotermoidraulico != null)
                    impianto.CaratteristicheTecniche.Load(nodotermoidraulico);
            }
            else if (tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_GAS)
            {
                impianto = new CertificazioneImpiantoGAS();
                XmlNode nodoCertificazioneGAS;
                nodoCertificazioneGAS = xmlNodeCertificazioneImpianto["CaratteristicheTecniche"];
                if (nodoCertificazioneGAS != null)
                    impianto.CaratteristicheTecniche.Load(nodoCertificazioneGAS);
            }
            else if (tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ANTINCENDIO)
            {
                impianto = new CertificazioneImpiantoAntincendio();
                XmlNode nodoantincendio;
                nodoantincendio = xmlNodeCertificazioneImpianto["CaratteristicheTecniche"];
                if (nodoantincendio != null)
                    impianto.CaratteristicheTecniche.Load(nodoantincendio);
            }
            else if (tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_RIVELATORI)
            {
                // Detector systems get their own class, although the local name matches the
                // fire-protection branch.
                impianto = new CertificazioneImpiantoRivelatori();
                XmlNode nodoantincendio;
                nodoantincendio = xmlNodeCertificazioneImpianto["CaratteristicheTecniche"];
                if (nodoantincendio != null)
                    impianto.CaratteristicheTecniche.Load(nodoantincendio);
            }
            else if (tipoCertificazione == Enums.TipoCertificazione.NON_INDICATO)
            {
                // With no type stored, the description text picks the class. For example,
                // "Impianti elettrici, elettronici" gives the electrical class, and a text
                // containing " gas" gives the thermo-hydraulic class. The leading space in " gas"
                // and " antincendio" requires a separate word before the match. Any other text
                // keeps the base class.
                string descrizioneindicata = XmlHelper.GetString(xmlNodeCertificazioneImpianto, XMLConstants.NodoDescrizione);
                if (descrizioneindicata.Contains("Impianti elettrici"))
                    impianto = new CertificazioneImpiantoElettrico();
                else if (descrizioneindicata.Contains(" gas"))
                    impianto = new CertificazioneImpiantoTermoidraulico();
                else if (descrizioneindicata.Contains(" antincendio"))
                    impianto = new CertificazioneImpiantoAntincendio();
            }

            // The description is set before the type inference below, which reads it. For the
            // electrical types it is then replaced by a fixed text.
            impianto.DescrizioneBreve = XmlHelper.GetString(xmlNodeCertificazioneImpianto, XMLConstants.NodoDescrizione);
            // migrazione per varie modifiche ai condrigimenti
            if (tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO || tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato)
                impianto.DescrizioneBreve = "Impianti elettrici, elettronici";

            // Protocol number and date, help text, model codes, law reference and standards file
            // are copied as stored. Missing elements give whatever the XmlHelper getters return by
            // default.
            impianto.NumeroProtocollo = XmlHelper.GetString(xmlNodeCertificazioneImpianto, XMLConstants.NodoProtocollo);
            impianto.DataProtocollo = XmlHelper.GetDateTime(xmlNodeCertificazioneImpianto, XMLConstants.NodoData);

            impianto.RTFHelpInPopup = XmlHelper.GetString(xmlNodeCertificazioneImpianto, XMLConstants.NodoHelpInPopup);
            impianto.CodiceModello = XmlHelper.GetString(xmlNodeCertificazioneImpianto, XMLConstants.NodoCodice);
            impianto.CodiceCategoriaModello = XmlHelper.GetString(xmlNodeCertificazioneImpianto, XMLConstants.NodoCategoriaAppartenenza);

            impianto.LeggeDecreto = XmlHelper.GetString(xmlNodeCertificazioneImpianto, XMLConstants.NodoLeggeAttivita);
            impianto.FileNormativaRTF = XmlHelper.GetString(xmlNodeCertificazioneImpianto, XMLConstants.NodoFileNormativa);
            // Reads the same element with the same default as tipoCertificazione, so the two agree
            // until the inference below changes only the property.
            impianto.TipoCertificazione = (Enums.TipoCertificazione)XmlHelper.GetInt(xmlNodeCertificazioneImpianto, XMLConstants.NodoTipoCertificazione, (int)Enums.TipoCertificazione.NON_INDICATO);
            impianto.TipoModuloPraticus = (Enums.TipoModuloPraticus)XmlHelper.GetInt(xmlNodeCertificazioneImpianto, "TipoModuloPraticus", (int)Enums.TipoModuloPraticus.NON_INDICATO);
            // migrazione per varie modifiche ai condrigimenti
            if (tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO || tipoCertificazione == Enums.TipoCertificazione.IMPIANTO_ELETTRICO_INDUSTRIALE_NonUsato)
                impianto.TipoModuloPraticus = Enums.TipoModuloPraticus.ELETTRICO;

            // When no type was stored, both type and module are inferred from the description,
            // with the first match winning. " gas" sets thermo-hydraulic and the thermal module.
            // "uso civile" sets electrical. "uso industriale" or "Impianti elettrici" set only the
            // electrical module and leave the type NON_INDICATO. " antincendio" and "rivelazione"
            // set fire protection. The class chosen earlier is not changed here. For example,
            // "rivelazione" with no type keeps the base class but gets type IMPIANTO_RIVELATORI.
            if (impianto.TipoCertificazione == Enums.TipoCertificazione.NON_INDICATO)
            {
                if (impianto.DescrizioneBreve.Contains(" gas"))
                {
                    impianto.TipoCertificazione = Enums.TipoCertificazione.IMPIANTO_TERMOIDRAULICO;
                    impianto.TipoModuloPraticus = Enums.TipoModuloPraticus.TERMOTECNICO;
                }
                else if (impianto.DescrizioneBreve.Contains("uso civile"))
                {
                    impianto.TipoCertificazione = Enums.TipoCertificazione.IMPIANTO_ELETTRICO;
                    impianto.TipoModuloPraticus = Enums.TipoModuloPraticus.ELETTRICO;
                }
                else if (impianto.DescrizioneBreve.Contains("uso industriale") || impianto.DescrizioneBreve.Contains("Impianti elettrici"))
                    impianto.TipoModuloPraticus = Enums.TipoModuloPraticus.ELETTRICO;
                else if (impianto.DescrizioneBreve.Contains(" antincendio"))
                {
                    impianto.TipoCertificazione = Enums.TipoCertificazione.IMPIANTO_ANTINCENDIO;
                    impianto.TipoModuloPraticus = Enums.TipoModuloPraticus.ANTINCENDIO;
                }
                else if (impianto.DescrizioneBreve.Contains("rivelazione"))
                {
                    impianto.TipoCertificazione = Enums.TipoCertificazione.IMPIANTO_RIVELATORI;
                    impianto.TipoModuloPraticus = Enums.TipoModuloPraticus.ANTINCENDIO;
                }
            }
            // Activity version data is loaded only when its element exists.
            XmlNode nodoversioneattivita;
            nodoversioneattivita = xmlNodeCertificazioneImpianto[XMLConstants.NodoVersioneAttivita];
            if (nodoversioneattivita != null)
                impianto.Versione.Load(nodoversioneattivita);

            //Deserializziamo i dati generali
            if (impianto.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_TERMOIDRAULICO
                || impianto.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_IDROSANITARIO
                || impianto.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_VENTILAZIONE
                || impianto.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_CLIMATIZZAZIONE)
            {
                impianto.DatiGenerali = new DatiGeneraliImpiantoTermoidraulico();
                impianto.TipoModuloPraticus = Enums.TipoModuloPraticus.TERMOTECNICO;
            }
            else if (impianto.TipoCertificazione == Enums.TipoCertificazione.IMPIANTO_GAS)
            {
                impianto.DatiGenerali = new DatiGeneraliImpiantoTermoidraulico();
                impianto.TipoModuloPraticus = Enums.TipoModuloPraticus.TERMOTECNICO;
            }
            else
            {
                // Every other type, including NON_INDICATO after inference, uses the plain
                // general-data class.
                impianto.DatiGenerali = new DatiGeneraliImpianto();
            }

            XmlNode nodoDatiGenerali;
            nodoDatiGenerali = xmlNodeCertificazioneImpianto[XMLConstants.NodoDatiGenerali];
            // Without a DatiGenerali element, the freshly created general data stays empty and no
            // technical manager is assigned.
            if (nodoDatiGenerali != null)
            {
                impianto.DatiGenerali.Note = XmlHelper.GetString(nodoDatiGenerali, XMLConstants.NodoNoteAttivita);

                string idResponsabileTecnico = XmlHelper.GetString(nodoDatiGenerali, "IdResponsabileTecnico", string.Empty);

                // The technical manager is resolved against the company's list of managers. An
                // empty id takes the company default. An id that matches no entry also falls back
                // to the default. With a null documento neither branch runs.
                if ((string.IsNullOrEmpty(idResponsabileTecnico)) && (documento != null))
                {
                    //impianto senza un idresponsabile infatti legato aun recapito, devo cercare quello di default
                    impianto.DatiGenerali.ResponsabileTecnico = documento.Impresa.GetResponsabileTecnico();
                }
                else if (documento != null)
                {
                    impianto.DatiGenerali.ResponsabileTecnico = documento.Impresa.Responsabili.Find(x => x.Id == idResponsabileTecnico);
                    if (impianto.DatiGenerali.ResponsabileTecnico == null)
                        impianto.DatiGenerali.ResponsabileTecnico = documento.Impresa.GetResponsabileTecnico();
                }

                // Only thermo-hydraulic general data carries the delivery-point code, meter number
                // and intervention fields. The pattern match skips them for every other class.
                if (impianto.DatiGenerali is DatiGeneraliImpiantoTermoidraulico gen)
                {
                    gen.CodicePuntoRiconsegna = XmlHelper.GetString(nodoDatiGenerali, "CodicePuntoRiconsegna", string.Empty);
                    gen.MatricolaContatore = XmlHelper.GetString(nodoDatiGenerali, "MatricolaContatore", string.Empty);

                    gen.DescrizioneAltroIntervento = XmlHelper.GetString(nodoDatiGenerali, "DescrizioneAltroIntervento", string.Empty);
                    // A missing TipoIntervento gives the enum's default value, which is the member
                    // with value zero.
                    gen.TipoIntervento = (Common.Enums.EnumTipoInterventoImpiangoGAS)XmlHelper.GetInt(nodoDatiGenerali, "TipoIntervento", (int)default(Common.Enums.EnumTipoInterventoImpiangoGAS));
                    gen.DescrizioneAltroTipoDiIntervento = XmlHelper.GetString(nodoDatiGenerali, "DescrizioneAltroTipoDiIntervento", string.Empty);

                    // The stored list replaces any existing interventions. Each child's text must
                    // be an integer: int.Parse throws on any other text and ends the load.
                    XmlNode nodoInterventi = nodoDatiGenerali["Interventi"];
                    if (nodoInterventi != null)
                    {
                        gen.Interventi.Clear();
                        foreach (XmlNode c in nodoInterventi.ChildNodes)
                            gen.Interventi.Add(new Intervento() { ID = int.Parse(c.InnerText) });
                    }
                }
            }

            XmlNode nodoStampe;
            // Prints are loaded only when their element exists.
            nodoStampe = xmlNodeCertificazioneImpianto["Stampe"];
            if (nodoStampe != null)
            {
                LoadStampe(nodoStampe, impianto);
            }

            // Keeps the whole inner XML of the node on the object, as read and before any of the
            // following steps.
            impianto.TestoNodoInterfaccia = xmlNodeCertificazioneImpianto.InnerXml;

            XmlNode nodomaterialiutilizzati;
            // The stored materials replace the existing list. Each child is loaded into a new
            // MaterialePratica created with an empty string.
            nodomaterialiutilizzati = xmlNodeCertificazioneImpianto["MaterialiUtilizzati"];
            if (nodomaterialiutilizzati != null)
            {
                //lista degli articoli
                impianto.MaterialiUtilizzati.Clear();
                foreach (XmlNode child in nodomaterialiutilizzati.ChildNodes)
                {
                    MaterialePratica m = new MaterialePratica(string.Empty);
                    m.Load(child);
                    impianto.MaterialiUtilizzati.Add(m);
                }
            }

            // The shared completion step runs after the materials are in place and before they get
            // their version stamp.
            CompletaCaricamentoImpianto(impianto, documento);

            // Every material is stamped with the running application's version, overwriting
            // whatever version its own Load set.
            impianto.MaterialiUtilizzati.ForEach(x => x.Versione = Global.Core.ApplicationInfo.ApplicationBaseVersionNumTxt);

            // Materials are aligned with the technical data only when the chosen class has
            // technical data, and only after the list has been filled.
            if (impianto.CaratteristicheTecniche != null)
                impianto.CaratteristicheTecniche.AllineaMateriali(impianto);


            // Attachments and tables are loaded after materials and completion, each only when its
            // element exists.
            XmlNode nodoallegati;
            nodoallegati = xmlNodeCertificazioneImpianto[XMLConstants.NodoAllegati];
            if (nodoallegati != null)
            {
                LoadAllegati(nodoallegati, impianto);
            }

            XmlNode nodoTavole;
            nodoTavole = xmlNodeCertificazioneImpianto[XMLConstants.NodoTavole];
            if (nodoTavole != null)
            {
                LoadTavole(nodoTavole, impianto);
            }

            // Which of the following branches runs depends on the runtime class chosen at the
            // start, not on TipoCertificazione. An instance whose class matches more than one test
            // takes the first that matches, so the order of the tests matters.
            if (impianto is CertificazioneImpiantoElettrico)
            {
                XmlNode nodounitaabitativa;
                // The housing unit is created only when the file has one. Otherwise the property
                // keeps the value set by the class.
                nodounitaabitativa = xmlNodeCertificazioneImpianto["UnitaAbitativa"];
                if (nodounitaabitativa != null)
                {
                    ((CertificazioneImpiantoElettrico)impianto).UnitaAbitativa = new Praticus.PrestazioniCEI648.UnitaAbitativa();
                    ((CertificazioneImpiantoElettrico)impianto).UnitaAbitativa.Load(nodounitaabitativa);
                }

                // Switchboards are loaded before their conformity records, because each record is
                // linked to a switchboard by Id. Stored switchboards replace the existing list.
                XmlNode nodoquadri = xmlNodeCertificazioneImpianto["Quadri"];
                if (nodoquadri != null)
                {
                    ((CertificazioneImpiantoElettrico)impianto).Quadri.Clear();
                    foreach (XmlNode child in nodoquadri.ChildNodes)
                    {
                        Praticus.QuadroElettrico.NetworkElements.Quadro quadro;
                        quadro = new Praticus.QuadroElettrico.NetworkElements.Quadro();
                        quadro.Load(child);
                        ((CertificazioneImpiantoElettrico)impianto).Quadri.Add(quadro);                        
                    }
                }
                XmlNode nodoConformitaQuadro;
                nodoConformitaQuadro = xmlNodeCertificazioneImpianto["ConformitaQuadri"];
                if (nodoConformitaQuadro != null)
                {
                    ((CertificazioneImpiantoElettrico)impianto).ConformitaQuadri.Clear();
                    // Each conformity record is loaded on its own and then repointed to the
                    // switchboard instance with the same Id in Quadri, so both lists share
                    // objects. When no switchboard has that Id, Find returns null and the record
                    // is left without one.
                    foreach (XmlNode child in nodoConformitaQuadro.ChildNodes)
                    {
                        ConformitaQuadro conquadro = new ConformitaQuadro(null);
                        conquadro.Load(child);
                        conquadro.Quadro = ((CertificazioneImpiantoElettrico)impianto).Quadri.Find(x => x.Id == conquadro.Quadro.Id);
                        
                        ((CertificazioneImpiantoElettrico)impianto).ConformitaQuadri.Add(conquadro);
                    }
                }
                else
                {
                    // creiamo la lista con la versione da 8 in poi
                    if ((((CertificazioneImpiantoElettrico)impianto).Quadri != null) && (((CertificazioneImpiantoElettrico)impianto).Quadri.Count > 0))
                    {
                        // With no stored conformity list, one default record is built per
                        // switchboard. For example, two switchboards give two records, and no
                        // switchboards give an empty list.
                        foreach (var quadro in ((CertificazioneImpiantoElettrico)impianto).Quadri)
                        {
                            ConformitaQuadro conf = new ConformitaQuadro(quadro);
                            ((CertificazioneImpiantoElettrico)impianto).ConformitaQuadri.Add(conf);
                        }
                    }

                }



                // INAIL 462 transmissions are read only for electrical certifications, and only
                // when their element exists.
                XmlNode nodotrasmissioni = xmlNodeCertificazioneImpianto["TrasmissioniINAIL462"];
                if (nodotrasmissioni != null)
                {
                    LoadTramissioni(nodotrasmissioni, impianto as CertificazioneImpiantoElettrico);
                }
            }
            else if (impianto is CertificazioneImpiantoGAS)
            {
                // The CIG and AEEG attachment data are each loaded only when present. Each Load
                // call also receives the certification itself.
                XmlNode nodoDatiAllegatiCIG = xmlNodeCertificazioneImpianto["DatiAllegatiCIG"];
                if (nodoDatiAllegatiCIG != null)
                {
                    ((CertificazioneImpiantoGAS)impianto).DatiAllegatiCIG.Load(nodoDatiAllegatiCIG, impianto);
                }

                XmlNode nodoDatiAllegatiAEEG = xmlNodeCertificazioneImpianto["DatiAllegatiAEEG"];
                if (nodoDatiAllegatiAEEG != null)
                {
                    ((CertificazioneImpiantoGAS)impianto).DatiAllegatiAEEG.Load(nodoDatiAllegatiAEEG, impianto);
                }

                // Values from the form inputs overwrite the meter number and delivery-point code
                // read earlier from DatiGenerali, so this step must come after that one. The cast
                // relies on the general-data class chosen for gas certifications.
                var inputMatricolaContatore = impianto.FindInput("MatrCont");
                if (inputMatricolaContatore != null)
                {
                    var json = inputMatricolaContatore as InputText;
                    ((DatiGeneraliImpiantoTermoidraulico)impianto.DatiGenerali).MatricolaContatore = json.GetDataElement().Valore;
                }

                var inputCodicePuntoRiconsegna = impianto.FindInput("All_H_Riconsegna");
                if (inputCodicePuntoRiconsegna != null)
                {
                    var json = inputCodicePuntoRiconsegna as InputText;
                    ((DatiGeneraliImpiantoTermoidraulico)impianto.DatiGenerali).CodicePuntoRiconsegna = json.GetDataElement().Valore;
                }

                //modelli A12
                XmlNode nodomodelliA12 = xmlNodeCertificazioneImpianto["ModelliA12"];
                // A12 and B12 models and RTV reports are loaded through the thermo-hydraulic
                // loaders, each only when its element exists.
                if (nodomodelliA12 != null)
                {
                    LoadModelliA12(nodomodelliA12, (CertificazioneImpiantoTermoidraulico)impianto);
                }

                //modelli B12
                XmlNode nodomodelliB12 = xmlNodeCertificazioneImpianto["ModelliB12"];
                if (nodomodelliB12 != null)
                {
                    LoadModelliB12(nodomodelliB12, (CertificazioneImpiantoTermoidraulico)impianto);
                }

                //modelli rapporti RTV
                XmlNode nodomodelliRapportiRTV = xmlNodeCertificazioneImpianto["RapportiRTV"];
                if (nodomodelliRapportiRTV != null)
                {
                    LoadRapportiRTV(nodomodelliRapportiRTV, (CertificazioneImpiantoTermoidraulico)impianto);
                }
            }
            else if (impianto is CertificazioneImpiantoTermoidraulico)
            {
                // Same input override as the gas branch. It relies on the thermo-hydraulic general
                // data chosen for these types, including a record without a type whose description
                // contains " gas".
                var inputMatricolaContatore = impianto.FindInput("MatrCont");
                if (inputMatricolaContatore != null)
                {
                    var json = inputMatricolaContatore as InputText;
                    ((DatiGeneraliImpiantoTermoidraulico)impianto.DatiGenerali).MatricolaContatore = json.GetDataElement().Valore;
                }

                var inputCodicePuntoRiconsegna = impianto.FindInput("All_H_Riconsegna");
                if (inputCodicePuntoRiconsegna != null)
                {
                    var json = inputCodicePuntoRiconsegna as InputText;
                    ((DatiGeneraliImpiantoTermoidraulico)impianto.DatiGenerali).CodicePuntoRiconsegna = json.GetDataElement().Valore;
                }

                //modelli A12
                XmlNode nodomodelliA12 = xmlNodeCertificazioneImpianto["ModelliA12"];
                // A12 models, B12 models and RTV reports, as in the gas branch.
                if (nodomodelliA12 != null)
                {
                    LoadModelliA12(nodomodelliA12, (CertificazioneImpiantoTermoidraulico)impianto);
                }

                //modelli B12
                XmlNode nodomodelliB12 = xmlNodeCertificazioneImpianto["ModelliB12"];
                if (nodomodelliB12 != null)
                {
                    LoadModelliB12(nodomodelliB12, (CertificazioneImpiantoTermoidraulico)impianto);
                }

                //modelli rapporti RTV
                XmlNode nodomodelliRapportiRTV = xmlNodeCertificazioneImpianto["RapportiRTV"];
                if (nodomodelliRapportiRTV != null)
                {
                    LoadRapportiRTV(nodomodelliRapportiRTV, (CertificazioneImpiantoTermoidraulico)impianto);
                }
            }

            XmlNode nodoRelazioneTipologica;
            nodoRelazioneTipologica = xmlNodeCertificazioneImpianto["RelazioneTipologica"];
            // The typology report is read last, for every class, and only when its element exists.
            if (nodoRelazioneTipologica != null)
            {
                LoadRelazioneTipologica(nodoRelazioneTipologica, impianto);
            }

            XmlNode nodoTipoRelazioneTipologica;
            nodoTipoRelazioneTipologica = xmlNodeCertificazioneImpianto["TipoRelazioneTipologica"];
            // The report type is read only when its element exists. If the element is present but
            // unreadable, the call's default, PerRiferimento, is used.
            if (nodoTipoRelazioneTipologica != null)
            {
                impianto.TipoRelazioneTipologica = (Enums.TipoDiRelazioneTipologica)XmlHelper.GetInt(xmlNodeCertificazioneImpianto, "TipoRelazioneTipologica", (int)Enums.TipoDiRelazioneTipologica.PerRiferimento);
            }

            // The result is never null. At the least it is a base CertificazioneImpianto with its
            // common fields filled.
            return impianto;

        }
    }
}
