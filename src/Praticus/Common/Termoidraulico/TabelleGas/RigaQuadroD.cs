
/*
 * Presents one material reference, as selected for section D, as a display row. Every property
 * reads through the wrapped RiferimentoMaterialePratica, and the Txt properties turn values into
 * text, using a dash for zero. The reference starts null and must be assigned before any other
 * property is read, or the access throws; GetRighe in section D assigns it right after
 * construction. Quantity and length are mutually exclusive: a positive length hides the quantity.
 */
namespace Praticus.Common.Termoidraulico.TabelleGas
{
    public class RigaQuadroD : DatoConfiguratore
    {
        #region COSTRUTTORE
        public RigaQuadroD() : base()
        {
        }
        #endregion
        #region ATTRIBUTI DI CLASSE
        private RiferimentoMaterialePratica riferimentoMaterialePratica = null;
        #endregion
        #region PROPRIETA PUBBLICHE
        /// <summary>
        /// Riferimento al materiale
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMaterialePratica { get => riferimentoMaterialePratica; set => riferimentoMaterialePratica = value; }
        /// <summary>
        /// Il materiale prevalente
        /// </summary>
        public string MaterialePrevalente
        {
            get
            {
                return riferimentoMaterialePratica.TipoMaterialeTubazioneTxt;
            }
        }
        /// <summary>
        /// La quantità di fascette o manicotti per tubi flessibili forniti "a spezzoni"
        /// </summary>
        public double Quantita
        {
            get
            {
                // When a length is set, the row is measured by length and quantity reads 0. For
                // example, Lunghezza 12.5 with Quantita 4 gives Quantita 0, QuantitaTxt "-" and
                // LunghezzaTxt showing 12.5 with two decimals.
                if(riferimentoMaterialePratica.Lunghezza > 0) return 0;

                return riferimentoMaterialePratica.Quantita;
            }
        }

        /// <summary>
        /// Notazione testuale della quantità
        /// </summary>
        public string QuantitaTxt
        {
            get
            {
                // N0 rounds to whole units with group separators in the current culture, so 4.6
                // shows as 5. Zero or a negative value shows a dash.
                return Quantita > 0 ? Quantita.ToString("N0") : "-";
            }
        }

        
        /// <summary>
        /// La lunghezza in [ml]
        /// </summary>
        public double Lunghezza
        {
            get 
            {
                // Zero and negative lengths both read as 0, so LunghezzaTxt shows a dash for them.
                if(riferimentoMaterialePratica.Lunghezza > 0) return riferimentoMaterialePratica.Lunghezza;
                return 0;
            }
        }

        /// <summary>
        /// La descrizione aggiuntiva della lunghezza metri/ml
        /// </summary>
        public string LunghezzaTxt
        {
            get
            {
                return Lunghezza > 0 ? Lunghezza.ToString("N2") : "-";
            }
        }

        /// <summary>
        /// L'unità di misura del diametro
        /// </summary>
        public Enums.EnumUM UnitaMisura { get => riferimentoMaterialePratica.UnitaMisura; }

        public string UnitaMisuraTxt
        {
            get
            {
                // Inches are shown by a double-quote sign. Any unit outside the three listed gives
                // an empty string.
                switch (riferimentoMaterialePratica.UnitaMisura)
                {
                    case Enums.EnumUM.MM:
                        return "mm";
                    case Enums.EnumUM.DN:
                        return "DN";
                    case Enums.EnumUM.POLLICI:
                        return "\"";
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// La descrizione del tipo di giunzione
        /// </summary>
        public string TipoGiunzione
        {
            get
            {
                return riferimentoMaterialePratica.TipoGiunzione;
            }
        }

        /// <summary>
        /// La descrizione del tipo di posa
        /// </summary>
        public string TipoPosa
        {
            get
            {
                return riferimentoMaterialePratica.TipoPosa;
            }
        }

        public string ComponenteTxt
        {
            get
            {
                // Falls back to the material code when the description is null or empty.
                if (!string.IsNullOrEmpty(this.RiferimentoMaterialePratica.Materiale.Descrizione)) return this.RiferimentoMaterialePratica.Materiale.Descrizione;
                else return this.RiferimentoMaterialePratica.Materiale.Codice;
            }
        }

        public string RiferimentoTxt
        {
            get
            {
                // The interpolation turns a null Riferimento into an empty string instead of null.
                return $"{ this.RiferimentoMaterialePratica.Riferimento }";
            }
        }

        public string UbicazioneTxt
        {
            get
            {
                return $"{ this.RiferimentoMaterialePratica.Ubicazione }";
            }
        }

        public double DiametroMM
        {
            get => riferimentoMaterialePratica.DiametroMM;
        }

        public double DiametroDN
        {
            get => riferimentoMaterialePratica.DiametroDN;
        }

        public string DiametroPollici
        {
            get => riferimentoMaterialePratica.DiametroPollici;
        }

        public string DiametroTxtUM
        {
            get
            {
                // The unit position differs by case. Millimetres put the unit after one decimal,
                // so 20 gives "20.0 mm" in an English culture. DN puts it before a whole number,
                // so 25 gives "DN 25". Inches append the sign to the stored text.
                switch (this.UnitaMisura)
                {
                    case Enums.EnumUM.MM:
                        return string.Format("{0:N1} {1}", riferimentoMaterialePratica.DiametroMM, UnitaMisuraTxt);
                    case Enums.EnumUM.DN:
                        return string.Format("{1} {0:N0}", riferimentoMaterialePratica.DiametroDN, UnitaMisuraTxt);
                    case Enums.EnumUM.POLLICI:
                        return string.Format("{0} {1}", riferimentoMaterialePratica.DiametroPollici, UnitaMisuraTxt);
                    default:
                        return string.Empty;
                }
            }
        }

        public bool IsDiametroNullo
        {
            get
            {
                // Inches never count as a null diameter, because that diameter is text with no
                // numeric test. An unknown unit always counts as null.
                switch (this.UnitaMisura)
                {
                    case Enums.EnumUM.MM:
                        return riferimentoMaterialePratica.DiametroMM <= 0;
                    case Enums.EnumUM.DN:
                        return riferimentoMaterialePratica.DiametroDN <= 0;
                    case Enums.EnumUM.POLLICI:
                        return false;
                    default:
                        return true;
                }
            }
        }
        #endregion
    }
}
