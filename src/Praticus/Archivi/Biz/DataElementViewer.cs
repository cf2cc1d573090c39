/*
 * Shows a modal detail form for a data element of a producer document and reports whether the user
 * changed anything. The form's ModifiedData event sets a static flag, which is reset before each
 * display. The method returns true only when the dialog closes with OK after a change was
 * signalled, and it then also marks the document as modified.
 */
using Praticus.Archivi.Interfaces;
using Praticus.Archivi.UI.SchedeArchivio;
using Praticus.Archivi.UserControls.CtrlDataElements;
using System.Windows.Forms;
using Archives;
using Praticus.Archivi.Common;
using Praticus.Event;

namespace Praticus.Archivi.Biz
{
    internal static class DataElementViewer
    {
        /// <summary>
        /// Shared by every call. It is cleared at the start of MostraDettagli and only ever set to
        /// true by the event handler.
        /// </summary>
        private static bool modificaAvvenuta;

        public static bool MostraDettagli(IDataElement dataElement, 
                                          IArchivioProduttore documento,
                                          bool readOnly, bool isNew)
        {
            bool risultato = false;

            using (CtrlMaterialeGenerico tcMG = new CtrlMaterialeGenerico())
            using (FrmScheda frmDettCampione = new FrmScheda(tcMG))
            {
				// The reset keeps a change signalled during an earlier dialog from counting for
				// this one.
				modificaAvvenuta = false;
                frmDettCampione.ModifiedData += Frm_ModifiedData;
                frmDettCampione.InitControlli(readOnly, isNew, false);
                tcMG.SetData(documento);
                tcMG.SetData(dataElement);

                // Cancel or any other result returns false, even if changes were signalled.
                if (DialogResult.OK == frmDettCampione.ShowDialog())
                {
                    risultato = modificaAvvenuta;

                    if (modificaAvvenuta)
                        documento.IsModified = true;
                }
            }

            return risultato;
        }

        private static void Frm_ModifiedData(object sender, ModifiedDataEventArgs e)
        {
            // Events with Modified false do not clear the flag, so a single true event is enough
            // for the whole dialog.
            if (e.Modified) modificaAvvenuta = true;
        }
    }
}
