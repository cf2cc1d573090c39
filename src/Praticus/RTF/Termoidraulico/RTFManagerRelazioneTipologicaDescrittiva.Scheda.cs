/*
 * Writes one card per material reference into a single RTF table. Materials are walked in
 * certificazione order, and within each material its references; each card numbers its seventeen
 * points from 1, and the table is closed once at the end.
 */
using Solrozo.Stampa.RTF;
using System.Text;
using Praticus.Biz;
using Praticus.Common;

namespace Praticus.RTF.Termoidraulico
{
    public partial class RTFManagerRelazioneTipologicaDescrittiva
    {
        /// <summary>
        /// One card per material reference: a title row, the heading, a row for each point of the
        /// descriptive report (points 14 and 17 of the attachments), a notes row and a spacer.
        /// </summary>
        private void CreaSchedaMaterialiComponenti(StringBuilder buffer)
        {
            foreach (MaterialePratica materiale in certificazione.MaterialiUtilizzati)
            {
                foreach (RiferimentoMaterialePratica riferimento in materiale.GetRiferimentiAlMateriale())
                {
                    DatiRelazioneTipologicaDescrittiva dati = riferimento.DatiRelazioneTipologicaDescrittiva;
                    CreateRowTitolone(buffer, riferimento.Descrizione);
                    CreateRowTitoliRiferimenti(buffer, "Punto", "Descrizione");
                    // Array order sets the printed numbers, since row i shows i + 1; every card
                    // takes point 14 from DatiAllegatiTecniciObbligatori instead of the
                    // reference's own data.
                    DatoRelazioneTipologica[] punti = { dati.Punto1, dati.Punto2, dati.Punto3, dati.Punto4, dati.Punto5, dati.Punto6,
                        dati.Punto7, dati.Punto8, dati.Punto9, dati.Punto10, dati.Punto11, dati.Punto12, dati.Punto13,
                        DatiAllegatiTecniciObbligatori.RTDPunto14, dati.Punto15, dati.Punto16, dati.Punto17 };
                    for (int i = 0; i < punti.Length; i++)
                    {
                        // ComponiPunto runs on each point before its row is written, so the row
                        // shows the point as that call leaves it.
                        RelazioneTipologicaDescrittivaManager.ComponiPunto(punti[i], certificazione, DatiAllegatiTecniciObbligatori);
                        CreateRowDatiRelazioneTipologica(buffer, punti[i].Label, (i + 1).ToString(), punti[i]);
                    }
                    CreateRowNote(buffer);
                    CreateRowEmpty(buffer);
                }
            }
            // Appended once after all cards, also when there are no materials or references.
            buffer.Append(RTFComposerBase.EndTableString);
        }
    }
}
