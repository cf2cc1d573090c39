/*
 * Writes one table row per room, in ListaVani order, through ComponiTabella.
 */
using System.Linq;
using System.Text;

namespace Praticus.RTF.Elettrico
{
    public partial class RTFManagerPrestazioni64_8V3
    {
        /// <summary>The rooms of the dwelling with their points and the level each one reaches.</summary>
        private void ELETTRICOV3TabellaVani(StringBuilder buffer)
        {
            // The nine titles, the nine widths (which sum to 9630) and the nine cells per row must
            // stay in step; N2 prints Area with two decimals in the current culture, so 12.5
            // appears as 12,50 under an Italian culture.
            ComponiTabella(buffer, "Vano|Tipo|Area (m²)|Prese|Punti luce|Prese TV|Prese dati|Luci emergenza|Livello",
                new[] { 1830, 1300, 900, 800, 900, 900, 900, 1100, 1000 },
                certificazioneImpianto.UnitaAbitativa.ListaVani.Select(v => new[] {
                    v.Descrizione, v.TipoVanoTxt, v.Area.ToString("N2"), v.NumeroPrese.ToString(), v.NumeroPuntiLuce.ToString(),
                    v.NumeroPreseTV.ToString(), v.NumeroPreseDati.ToString(), v.NumeroLuciEmergenza.ToString(), v.LivelloRaggiunto.ToString() }));
        }
    }
}
