/*
 * Reuses Manutenzione unchanged; overriding Clone keeps the concrete type, so Intervento.Copy's
 * "as Riparazione" cast is not null.
 */
namespace Praticus.FGas.Common
{
    public class Riparazione : Manutenzione
    {
        public Riparazione()
        {
        }

        public override InterventoBase Clone()
        {
            Riparazione riparazione = new Riparazione();
            riparazione.Copy(this);
            return riparazione;
        }
    }
}
