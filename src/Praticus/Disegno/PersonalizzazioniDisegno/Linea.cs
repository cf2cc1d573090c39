using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    /// <summary>
    /// Mi estende la classe Curva, che indica una linea all'interno del disegno
    /// </summary>
    public class Linea : Curva
    {
        #region Costruttori
        /// <summary>
        /// Costruttore della classe Linea
        /// </summary>
        /// <param name="vdDoc"></param>
        public Linea(VectorDraw.Professional.vdPrimaries.vdFigure figure, vdDocument vdDoc) : base(figure, vdDoc) { }

        /// <summary>
        /// Used when the figure and document are supplied later.
        /// </summary>
        public Linea() : base() { }
        #endregion
    }
}
