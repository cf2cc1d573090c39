/*
 * Plain holder for a location with its aerazione and ventilazione values and an occurrence count.
 * It has no logic and is visible only inside its assembly.
 */
namespace Praticus.Common.Termoidraulico.TabelleGas
{
    internal sealed class RigaTotaliAerazioneVentiazione
    {
        public RigaTotaliAerazioneVentiazione(){}

        public string Ubicazione
        {
            get;
            set;
        }

        public double Aerazione
        {
            get;
            set;
        }

        public double Ventilazione
        {
            get;
            set;
        }

        public int ConteggioOccorrenze
        {
            get;
            set;
        }
    }
}
