/*
 * Converts a legacy thermo-hydraulic profile section into the typed technical-characteristics
 * container, tags the certificate's used materials by the table they appear in, and loads the
 * certificate's print documents from XML. The converter looks up named inputs in the section.
 * Combo values "0", "1" or "2" become TipologiaTermoidraulico ids, and rich-text values become
 * description strings. Each material table marks every reference of a matching used material with
 * a usage kind. Tables run in a fixed order, so a material listed in several tables keeps the kind
 * of the last one. LoadStampe works on its own, filling StampeImpianto and then aligning each
 * print model.
 */
using System.Xml;
using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.Common.Enums;

namespace Praticus.Biz
{
    public partial class DeSerializer
    {
        /// <summary>
        /// Metodo privato che si occupa di convertire le caratteristiche tecniche per la termoidraulica dal Modello Profilo.
        /// In questo modo siamo retrocompatibili con la vecchia sezione della termoidraulica.
        /// </summary>
        /// <param name="impianto">La certificazione dell'impianto</param>
        /// <param name="cat">La categoria della termoidraulica</param>
        /// <param name="ctTermoIdrauliche">Il contenitore delle caratteristiche tecniche per la termoidraulica</param>
        private static void ConvertiCaratteristicheTecnicheTermoidrauliche(CertificazioneImpianto impianto, SezioneInput cat, Praticus.Common.Termoidraulico.CaratteristicheTecnicheTermoidraulico ctTermoIdrauliche)
        {
            #region IMPIANTO GAS
            // The three gas combos are read only when the certificate's runtime class is the gas
            // one, while everything after this block runs for any certificate type.
            if (impianto is Praticus.Common.Termoidraulico.CertificazioneImpiantoGAS)
            {
                // A missing input, or one of another input class, fails the pattern and leaves the
                // container's current value untouched.
                if (cat.FindInput("Tipo_imp") is Common.InputComboBox tipo_imp)
                {
                    // "0" maps to ALIMENTAZIONE and "1" to REALIZZAZIONE. A null data element or
                    // any other value still assigns a Tipologia, with ID -1, replacing whatever
                    // was there.
                    ctTermoIdrauliche.TipoImpiantoGas = new Tipologia() { ID = tipo_imp.GetDataElement() != null && tipo_imp.GetDataElement().Valore == "0" ? (int)TipologiaTermoidraulico.ALIMENTAZIONE : tipo_imp.GetDataElement() != null && tipo_imp.GetDataElement().Valore == "1" ? (int)TipologiaTermoidraulico.REALIZZAZIONE : -1 };
                }
                
                if (cat.FindInput("App_42") is Common.InputComboBox app_42)
                {
                    // Same mapping scheme: "0" gives INCASSO, "1" gives VISTA, anything else gives
                    // ID -1.
                    ctTermoIdrauliche.ApparecchiGas = new Tipologia() { ID = app_42.GetDataElement() != null && app_42.GetDataElement().Valore == "0" ? (int)TipologiaTermoidraulico.INCASSO : app_42.GetDataElement() != null && app_42.GetDataElement().Valore == "1" ? (int)TipologiaTermoidraulico.VISTA : -1 };
                }

                if (cat.FindInput("tipo_coll42") is Common.InputComboBox tipo_coll42)
                {
                    // "0" gives SEPARATO, "1" gives DIRETTO, anything else gives ID -1.
                    ctTermoIdrauliche.CollegamentoApparecchiGas = new Tipologia() { ID = tipo_coll42.GetDataElement() != null && tipo_coll42.GetDataElement().Valore == "0" ? (int)TipologiaTermoidraulico.SEPARATO : tipo_coll42.GetDataElement() != null && tipo_coll42.GetDataElement().Valore == "1" ? (int)TipologiaTermoidraulico.DIRETTO : -1 };
                }
            }
            #endregion

            #region TABELLE MATERIALI GAS
            // A table input whose data element is not a DatoTabellaExcel is skipped, and so is an
            // absent input.
            if (cat.FindInput("Mat01_list") is Common.InputTabellaExcel mat01_list_gas)
            {
                MaterialePratica idmp = null;
                if (mat01_list_gas.GetDataElement() is DatoTabellaExcel matx1)
                {
                    foreach (var riga in matx1.Righe)
                    {
                        // Find returns only the first used material whose Id equals the row's
                        // material id. Rows with no match, or whose material has no reference
                        // list, change nothing.
                        idmp = impianto.MaterialiUtilizzati.Find(mc => mc.Id == riga.Materiale?.Id);
                        if (idmp != null && idmp.GetRiferimentiAlMateriale() != null)
                        {
                            // The usage kind is written on each reference's Materiale rather than
                            // on the matched MaterialePratica. Every reference of that material
                            // gets the same kind.
                            idmp.GetRiferimentiAlMateriale().ForEach(rif =>
                            {
                                rif.Materiale.TipoImpiegoMateriale = TipoImpiegoMateriale.APPARECCHIO;
                            });
                        }
                    }
                }
            }

            // Runs after the Mat01_list pass. A material listed in both tables therefore ends up
            // as TUBAZIONE, because this later pass overwrites APPARECCHIO.
            if (cat.FindInput("Tubaz_01") is Common.InputTabellaExcel mxt1_gas)
            {
                if (mxt1_gas.GetDataElement() is DatoTabellaExcel matx6)
                {
                    MaterialePratica idmp = null;
                    foreach (var riga in matx6.Righe)
                    {
                        idmp = impianto.MaterialiUtilizzati.Find(mc => mc.Id == riga.Materiale?.Id);
                        if (idmp != null && idmp.GetRiferimentiAlMateriale() != null)
                        {
                            idmp.GetRiferimentiAlMateriale().ForEach(rif =>
                            {
                                rif.Materiale.TipoImpiegoMateriale = TipoImpiegoMateriale.TUBAZIONE;
                            });
                        }
                    }
                }
            }

            // Special-piece rows overwrite any kind set by the two earlier gas tables for the same
            // material.
            if (cat.FindInput("Pezz_spec01") is Common.InputTabellaExcel pezz_spec01)
            {
                if (pezz_spec01.GetDataElement() is DatoTabellaExcel matx7)
                {
                    MaterialePratica idmp = null;
                    foreach (var riga in matx7.Righe)
                    {
                        idmp = impianto.MaterialiUtilizzati.Find(mc => mc.Id == riga.Materiale?.Id);
                        if (idmp != null && idmp.GetRiferimentiAlMateriale() != null)
                        {
                            idmp.GetRiferimentiAlMateriale().ForEach(rif =>
                            {
                                rif.Materiale.TipoImpiegoMateriale = TipoImpiegoMateriale.PEZZOSPECIALE;
                            });
                        }
                    }
                }
            }
            #endregion

            // The rich-text value is copied as-is. A null data element leaves the previous
            // description in place.
            if (cat.FindInput("RTF_gas") is Common.InputRTF rtf_gas)
            {
                if (rtf_gas.GetDataElement() != null)
                    ctTermoIdrauliche.DescrizioneImpiantoGas = rtf_gas.GetDataElement().Valore;
            }

            if (cat.FindInput("Tipo_canna") is Common.InputComboBox tipo_canna)
            {
                // Example: Valore "2" fails the "0" and "1" tests and yields TRADIZIONALE. A null
                // element or a value such as "3" yields -1.
                var tipo_canna_typed = tipo_canna.GetDataElement() != null && tipo_canna.GetDataElement().Valore == "0" ? (int)TipologiaTermoidraulico.LINERCOLLETTIVA :
                    tipo_canna.GetDataElement() != null && tipo_canna.GetDataElement().Valore == "1" ? (int)TipologiaTermoidraulico.PREASSEMBLATA :
                    tipo_canna.GetDataElement() != null && tipo_canna.GetDataElement().Valore == "2" ? (int)TipologiaTermoidraulico.TRADIZIONALE : -1;
                
                // Unlike the gas combos, an unmapped chimney choice assigns nothing, so the
                // existing TipoCannaFumaria survives.
                if(tipo_canna_typed > -1)
                    ctTermoIdrauliche.TipoCannaFumaria = new Tipologia() { ID = tipo_canna_typed };
            }

            #region TABELLE MATERIALI CAMINI
            // Runs after the gas tables. A material also listed there becomes CANNAFUMARIACAMINO,
            // for example one in both Mat01_list and Mat02_list.
            if (cat.FindInput("Mat02_list") is Common.InputTabellaExcel mat02_list_camini)
            {
                MaterialePratica idmp = null;
                if (mat02_list_camini.GetDataElement() is DatoTabellaExcel matx1)
                {
                    foreach (var riga in matx1.Righe)
                    {
                        idmp = impianto.MaterialiUtilizzati.Find(mc => mc.Id == riga.Materiale?.Id);
                        if (idmp != null && idmp.GetRiferimentiAlMateriale() != null)
                        {
                            idmp.GetRiferimentiAlMateriale().ForEach(rif =>
                            {
                                rif.Materiale.TipoImpiegoMateriale = TipoImpiegoMateriale.CANNAFUMARIACAMINO;
                            });
                        }
                    }
                }
            }
            #endregion

            // A null data element keeps the previous flue description.
            if (cat.FindInput("RTF_camino") is Common.InputRTF rtf_camino)
            {
                if (rtf_camino.GetDataElement() != null)
                    ctTermoIdrauliche.DescrizioneCannaFumaria = rtf_camino.GetDataElement().Valore;
            }

            #region TABELLE MATERIALI AERAZIONE O VENTILAZIONE
            // Ventilation rows overwrite the kinds set by the gas and chimney tables for the same
            // material.
            if (cat.FindInput("MatVent_aeraz") is Common.InputTabellaExcel matVent_aeraz_list)
            {
                MaterialePratica idmp = null;
                if (matVent_aeraz_list.GetDataElement() is DatoTabellaExcel matx1)
                {
                    foreach (var riga in matx1.Righe)
                    {
                        idmp = impianto.MaterialiUtilizzati.Find(mc => mc.Id == riga.Materiale?.Id);
                        if (idmp != null && idmp.GetRiferimentiAlMateriale() != null)
                        {
                            idmp.GetRiferimentiAlMateriale().ForEach(rif =>
                            {
                                rif.Materiale.TipoImpiegoMateriale = TipoImpiegoMateriale.AERAZIONEVENTILAZIONE;
                            });
                        }
                    }
                }
            }
            #endregion

            // The ventilation description is set only when the rich-text element exists.
            if (cat.FindInput("RTFVent_aeraz") is Common.InputRTF rtfVent_aeraz)
            {
                if (rtfVent_aeraz.GetDataElement() != null)
                    ctTermoIdrauliche.DescrizioneAerazioneVentilazione = rtfVent_aeraz.GetDataElement().Valore;
            }

            #region TABELLE MATERIALI IDRO
            // The sanitary-water tables repeat the gas kinds: apparatus, then piping, then special
            // pieces. Being last, they decide the final kind of any material shared with earlier
            // tables.
            if (cat.FindInput("Mat03_list") is Common.InputTabellaExcel mat03_list_idro)
            {
                MaterialePratica idmp = null;
                if (mat03_list_idro.GetDataElement() is DatoTabellaExcel matx1)
                {
                    foreach (var riga in matx1.Righe)
                    {
                        idmp = impianto.MaterialiUtilizzati.Find(mc => mc.Id == riga.Materiale?.Id);
                        if (idmp != null && idmp.GetRiferimentiAlMateriale() != null)
                        {
                            idmp.GetRiferimentiAlMateriale().ForEach(rif =>
                            {
                                rif.Materiale.TipoImpiegoMateriale = TipoImpiegoMateriale.APPARECCHIO;
                            });
                        }
                    }
                }
            }

            // A material in both Mat03_list and Tubaz_03 ends as TUBAZIONE, because this pass runs
            // second.
            if (cat.FindInput("Tubaz_03") is Common.InputTabellaExcel tubaz_31)
            {
                if (tubaz_31.GetDataElement() is DatoTabellaExcel matx6)
                {
                    MaterialePratica idmp = null;
                    foreach (var riga in matx6.Righe)
                    {
                        idmp = impianto.MaterialiUtilizzati.Find(mc => mc.Id == riga.Materiale?.Id);
                        if (idmp != null && idmp.GetRiferimentiAlMateriale() != null)
                        {
                            idmp.GetRiferimentiAlMateriale().ForEach(rif =>
                            {
                                rif.Materiale.TipoImpiegoMateriale = TipoImpiegoMateriale.TUBAZIONE;
                            });
                        }
                    }
                }
            }

            // This is the final material pass, so PEZZOSPECIALE wins over every earlier table for
            // a shared material.
            if (cat.FindInput("Pezz_spec03") is Common.InputTabellaExcel pezz_spec03)
            {
                if (pezz_spec03.GetDataElement() is DatoTabellaExcel matx7)
                {
                    MaterialePratica idmp = null;
                    foreach (var riga in matx7.Righe)
                    {
                        idmp = impianto.MaterialiUtilizzati.Find(mc => mc.Id == riga.Materiale?.Id);
                        if (idmp != null && idmp.GetRiferimentiAlMateriale() != null)
                        {
                            idmp.GetRiferimentiAlMateriale().ForEach(rif =>
                            {
                                rif.Materiale.TipoImpiegoMateriale = TipoImpiegoMateriale.PEZZOSPECIALE;
                            });
                        }
                    }
                }
            }
            #endregion

            // The destination of the sanitary-water text depends on the certificate type, not on
            // which inputs exist.
            if (cat.FindInput("RTF_idro") is Common.InputRTF rtf_idro)
            {
                // The sanitary-water page shows and edits its description in DescrizioneImpiantoGas,
                // so only a sanitary-water certificate takes it there; any other keeps its gas text.
                if (rtf_idro.GetDataElement() != null && impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO)
                    ctTermoIdrauliche.DescrizioneImpiantoGas = rtf_idro.GetDataElement().Valore;
                else if (rtf_idro.GetDataElement() != null)
                    ctTermoIdrauliche.DescrizioneImpiantoIdrosanitario = rtf_idro.GetDataElement().Valore;
            }

            // This runs after every read from cat above. Gas and sanitary-water sections leave
            // with an empty Gruppi list, while other types keep theirs.
            if (impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_GAS || impianto.TipoCertificazione == TipoCertificazione.IMPIANTO_IDROSANITARIO)
                cat.Gruppi.Clear();
        }

        /// <summary>
        /// Fills the certificate's print collection from a node and refreshes each print document's
        /// model and print type.
        /// </summary>
        public static void LoadStampe(XmlNode xmlNode, CertificazioneImpianto modello)
        {
            // With a null node nothing is loaded or aligned, and StampeImpianto stays as it was.
            if (xmlNode != null)
            {
                // Loading comes first, because the loop below walks the documents this call puts
                // in StampeDocumento.
                modello.StampeImpianto.Load(xmlNode);

                foreach (var item in modello.StampeImpianto.StampeDocumento)
                {
                    // Each print model is aligned against the certificate's type, with the last
                    // argument passed as false.
                    DataStoreManager.AllineaModelloAttestazioneBandaUltraLarga(item.ModelloPerStampa, modello.TipoCertificazione, false);

                    // TipoStampa is read after the alignment call, so it reflects the model as
                    // that call left it.
                    item.TipoStampa = item.ModelloPerStampa.Proprieta.TipoStampaCertificazione;
                }
            }
        }
    }
}
