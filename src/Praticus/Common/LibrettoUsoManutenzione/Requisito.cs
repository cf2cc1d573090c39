/*
 * Defines a DatoLibretto subtype tagged REQUISITO that clones into its own type.
 */
using System;

namespace Praticus.Common.LibrettoUsoManutenzione
{
    public class Requisito : DatoLibretto
    {
        public Requisito()
        {
            tipoDiDato = Enums.EnumTipoDiDatoLibretto.REQUISITO;
        }

        public override Object Clone()
        {
            // The constructor sets the tag before Copy runs.
            var ret = new Requisito();
            ret.Copy(this);

            return ret;
        }
    }
}
