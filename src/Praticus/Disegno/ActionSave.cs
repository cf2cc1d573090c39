/*
 * Saves the active VectorDraw document to a file the user picks in a save dialog, and reports the
 * outcome to the log and the progress display. Before writing, Save prepares the document: it
 * unlocks every layer, replaces each image's path with its bare file name, and flags black pens as
 * foreground. It then calls StoreCADManager.SaveVdraw. If the chosen format keeps images outside
 * the file, the file goes into a folder of its own and the images are copied next to it. Layer
 * locks and image paths are restored in a finally block, so they come back whether the save
 * succeeds, fails or throws. The helper pairs UnlockLayers/RestoreLayerState and
 * PathImageToLocal/PathImageToOriginal rely on the document's layers and images keeping the same
 * count and order between the two calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VectorDraw.Generics;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using Praticus.Common;

namespace Praticus.Disegno
{
    public class ActionSave
    {
        /// <summary>
        /// Set on each call to Save; every helper below reads the active document through it, so
        /// none of them can run before Save.
        /// </summary>
        protected VectorDrawBaseControl vdraw = null;
        protected string title = String.Empty;
        protected string saveDefaultName = String.Empty;
        /// <summary>
        /// Supplies TempFolderPath, the folder PathImageToLocal uses to rebuild each image's full
        /// path.
        /// </summary>
        protected Documento documento = null;

        public ActionSave(string title, string saveDefaultName, Documento documento)
        {
            this.title = title;
            this.saveDefaultName = saveDefaultName;
            this.documento = documento;
        }

        public virtual void Save(VectorDrawBaseControl vdraw)
        {
            this.vdraw = vdraw;
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = App.Commands.UiStrings.SALVASUFILE;
                // The default name passed to the constructor becomes the dialog's initial file
                // name.
                saveFileDialog.FileName = saveDefaultName;
                saveFileDialog.Filter = StoreCADManager.GetFilter();
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.OverwritePrompt = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Biz.ProgressManager.Start();
                    Biz.ProgressManager.UpdateState(String.Format(App.Commands.UiStrings.SalvataggioFileInCorso, System.IO.Path.GetFileName(saveFileDialog.FileName)));
                    // Hooked before the try and unhooked in the outer finally, so a failed or
                    // throwing save never leaves the handler attached for later operations on the
                    // control.
                    vdraw.Progress += Vdraw_Progress;
                    vdraw.ActiveDocument.Model.BkColorEx = System.Drawing.Color.White;
                    try
                    {
                        string FileName = saveFileDialog.FileName;
                        int FilterIndex = saveFileDialog.FilterIndex;
                        // Depends only on the chosen filter index. When true, the file is written
                        // into a folder named after it (see CreateFolderGuest) and the images are
                        // copied beside it.
                        bool hasImages = StoreCADManager.HasExternalImages(FilterIndex);
                        if (hasImages)
                            FileName = CreateFolderGuest(FileName);
                        string destFolderPath = System.IO.Path.GetDirectoryName(FileName);
                        List<bool> lockerdLayersState = UnlockLayers();
                        List<string> pathsImages = PathImageToLocal(documento);
                        // Runs after the image paths are rewritten and before saving, so the pen
                        // flags are part of what gets written.
                        SetIsForGround();
                        bool saveResult = false;
                        try
                        {
                            saveResult = StoreCADManager.SaveVdraw(vdraw.ActiveDocument, FilterIndex, FileName);
                            if (saveResult && Biz.PDFService.IsPDFFile(FileName))
                            {
                                Biz.PDFService.SetPDFFileProperties(FileName);
                            }
                            // Images are copied only after a successful save, into the folder that
                            // actually holds the file.
                            if (hasImages && saveResult)
                                ImageToLocal(destFolderPath, pathsImages);
                        }
                        finally
                        {
                            // Runs even if the save throws, so the document does not keep bare
                            // image names and unlocked layers.
                            PathImageToOriginal(pathsImages);
                            RestoreLayerState(lockerdLayersState);
                        }
                        // The success message shows FileName, which may point into the folder made
                        // by CreateFolderGuest. The error messages show the path picked in the
                        // dialog.
                        if (saveResult)
                        {
                            string msg = String.Format(App.Commands.UiStrings.FileSalvatoCorrettamente, FileName);
                            msg.LogAdd(false);
                        }
                        else
                        {
                            string msg = String.Format(App.Commands.UiStrings.ErroreSalvataggioFile, saveFileDialog.FileName);
                            msg.LogError(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        string msg = String.Format(App.Commands.UiStrings.ErroreSalvataggioFileConDettagli, saveFileDialog.FileName, ex.Message);
                        msg.LogError(false);
                    }
                    finally
                    {
                        vdraw.Progress -= Vdraw_Progress;
                        Biz.ProgressManager.Stop();
                    }
                }
            }
        }
        /// <summary>
        /// Sets IsForGround on black pens of top-level entities in the active layout. For a black
        /// block insert, it flags the black-pen entities inside the block, not the insert itself.
        /// Non-black inserts are never looked into.
        /// </summary>
        private void SetIsForGround()
        {
            foreach (vdFigure fig in vdraw.ActiveDocument.ActiveLayOut.Entities)
            {
                if (fig.PenColor.AsSystemColor().ToArgb() == System.Drawing.Color.Black.ToArgb())
                {
                    if (fig is vdInsert insert)
                    {
                        foreach (vdFigure figPenColor in insert.Block.Entities)
                        {
                            if (figPenColor.PenColor.AsSystemColor().ToArgb() == System.Drawing.Color.Black.ToArgb())
                                figPenColor.PenColor.IsForGround = true;
                        }
                    }
                    else
                    {
                        fig.PenColor.IsForGround = true;
                    }
                }
            }
        }
        /// <summary>
        /// Copies each image into destFolderPath under its bare file name, overwriting any file
        /// already there. A missing source is skipped, and an exception on one image is caught so
        /// the remaining images are still copied.
        /// </summary>
        protected static void ImageToLocal(string destFolderPath, List<String> pathsImages)
        {
            foreach (String imagePath in pathsImages)
            {
                var destImage = System.IO.Path.Combine(destFolderPath, System.IO.Path.GetFileName(imagePath));
                try
                {
                    if (System.IO.File.Exists(imagePath))
                    {
                        System.IO.File.Copy(imagePath, destImage, true);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Index i must refer to the same layer as when UnlockLayers ran. A layer added in between
        /// would read past the list's end.
        /// </summary>
        protected void RestoreLayerState(List<bool> lockedLayersState)
        {
            for (int i = 0; i < vdraw.ActiveDocument.Layers.Count; i++)
                vdraw.ActiveDocument.Layers[i].Lock = lockedLayersState[i];
        }
        /// <summary>
        /// Entry i goes back to image i. The values are the temp-folder paths built by
        /// PathImageToLocal, not whatever FileName held before.
        /// </summary>
        protected void PathImageToOriginal(List<String> pathsImages)
        {
           for (int i = 0; i < pathsImages.Count; i++)
                vdraw.ActiveDocument.Images[i].FileName = pathsImages[i];
        }
        /// <summary>
        /// For each image, records TempFolderPath + FolderImmagini + its file name, then leaves
        /// only the bare name in FileName. The saved document therefore refers to images by name
        /// alone.
        /// </summary>
        protected List<String> PathImageToLocal(Documento documento)
        {
            List<String> pathsImages = new List<String>();
            foreach (vdImageDef img in vdraw.ActiveDocument.Images)
            {
                var imageFolder = System.IO.Path.Combine(documento.TempFolderPath, Praticus.Resources.FileDoc.FolderImmagini);
                String imagePath = System.IO.Path.Combine(imageFolder, System.IO.Path.GetFileName(img.FileName));
                pathsImages.Add(imagePath);
                img.FileName = System.IO.Path.GetFileName(img.FileName);
            }
            return pathsImages;
        }
        /// <summary>
        /// Returns each layer's Lock value in layer order, to be given back unchanged to
        /// RestoreLayerState.
        /// </summary>
        protected List<bool> UnlockLayers()
        {
            List<bool> lockedLayersState = new List<bool>();
            foreach (vdLayer layer in vdraw.ActiveDocument.Layers)
            {
                lockedLayersState.Add(layer.Lock);
                layer.Lock = false;
            }
            return lockedLayersState;
        }
        /// <summary>
        /// With no images, the path comes back unchanged. Otherwise, for example, folder\plan.dxf
        /// creates folder\plan and returns folder\plan\plan.dxf.
        /// </summary>
        protected string CreateFolderGuest(string filePath)
        {
            if (vdraw.ActiveDocument.Images.Count > 0)
            {
                string destFolderPath = System.IO.Path.GetDirectoryName(filePath);
                string fileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(filePath);
                string path = System.IO.Path.Combine(destFolderPath, fileNameWithoutExt);
                string fileName = System.IO.Path.GetFileName(filePath);
                var dirInfo = System.IO.Directory.CreateDirectory(path);
                filePath = System.IO.Path.Combine(path, fileName);
            }
            return filePath;
        }
        /// <summary>
        /// The job description is ignored; only the percentage, narrowed to int, reaches the
        /// progress display.
        /// </summary>
        protected void Vdraw_Progress(object sender, long percent, string jobDescription)
        {
            Biz.ProgressManager.UpdateState((int)percent);
        }
    }

}
