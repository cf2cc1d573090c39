using Praticus.Biz;
using Praticus.Common;
using Praticus.Language;
using System;
using VectorDraw.Professional.Control;

namespace Praticus.Disegno.ActionsSave
{
    /// <summary>
    /// Mi permette di salvare in PDF e aggiungere le informazioni come autore, titolo etc..
    /// </summary>
    public class PDFActionSave : ActionSave
    {
        /// <summary>
        /// When false, Save shows no success or error banner at all, exceptions included.
        /// </summary>
        private bool showMsgInfo = true;

        /// <summary>
        /// Mi permette di inizializzare i parametri della classe base, passata l'operazione, il nome di default del file
        /// con il quale devo salvare e il documento
        /// </summary>
        /// <param name="title">il titolo dell'operazione di salvataggio in PDF</param>
        /// <param name="saveDefaultName">il nome di default del file da salvare</param>
        /// <param name="documento">il documento all'interno del quale effettuo il salvataggio</param>
        public PDFActionSave(string title, string saveDefaultName, Documento documento, bool showMsgInfo)
            : base(title, saveDefaultName, documento)
        {
            this.showMsgInfo = showMsgInfo;
        }

        /// <summary>
        /// Mi permette di fare il salvataggio in PDF
        /// </summary>
        /// <param name="vdraw">il disegno del documento</param>
        public override void Save(VectorDrawBaseControl vdraw)
        {
            // The control is kept on the instance for the progress handler and the layer helpers.
            this.vdraw = vdraw;

            ProgressManager.Start();
            ProgressManager.UpdateState(string.Format(App.Commands.UiStrings.SalvataggioFileInCorso, System.IO.Path.GetFileName(this.saveDefaultName)));
            // Subscribed before saving so progress is shown during the write. The finally block
            // always unsubscribes, so repeated saves don't stack handlers.
            this.vdraw.Progress += this.Vdraw_Progress;

            // The model background is set to white before export and is not set back afterwards.
            this.vdraw.ActiveDocument.Model.BkColorEx = System.Drawing.Color.White;

            try
            {
                // Layers are unlocked before the write and their saved lock state is put back
                // after it.
                var layersLockFlag = this.UnlockLayers();
                // The PDF properties are only added once the file has been written successfully.
                bool ok = StoreCADManager.SaveVdraw(this.vdraw.ActiveDocument, 13, this.saveDefaultName);
                if (ok)
                {
                    // Aggiungo gli attributi PDF
                    PDFService.SetPDFFileProperties(this.saveDefaultName);
                }

                this.RestoreLayerState(layersLockFlag);

                if (this.showMsgInfo)
                {
                    if (ok)
                    {
                        #region messaggio di successo
                        string messaggio = string.Format(App.Commands.UiStrings.FileSalvatoCorrettamente, this.saveDefaultName);
                        App.Forms.MessageDialogs.ShowInfo(messaggio, false);
                        #endregion
                    }
                    else
                    {
                        #region messaggio di errore
                        string errorMsg = string.Format(App.Commands.UiStrings.ErroreSalvataggioFile, this.saveDefaultName);
                        App.Forms.MessageDialogs.ShowError(errorMsg, false);
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                if (this.showMsgInfo)
                {
                    #region messaggio di errore
                    string errorMsg = string.Format(App.Commands.UiStrings.ErroreSalvataggioFileConDettagli, saveDefaultName, ex.Message);
                    App.Forms.MessageDialogs.ShowError(errorMsg, false);
                    #endregion
                }
            }
            finally
            {
                this.vdraw.Progress -= this.Vdraw_Progress;

                // Runs on every path, so the progress display is always closed.
                ProgressManager.Stop();
            }
        }
    }
}
