/*
 * Saves the active drawing of a VectorDraw control through DrawingExporter and reports progress,
 * completion or failure to an ISaveProgressListener. SaveWithProgress stores the listener in
 * Watcher and attaches Control_Progress to the control's Progress event, so the control's progress
 * updates are forwarded while the export runs; the finally block detaches it. Around the export it
 * unlocks every layer and, for DWG and DXF types, shortens image file names and copies the image
 * files next to the output. Afterwards it puts the layer locks and image names back.
 */
using System;
using System.Drawing;
using System.IO;
using VectorDraw.Professional.Control;

namespace App.Commands
{
    public sealed class DocumentSaver
    {
        /// <summary>
        /// Set once by the constructor; every document, layer and image access in SaveWithProgress
        /// goes through its ActiveDocument.
        /// </summary>
        private VectorDrawBaseControl _control = null;
        public DocumentSaver(VectorDrawBaseControl control)
        {
            _control = control;
        }
        /// <summary>
        /// Holds the listener of the current save so Control_Progress, which only receives the
        /// event arguments, can reach it.
        /// </summary>
        public ISaveProgressListener Watcher { get; set; }
        public bool SaveWithProgress(int fileType, string fullFileName, ISaveProgressListener watcher)
        {
            string completedMessage = string.Empty;
            Watcher = watcher;
            // The interpolated string contains a literal 0, so the begin message is ": 0%".
            watcher.NotifyEvent(this, new ProgressEventArgs($": {0}%", 0, ProgressEventArgs.ProgressKind.Begin));
            bool result = false;
            // Subscribed before the try so that the finally block can unsubscribe it; without
            // that, each call would add another handler.
            _control.Progress += Control_Progress;
            // The model background is set to white before the export and is not restored
            // afterwards.
            _control.ActiveDocument.Model.BkColorEx = Color.White;
            try
            {
                // True only for fileType 1 to 10, which GetFormatKey maps to the DWG and DXF
                // entries; only those types get the image handling below.
                bool IsImage = DrawingExporter.IsValidRange(fileType);

                //By-pass for lock / unlock layer  
                string dir = Path.GetDirectoryName(fullFileName);
                // Each layer's lock state is recorded by index and the layer is unlocked for the
                // export; the loop after the save restores the states by the same index.
                var nlocks = _control.ActiveDocument.Layers.Count;
                bool[] locks = new bool[nlocks];

                for (int i = 0; i < nlocks; i++)
                {
                    locks[i] = _control.ActiveDocument.Layers[i].Lock;
                    _control.ActiveDocument.Layers[i].Lock = false;
                }

                //By-pass for images (set FileName to only filename) and save for copy
                int nimages = _control.ActiveDocument.Images.Count;
                string[] filenames = new string[nimages];

                if (IsImage)
                {
                    for (int i = 0; i < nimages; i++)
                    {
                        filenames[i] = _control.ActiveDocument.Images[i].FileName;
                        // Keeps only the name part, e.g. C:\img\logo.png becomes logo.png,
                        // matching the copy placed in the output folder below.
                        _control.ActiveDocument.Images[i].FileName = Path.GetFileName(filenames[i]);
                    }
                }

                //Save
                result = DrawingExporter.ExportDocument(_control.ActiveDocument, fileType, fullFileName);

                //Copy images
                if (IsImage && result)
                {
                    for (int i = 0; i < filenames.Length; i++)
                    {
                        string ifile = Path.Combine(dir, Path.GetFileName(filenames[i]));
                        // Copies each original image into the output folder; a file that already
                        // has the same name there is kept and not overwritten.
                        if (!File.Exists(ifile)) File.Copy(filenames[i], ifile, false);
                    }

                }

                //Set back
                for (int i = 0; i < nlocks; i++)
                {
                    _control.ActiveDocument.Layers[i].Lock = locks[i];
                }

                // Restores the full paths recorded before the save, so the open document again
                // points to the original image files.
                if (IsImage)
                {
                    for (int i = 0; i < nimages; i++)
                    {
                        _control.ActiveDocument.Images[i].FileName = filenames[i];
                    }
                }

                watcher.NotifyEvent(this, new ProgressEventArgs($": {100}%", 100, ProgressEventArgs.ProgressKind.End));

                // A false export result raises SaveErrorEvent instead of SaveCompletedEvent; both
                // messages include the file name.
                if (result)
                {
                    completedMessage = string.Format(UiStrings.FileSalvatoCorrettamente, fullFileName);
                    watcher.SaveCompletedEvent(this, new MessageEventArgs(completedMessage));
                }
                else
                {
                    completedMessage = string.Format(UiStrings.ErroreSalvataggioFile, fullFileName);
                    watcher.SaveErrorEvent(this, new MessageEventArgs(completedMessage));
                }
            }
            catch (Exception ex)
            {
                // Any exception from the export, the copying or the restoring lands here, and its
                // message is added to the error text; the method then returns whatever result held
                // when the exception was thrown.
                completedMessage = string.Format(UiStrings.ErroreSalvataggioFileConDettagli, fullFileName, ex.Message);
                watcher.SaveErrorEvent(this, new MessageEventArgs(completedMessage));
            }
            finally
            {
                _control.Progress -= Control_Progress;
            }

            return result;
        }

        /// <summary>
        /// Forwards control progress as an Update event, e.g. progress 45 gives ": 45%"; msg is not
        /// used.
        /// </summary>
        private void Control_Progress(object sender, long progress, string msg)
        {
            Watcher.NotifyEvent(this, new ProgressEventArgs($": {progress}%", progress, ProgressEventArgs.ProgressKind.Update));
        }      
    }
}
