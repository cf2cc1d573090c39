/*
 * Asks the user for a destination through a save dialog and exports the active VectorDraw document
 * there, reporting begin, progress, end and a success or error message to an
 * ISaveProgressListener. SaveDocument drives the whole run. It stores the control in VectorDrawApp
 * for the helpers, unlocks every layer and cuts image paths to bare file names, then exports
 * through DrawingExporter. When the chosen filter passes IsValidRange, it copies the referenced
 * images beside the output, and for filter indexes 6 to 10 it reopens the saved file to embed the
 * image bytes. Layer locks and image paths are put back in a finally block, so a failed export
 * still restores them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace App.Commands
{
    public sealed class DocumentSaver2 : InteractiveCommand
    {
        /// <summary>
        /// Hidden from the debugger's variable windows; the Watcher property exposes the same
        /// reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ISaveProgressListener watcher;

        /// <summary>
        /// Set by SaveDocument from its argument and read by every helper below, so the helpers
        /// work only during or after a SaveDocument call.
        /// </summary>
        VectorDrawBaseControl VectorDrawApp = null;
        string name = string.Empty;
        /// <summary>
        /// Suggested name the save dialog opens with.
        /// </summary>
        string defaultFileName = string.Empty;
        bool flag = false;
        double value1 = 0;
        double value2 = 0;
        string text = string.Empty;
        double value3 = 0;
        double value4 = 0;
        bool enabled = true;

        /// <summary>
        /// Watcher is dereferenced without a null check in SaveDocument and OnProgress, so a
        /// listener must be supplied before a save runs.
        /// </summary>
        public DocumentSaver2(string name, string fileName, bool enabled, ISaveProgressListener watcher)
        {
            this.name = name;
            defaultFileName = fileName;
            this.enabled = enabled;
            this.Watcher = watcher;
        }
        public DocumentSaver2(string name, string fileName, bool flag, double value1, double value2, string text, double value3, double value4, ISaveProgressListener watcher)
        {
            this.name = name;
            defaultFileName = fileName;//path directory + nome file
            this.flag = flag;
            this.value1 = value1;
            this.value2 = value2;
            this.text = text;
            this.value3 = value3;
            this.value4 = value4;
            this.Watcher = watcher;
        }

        public ISaveProgressListener Watcher
        {
            get { return watcher; }
            set { watcher = value; }
        }

        /// <summary>
        /// Returns the success or error message that was also sent to the listener, or an empty
        /// string when the dialog is cancelled.
        /// </summary>
        public string SaveDocument(VectorDrawBaseControl control)
        {
            string b = string.Empty;

            VectorDrawApp = control;
            using (SaveFileDialog c = new SaveFileDialog())
            {
                c.Title = UiStrings.SALVASUFILE;
                c.FileName = defaultFileName;
                c.Filter = DrawingExporter.GetFilter();
                // Puts the process's current directory back after the dialog closes, which matters
                // for the relative File.Exists checks in ReinsertImages.
                c.RestoreDirectory = true;
                c.OverwritePrompt = true;

                if (c.ShowDialog() == DialogResult.OK)
                {
                    // Begin (": 0%") is sent before Progress is hooked; the handler is removed in
                    // the outer finally even when the export throws.
                    Watcher.NotifyEvent(this, new ProgressEventArgs(String.Format(": {0}%", 0), 0, ProgressEventArgs.ProgressKind.Begin));
                    VectorDrawApp.Progress += OnProgress;
                    // The model background is forced to white before the export and is not set
                    // back afterwards.
                    VectorDrawApp.ActiveDocument.Model.BkColorEx = System.Drawing.Color.White;

                    try
                    {
                        //salvo il file sulla path desiderata --> aggiorno le variabili
                        string nomeInput = c.FileName;
                        // The 1-based index of the chosen dialog filter selects the export format
                        // and every format-dependent branch below.
                        int indexFiletype = c.FilterIndex;
                        bool isDwt = DrawingExporter.IsValidRange(indexFiletype);

                        //Prima del salvataggio verifico se il formato richiede la separazione delle immagini in una sottocartella
                        if (isDwt)
                            nomeInput = PrepareOutputPath(nomeInput);

                        //Recupero la directory di destinazione e i parametri di salvataggio
                        string nuovaDirectory = System.IO.Path.GetDirectoryName(nomeInput);
                        // Layers are unlocked and image paths cut to bare file names before the
                        // export; both are put back after it, even when an exception is
                        // thrown.
                        List<bool> lockStateLayers = UnlockLayers();
                        // Original image paths in Images order; restoring and reinsertion both
                        // pair entries with images by index.
                        List<string> listImageFile = DetachImageFileNames();
                        bool res = false;
                        try
                        {

                        //Recupero la directory corrente del disegno per pulire la path dal filename
                        string pathInput = nomeInput;
                        // Relative image names are resolved against the directory of the
                        // document's own file; a document that was never saved falls back to the
                        // output path.
                        if (VectorDrawApp.ActiveDocument.FileName != string.Empty)
                            pathInput = VectorDrawApp.ActiveDocument.FileName;
                        string directoryCorrente = Path.GetDirectoryName(pathInput);

                        res = DrawingExporter.ExportDocument(VectorDrawApp.ActiveDocument, indexFiletype, nomeInput);
                        if (isDwt & res==true)
                        {
                            //Salvataggio cartella separazione immagini in output
                            CopyImages(nuovaDirectory, listImageFile, directoryCorrente);

                            // Example: filter index 7 gives true and triggers reinsertion; index 5
                            // or 11 only copies the images.
                            bool dwg2dwg = indexFiletype > 5 && indexFiletype <= 10;
                            if (dwg2dwg)
                            {
                                #region --- reinserisco le immagini all'interno del file salvato
                                //Reinserisco le immagini separate all'interno dello stesso disegno
                                ReinsertImages(nomeInput, listImageFile, directoryCorrente);
                                #endregion

                            }
                        }

                        }
                        finally
                        {
                            // riabilito le immagini
                            RestoreImageFileNames(listImageFile);
                            // riabilito i layer
                            RestoreLayerLocks(lockStateLayers);
                        }
                        // Reached only when nothing escaped the inner try; after an exception the
                        // catch reports an error and no End event is sent.
                        Watcher.NotifyEvent(this, new ProgressEventArgs(String.Format(": {0}%", 100), 100, ProgressEventArgs.ProgressKind.End));

                        if (res)
                        {
                            b = String.Format(UiStrings.FileSalvatoCorrettamente, nomeInput); //"The file has been saved correctly!";
                            Watcher.SaveCompletedEvent(this, new MessageEventArgs(b));
                        }
                        else
                        {
                            // Reports the path picked in the dialog, not the possibly redirected
                            // subfolder path.
                            b = String.Format(UiStrings.ErroreSalvataggioFile, c.FileName); //"Error writing the file this: " + c.FileName + ") file. Please try again.";
                            Watcher.SaveErrorEvent(this, new MessageEventArgs(b));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from export, copying or reinsertion lands here after locks
                        // and paths were restored, including a missing image file in
                        // ReinsertImages.
                        b = String.Format(UiStrings.ErroreSalvataggioFileConDettagli, c.FileName, ex.Message); //"Error writing the file this: " + c.FileName + ") file. Please check whether the file is already open elsewhere." 
                        Watcher.SaveErrorEvent(this, new MessageEventArgs(b));
                    }
                    finally
                    {
                        VectorDrawApp.Progress -= OnProgress;
                    }
                }
            }
            return b;
        }
        /// <summary>
        /// Opens the just-saved file in a new VDrawForm, replaces each image's bytes with the file
        /// at the same index in listaFile, and saves over the same path. The reopened images must
        /// come in the same order as the list. A name not found as given is retried in
        /// directory_corrente; if that also fails, File.ReadAllBytes throws out to SaveDocument's
        /// catch. Nothing is saved when OpenDocument returns false.
        /// </summary>
        private static void ReinsertImages(string path, List<string> listaFile, string directory_corrente)
        {
            using (VDrawForm appWrite = new VDrawForm())
            {
                appWrite.Show();
                bool resWrite = appWrite.OpenDocument(path);

                //ciclo la lista delle immagini per rinserirle
                if (resWrite == true)
                {
                    appWrite.ActiveDocument.RenderingQuality = vdRender.RenderingQualityMode.HighQuality;
                    int cInd = 0;
                    foreach (vdImageDef img in appWrite.ActiveDocument.Images)
                    {
                        string nomesalvare = listaFile[cInd];
                        //Se il file non esiste lo cerco nella directory del disegno
                        if (!File.Exists(nomesalvare))
                            nomesalvare = Path.Combine(directory_corrente, listaFile[cInd]);

                        var datifile = File.ReadAllBytes(nomesalvare);
                        //aggiorno i dati dell'immagine
                        img.InternalSetBytes(new ByteArray(datifile));
                        cInd += 1;
                    }

                    bool res = appWrite.ActiveDocument.SaveAs(path);

                }
            }

        }
        /// <summary>
        /// Copies each image into directory_corrente under its bare file name, overwriting existing
        /// copies. Rooted paths are used as they are, and relative ones are joined to
        /// directoryDisegno. For example, "pics\a.png" with drawing directory "proj" copies
        /// "proj\pics\a.png" to "a.png" in the output folder. Missing sources are skipped, and a
        /// per-file exception is swallowed so the remaining images are still copied.
        /// </summary>
        private void CopyImages(string directory_corrente, List<string> listaFile, string directoryDisegno)
        {
            foreach (string a in listaFile)
            {
                string dest = Path.Combine(directory_corrente, Path.GetFileName(a));
                try
                {
                    //RelativePath: riferimento alle immagine
                    string daCopiare = a;
                    if (!Path.IsPathRooted(a))
                        daCopiare = Path.Combine(directoryDisegno, a);

                    if (File.Exists(daCopiare))
                        File.Copy(daCopiare, dest, true);

                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Pairs locks with layers by position; the list from UnlockLayers must have at least as
        /// many entries as the layer collection has now.
        /// </summary>
        private void RestoreLayerLocks(List<bool> lockStateLayers)
        {
            for (int i = 0; i < VectorDrawApp.ActiveDocument.Layers.Count; i++)
                VectorDrawApp.ActiveDocument.Layers[i].Lock = lockStateLayers[i];
        }
        /// <summary>
        /// Writes back the paths saved by DetachImageFileNames, matched by position in Images.
        /// </summary>
        private void RestoreImageFileNames(List<string> listaFilename)
        {
            for (int i = 0; i < listaFilename.Count; i++)
                VectorDrawApp.ActiveDocument.Images[i].FileName = listaFilename[i];
        }
        /// <summary>
        /// Returns each image's full path in collection order while setting the image itself to its
        /// bare file name. For example, "pics\a.png" becomes "a.png", matching the copies
        /// CopyImages places beside the output.
        /// </summary>
        private List<string> DetachImageFileNames()
        {
            List<string> c = new List<string>();

            foreach (vdImageDef vdImg in VectorDrawApp.ActiveDocument.Images)
            {
                c.Add(vdImg.FileName);
                vdImg.FileName = Path.GetFileName(vdImg.FileName);

            }

            return c;
        }

        /// <summary>
        /// Records every layer's lock state in collection order, then unlocks the layer;
        /// RestoreLayerLocks takes the returned list.
        /// </summary>
        private List<bool> UnlockLayers()
        {
            List<bool> c = new List<bool>();

            foreach (vdLayer vdL in VectorDrawApp.ActiveDocument.Layers)
            {
                c.Add(vdL.Lock);
                vdL.Lock = false;
            }

            return c;
        }

        /// <summary>
        /// Applies only to a drawing with images. For example, "out\plan.dwg" becomes
        /// "out\plan\plan.dwg", and the "out\plan" folder is created if it is absent. Without
        /// images, the path is returned unchanged.
        /// </summary>
        private string PrepareOutputPath(string nomeInput)
        {
            //Se il disegno contiene immagini creo una sottocartella con il nome del file e vi salvo il file di output
            if (VectorDrawApp.ActiveDocument.Images.Count > 0)
            {
                string directory = Path.GetDirectoryName(nomeInput);
                string nomeSenzaEstensione = Path.GetFileNameWithoutExtension(nomeInput);
                string nuovaCartella = Path.Combine(directory, nomeSenzaEstensione);
                string nomeFile = Path.GetFileName(nomeInput);
                Directory.CreateDirectory(nuovaCartella);
                nomeInput = Path.Combine(nuovaCartella, nomeFile);
            }

            return nomeInput;
        }
        /// <summary>
        /// Handler for the control's Progress event while a save runs; the value b is passed on
        /// both as ": b%" text and as the numeric value of an Update event.
        /// </summary>
        protected void OnProgress(object a, long b, string c)
        {
            Watcher.NotifyEvent(this, new ProgressEventArgs(String.Format(": {0}%", b), b, ProgressEventArgs.ProgressKind.Update));
        }
    }
}
