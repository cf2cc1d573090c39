/*
 * Holds the settings for drawing a title block as public, freely writable fields. They cover
 * position and pinning, scale, layer, two text heights and a set of text values. Nothing is
 * validated or derived here.
 */
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace Praticus.Stampa.Formati
{
    internal sealed class ParametriCartiglio
    {
        #region variabili di stato
        /// <summary>
        /// Defaults are bottom right, pinned, scale 1 and no layer, with title text 27 high and
        /// content text 18 high. Every string starts empty rather than null.
        /// </summary>
        public OpzioniStampa.TipiPosizioni posizione = OpzioniStampa.TipiPosizioni.BOTTOM_RIGHT;
        public bool pinToFormato = true;
        public double fattoreScalaCartiglio = 1;
        public VectorDraw.Professional.vdPrimaries.vdLayer layer = null;
        public int altezzaTestoTitolo = 27;
        public int altezzaTestoContenuti = 18;
        public string nomeQuadro = string.Empty;
        public string titoloCommittente = string.Empty;
        public string nomeCommittente = string.Empty;
        public string comuneCommittente = string.Empty;
        public string indirizzoCommittente = string.Empty;
        public string titoloUbicazione = string.Empty;
        public string indirizzoEdificio = string.Empty;
        public string comuneEdificio = string.Empty;
        public string nomeTecnico = string.Empty;
        public string indirizzoTecnico = string.Empty;
        public string comuneTecnico = string.Empty;
        public string pivaTecnico = string.Empty;
        public string pagina = string.Empty;
        public string dataStampa = string.Empty;
        #endregion

        #region funzioni pubbliche
        public ParametriCartiglio ()
        {
            //costruttore
        }
        #endregion
    }
}
