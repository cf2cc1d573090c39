/*
 * Overlays a watermark on the active VectorDraw document. Applica tiles the source image into a
 * bitmap sized from the sheet dimensions, saves it as a temporary PNG, and adds it as an image
 * entity stretched over the bounding box of the layout's entities. Rimuovi removes that entity and
 * its image definition, disposes the bitmap and deletes the PNG. The fields set by Applica are the
 * ones Rimuovi reads, so Rimuovi only removes anything after Applica has run on the same instance.
 */
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using System.IO;
using System.Drawing;
using Praticus.Stampa.Formati;
using VectorDraw.Geometry;

namespace Praticus.Common
{
    /// <summary>
    /// Classe per la gestione delle filigrane.
    /// </summary>
    public class vdFiligrana
    {

        DatiFoglio datiFoglio;

        vdImageDef imageDef = null;
        vdImage img = null;
        Image destImage = null;
        string destFileName = null;
        string fileName = null;
        vdDocument activeDocument = null;

        public vdFiligrana(vdDocument activeDocument, string fileName, DatiFoglio datiFoglio)
        {
            this.activeDocument = activeDocument;
            
            this.fileName = fileName;
            this.datiFoglio = datiFoglio;

        }

        public void Applica()
        {
            // The bitmap is saved to this path, which is the temporary name with ".png" appended.
            destFileName = Path.GetTempFileName() + ".png";

            Box b = new Box(activeDocument.ActiveLayOut.Entities.GetBoundingBox(true, true));

            double rapportoX = 0;
            double rapportoY = 0;
            double nRipetizioniX = 0;
            double nRipetizioniY = 0;

            // In landscape the sheet's Height runs along X, so it is compared with the A4 height
            // and Width with the A4 width.
            if (datiFoglio.LandScape)
            {
                rapportoX = datiFoglio.Height / DatiFormatoFogli.a4_Height;
                rapportoY = datiFoglio.Width / DatiFormatoFogli.a4_Width;
                nRipetizioniX = (int)((datiFoglio.Height - DatiFormatoFogli.margineSnX - DatiFormatoFogli.margineDsX) / rapportoX);
                nRipetizioniY = (int)((datiFoglio.Width - DatiFormatoFogli.margineYInf - DatiFormatoFogli.margineYSup) / rapportoY);
            }
            else
            {
                // The ratio scales the sheet against A4. For a portrait sheet whose Width is twice
                // a4_Width, rapportoX is 2, and the bitmap width is the width minus both side
                // margins, halved and truncated to an integer.
                rapportoX = datiFoglio.Width / DatiFormatoFogli.a4_Width;
                rapportoY = datiFoglio.Height / DatiFormatoFogli.a4_Height;
                nRipetizioniX = (int)((datiFoglio.Width - DatiFormatoFogli.margineSnX - DatiFormatoFogli.margineDsX) / rapportoX);
                nRipetizioniY = (int)((datiFoglio.Height - DatiFormatoFogli.margineYInf - DatiFormatoFogli.margineYSup) / rapportoY);
            }

            Image imgToDublicate = Image.FromFile(fileName);

            // The source is first scaled to the computed size, then cleared to transparent before
            // the tiled fill.
            destImage = new Bitmap(imgToDublicate, (int)nRipetizioniX, (int)nRipetizioniY);

            try
            {
                using (Graphics grD = Graphics.FromImage(destImage))
                {
                    grD.Clear(Color.Transparent);
                    using (TextureBrush br = new TextureBrush(imgToDublicate))
                    {
                        // Rotating the texture brush lays the tiled copies diagonally across the
                        // bitmap.
                        br.RotateTransform(-45);

                        grD.FillRectangle(br, 0, 0, (float)nRipetizioniX, (float)nRipetizioniY);
                    }
                }

                // The file must exist before the image definition is pointed at it and updated.
                destImage.Save(destFileName);
                imgToDublicate.Dispose();


                imageDef = new vdImageDef();
                imageDef.SetUnRegisterDocument(activeDocument);
                imageDef.FileName = destFileName;
                imageDef.Update();


                activeDocument.Images.AddItem(imageDef);

                img = new vdImage();

                img.SetUnRegisterDocument(activeDocument);
                img.setDocumentDefaults();
                img.ImageDefinition = imageDef;


                // Anchoring at the bottom-left corner and using the box's width and height makes
                // the image cover the whole drawing extent.
                img.InsertionPoint = new gPoint(b.Left, b.Bottom);

                img.Width = b.Width;
                img.Height = b.Height;
                img.Update();

                img.ShowGrips = false;
                img.Display = (VectorDraw.Professional.Constants.VdConstImg.imgAbove | VectorDraw.Professional.Constants.VdConstImg.imgTransparency);
                img.Update();
                img.Invalidate();

                activeDocument.ActionLayout.Entities.AddItem(img);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each step checks its own field, so a call before Applica, or after Applica stopped
        /// partway, removes only what was created.
        /// </summary>
        public void Rimuovi()
        {
            if (img != null && activeDocument != null)
            {
                if (activeDocument.ActionLayout.Entities.RemoveItem(img))
                { }
            }

            if (imageDef != null && activeDocument != null)
            {
                imageDef.Image.Image = null;
                if (activeDocument.Images.RemoveItem(imageDef))
                { }
            }

            if (destImage != null)
            {
                destImage.Dispose();

                File.Delete(destFileName);
               
            }
        }

    }
}
