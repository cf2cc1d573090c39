/*
 * Builds one input screen section from an XML node and appends it to the certification's list of
 * sections. LoadSezioneInput reads the section's name, help and special type, then passes each
 * child of the groups element to LoadGruppoDati. LoadGruppoDati builds a group by sending each
 * input element, by element name, to a field loader, and adds the group to the section. Once all
 * groups are loaded, sections recognised by name have some field values copied into the
 * certification's typed objects, and fields now held there are removed. Those copy steps look
 * fields up in the section, so they must run after the groups exist.
 */
using System;
using System.Collections.Generic;
using System.Xml;



using Praticus.Common;
using Praticus.Common.Antincendio;
using Praticus.Common.DataElements;
using Praticus.Common.Elettrico;
using Praticus.Common.Enums;
using Praticus.Common.Termoidraulico;
using Praticus.DAL;

namespace Praticus.Biz {
    /// <summary>
    /// Converte gli xml in oggetti
    /// </summary>
    public partial class DeSerializer {
        /// <summary>
        /// Converte un xml nei campi di input di una schermata
        /// </summary>
        /// <param name="impianto">oggetto che rappresenta l'impianto</param>
        /// <param name="nodo">nodo XML da convertire</param>
        public static void LoadSezioneInput(CertificazioneImpianto impianto, XmlNode nodo) {
            // Any exception anywhere in the section is passed on to the caller, and the section is
            // then never added to impianto.SezioniInput, so a malformed node makes the load fail
            // rather than the section appear half-built.
            try {
                // NomeSezione is compared by name several times below, so the section's name
                // decides which of the later copy steps run.
                SezioneInput categoria = new SezioneInput {
                    NomeSezione = XmlHelper.GetString(nodo, XMLConstants.NodoNome),
                    HelpRTF = XmlHelper.GetString(nodo, XMLConstants.NodoHelpInPopup)
                };
                // Leggo il tipo speciale
                if (nodo["TipoSpeciale"] == null) {
                    // With no explicit TipoSpeciale element, the flags are tested in a fixed order
                    // and each true flag overwrites the one before, so the last true flag wins.
                    // For example, MaterialiUtilizzati and BandaUltraLarga both true leave
                    // BandaUltraLarga. If no flag is true, TipoSpeciale keeps its default.
                    if (nodo["MaterialiUtilizzati"] != null) {
                        bool materialiUtilizzati = XmlHelper.GetBool(nodo, "MaterialiUtilizzati", false);
                        if (materialiUtilizzati)
                            categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati;
                    }
                    // A flag element that is present but reads false leaves the type from the
                    // earlier flags untouched, the same as an absent element.
                    if (nodo["DatiObbligatoriGas"] != null) {
                        bool tipoSpecialeDatiObbligatoriGas = XmlHelper.GetBool(nodo, "DatiObbligatoriGas", false);
                        if (tipoSpecialeDatiObbligatoriGas)
                            categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.DatiAllegatiCIG;
                    }
                    if (nodo["DatiAllegatiAEEG"] != null) {
                        bool datiAllegatiAEEG = XmlHelper.GetBool(nodo, "DatiAllegatiAEEG", false);
                        if (datiAllegatiAEEG)
                            categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.DatiAllegatiAEEG;
                    }

                    if (nodo["RelazioneTipologica"] != null) {
                        bool relazioneTipologica = XmlHelper.GetBool(nodo, "RelazioneTipologica", false);
                        if (relazioneTipologica)
                            categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.RelazioneTipologica;
                    }
                    if (nodo["CaratteristicheTecniche"] != null) {
                        bool caratteristicheTecniche = XmlHelper.GetBool(nodo, "CaratteristicheTecniche", false);
                        if (caratteristicheTecniche)
                            categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche;
                    }
                    // BandaUltraLarga is tested last, so it overrides every other flag set to true
                    // on the same node.
                    if (nodo["BandaUltraLarga"] != null) {
                        bool caratteristicheBul = XmlHelper.GetBool(nodo, "BandaUltraLarga", false);
                        if (caratteristicheBul)
                            categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.BandaUltraLarga;
                    }
                } else {
                    // An explicit TipoSpeciale element takes precedence over all the boolean
                    // flags. Its integer goes straight into the enum by cast, so a number with no
                    // matching member is kept as that raw value.
                    categoria.TipoSpeciale = (SezioneInput.TipoSpecialeSezioneInput)XmlHelper.GetInt(nodo, "TipoSpeciale", 0);
                }
                // The message is optional and becomes an empty string when the element is missing.
                categoria.MessaggioSeGruppiNonVisibili = XmlHelper.GetString(nodo, "MessaggioSeGruppiNonVisibili", string.Empty);

                // Feature 939
                bool sezioneiOldUniformata = false;
                // These two flags record that a section was recognised by its name and not by its
                // declared type. They are read only after the groups are loaded, to copy field
                // values into the certification.
                bool sezioneCEUOldUniformata = false;
                // The name is compared without Trim, unlike the two checks below, so "Relazione
                // Tipologica " with a trailing space does not match. The case of the letters is
                // ignored.
                if (categoria.NomeSezione.Equals("Relazione Tipologica", StringComparison.OrdinalIgnoreCase) &&
                    !categoria.IsRelazioneTipologica) {
                    // With this flag set, the section's field values are copied into
                    // impianto.RelazioneTipologica and its groups are cleared afterwards.
                    sezioneiOldUniformata = true;
                    // Assegno il tipo speciale se non è già concesso dal dizionario
                    categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.RelazioneTipologica;
                }

                // Feature 1107
                if (categoria.NomeSezione.Trim().Equals("Caratteristiche tecniche", StringComparison.OrdinalIgnoreCase) &&
                    !categoria.IsCaratteristicheTecniche) {
                    // Older technical-characteristics sections get the CaratteristicheTecniche
                    // type here and are marked for conversion after their groups have been loaded.
                    sezioneCEUOldUniformata = true;
                    categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche;
                }

                // This name leads to the same type as "Caratteristiche tecniche". If the previous
                // check already set that type, IsCaratteristicheTecniche is true and this branch
                // is skipped.
                if (categoria.NomeSezione.Trim().Equals("Relazione tecnico-descrittiva", StringComparison.OrdinalIgnoreCase) &&
                    !categoria.IsCaratteristicheTecniche) {
                    sezioneCEUOldUniformata = true;
                    categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.CaratteristicheTecniche;
                }

                // nodo[XMLConstants.NodoGruppi] returns null when the element is absent; the
                // HasChildNodes call then throws and the load of the section fails.
                XmlNode nodoGruppi = nodo[XMLConstants.NodoGruppi];
                // Groups are loaded in document order. Each call appends to categoria.Gruppi and
                // reports its own failures as a warning, so one bad group does not stop the groups
                // after it.
                if (nodoGruppi.HasChildNodes) {
                    foreach (XmlNode nodoGruppoDati in nodoGruppi.ChildNodes) {
                        // In the "Altri impianti" section, a group is skipped if its name contains
                        // "Cancelli" or is exactly "Quadri" or "Impianto TV terrestre e
                        // satellitare". Both tests are case-sensitive, so "quadri" is still
                        // loaded.
                        if (categoria.NomeSezione.Trim().Equals("Altri impianti", StringComparison.OrdinalIgnoreCase)) {
                            XmlNode gruppi = nodo[XMLConstants.NodoGruppi];
                            if (gruppi.HasChildNodes) {
                                string nomeGruppo = XmlHelper.GetString(nodoGruppoDati, XMLConstants.NodoNome);
                                if (!nomeGruppo.Contains("Cancelli") && nomeGruppo != "Quadri" && nomeGruppo != "Impianto TV terrestre e satellitare") {
                                    LoadGruppoDati(impianto, categoria, nodoGruppoDati);
                                }
                            }
                        } else {
                            // Every section other than "Altri impianti" loads all of its groups
                            // without filtering by name.
                            XmlNode gruppi = nodo[XMLConstants.NodoGruppi];
                            // ANOM 16820 Aggiunto controllo gti non vuoto per evitare autobinding 
                            if (gruppi.HasChildNodes) {
                                LoadGruppoDati(impianto, categoria, nodoGruppoDati);
                            }
                        }
                    }
                }

                // The values must be read with FindInput before categoria.Gruppi.Clear below
                // removes the fields. Each field is copied only when it is found with the expected
                // input type.
                if (sezioneiOldUniformata) {
                    // A data value of "0" in mat_cert sets SetElencaApparecchiCertificati(true).
                    // Any other value, and a missing data element, set it to false.
                    InputComboBox inputComboBox = categoria.FindInput("mat_cert") as InputComboBox;
                    if (inputComboBox != null) {
                        // Se è NO vado al caso validato.
                        if (inputComboBox.GetDataElement() != null && inputComboBox.GetDataElement().Valore == "0")
                            impianto.RelazioneTipologica.SetElencaApparecchiCertificati(true);
                        else
                            impianto.RelazioneTipologica.SetElencaApparecchiCertificati(false);
                    }

                    // Marchio_01, Marchio_02 and Marchio_03 map in turn to the IMQ marking, the CE
                    // marking and another marking on impianto.RelazioneTipologica.
                    InputCheckBox inputCheckBox = categoria.FindInput("Marchio_01") as InputCheckBox;
                    if (inputCheckBox != null) {
                        // The cast assumes every checkbox data element is a DatoBoolean. Any other
                        // type throws, and the load of the whole section fails.
                        if (((DatoBoolean)inputCheckBox.GetDataElement()).Valore) {
                            impianto.RelazioneTipologica.SetApparecchioConMarchiaturaIMQ(true);
                        } else {
                            impianto.RelazioneTipologica.SetApparecchioConMarchiaturaIMQ(false);
                        }
                    }

                    inputCheckBox = categoria.FindInput("Marchio_02") as InputCheckBox;
                    if (inputCheckBox != null) {
                        if (((DatoBoolean)inputCheckBox.GetDataElement()).Valore) {
                            impianto.RelazioneTipologica.SetApparecchioConMarchiaturaCE(true);
                        } else {
                            impianto.RelazioneTipologica.SetApparecchioConMarchiaturaCE(false);
                        }
                    }

                    inputCheckBox = categoria.FindInput("Marchio_03") as InputCheckBox;
                    if (inputCheckBox != null) {
                        if (((DatoBoolean)inputCheckBox.GetDataElement()).Valore) {
                            impianto.RelazioneTipologica.SetApparecchioConAltraMarchiatura(true);
                        } else {
                            impianto.RelazioneTipologica.SetApparecchioConAltraMarchiatura(false);
                        }
                    }

                    // The free text for the other marking is copied as it is, with no trimming and
                    // no check for empty text.
                    InputText inputText = categoria.FindInput("Altra_marc") as InputText;
                    if (inputText != null) {
                        impianto.RelazioneTipologica.SetAltraMarchiatura(inputText.GetDataElement().Valore);
                    }

                    // Mat_idon is copied into the flag saying the materials suit the place of
                    // installation.
                    inputCheckBox = categoria.FindInput("Mat_idon") as InputCheckBox;
                    if (inputCheckBox != null) {
                        if (((DatoBoolean)inputCheckBox.GetDataElement()).Valore) {
                            impianto.RelazioneTipologica.SetMaterialiIdoneiLuogoInstallazione(true);
                        } else {
                            impianto.RelazioneTipologica.SetMaterialiIdoneiLuogoInstallazione(false);
                        }
                    }

                    // Dich_12comp is copied into the flag saying the work is compatible.
                    inputCheckBox = categoria.FindInput("Dich_12comp") as InputCheckBox;
                    if (inputCheckBox != null) {
                        if (((DatoBoolean)inputCheckBox.GetDataElement()).Valore) {
                            impianto.RelazioneTipologica.SetInterventoCompatibile(true);
                        } else {
                            impianto.RelazioneTipologica.SetInterventoCompatibile(false);
                        }
                    }

                    // The section is still added to impianto.SezioniInput below, but with no
                    // groups. Its data now lives only in impianto.RelazioneTipologica.
                    categoria.Gruppi.Clear();
                }

                if (sezioneCEUOldUniformata) {
                    // The converter is chosen by the runtime type of
                    // impianto.CaratteristicheTecniche. The plumbing-and-heating type is checked
                    // first, then fire protection. The electrical type is used only when
                    // TipoCertificazione is IMPIANTO_ELETTRICO.
                    CaratteristicheTecnicheTermoidraulico caratteristicheTecnicheTermoidraulico = impianto.CaratteristicheTecniche as CaratteristicheTecnicheTermoidraulico;
                    CaratteristicheTecnicheAntincendio caratteristicheTecnicheAntincendio =
                        impianto.CaratteristicheTecniche as CaratteristicheTecnicheAntincendio;
                    CaratteristicheTecnicheElettrico caratteristicheTecnicheElettrico = impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_ELETTRICO
                        ? impianto.CaratteristicheTecniche as CaratteristicheTecnicheElettrico
                        : null;
                    // If none of the three types matches, nothing is converted. Unlike the
                    // typology branch, this branch never clears the section's groups here.
                    if (caratteristicheTecnicheTermoidraulico != null) {
                        ConvertiCaratteristicheTecnicheTermoidrauliche(impianto, categoria, caratteristicheTecnicheTermoidraulico);
                    } else if (caratteristicheTecnicheAntincendio != null) {
                        ConvertiCaratteristicheTecnicheAntincendio(impianto, categoria, caratteristicheTecnicheAntincendio);
                    } else if (caratteristicheTecnicheElettrico != null) {
                        ConvertiCaratteristicheTecnicheElettrico(impianto, categoria, caratteristicheTecnicheElettrico);
                    }
                }

                //ANOM 15506 - Chiave descrizioniInterventi
                if ((impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS || impianto.TipoCertificazione == 0) &&
                    categoria.NomeSezione.Equals("Dati della pratica")) {
                    // This block runs only for gas certifications or a TipoCertificazione of 0,
                    // and only when the section name is exactly "Dati della pratica", case
                    // included. It turns the chosen descriptions into Intervento entries with
                    // numeric IDs.
                    DatiGeneraliImpiantoTermoidraulico datiGeneraliTermoidraulico = impianto.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
                    InputListaStringheCostanti descrizioniInterventi = categoria.FindInput("Desc_interv") as InputListaStringheCostanti;
                    if (descrizioniInterventi != null) {
                        DatoListaStringhe elencoDescrizioni = descrizioniInterventi.GetDataElement() as DatoListaStringhe;
                        // The list is replaced, not extended, so interventions already on
                        // DatiGenerali are discarded before the new ones are built.
                        datiGeneraliTermoidraulico.Interventi = new List<Intervento>();
                        foreach (DatoStringa descrizioneIntervento in elencoDescrizioni.ListaValori) {
                            Intervento intervento = new Intervento();
                            // The description is lowercased before matching, so "Adeguamento
                            // Normativo" becomes "adeguamento normativo" and gets ID 3. Extra
                            // spaces or any other wording fall to the default and get 10000.
                            switch (descrizioneIntervento.ToString().ToLower()) {
                                case "nuovo impianto gas":
                                    intervento.ID = 0;
                                    break;
                                case "impianto di climatizzazione":
                                    intervento.ID = 17;
                                    break;
                                case "impianto di refrigerazione":
                                    intervento.ID = 18;
                                    break;
                                case "modifica impianto gas esistente":
                                    intervento.ID = 1;
                                    break;
                                case "predisposizioni al collegamento di apparecchi":
                                    intervento.ID = 2;
                                    break;
                                case "adeguamento normativo":
                                    intervento.ID = 3;
                                    break;
                                case "predisposizioni edili e/o meccaniche":
                                    intervento.ID = 106;
                                    break;
                                case "installazione/allacciamento di apparecchi alimentati a gas":
                                    intervento.ID = 7;
                                    break;
                                case "installazione/ampliamento di un tratto di tubazione":
                                    intervento.ID = 8;
                                    break;
                                case "installazione di un pezzo speciale":
                                    intervento.ID = 9;
                                    break;
                                case "realizzazione delle aperture di aerazione":
                                    intervento.ID = 12;
                                    break;
                                case "camino singolo":
                                    intervento.ID = 13;
                                    break;
                                case "canna collettiva":
                                    intervento.ID = 14;
                                    break;
                                case "canna collettiva ramificata":
                                    intervento.ID = 15;
                                    break;
                                case "collegamento degli apparecchi alla canna fumaria":
                                    intervento.ID = 10;
                                    break;
                                case "realizzazione delle aperture di ventilazione":
                                    intervento.ID = 11;
                                    break;
                                case "impianto di riscaldamento":
                                    intervento.ID = 16;
                                    break;
                                case "altro":
                                    intervento.ID = 10000;
                                    break;
                                default:
                                    intervento.ID = 10000;
                                    //10000 is other here
                                    break;
                            }

                            // The interventions keep the order of ListaValori. A description
                            // chosen twice produces two entries with the same ID.
                            datiGeneraliTermoidraulico.Interventi.Add(intervento);
                        }

                        // Fix Bug 27677
                        GruppoInput gruppoIntervento = categoria.Gruppi.Find((gr) => gr.Nome == "Tipo dichiarazione");
                        if (gruppoIntervento != null) {
                            Input campoDescrIntervento = gruppoIntervento.CampiDiInput.Find((campo) => campo.Name == "Desc_interv");
                            if (campoDescrIntervento != null) {
                                gruppoIntervento.CampiDiInput.Remove(campoDescrIntervento);
                            }

                            // Bug 28156 - Feature supplementare
                            campoDescrIntervento = gruppoIntervento.CampiDiInput.Find((campo) => campo.Name == "predis_01");
                            if (campoDescrIntervento != null) {
                                gruppoIntervento.CampiDiInput.Remove(campoDescrIntervento);
                            }
                        }
                    }

                    // This runs whether or not Desc_interv was found. The text of Desc_altro_int
                    // is stored as the description of the "other" intervention, and the field is
                    // then removed from "Tipo dichiarazione".
                    InputText inputTextDescrInterventoAltro = categoria.FindInput("Desc_altro_int") as InputText;
                    if (inputTextDescrInterventoAltro != null) {
                        DatoStringa valoreCampo = inputTextDescrInterventoAltro.GetDataElement() as DatoStringa;
                        datiGeneraliTermoidraulico.DescrizioneAltroTipoDiIntervento = valoreCampo.ToString();

                        // Fix Bug 27677
                        GruppoInput gruppoIntervento = categoria.Gruppi.Find((gr) => gr.Nome == "Tipo dichiarazione");
                        if (gruppoIntervento != null) {
                            Input campoDescrIntervento = gruppoIntervento.CampiDiInput.Find((campo) => campo.Name == "Desc_altro_int");
                            if (campoDescrIntervento != null) {
                                gruppoIntervento.CampiDiInput.Remove(campoDescrIntervento);
                            }
                        }
                    }
                }

                // The idrosanitario branch does the same work as the gas branch, with its own ID
                // table. Some descriptions that appear in both tables get different IDs. For
                // example, "predisposizioni edili e/o meccaniche" gets 104 here but 106 in the gas
                // branch.
                if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO &&
                    categoria.NomeSezione.Equals("Dati della pratica")) {
                    DatiGeneraliImpiantoTermoidraulico datiGeneraliTermoidraulico = impianto.DatiGenerali as DatiGeneraliImpiantoTermoidraulico;
                    InputListaStringheCostanti descrizioniInterventi = categoria.FindInput("Desc_interv") as InputListaStringheCostanti;
                    if (descrizioniInterventi != null) {
                        DatoListaStringhe elencoDescrizioni = descrizioniInterventi.GetDataElement() as DatoListaStringhe;
                        datiGeneraliTermoidraulico.Interventi = new List<Intervento>();
                        foreach (DatoStringa descrizioneIntervento in elencoDescrizioni.ListaValori) {
                            Intervento intervento = new Intervento();
                            // Descriptions found only in the gas table, such as "camino singolo",
                            // are not listed here and so get 10000 in an idrosanitario
                            // certification.
                            switch (descrizioneIntervento.ToString().ToLower()) {
                                case "adeguamento normativo":
                                    intervento.ID = 100;
                                    break;
                                case "installazione di un pezzo speciale":
                                    intervento.ID = 101;
                                    break;
                                case "installazione/ampliamento di un tratto di tubazione":
                                    intervento.ID = 102;
                                    break;
                                case "predisposizioni al collegamento di apparecchi":
                                    intervento.ID = 103;
                                    break;
                                case "predisposizioni edili e/o meccaniche":
                                    intervento.ID = 104;
                                    break;
                                case "realizzazione di un impianto idro-sanitario":
                                    intervento.ID = 105;
                                    break;
                                case "altro":
                                    intervento.ID = 10000;
                                    break;
                                default:
                                    intervento.ID = 10000;
                                    //10000 is other here
                                    break;
                            }

                            datiGeneraliTermoidraulico.Interventi.Add(intervento);
                        }

                        // Fix Bug 27677
                        GruppoInput gruppoIntervento = categoria.Gruppi.Find((gr) => gr.Nome == "Tipo dichiarazione");
                        if (gruppoIntervento != null) {
                            Input campoDescrIntervento = gruppoIntervento.CampiDiInput.Find((campo) => campo.Name == "Desc_interv");
                            if (campoDescrIntervento != null) {
                                gruppoIntervento.CampiDiInput.Remove(campoDescrIntervento);
                            }
                        }
                    }

                    InputText inputTextDescrInterventoAltro = categoria.FindInput("Desc_altro_int") as InputText;
                    if (inputTextDescrInterventoAltro != null) {
                        DatoStringa valoreCampo = inputTextDescrInterventoAltro.GetDataElement() as DatoStringa;
                        datiGeneraliTermoidraulico.DescrizioneAltroTipoDiIntervento = valoreCampo.ToString();

                        // Fix Bug 27677
                        GruppoInput gruppoIntervento = categoria.Gruppi.Find((gr) => gr.Nome == "Tipo dichiarazione");
                        if (gruppoIntervento != null) {
                            Input campoDescrIntervento = gruppoIntervento.CampiDiInput.Find((campo) => campo.Name == "Desc_altro_int");
                            if (campoDescrIntervento != null) {
                                gruppoIntervento.CampiDiInput.Remove(campoDescrIntervento);
                            }
                        }
                    }
                }

                // The section is appended only after every step above has succeeded. A section
                // whose groups were cleared is still appended.
                impianto.SezioniInput.Add(categoria);
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Aggiunge un gruppo di dati ad una sezione input
        /// </summary>
        /// <param name="impianto">oggetto che rappresenta l'impianto</param>
        /// <param name="categoria">Categoria a cui aggiungere il gruppo di campi di input</param>
        /// <param name="nodoGruppoDati">nodo xml contente le informazioni dei campi di input</param>
        public static void LoadGruppoDati(CertificazioneImpianto impianto, SezioneInput categoria, XmlNode nodoGruppoDati) {
            // Any exception thrown while loading a group is shown and the group is not added.
            // A field loader that fails partway through can therefore cancel the whole group.
            try {
                // The group's name, Guid, tab label and normative reference are read from child
                // elements before any of its fields are loaded.
                string nome = XmlHelper.GetString(nodoGruppoDati, XMLConstants.NodoNome);
                GruppoInput gruppo = new GruppoInput(nome) {
                    Guid = XmlHelper.GetString(nodoGruppoDati, XMLConstants.NodoGuid),
                    LabelTab = XmlHelper.GetString(nodoGruppoDati, XMLConstants.NodoLabel),
                    RiferimentoNormativo = XmlHelper.GetString(nodoGruppoDati, XMLConstants.NodoRiferimentoNormativa)
                };
                // REDMINE #17796
                if (gruppo.Guid.Equals(string.Empty)) {
                    // A group with an empty Guid gets a new random one. Loading the same guid-less
                    // XML twice therefore gives two different Guid values.
                    gruppo.Guid = Guid.NewGuid().ToString();
                }
                // The replica settings default to false and empty strings, so groups without these
                // elements behave as ordinary groups.
                gruppo.IsGruppoPerReplica = XmlHelper.GetBool(nodoGruppoDati, "IsGruppoPerReplica", false);
                gruppo.IsGruppoPerReplicaVisibile = XmlHelper.GetBool(nodoGruppoDati, "IsGruppoPerReplicaVisibile", false);
                gruppo.NomeBloccoPerReplica = XmlHelper.GetString(nodoGruppoDati, "NomeBloccoPerReplica", string.Empty);
                gruppo.NomeCampoIteratore = XmlHelper.GetString(nodoGruppoDati, "NomeCampoIteratore", string.Empty);
                // If the group has no input element, the indexer returns null. HasChildNodes then
                // throws, the catch below shows a warning, and the group is not added.
                XmlNode nodoElementiInput = nodoGruppoDati[XMLConstants.NodoInput];
                if (nodoElementiInput.HasChildNodes) {
                    foreach (XmlNode nodoInput in nodoElementiInput.ChildNodes) {
                        // The loader is picked by LocalName, so a namespace prefix is ignored.
                        // Matching is case-sensitive, and an element with an unrecognised name is
                        // skipped without any message.
                        switch (nodoInput.LocalName) {
                            case "TEXT":
                                LoadText(gruppo, nodoInput);
                                break;
                            case "TEXT_RTF":
                                LoadTextRTF(gruppo, nodoInput);
                                break;
                            case "MEMO":
                                LoadMemo(gruppo, nodoInput);
                                break;
                            case "BLOCCO_RTF":
                                LoadBloccoRtf(gruppo, nodoInput);
                                break;
                            case "DATETIME":
                                LoadDateTime(gruppo, nodoInput);
                                break;
                            case "CHECKBOX":
                                LoadCheckBox(gruppo, nodoInput);
                                break;
                            case "COMBOBOX":
                                LoadComboBox(gruppo, nodoInput);
                                break;
                            case "DECIMAL":
                                LoadDecimal(gruppo, nodoInput);
                                break;
                            case "INTERO":
                                LoadIntero(gruppo, nodoInput);
                                break;
                            case "INTERO_PER_GRUPPI":
                                LoadInteroXGruppi(gruppo, nodoInput);
                                break;
                            case "F_INTERO":
                                LoadFormulaIntero(gruppo, nodoInput);
                                break;
                            case "CONSTANTS_LIST":
                                // The constants list, Excel table and PriMus grid loaders also
                                // receive impianto, unlike the other field loaders.
                                LoadListaStringheCostanti(impianto, gruppo, nodoInput);
                                break;
                            case "TABELLA_EXCEL":
                                LoadTabellaExcel(impianto, gruppo, nodoInput);
                                break;
                            case "TABELLA_PRIMUS":
                                // This runs after LoadSezioneInput has already set TipoSpeciale,
                                // so a PriMus table in any group overrides the type read from the
                                // XML or set by section name.
                                LoadGrigliaPriMus(impianto, gruppo, nodoInput);
                                // Aggiungi tipo speciale per indicare che la sezione contiene l'elenco dei materiali
                                categoria.TipoSpeciale = SezioneInput.TipoSpecialeSezioneInput.MaterialiUtilizzati;
                                break;
                            case "OBJECT_LIST":
                                LoadListaOggetti(gruppo, nodoInput);
                                break;
                            case "SEPARATORE":
                                LoadSeparatore(gruppo, nodoInput);
                                break;
                            case "ALLEGATO":
                                LoadAllegato(gruppo, nodoInput);
                                break;
                        }
                    }
                }

                // The group is added before the check below, so the photovoltaic checkbox is
                // appended to the group object already held in categoria.Gruppi.
                categoria.Gruppi.Add(gruppo);

                // AGGIUNTA FEATURE SOLAR POWER
                if(gruppo.Nome == "Tipo dichiarazione" && gruppo.CampiDiInput.Find((x) => x.Name == "Check_fotovoltaico") == null) {
                    // Each group named exactly "Tipo dichiarazione" that lacks a
                    // Check_fotovoltaico field gets one appended after its loaded fields. A group
                    // that already defines the field keeps its own.
                    InputCheckBox input = new InputCheckBox() {
                        Label = "Check_fotovoltaico", Name = "Check_fotovoltaico", State = "ENABLED", Tipo = Input.TipoInput.CHECKBOX, NoInputAssociato = true,
                        StampaComeCheck = Input.TipoStampaCheckBox.CHECK_SEMPLICE
                    };

                    gruppo.CampiDiInput.Add(input);
                }
            } catch (Exception exc) {
                // The warning takes the group name from the raw XML node, and shows an empty name
                // when that element is missing. Loading then moves on to the caller's next group.
                MessageHelper.ShowWarning(string.Format("Impossibile caricare il gruppo '{0}': {1}", nodoGruppoDati[XMLConstants.NodoNome]?.InnerText, exc.Message), false);
            }
        }
    }
}
