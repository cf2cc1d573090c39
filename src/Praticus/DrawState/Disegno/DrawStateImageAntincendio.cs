/*
 * Copies an image file from the icon folder into the document's temporary image folder, wraps it
 * in an Immagine record with a fresh GUID and asks VectorDraw to place it through CmdImage.
 * EnterState subscribes ActiveDocument_OnAfterAddItem before placing, so when the placed vdImage
 * is added the handler can style it, tag it with the Immagine id, cancel the command, raise a
 * history event and add the Immagine to the tavola. The loop builds a new Immagine each pass and
 * repeats until CmdImage returns false or automaValido turns false. ExitState then removes the
 * handler.
 */
using Praticus.Biz;
using Praticus.Common;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Event;
using Praticus.Global;
using Praticus.Language;
using Praticus.Resources;
using Praticus.UserControls;
using System;
using System.Drawing;
using System.IO;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace Praticus.DrawState.Disegno
{
    public class DrawStateImageAntincendio : BaseDrawStatePraticus
    {
        private object[] imgElementi;
        /// <summary>
        /// Immagine of the current loop pass; the handler reads its Id and adds it to the tavola,
        /// so it must be assigned before CmdImage runs.
        /// </summary>
        private Immagine immagine = null;
        private CtrlVectorDraw ctrlVectorDraw = null;
        private string nomeFileImmagine = string.Empty;

        public DrawStateImageAntincendio(DocManager docManager, Tavola tavola, VectorDrawBaseControl vdraw, CtrlVectorDraw ctrlVectorDraw, string nomeFileImmagine) : base(docManager.Documento, vdraw, ctrlVectorDraw)
        {
            this.tavola = tavola;
            this.docManager = docManager;
            this.nomeFileImmagine = nomeFileImmagine;
            this.ctrlVectorDraw = ctrlVectorDraw;
        }

        public override void EnterState()
        {
            base.EnterState();
            // Subscribed before any placement so the handler sees the vdImage that CmdImage adds.
            vdraw.ActiveDocument.OnAfterAddItem += new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
            vdraw.ActiveDocument.ActiveLineType = vdraw.ActiveDocument.LineTypes.Solid;
            vdraw.ActiveDocument.ActivePenWidth = 0.0;
            vdraw.ActiveDocument.ActivePenColor.SystemColor = Color.Black;
            ctrlVectorDraw.UpdateOsnapMode();
            bool isOk = true;

            while (isOk && automaValido)
            {
                string pathIconFile = System.IO.Path.Combine(PathManager.FolderIco, nomeFileImmagine);
                string folderImgTemp = System.IO.Path.Combine(documento.TempFolderPath, FileDoc.FolderImmagini);
                string pathImgTemp = System.IO.Path.Combine(folderImgTemp, nomeFileImmagine);
                // Copies only when the file is missing, so File.Copy never targets an existing
                // file and an image already in the temp folder is reused.
                if (!System.IO.File.Exists(pathImgTemp))
                    System.IO.File.Copy(pathIconFile, pathImgTemp);

                // Each pass starts from an empty array and grows it by one, so it holds only the
                // current Immagine.
                imgElementi = new object[] { };
                immagine = new Immagine();
                immagine.Id = Guid.NewGuid().ToString();
                immagine.Nome = Path.GetFileNameWithoutExtension(nomeFileImmagine);
                immagine.NomeFileConEstensione = nomeFileImmagine;
                var vdImg = new vdImageDef();
                vdImg.Image.Image = ImageManager.LoadImage(pathImgTemp);
                immagine.ImageDef = vdImg;
                Array.Resize(ref imgElementi, imgElementi.Length + 1);
                imgElementi[imgElementi.Length - 1] = immagine;

                if (vdraw.ActiveDocument != null && automaValido)
                {
                    vdraw.ActiveDocument.ActivePenColor = new vdColor(Color.Black);
                    // The result drives the loop: a false return ends placement and leads to
                    // ExitState.
                    isOk = vdraw.ActiveDocument.CommandAction.CmdImage(pathImgTemp, "User");
                }
            }

            ExitState();
        }

        public override void ExitState()
        {
            // The handler is removed only while automaValido holds, matching the condition under
            // which EnterState kept placing images.
            if (automaValido)
            {
                base.ExitState();
                // A new delegate instance still removes the earlier one, because delegate equality
                // compares target and method.
                vdraw.ActiveDocument.OnAfterAddItem -= new vdDocument.AfterAddItemEventHandler(ActiveDocument_OnAfterAddItem);
            }
        }

        private void ActiveDocument_OnAfterAddItem(object obj)
        {
            // Only vdImage additions are handled; any other added item is ignored.
            if (obj is vdImage image)
            {
                image.ImageScale = 1d;
                image.Display = VectorDraw.Professional.Constants.VdConstImg.ImageEnable | VectorDraw.Professional.Constants.VdConstImg.ImageJustShow;
                image.Update();
                image.Invalidate();
                image.Layer = this.vdraw.ActiveDocument.Layers.FindName(StringheLayer.LayerImmagini);
                image.XProperties.Add(StringheDisegno.ID).PropValue = immagine.Id;
                immagine.EtichettaLegenda = immagine.Nome;
                // Ends the running image command once the image is in place.
                vdraw.ActiveDocument.CommandAction.Cancel();
                iControl.UpdateOsnapMode();
                OnCADHistoryEvent(new CADHistoryEventArgs("Inserimento immagine"));
                // The Immagine reaches the tavola only after a vdImage has been added, so a
                // placement that adds no image leaves the tavola unchanged.
                tavola.Immagine.Add(immagine);
            }
        }
    }
}
