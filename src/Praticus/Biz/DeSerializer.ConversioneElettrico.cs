/*
 * Copies a technical-characteristics input section into a CaratteristicheTecnicheElettrico object
 * for an electrical installation certificate. Combo-box answers stored as index strings are turned
 * into enum values or fixed numbers, and decimal inputs are converted to double. Each table input
 * adds one material per row to the certificate's shared MaterialiUtilizzati list, reusing any
 * entry whose Id is already there. The Distrib_06 table also adds a QuadroRelazioneTecnica to the
 * characteristics, and the two string-list inputs append laying descriptions. Missing inputs or
 * data elements of an unexpected type are skipped, so whatever has been read so far is kept and
 * the other inputs still run.
 */
using System.Web;
using System.Windows.Forms;
using Praticus.Common;
using Praticus.Common.DataElements;
using System;
using static Praticus.Global.Core;
using DevExpress.XtraEditors;
using O2S.Components.PDF4NET.PDFFile;
using O2S.Components.PDFRender4NET;
using O2S.Components.PDF4NET.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using O2S.Components.PDF4NET.Graphics.Shading;
using Praticus.Common.Elettrico;
using VectorDraw.Geometry;

namespace Praticus.Biz
{
    public partial class DeSerializer {
        /// <summary>
        /// Fills ctElettrico and impianto.MaterialiUtilizzati in place and returns nothing. Each
        /// input is looked up by key and cast with "as", so a missing key or a different input type
        /// gives null and that block is skipped. The blocks run in a fixed order that matters for
        /// materials: the first block to create an Id sets its Descrizione, Marca and Modello, and
        /// later blocks reuse that object unchanged. Collections on ctElettrico are only added to
        /// and never cleared, so running this twice on the same object duplicates quadri and laying
        /// entries.
        /// </summary>
        private static void ConvertiCaratteristicheTecnicheElettrico(CertificazioneImpianto impianto,SezioneInput cat,CaratteristicheTecnicheElettrico ctElettrico) {
            InputComboBox cb;
            // Supply type: the combo stores the selected position as a string. Any value other
            // than "0" to "3" matches no case and leaves TipoFornitura as it was.
            cb = cat.FindInput("Distrib_01") as InputComboBox;
            if (cb != null) {
                DatoStringa cd = cb.GetDataElement() as DatoStringa;
                if (cd != null) {
                    switch (cd.Valore) {
                        case "0": ctElettrico.TipoFornitura = EnumsElettrico.EnumTipoFornitura.ContatoreDiRete; break;
                        case "1": ctElettrico.TipoFornitura = EnumsElettrico.EnumTipoFornitura.ImpiantoFV; break;
                        case "2": ctElettrico.TipoFornitura = EnumsElettrico.EnumTipoFornitura.GruppoElettrogeno; break;
                        case "3": ctElettrico.TipoFornitura = EnumsElettrico.EnumTipoFornitura.GruppoDiContinuita; break;
                    }
                }
            }
            // Single-phase or three-phase supply. Only "0" and "1" are mapped, and any other value
            // leaves SistemaAlimentazione unchanged.
            cb = cat.FindInput("Distrib_01a") as InputComboBox;
            if (cb != null) {
                DatoStringa cd = cb.GetDataElement() as DatoStringa;
                if (cd != null) {
                    switch (cd.Valore) {
                        case "0": ctElettrico.SistemaAlimentazione = EnumsElettrico.EnumSistemaAlimentazione.Monofase; break;
                        case "1": ctElettrico.SistemaAlimentazione = EnumsElettrico.EnumSistemaAlimentazione.Trifase; break;
                    }
                }
            }
            InputDecimal id;
            // Power factor as a decimal input. The id variable is reused for Distrib_05 further
            // down.
            id = cat.FindInput("Distrib_02") as InputDecimal;
            if (id != null) {
                DatoDecimal cd = id.GetDataElement() as DatoDecimal;
                if (cd != null) {
                    // The stored decimal is converted to double because FattoreDiPotenza is
                    // assigned from a double.
                    ctElettrico.FattoreDiPotenza = System.Convert.ToDouble(cd.Valore);
                }
            }
            // Earthing system: "0" TT, "1" TN-C, "2" TN-S, "3" IT. Other values keep the previous
            // SistemaElettrico.
            cb = cat.FindInput("Distrib_03") as InputComboBox;
            if (cb != null) {
                DatoStringa cd = cb.GetDataElement() as DatoStringa;
                if (cd != null) {
                    switch (cd.Valore) {
                        case "0": ctElettrico.SistemaElettrico = EnumsElettrico.EnumSistemaElettrico.SistemaTT; break;
                        case "1": ctElettrico.SistemaElettrico = EnumsElettrico.EnumSistemaElettrico.SistemaTN_C; break;
                        case "2": ctElettrico.SistemaElettrico = EnumsElettrico.EnumSistemaElettrico.SistemaTN_S; break;
                        case "3": ctElettrico.SistemaElettrico = EnumsElettrico.EnumSistemaElettrico.SistemaIT; break;
                    }
                }
            }
            // The combo position is mapped to a fixed number rather than an enum. For example, "2"
            // sets CorrenteCCOrigine to 6000 and "6" sets it to 13000. A value outside "0" to "6"
            // leaves the property untouched.
            cb = cat.FindInput("Distrib_04") as InputComboBox;
            if (cb != null) {
                DatoStringa cd = cb.GetDataElement() as DatoStringa;
                if (cd != null) {
                    switch (cd.Valore) {
                        case "0": ctElettrico.CorrenteCCOrigine = 3000; break;
                        case "1": ctElettrico.CorrenteCCOrigine = 4500; break;
                        case "2": ctElettrico.CorrenteCCOrigine = 6000; break;
                        case "3": ctElettrico.CorrenteCCOrigine = 7500; break;
                        case "4": ctElettrico.CorrenteCCOrigine = 10000; break;
                        case "5": ctElettrico.CorrenteCCOrigine = 12000; break;
                        case "6": ctElettrico.CorrenteCCOrigine = 13000; break;
                    }
                }
            }
            // Voltage drop, converted to double the same way as the power factor above.
            id = cat.FindInput("Distrib_05") as InputDecimal;
            if (id != null) {
                DatoDecimal cd = id.GetDataElement() as DatoDecimal;
                if (cd != null) {
                    ctElettrico.CadutaDiTensione = System.Convert.ToDouble(cd.Valore);
                }
            }
            // Declared here but assigned only at the Cd_09 and Ct_09 list inputs near the end.
            InputListaStringheCostanti ilsc;


            // Switchboard equipment type: "0" modular for DIN rail, "1" integrated.
            cb = cat.FindInput("Distrib_app") as InputComboBox;
            if (cb != null) {
                DatoStringa cd = cb.GetDataElement() as DatoStringa;
                if (cd != null) {
                    switch (cd.Valore) {
                        case "0": ctElettrico.TipoApparecchiatureQuadri = EnumsElettrico.EnumTipoApparecchiatureQuadri.TipoModularePerBarraDIN; break;
                        case "1": ctElettrico.TipoApparecchiatureQuadri = EnumsElettrico.EnumTipoApparecchiatureQuadri.TipoIntegrato; break;
                    }
                }
            }


            InputTabellaExcel ite;

            // Switchboard table. Per row, column 0 holds the material Id, 2 the supplying source,
            // 3 the cable type, 4 the line, 5 the code, and 6 and 7 brand and model. Because this
            // block runs before the Cd_ and Ct_ tables, an Id that also appears there keeps the
            // description "Quadro".
            ite = cat.FindInput("Distrib_06") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    // A QuadroRelazioneTecnica is added for every row, including rows whose
                    // material already existed, so two rows with the same Id give two quadri
                    // sharing one MaterialePratica.
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[0].Valore;
                        // Lookup is by exact Id equality over the whole certificate list, which
                        // also holds materials added by earlier blocks or already present on
                        // impianto.
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            // New materials are tagged with the application's base version text
                            // before their fields are set.
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Quadro";
                            // Brand and model come from columns 6 and 7 only when the row has more
                            // than six columns. Otherwise they stay at whatever the constructor
                            // set.
                            if (dra.Colonne.Count > 6) {
                                mp.Marca = dra.Colonne[6].Valore;
                                mp.Modello = dra.Colonne[7].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                        // Columns 2 to 5 are read for every row, whether or not the material was
                        // new, so each row is expected to have at least six columns.
                        QuadroRelazioneTecnica qrt = new QuadroRelazioneTecnica();
                        qrt.Materiale = mp;
                        qrt.Linea = dra.Colonne[4].Valore;
                        qrt.AlimentatoDa = dra.Colonne[2].Valore;
                        qrt.TipoCavo = dra.Colonne[3].Valore;
                        qrt.Sigla = dra.Colonne[5].Valore;
                        ctElettrico.Quadri.Add(qrt);
                    }
                }
            }
            



            // Maximum operating current for the trunk circuits, as a fixed series from "0" giving
            // 10 to "9" giving 100. For example, "4" sets 32. Unmapped values keep the previous
            // MassimaCorrenteImpiego.
            cb = cat.FindInput("Cd_01") as InputComboBox;
            if (cb != null) {
                DatoStringa cd = cb.GetDataElement() as DatoStringa;
                if (cd != null) {
                    switch (cd.Valore) {
                        case "0": ctElettrico.MassimaCorrenteImpiego = 10; break;
                        case "1": ctElettrico.MassimaCorrenteImpiego = 16; break;
                        case "2": ctElettrico.MassimaCorrenteImpiego = 20; break;
                        case "3": ctElettrico.MassimaCorrenteImpiego = 25; break;
                        case "4": ctElettrico.MassimaCorrenteImpiego = 32; break;
                        case "5": ctElettrico.MassimaCorrenteImpiego = 40; break;
                        case "6": ctElettrico.MassimaCorrenteImpiego = 50; break;
                        case "7": ctElettrico.MassimaCorrenteImpiego = 63; break;
                        case "8": ctElettrico.MassimaCorrenteImpiego = 80; break;
                        case "9": ctElettrico.MassimaCorrenteImpiego = 100; break;
                    }
                }
            }


            // Trunk-circuit conductor table. From here on the material Id is in column 1, not
            // column 0 as in Distrib_06. These rows only register materials and add nothing to
            // ctElettrico.
            ite = cat.FindInput("Cd_02") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[1].Valore;
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Conduttore";
                            // For conductors, brand and model sit one column earlier than in the
                            // switch and fuse tables. They are read from columns 3 and 4 when the
                            // row has more than three columns.
                            if (dra.Colonne.Count > 3) {
                                mp.Marca = dra.Colonne[3].Valore;
                                mp.Modello = dra.Colonne[4].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                    }
                }
            }

            // Trunk-circuit residual-current breakers. Only missing Ids are added, with brand and
            // model from columns 4 and 5 when the row has more than four columns.
            ite = cat.FindInput("Cd_04") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[1].Valore;
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Interruttore differenziale";
                            if (dra.Colonne.Count > 4) {
                                mp.Marca = dra.Colonne[4].Valore;
                                mp.Modello = dra.Colonne[5].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                    }
                }
            }

            // Trunk-circuit thermal-magnetic breakers, read with the same layout as the
            // residual-current table above. An Id already added by Cd_04 keeps the description
            // "Interruttore differenziale".
            ite = cat.FindInput("Cd_06") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[1].Valore;
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Interruttore magnetotermico";
                            if (dra.Colonne.Count > 4) {
                                mp.Marca = dra.Colonne[4].Valore;
                                mp.Modello = dra.Colonne[5].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                    }
                }
            }

            // Trunk-circuit fuses, using column 1 for the Id and columns 4 and 5 for brand and
            // model.
            ite = cat.FindInput("Cd_08") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[1].Valore;
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Fusibile";
                            if (dra.Colonne.Count > 4) {
                                mp.Marca = dra.Colonne[4].Valore;
                                mp.Modello = dra.Colonne[5].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                    }
                }
            }

            // Each selected string becomes a new ElementoInElenco in the trunk-circuit laying
            // list, in the stored order and with duplicates kept.
            ilsc = cat.FindInput("Cd_09") as InputListaStringheCostanti;
            if (ilsc != null) {
                DatoListaStringhe cd = ilsc.GetDataElement() as DatoListaStringhe;
                if (cd != null) {
                    foreach (DatoStringa dato in cd.ListaValori) {
                        ctElettrico.PosaConduttureCircuitiDorsali.Add(new ElementoInElenco() { Descrizione = dato.Valore });
                    }
                }
            }

            // Terminal-circuit conductor table, with the same column layout as Cd_02. An Id
            // already registered from the trunk-circuit tables is reused as it is.
            ite = cat.FindInput("Ct_02") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[1].Valore;
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Conduttore";
                            if (dra.Colonne.Count > 3) {
                                mp.Marca = dra.Colonne[3].Valore;
                                mp.Modello = dra.Colonne[4].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                    }
                }
            }

            // Terminal-circuit residual-current breakers, read like Cd_04 with brand and model in
            // columns 4 and 5 when the row has more than four columns.
            ite = cat.FindInput("Ct_04") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[1].Valore;
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Interruttore differenziale";
                            if (dra.Colonne.Count > 4) {
                                mp.Marca = dra.Colonne[4].Valore;
                                mp.Modello = dra.Colonne[5].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                    }
                }
            }

            // Terminal-circuit thermal-magnetic breakers. Same column positions as Cd_06, but the
            // brand and model guard differs, as noted below.
            ite = cat.FindInput("Ct_06") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[1].Valore;
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Interruttore magnetotermico";
                            // Brand and model are read only when the row has more than five
                            // columns.
                            if (dra.Colonne.Count > 5) {
                                mp.Marca = dra.Colonne[4].Valore;
                                mp.Modello = dra.Colonne[5].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                    }
                }
            }

            // Terminal-circuit fuses. The Id is in column 1.
            ite = cat.FindInput("Ct_08") as InputTabellaExcel;
            if (ite != null) {
                DatoTabellaExcel dte = ite.GetDataElement() as DatoTabellaExcel;
                if (dte != null) {
                    foreach (DatoRigaTabellaExcel dra in dte.Righe) {
                        string idMateriale = dra.Colonne[1].Valore;
                        MaterialePratica mp = impianto.MaterialiUtilizzati.Find(delegate (MaterialePratica m) { return m.Id == idMateriale; });
                        if (mp == null) {
                            mp = new MaterialePratica(ApplicationInfo.ApplicationBaseVersionNumTxt);
                            mp.Id = idMateriale;
                            mp.Descrizione = "Fusibile";
                            // As in Ct_06, brand and model in columns 4 and 5 need more than five
                            // columns here. With exactly five, the new fuse is added without them.
                            if (dra.Colonne.Count > 5) {
                                mp.Marca = dra.Colonne[4].Valore;
                                mp.Modello = dra.Colonne[5].Valore;
                            }
                            impianto.MaterialiUtilizzati.Add(mp);
                        }
                    }
                }
            }

            // Appends to the terminal-circuit laying list, kept separate from the trunk-circuit
            // list filled from Cd_09.
            ilsc = cat.FindInput("Ct_09") as InputListaStringheCostanti;
            if (ilsc != null) {
                DatoListaStringhe cd = ilsc.GetDataElement() as DatoListaStringhe;
                if (cd != null) {
                    foreach (DatoStringa dato in cd.ListaValori) {
                        ctElettrico.PosaConduttureCircuitiTerminali.Add(new ElementoInElenco() { Descrizione = dato.Valore });
                    }
                }
            }
        }
    }
}
