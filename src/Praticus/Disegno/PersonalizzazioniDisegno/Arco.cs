/*
 * A Curva subtype with no members of its own; its constructor only passes the figure and document
 * on to the base.
 */
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;

namespace Praticus.Disegno.PersonalizzazioniDisegno {
    public class Arco : Curva {
        
        public Arco(vdFigure figure, vdDocument vdDoc) : base(figure, vdDoc) { }

        public Arco() {

        }
    }
}
