/*
 * Defines the ten sheet formats (A4 to A0, each landscape and portrait) as numeric constants for
 * sheet size, margins, border thickness and usable drawing area, and looks them up by the
 * FormatiFoglio enum. DatiFormatoFogli holds the constants and switch-based getters.
 * DataStoreManagerDatiFogli copies some of those constants into one DatiFoglio record per enum
 * value when the class is first used, and returns records by enum. DescrizioneLegenda pairs a
 * legend text with an optional VectorDraw figure and sorts either by text or by an integer prefix
 * that comes before the first dash.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#region -  praticus formati -

namespace Praticus.Stampa.Formati
{
    /// <summary>
    /// Static lookup of DatiFoglio records by format. The records are built from the
    /// DatiFormatoFogli fields as they stand when this class initializes, so later assignments to
    /// those public fields do not reach them. The switch getters in DatiFormatoFogli, by contrast,
    /// read the fields at call time.
    /// </summary>
    public class DataStoreManagerDatiFogli
    {
        /// <summary>
        /// Holds exactly one entry per FormatiFoglio value, so Find in GetDatiFoglio never has to
        /// choose between duplicates.
        /// </summary>
        static List<DatiFoglio> fogli;
        
        /// <summary>
        /// Runs once, before the first GetDatiFoglio call. Accessing DatiFormatoFogli here triggers
        /// that class's own field initializers first, so the margin values read below are already
        /// computed.
        /// </summary>
        static DataStoreManagerDatiFogli()
        {
            fogli = new List<DatiFoglio>();

            // The first argument is the landscape flag: true for each Orizzontale record and false
            // for each Verticale one, matching IsLandScape. Width and Height come from the same
            // aN_Width/aN_Height pair for both orientations, so Width is always the short side,
            // whatever the orientation.
            DatiFoglio A4_O = new DatiFoglio(true, DatiFormatoFogli.a4_Orizzontale_dxIniziale, DatiFormatoFogli.a4_Orizzontale_dyFinale, "A4", DatiFormatoFogli.a4_Width, DatiFormatoFogli.a4_Height, DatiFormatoFogli.FormatiFoglio.A4_Orizzontale);
            DatiFoglio A4_V = new DatiFoglio(false, DatiFormatoFogli.a4_Verticale_dxIniziale, DatiFormatoFogli.a4_Verticale_dyFinale, "A4", DatiFormatoFogli.a4_Width, DatiFormatoFogli.a4_Height, DatiFormatoFogli.FormatiFoglio.A4_Verticale);

            DatiFoglio A3_O = new DatiFoglio(true, DatiFormatoFogli.a3_Orizzontale_dxIniziale, DatiFormatoFogli.a3_Orizzontale_dyFinale, "A3", DatiFormatoFogli.a3_Width, DatiFormatoFogli.a3_Height, DatiFormatoFogli.FormatiFoglio.A3_Orizzontale);
            DatiFoglio A3_V = new DatiFoglio(false, DatiFormatoFogli.a3_Verticale_dxIniziale, DatiFormatoFogli.a3_Verticale_dyFinale, "A3", DatiFormatoFogli.a3_Width, DatiFormatoFogli.a3_Height, DatiFormatoFogli.FormatiFoglio.A3_Verticale);

            DatiFoglio A2_O = new DatiFoglio(true, DatiFormatoFogli.a2_Orizzontale_dxIniziale, DatiFormatoFogli.a2_Orizzontale_dyFinale, "A2", DatiFormatoFogli.a2_Width, DatiFormatoFogli.a2_Height, DatiFormatoFogli.FormatiFoglio.A2_Orizzontale);
            DatiFoglio A2_V = new DatiFoglio(false, DatiFormatoFogli.a2_Verticale_dxIniziale, DatiFormatoFogli.a2_Verticale_dyFinale, "A2", DatiFormatoFogli.a2_Width, DatiFormatoFogli.a2_Height, DatiFormatoFogli.FormatiFoglio.A2_Verticale);

            DatiFoglio A1_O = new DatiFoglio(true, DatiFormatoFogli.a1_Orizzontale_dxIniziale, DatiFormatoFogli.a1_Orizzontale_dyFinale, "A1", DatiFormatoFogli.a1_Width, DatiFormatoFogli.a1_Height, DatiFormatoFogli.FormatiFoglio.A1_Orizzontale);
            DatiFoglio A1_V = new DatiFoglio(false, DatiFormatoFogli.a1_Verticale_dxIniziale, DatiFormatoFogli.a1_Verticale_dyFinale, "A1", DatiFormatoFogli.a1_Width, DatiFormatoFogli.a1_Height, DatiFormatoFogli.FormatiFoglio.A1_Verticale);

            DatiFoglio A0_O = new DatiFoglio(true, DatiFormatoFogli.a0_Orizzontale_dxIniziale, DatiFormatoFogli.a0_Orizzontale_dyFinale, "A0", DatiFormatoFogli.a0_Width, DatiFormatoFogli.a0_Height, DatiFormatoFogli.FormatiFoglio.A0_Orizzontale);
            DatiFoglio A0_V = new DatiFoglio(false, DatiFormatoFogli.a0_Verticale_dxIniziale, DatiFormatoFogli.a0_Verticale_dyFinale, "A0", DatiFormatoFogli.a0_Width, DatiFormatoFogli.a0_Height, DatiFormatoFogli.FormatiFoglio.A0_Verticale);

            // Insertion order only affects how far Find scans. Lookups match on FormatoFoglio, not
            // on position.
            fogli.Add(A4_O);
            fogli.Add(A4_V);

            fogli.Add(A3_O);
            fogli.Add(A3_V);

            fogli.Add(A2_O);
            fogli.Add(A2_V);

            fogli.Add(A1_O);
            fogli.Add(A1_V);
            
            fogli.Add(A0_O);
            fogli.Add(A0_V);
        }

        /// <summary>
        /// Returns a copy of the matching struct, because DatiFoglio is a value type. Setting
        /// properties on the result does not change the stored entry.
        /// </summary>
        public static DatiFoglio GetDatiFoglio(DatiFormatoFogli.FormatiFoglio formato)
        {
            // If an enum value cast from an integer matches no entry, List.Find returns
            // default(DatiFoglio). That value has zero sizes, a null FormatoTxt, LandScape false,
            // and FormatoFoglio equal to A4_Orizzontale (enum value 0), so callers cannot tell it
            // from a real record by the enum field alone.
            return fogli.Find(x => x.FormatoFoglio == formato);
        }
    }


    /// <summary>
    /// Value type with mutable properties. It stores only the left start offset and the DyFinale
    /// offset, not the usable width or height, which callers get from DatiFormatoFogli.
    /// </summary>
    public struct DatiFoglio
    {
        bool landScape;
        double dxIniziale;
        double dyFinale;
        string formatoTxt;
        double width;
        double height;
        DatiFormatoFogli.FormatiFoglio formato;

        public DatiFoglio(bool landScape, double dxIniziale, double dyFinale, string formatoTxt, double width, double height, DatiFormatoFogli.FormatiFoglio formato)
        {
            this.landScape = landScape;
            this.dxIniziale = dxIniziale;
            this.dyFinale = dyFinale;
            this.formatoTxt = formatoTxt;
            this.width = width;
            this.height = height;
            this.formato = formato;
        }

        public bool LandScape { get => landScape; set => landScape = value; }
        public double DxIniziale { get => dxIniziale; set => dxIniziale = value; }
        public double DyFinale { get => dyFinale; set => dyFinale = value; }
        public string FormatoTxt { get => formatoTxt; set => formatoTxt = value; }
        /// <summary>
        /// Width and Height are the unrotated sheet sides. For A4 they are 2100 and 2970 for both
        /// A4_Orizzontale and A4_Verticale.
        /// </summary>
        public double Width { get => width; set => width = value; }
        public double Height { get => height; set => height = value; }
        public DatiFormatoFogli.FormatiFoglio FormatoFoglio { get => formato; set => formato = value; }
    }

    /// <summary>
    /// Public static fields are mutable, and several are computed from others by field initializers
    /// that run in textual order. Moving spessoreBordo or the margin fields below the fields that
    /// use them would make those fields read 0.0 at initialization.
    /// </summary>
    public static class DatiFormatoFogli
    {
        /// <summary>
        /// The underlying values run from 0 (A4_Orizzontale) to 9 (A0_Verticale). Each switch below
        /// maps exactly these ten names, and an out-of-range cast value falls to each switch's
        /// default.
        /// </summary>
        public enum FormatiFoglio
        {
            A4_Orizzontale,
            A4_Verticale,

            A3_Orizzontale,
            A3_Verticale,

            A2_Orizzontale,
            A2_Verticale,

            A1_Orizzontale,
            A1_Verticale,
            
            A0_Orizzontale,
            A0_Verticale
        }

        #region -  distanze margini fogli  -

        /// <summary>
        /// Border thickness. Each margin below is a gross value minus this amount, and each
        /// dxFinale adds it back.
        /// </summary>
        public static double spessoreBordo = 50.0;

        /// <summary>
        /// Sheet sides per format, short side first. Each long side equals the next larger format's
        /// short side (A4 height 2970 equals A3 width 2970).
        /// </summary>
        public static double a4_Width = 2100.0;
        public static double a4_Height = 2970.0;

        public static double a3_Width = 2970.0;
        public static double a3_Height = 4200.0;
        
        public static double a2_Width = 4200.0;
        public static double a2_Height = 5940.0;
        
        public static double a1_Width = 5940.0;
        public static double a1_Height = 8410.0;
        
        public static double a0_Width = 8410.0;
        public static double a0_Height = 11890.0;

        /// <summary>
        /// These evaluate once, giving 200 on the left and 100 on the other three sides. Changing
        /// spessoreBordo after initialization does not update them, nor the dxIniziale and dxFinale
        /// fields built from them.
        /// </summary>
        public static double margineSnX = 250.0 - spessoreBordo;
        public static double margineYInf = 150.0 - spessoreBordo;
        public static double margineYSup = 150.0 - spessoreBordo;
        public static double margineDsX = 150.0 - spessoreBordo;

        #endregion

        #region  -  dimensioni fogli  -

        /// <summary>
        /// "A4" -  "Horiz"
        /// </summary>
        public static double a4_Orizzontale_LarghezzaDisponibile = 2570.0;
        /// <summary>
        /// Usable area equals sheet side minus both margins minus two border thicknesses. For
        /// landscape A4, height 2100 − 100 − 100 − 2×50 = 1800 and width 2970 − 200 − 100 − 2×50 =
        /// 2570. The same rule gives every other LarghezzaDisponibile and AltezzaDisponibile value
        /// below.
        /// </summary>
        public static double a4_Orizzontale_AltezzaDisponibile = 1800.0;
        public static double a4_Orizzontale_dxIniziale = margineSnX;
        public static double a4_Orizzontale_dyIniziale = margineYInf;
        /// <summary>
        /// Right end of the usable width: 2570 + 50 + 200 = 2820. Adding margineDsX and the border
        /// again gives 2820 + 100 + 50 = 2970, the long side of A4.
        /// </summary>
        public static double a4_Orizzontale_dxFinale = a4_Orizzontale_LarghezzaDisponibile + spessoreBordo + a4_Orizzontale_dxIniziale;
        /// <summary>
        /// Set to margineYInf (100), the same value as dyIniziale. Every format below does the
        /// same, so GetDyFinale returns 100 for each enum value.
        /// </summary>
        public static double a4_Orizzontale_dyFinale = margineYInf;

        /// <summary>
        /// "A4" -  "Vert"
        /// </summary>
        public static double a4_Verticale_LarghezzaDisponibile = 1700.0;
        public static double a4_Verticale_AltezzaDisponibile = 2670.0;
        public static double a4_Verticale_dxIniziale = margineSnX;
        public static double a4_Verticale_dyIniziale = margineYInf;
        /// <summary>
        /// Portrait A4 gives 1700 + 50 + 200 = 1950, and 1950 + 100 + 50 = 2100, the short side,
        /// since portrait width runs along the short side.
        /// </summary>
        public static double a4_Verticale_dxFinale = a4_Verticale_LarghezzaDisponibile + spessoreBordo + a4_Verticale_dxIniziale;
        public static double a4_Verticale_dyFinale = margineYInf;

        /// <summary>
        /// "A3" -  "Horiz"
        /// </summary>
        public static double a3_Orizzontale_LarghezzaDisponibile = 3800.0;
        public static double a3_Orizzontale_AltezzaDisponibile = 2670.0;
        public static double a3_Orizzontale_dxIniziale = margineSnX;
        public static double a3_Orizzontale_dyIniziale = margineYInf;
        public static double a3_Orizzontale_dxFinale = a3_Orizzontale_LarghezzaDisponibile + spessoreBordo + a3_Orizzontale_dxIniziale;
        public static double a3_Orizzontale_dyFinale = margineYInf;

        /// <summary>
        /// "A3" -  "Vert"
        /// </summary>
        public static double a3_Verticale_LarghezzaDisponibile = 2570.0;
        public static double a3_Verticale_AltezzaDisponibile = 3900.0;
        public static double a3_Verticale_dxIniziale = margineSnX;
        public static double a3_Verticale_dyIniziale = margineYInf;
        public static double a3_Verticale_dxFinale = a3_Verticale_LarghezzaDisponibile + spessoreBordo + a3_Verticale_dxIniziale;
        public static double a3_Verticale_dyFinale = margineYInf;

        /// <summary>
        /// "A2" -  "Vert"
        /// </summary>
        public static double a2_Verticale_LarghezzaDisponibile = 3800.0;
        public static double a2_Verticale_AltezzaDisponibile = 5640.0;
        public static double a2_Verticale_dxIniziale = margineSnX;
        public static double a2_Verticale_dyIniziale = margineYInf;
        public static double a2_Verticale_dxFinale = a2_Verticale_LarghezzaDisponibile + spessoreBordo + a2_Verticale_dxIniziale;
        public static double a2_Verticale_dyFinale = margineYInf;

        /// <summary>
        /// "A2" -  "Horiz"
        /// </summary>
        public static double a2_Orizzontale_LarghezzaDisponibile = 5540.0;
        public static double a2_Orizzontale_AltezzaDisponibile = 3900.0;
        public static double a2_Orizzontale_dxIniziale = margineSnX;
        public static double a2_Orizzontale_dyIniziale = margineYInf;
        public static double a2_Orizzontale_dxFinale = a2_Orizzontale_LarghezzaDisponibile + spessoreBordo + a2_Orizzontale_dxIniziale;
        public static double a2_Orizzontale_dyFinale = margineYInf;

        /// <summary>
        /// "A1" -  "Vert"
        /// </summary>
        public static double a1_Verticale_LarghezzaDisponibile = 5540.0;
        public static double a1_Verticale_AltezzaDisponibile = 8110.0;
        public static double a1_Verticale_dxIniziale = margineSnX;
        public static double a1_Verticale_dyIniziale = margineYInf;
        public static double a1_Verticale_dxFinale = a1_Verticale_LarghezzaDisponibile + spessoreBordo + a1_Verticale_dxIniziale;
        public static double a1_Verticale_dyFinale = margineYInf;

        /// <summary>
        /// "A1" -  "Horiz"
        /// </summary>
        public static double a1_Orizzontale_LarghezzaDisponibile = 8010.0;
        public static double a1_Orizzontale_AltezzaDisponibile = 5640.0;
        public static double a1_Orizzontale_dxIniziale = margineSnX;
        public static double a1_Orizzontale_dyIniziale = margineYInf;
        public static double a1_Orizzontale_dxFinale = a1_Orizzontale_LarghezzaDisponibile + spessoreBordo + a1_Orizzontale_dxIniziale;
        public static double a1_Orizzontale_dyFinale = margineYInf;

        /// <summary>
        /// "A0" -  "Vert"
        /// </summary>
        public static double a0_Verticale_LarghezzaDisponibile = 8010.0;
        public static double a0_Verticale_AltezzaDisponibile = 11590.0;
        public static double a0_Verticale_dxIniziale = margineSnX;
        public static double a0_Verticale_dyIniziale = margineYInf;
        public static double a0_Verticale_dxFinale = a0_Verticale_LarghezzaDisponibile + spessoreBordo + a0_Verticale_dxIniziale;
        public static double a0_Verticale_dyFinale = margineYInf;

        /// <summary>
        /// "A0" -  "Horiz"
        /// </summary>
        public static double a0_Orizzontale_LarghezzaDisponibile = 11490.0;
        public static double a0_Orizzontale_AltezzaDisponibile = 8110.0;
        public static double a0_Orizzontale_dxIniziale = margineSnX;
        public static double a0_Orizzontale_dyIniziale = margineYInf;
        public static double a0_Orizzontale_dxFinale = a0_Orizzontale_LarghezzaDisponibile + spessoreBordo + a0_Orizzontale_dxIniziale;
        public static double a0_Orizzontale_dyFinale = margineYInf;

        #endregion

        #region  -  cartiglio interno  -

        /// <summary>
        /// Fixed title-block and legend sizes. They are the same for every format and are not
        /// scaled with the sheet.
        /// </summary>
        public static double spazioVerticaleCartiglio = 400.0;

        public static double spazioOrizzontaleLegenda = 500.0;

        public static double spazioOrizzontaleCartiglio = 412.9;

        #endregion

        #region  -  estrazione formato in base all'enum  -

        /// <summary>
        /// Collapses both orientations to the bare size name, so A3_Orizzontale and A3_Verticale
        /// both give "A3". An undefined value returns string.Empty.
        /// </summary>
        public static string GetFormato(FormatiFoglio foglio)
        {
            string res = string.Empty;
            switch (foglio)
            {
                case FormatiFoglio.A4_Orizzontale:
                case FormatiFoglio.A4_Verticale:
                    res = "A4";
                    break;

                case FormatiFoglio.A3_Orizzontale:
                case FormatiFoglio.A3_Verticale:
                    res = "A3";
                    break;

                case FormatiFoglio.A2_Orizzontale:
                case FormatiFoglio.A2_Verticale:
                    res = "A2";
                    break;

                case FormatiFoglio.A1_Orizzontale:
                case FormatiFoglio.A1_Verticale:
                    res = "A1";
                    break;

                case FormatiFoglio.A0_Orizzontale:
                case FormatiFoglio.A0_Verticale:
                    res = "A0";
                    break;

                // Reached only by values cast outside 0–9, leaving res empty.
                default:
                    break;
            }
            return res;
        }

        /// <summary>
        /// Returns the localized label from the ResFormati resources, one per orientation. Unlike
        /// GetFormato, it distinguishes landscape from portrait.
        /// </summary>
        public static string GetFormatoTxt(FormatiFoglio formato)
        {
            string res = string.Empty;
            switch (formato)
            {
                case FormatiFoglio.A4_Orizzontale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A4_Orizzontale;
                    break;
                case FormatiFoglio.A4_Verticale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A4_Verticale;
                    break;
                case FormatiFoglio.A3_Orizzontale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A3_Orizzontale;
                    break;
                case FormatiFoglio.A3_Verticale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A3_Verticale;
                    break;
                case FormatiFoglio.A2_Orizzontale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A2_Orizzontale;
                    break;
                case FormatiFoglio.A2_Verticale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A2_Verticale;
                    break;
                case FormatiFoglio.A1_Orizzontale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A1_Orizzontale;
                    break;
                case FormatiFoglio.A1_Verticale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A1_Verticale;
                    break;
                case FormatiFoglio.A0_Orizzontale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A0_Orizzontale;
                    break;
                case FormatiFoglio.A0_Verticale:
                    res = Praticus.Stampa.Language.ResFormati.Formato_A0_Verticale;
                    break;
                // An unmapped value yields string.Empty, not a resource string.
                default:
                    break;
            }
            return res;
        }
        
        /// <summary>
        /// Lists only the five Orizzontale values. Every Verticale value and any undefined value
        /// return false.
        /// </summary>
        public static bool IsLandScape(FormatiFoglio foglio)
        {
            bool res;
            switch (foglio)
            {
                case FormatiFoglio.A4_Orizzontale:
                case FormatiFoglio.A3_Orizzontale:
                case FormatiFoglio.A2_Orizzontale:
                case FormatiFoglio.A1_Orizzontale:
                case FormatiFoglio.A0_Orizzontale:
                    res = true;
                    break;

                default:
                    res = false;
                    break;
            }
            return res;
        }
        
        /// <summary>
        /// Returns the left start offset per format. All ten fields currently hold margineSnX
        /// (200), so the switch only matters if a field is reassigned.
        /// </summary>
        public static double GetDxIniziale(FormatiFoglio foglio)
        {
            double res = 0.0;
            switch (foglio)
            {
                case FormatiFoglio.A4_Orizzontale:
                    res = a4_Orizzontale_dxIniziale;
                    break;
                case FormatiFoglio.A4_Verticale:
                    res = a4_Verticale_dxIniziale;
                    break;

                case FormatiFoglio.A3_Orizzontale:
                    res = a3_Orizzontale_dxIniziale;
                    break;
                case FormatiFoglio.A3_Verticale:
                    res = a3_Verticale_dxIniziale;
                    break;
                case FormatiFoglio.A2_Orizzontale:
                    res = a2_Orizzontale_dxIniziale;
                    break;
                case FormatiFoglio.A2_Verticale:
                    res = a2_Verticale_dxIniziale;
                    break;
                case FormatiFoglio.A1_Orizzontale:
                    res = a1_Orizzontale_dxIniziale;
                    break;
                case FormatiFoglio.A1_Verticale:
                    res = a1_Verticale_dxIniziale;
                    break;
                case FormatiFoglio.A0_Orizzontale:
                    res = a0_Orizzontale_dxIniziale;
                    break;
                case FormatiFoglio.A0_Verticale:
                    res = a0_Verticale_dxIniziale;
                    break;
                // Unknown values return 0.0, which differs from the width and height getters
                // below.
                default:
                    break;
            }
            return res;
        }
        
        /// <summary>
        /// Same mapping shape as GetDxIniziale, returning the dyFinale field (100 for all current
        /// formats), or 0.0 when the value is not mapped.
        /// </summary>
        public static double GetDyFinale(FormatiFoglio foglio)
        {
            double res = 0.0;
            switch (foglio)
            {
                case FormatiFoglio.A4_Orizzontale:
                    res = a4_Orizzontale_dyFinale;
                    break;
                case FormatiFoglio.A4_Verticale:
                    res = a4_Verticale_dyFinale;
                    break;

                case FormatiFoglio.A3_Orizzontale:
                    res = a3_Orizzontale_dyFinale;
                    break;
                case FormatiFoglio.A3_Verticale:
                    res = a3_Verticale_dyFinale;
                    break;
                case FormatiFoglio.A2_Orizzontale:
                    res = a2_Orizzontale_dyFinale;
                    break;
                case FormatiFoglio.A2_Verticale:
                    res = a2_Verticale_dyFinale;
                    break;
                case FormatiFoglio.A1_Orizzontale:
                    res = a1_Orizzontale_dyFinale;
                    break;
                case FormatiFoglio.A1_Verticale:
                    res = a1_Verticale_dyFinale;
                    break;
                case FormatiFoglio.A0_Orizzontale:
                    res = a0_Orizzontale_dyFinale;
                    break;
                case FormatiFoglio.A0_Verticale:
                    res = a0_Verticale_dyFinale;
                    break;
                default:
                    break;
            }
            return res;
        }

        /// <summary>
        /// Returns the usable width for the given format, for example 3800 for A3_Orizzontale.
        /// </summary>
        public static double GetLarghezzaDisponibile(FormatiFoglio formatoFoglio)
        {
            switch (formatoFoglio)
            {
                case FormatiFoglio.A4_Orizzontale:
                    return a4_Orizzontale_LarghezzaDisponibile;
                case FormatiFoglio.A4_Verticale:
                    return a4_Verticale_LarghezzaDisponibile;
                case FormatiFoglio.A3_Orizzontale:
                    return a3_Orizzontale_LarghezzaDisponibile;
                case FormatiFoglio.A3_Verticale:
                    return a3_Verticale_LarghezzaDisponibile;
                case FormatiFoglio.A2_Orizzontale:
                    return a2_Orizzontale_LarghezzaDisponibile;
                case FormatiFoglio.A2_Verticale:
                    return a2_Verticale_LarghezzaDisponibile;
                case FormatiFoglio.A1_Orizzontale:
                    return a1_Orizzontale_LarghezzaDisponibile;
                case FormatiFoglio.A1_Verticale:
                    return a1_Verticale_LarghezzaDisponibile;
                case FormatiFoglio.A0_Orizzontale:
                    return a0_Orizzontale_LarghezzaDisponibile;
                case FormatiFoglio.A0_Verticale:
                    return a0_Verticale_LarghezzaDisponibile;
                default:
                    break;
            }
            // An undefined value falls back to landscape A4 width (2570) instead of 0, so callers
            // always get a positive drawing width.
            return a4_Orizzontale_LarghezzaDisponibile;
        }

        public static double GetAltezzaDisponibile(FormatiFoglio formatoFoglio)
        {
            switch (formatoFoglio)
            {
                case FormatiFoglio.A4_Orizzontale:
                    return a4_Orizzontale_AltezzaDisponibile;
                case FormatiFoglio.A4_Verticale:
                    return a4_Verticale_AltezzaDisponibile;
                case FormatiFoglio.A3_Orizzontale:
                    return a3_Orizzontale_AltezzaDisponibile;
                case FormatiFoglio.A3_Verticale:
                    return a3_Verticale_AltezzaDisponibile;
                case FormatiFoglio.A2_Orizzontale:
                    return a2_Orizzontale_AltezzaDisponibile;
                case FormatiFoglio.A2_Verticale:
                    return a2_Verticale_AltezzaDisponibile;
                case FormatiFoglio.A1_Orizzontale:
                    return a1_Orizzontale_AltezzaDisponibile;
                case FormatiFoglio.A1_Verticale:
                    return a1_Verticale_AltezzaDisponibile;
                case FormatiFoglio.A0_Orizzontale:
                    return a0_Orizzontale_AltezzaDisponibile;
                case FormatiFoglio.A0_Verticale:
                    return a0_Verticale_AltezzaDisponibile;
                default:
                    break;
            }
            // An undefined value falls back to landscape A4 height (1800), just as the width
            // getter falls back to landscape A4 width.
            return a4_Orizzontale_AltezzaDisponibile;
        }

        #endregion
    }

    /// <summary>
    /// Legend entry. IComparable.CompareTo orders entries by text, while CompareToArticolo orders
    /// them by the number before the first dash. A caller must pass that method as a comparison
    /// delegate explicitly, because List.Sort() without arguments uses CompareTo.
    /// </summary>
    public class DescrizioneLegenda : IComparable
    {
        /// <summary>
        /// Starts as string.Empty, so EstraiIndicatoreArticolo gives -1 for an untouched entry.
        /// </summary>
        string descrizione = string.Empty;
        VectorDraw.Professional.vdPrimaries.vdFigure vdFigure;

        public DescrizioneLegenda()
        {
        }

        public string Descrizione { get => descrizione; set => descrizione = value; }
        public VectorDraw.Professional.vdPrimaries.vdFigure VdFigure { get => vdFigure; set => vdFigure = value; }

        /// <summary>
        /// Creates a new entry in the given document. The text is shared, since strings are
        /// immutable, while the figure is recreated through VectorDraw's Clone for vdDoc. The clone
        /// keeps a null figure when the source has none.
        /// </summary>
        public DescrizioneLegenda Clone(VectorDraw.Professional.vdObjects.vdDocument vdDoc)
        {
            DescrizioneLegenda res = new DescrizioneLegenda();
            res.Descrizione = descrizione;
            if (vdFigure != null)
            {
                // The cast is needed because the VectorDraw Clone call returns a general object
                // type.
                res.VdFigure = (VectorDraw.Professional.vdPrimaries.vdFigure)vdFigure.Clone(vdDoc);
            }
            return res;
        }

        #region -  iComparable members  -

        /// <summary>
        /// Three-way comparison of the integer prefixes. For "3-a" against "12-b", 3 &lt; 12 gives
        /// -1. Entries without a usable prefix all score -1 and tie with each other, and they sort
        /// before any non-negative prefix.
        /// </summary>
        public int CompareToArticolo(object descrizioneLegenda)
        {
            int res = 0;
            int currentDescLeg = EstraiIndicatoreArticolo(this);
            // Casting a non-DescrizioneLegenda argument throws InvalidCastException.
            int secondDescLeg = EstraiIndicatoreArticolo((DescrizioneLegenda)descrizioneLegenda);
            if (currentDescLeg < secondDescLeg)
                res = -1;
            else if (currentDescLeg > secondDescLeg)
                res = 1;
            return res;
        }

        /// <summary>
        /// Uses string.CompareTo, a culture-sensitive comparison under the current culture, so
        /// "10-x" sorts before "9-x". Use CompareToArticolo for numeric order.
        /// </summary>
        public int CompareTo(object descrizioneLegenda)
        {
            string dl1 = this.descrizione;
            string dl2 = ((DescrizioneLegenda)descrizioneLegenda).descrizione;
            // Any non-null dl1 compared against a null dl2 returns a positive value.
            int res = dl1.CompareTo(dl2);
            return res;
        }

        /// <summary>
        /// Parses the text before the first '-' as an int. It does not use the instance it is
        /// called on, only its argument.
        /// </summary>
        public int EstraiIndicatoreArticolo(DescrizioneLegenda descrizioneLegenda)
        {
            // Kept when the text is empty, contains no dash, or starts with a dash: "-5 x" gives
            // an empty prefix and stays -1.
            int res = -1;
            if (descrizioneLegenda.descrizione != string.Empty)
            {
                // Contains and IndexOf use the same single character, so IndexOf below is never -1
                // here.
                if (descrizioneLegenda.descrizione.Contains("-"))
                {
                    // Takes only up to the first dash, so "12-3-x" gives "12".
                    string temp = descrizioneLegenda.descrizione.Substring(0, descrizioneLegenda.descrizione.IndexOf("-"));
                    if (temp != string.Empty)
                    {
                        // TryParse accepts surrounding spaces and a sign, so " 7 - x" yields 7.
                        // When parsing fails, TryParse sets res to 0, not -1, so "A-x" scores 0
                        // and sorts after entries with no dash.
                        bool ok = int.TryParse(temp, out res);
                    }
                }
            }
            return res;
        }

        #endregion
    }

}

#endregion
