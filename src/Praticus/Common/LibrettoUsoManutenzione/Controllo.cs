/*
 * A DatoLibretto whose type is preset to CONTROLLO and whose Clone builds a new Controllo through
 * the base Copy.
 */
using Praticus.Common.LibrettoUsoManutenzione;

namespace Praticus.Common.LibrettoUsoManutenzione
{
    public class Controllo : DatoLibretto
    {
        public Controllo()
        {
            tipoDiDato = Enums.EnumTipoDiDatoLibretto.CONTROLLO;
        }

        public override object Clone()
        {
            Controllo newObj = new Controllo();
            // Copy does not carry over Selezionato or OrigineDa, so the clone keeps their
            // defaults.
            newObj.Copy(this);
            return newObj;
        }
    }
}
