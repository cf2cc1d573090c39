/*
 * A Curva with one extra flag, TuboFlessibile, which starts true.
 */
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;

namespace Praticus.Disegno.PersonalizzazioniDisegno {
    public class Polilinea : Curva {
        bool tuboFlessibile = true;
        
        public Polilinea(vdFigure figure, vdDocument vdDoc) : base(figure, vdDoc) { }

        public Polilinea() {

        }

        /// <summary>
        /// Plain property that, unlike the others, raises no PropertyUpdated when it changes.
        /// </summary>
        public bool TuboFlessibile {
            get { return tuboFlessibile; }
            set { tuboFlessibile = value; }
        }
    }

}
