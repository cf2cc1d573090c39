/*
 * Options DrawerLegenda reads when drawing the legend: two container drawing paths, the insert
 * scale, its corner and pinning. Defaults are scale 1, top right and pinned; the paths start null.
 */
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.Stampa.Formati
{
    internal sealed class ParametriLegenda
    {
        #region variabili di stato
        public string pathContenitoreSimbolo;
        public string pathContenitoreTesto;
        public double fattoreScalaLegenda = 1;
        public OpzioniStampa.TipiPosizioni posizioneLegenda = OpzioniStampa.TipiPosizioni.TOP_RIGHT;
        public bool pinToFormato = true;
        public VectorDraw.Professional.vdPrimaries.vdLayer layer = null;
        #endregion

        #region funzioni pubbliche
        public ParametriLegenda ()
        {
            //costruttore
        }
        #endregion
    }
}
