/*
 * Pairs a VectorDraw gPoint with two components, an upstream connection and a protection, as plain
 * get/set data.
 */
using VectorDraw.Geometry;


namespace Praticus.QuadroElettrico.NetworkElements {
    public class CoordinataConnessioneProtezione {
        private gPoint p = new gPoint();
        private ComponenteQuadro puntoConnAMonte = null;
        private ComponenteQuadro puntoConnProtezione = null;

        /// <summary>
        /// Stores the arguments as given; p replaces the gPoint that the field initializer created.
        /// </summary>
        public CoordinataConnessioneProtezione(gPoint p, ComponenteQuadro PuntoConnAMonte, ComponenteQuadro PuntoConnProtezione) {
            this.P = p;
            this.puntoConnAMonte = PuntoConnAMonte;
            this.puntoConnProtezione = PuntoConnProtezione;
        }

        public gPoint P { get => p; set => p = value; }
        public ComponenteQuadro PuntoConnAMonte { get => puntoConnAMonte; set => puntoConnAMonte = value; }
        public ComponenteQuadro PuntoConnProtezione { get => puntoConnProtezione; set => puntoConnProtezione = value; }
    }
}
