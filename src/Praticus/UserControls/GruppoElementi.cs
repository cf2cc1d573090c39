/*
 * Holds vdFigure objects grouped under one element type, with a separately stored count.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;

namespace Praticus.UserControls
{
    public class GruppoElementi
    {
        public GruppoElementi()
        {
            // Starts empty, so callers can add figures without a null check.
            Figure = new List<vdFigure>();
        }


        public string TipoElemento { get; set; }
        public int Count { get; set; } // Numero di istanze raggruppate
        public List<vdFigure> Figure { get; set; } // Lista di oggetti grafici
    }
}
