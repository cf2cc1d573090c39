/*
 * Groups a list of Tavola items with an Allegati object as one configurator datum, and Clone
 * builds a copy of both from each part's own Clone.
 */
namespace Praticus.Common
{
    public class AllegatiETavole : DatoConfiguratore
    {
        private ListaGenerica<Tavola> tavole;
        private Allegati allegati;

        public AllegatiETavole()
        {
            this.tavole = new ListaGenerica<Tavola>();
            this.allegati = new Allegati();
        }

        public ListaGenerica<Tavola> Tavole
        {
            get { return this.tavole; }
            set { this.tavole = value; }
        }

        public Allegati Allegati
        {
            get { return this.allegati; }
            set { this.allegati = value; }
        }

        public override object Clone()
        {
            AllegatiETavole clonedAllegatiETavole = new AllegatiETavole();
            // The copy gets a clone of Allegati rather than sharing this instance's object.
            clonedAllegatiETavole.Allegati = (Allegati)this.allegati.Clone();
            foreach (var tav in this.tavole)
            {
                // The new instance's constructor supplies an empty list, so clones are appended in
                // source order; "as" yields null if a clone is not a Tavola.
                clonedAllegatiETavole.Tavole.Aggiungi(tav.Clone() as Tavola);
            }

            return clonedAllegatiETavole;
        }
    }
}
