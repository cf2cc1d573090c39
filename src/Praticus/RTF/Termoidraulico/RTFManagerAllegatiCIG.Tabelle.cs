/*
 * Builds four RTF tables for the CIG attachments. Each one projects rows from DatiAllegatiCIG for
 * the current certificazione into string arrays and hands them, with a '|'-separated header and
 * the column widths, to ComponiTabella.
 */
using System.Linq;
using System.Text;
using Praticus.Common.Termoidraulico.TabelleGas;

namespace Praticus.RTF.Termoidraulico
{
    /// <summary>The tables of the CIG attachments: materials (D), predispositions (E), appliances (F) and the aeration totals.</summary>
    public partial class RTFManagerAllegatiCIG
    {
        private void ComponiSez2QuadroD(StringBuilder sb)
        {
            // Seven titles, seven widths and seven cells per row; the widths sum to 9630, as in
            // the other tables here. Quantità joins quantity and unit with a space, so "12" and
            // "m" give "12 m".
            ComponiTabella(sb, "Componente|Materiale|Diametro|Quantità|Giunzione|Posa|Ubicazione",
                new[] { 1600, 1500, 1100, 1100, 1400, 1330, 1600 },
                DatiAllegatiCIG.QuadroD.GetRighe(certificazione).Select(r => new[] {
                    r.ComponenteTxt, r.MaterialePrevalente, r.DiametroTxtUM, r.QuantitaTxt + " " + r.UnitaMisuraTxt,
                    r.TipoGiunzione, r.TipoPosa, r.UbicazioneTxt }));
        }

        private void ComponiSez3QuadroE(StringBuilder sb)
        {
            // Six columns whose widths also total 9630; every cell is passed as the row already
            // holds it, with no formatting.
            ComponiTabella(sb, "Rif.|Descrizione|Portata|Aerazione|Ubicazione|Apparecchio destinatario",
                new[] { 800, 2430, 1100, 1600, 1700, 2000 },
                DatiAllegatiCIG.QuadroE.GetRighe(certificazione).Select(r => new[] {
                    r.Riferimento, r.Descrizione, r.Portata, r.TipoAerazioneTxt, r.Ubicazione, r.ApparecchioDestinatario }));
        }

        private void ComponiSez3QuadroF(StringBuilder sb)
        {
            ComponiTabella(sb, "Rif.|Descrizione|Tipo|Portata|Collegamento|Ubicazione|Ventilazione|Aerazione",
                new[] { 700, 2030, 1000, 900, 1300, 1500, 1100, 1100 },
                DatiAllegatiCIG.QuadroF.GetRighe(certificazione).Select(r => new[] {
                    r.Riferimento, r.Descrizione, r.Tipo, r.Portata, r.TipoCollegamento, r.Ubicazione, r.VentilazioneTxt, r.AerazioneTxt }));
        }

        /// <summary>Totals per location shared by more than one appliance; nothing when there is none.</summary>
        private void ComponiTabellaTotaliAerazioneEVentilazioneTab5(StringBuilder sb)
        {
            // The totals are fetched first so that an empty list can end the method before
            // ComponiTabella, leaving not even a header row.
            var totali = DatiAllegatiCIG.QuadroF.GetRigheTotaliAerazioneVentilazione(certificazione);
            if (totali.Count == 0)
                return;
            // Aerazione and Ventilazione print with two decimals in the current culture; the four
            // widths sum to 9630.
            ComponiTabella(sb, "Ubicazione|Apparecchi|Aerazione totale|Ventilazione totale",
                new[] { 3630, 1600, 2200, 2200 },
                totali.Select(t => new[] {
                    t.Ubicazione, t.ConteggioOccorrenze.ToString(), t.Aerazione.ToString("N2"), t.Ventilazione.ToString("N2") }));
        }
    }
}
