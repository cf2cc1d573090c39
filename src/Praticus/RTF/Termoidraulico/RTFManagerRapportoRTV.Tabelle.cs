/*
 * Writes the installed-appliance table, one row per entry of rapporto.ApparecchiInstallati in list
 * order, through ComponiTabella.
 */
using System.Linq;
using System.Text;

namespace Praticus.RTF.Termoidraulico
{
    public partial class RTFManagerRapportoRTV
    {
        /// <summary>The table of the installed appliances of the verified system.</summary>
        private void CreaTabellaApparecchiInstallati(StringBuilder buffer)
        {
            // Six titles, six widths summing to 9630 and six cells per row; Portata prints with
            // two decimals in the current culture.
            ComponiTabella(buffer, "Identificativo|Descrizione|Tipo|Portata (kW)|Marca e modello|Ubicazione",
                new[] { 1200, 2230, 1400, 1100, 2000, 1700 },
                this.rapporto.ApparecchiInstallati.Select(a => new[] {
                    a.Identificativo, a.Descrizione, a.Tipo, a.Portata.ToString("N2"), a.MarcaEModello, a.Ubicazione }));
        }
    }
}
