/*
 * A material reference that adds a unit of measure for tables. The stored "cad." value acts as a
 * marker that the getter hides by returning an empty string. ConvertiUnitMisura maps the unit enum
 * to a display string, and QuantitaUMTxt joins the quantity text with the visible unit.
 */
namespace Praticus.Common.RelazioneTipologica
{
    public class RiferimentoMaterialeUM : RiferimentoMaterialePratica
    {
        /// <summary>
        /// Default unit for new instances. The getter reports it as an empty string, so it is never
        /// shown.
        /// </summary>
        private static string caduno = "cad.";

        string unitaMisuraInTebelle;

        public RiferimentoMaterialeUM()
            : base(false)
        {
            unitaMisuraInTebelle = caduno;
        }
        public string UnitaMisuraInTabelle
        {
            get
            {
                // Only the exact text "cad." is hidden. The "cad" that ConvertiUnitMisura returns
                // for Caduno has no dot, so it is shown.
                if (unitaMisuraInTebelle.Equals(caduno))
                    return string.Empty;
                else
                    return unitaMisuraInTebelle;
            }
            set
            {
                unitaMisuraInTebelle = value;
            }
        }

        /// <summary>
        /// The unit is copied through the getter, so "cad." arrives in the clone as an empty
        /// string. Both getters then return empty, so the visible unit is unchanged.
        /// </summary>
        public override RiferimentoMaterialePratica Clone()
        {
            RiferimentoMaterialeUM clone = new RiferimentoMaterialeUM();
            clone.Copy(this);
            clone.Id = Id;
            clone.UnitaMisuraInTabelle = UnitaMisuraInTabelle;

            return clone;
        }

        public string QuantitaUMTxt
        {
            get
            {
                // Metri gives "<QuantitaTxt> m". With the hidden default unit, the text ends with
                // a trailing space.
                return string.Format("{0} {1}", QuantitaTxt, UnitaMisuraInTabelle);
            }
        }

        /// <summary>
        /// Metri maps to "m" and Caduno maps to "cad". Any other value falls back to the hidden
        /// "cad.".
        /// </summary>
        public static string ConvertiUnitMisura(Enums.EnumUMRT unitaMisura)
        {
            string unitaMisuraTmp = caduno;
            switch (unitaMisura)
            {
                case Enums.EnumUMRT.Metri:
                    unitaMisuraTmp = "m";
                    break;

                case Enums.EnumUMRT.Caduno:
                    unitaMisuraTmp = "cad";
                    break;
                default:
                    break;
            }
            return unitaMisuraTmp;
        }
    }
}
