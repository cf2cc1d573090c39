using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using O2S.Components.PDFRender4NET;
using Praticus.Biz;
using Praticus.Common;
using Praticus.Common.Tavole;
using Praticus.Disegno;
using Praticus.Disegno.PersonalizzazioniDisegno;
using Praticus.Language;
using Praticus.Stampa;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;

namespace Praticus.Forms
{
    /// <summary>
    /// Loads, changes and saves a drawing file (.vdcl, or an image) without showing it: the sheets
    /// are converted, created and turned into pictures through it. Create the document first
    /// (CreateEmptyDoc), then LoadData reads FileName into it and SaveData writes it back.
    /// </summary>
    public class FrmLoadVD : Form
    {
        private vdDocument vdDocument;

        public string FileName { get; set; } = string.Empty;

        public vdBlocks Blocchi => vdDocument.Blocks;

        public vdDocument CreateEmptyDoc()
        {
            vdDocument = new vdDocument();
            vdDocument.New();
            return vdDocument;
        }

        public vdDocument GetVdDocument()
        {
            return vdDocument;
        }

        /// <summary>Reads FileName into the document; false when the file is missing or unreadable.</summary>
        public bool LoadData()
        {
            return File.Exists(FileName) && vdDocument.Open(FileName);
        }

        public bool SaveData()
        {
            return vdDocument.SaveAs(FileName);
        }

        /// <summary>Writes the document to filePath; with mostraAvanzamento the message and percentage go to the progress window.</summary>
        public bool SaveVDCL(string filePath, string titolo, string messaggio, bool mostraAvanzamento, int percentuale)
        {
            if (mostraAvanzamento)
                ProgressManager.UpdateState(messaggio, percentuale);
            FileName = filePath;
            return SaveData();
        }

        /// <summary>Opens a drawing file and saves it as a picture (the format comes from the picture's extension).</summary>
        public bool LoadAndSaveImmagine(string fileDisegno, string fileImmagine)
        {
            CreateEmptyDoc();
            FileName = fileDisegno;
            return LoadData() && vdDocument.SaveAs(fileImmagine);
        }

        /// <summary>Renders the first page of a PDF as a PNG, named after the PDF, in cartella; returns the PNG's path.</summary>
        public string ImportaFileComePDF(string cartella, string filePdf)
        {
            PDFFile pdfFile = PDFFile.Open(filePdf);
            string fileName = string.Format("{0}.png", Path.Combine(cartella, Path.GetFileNameWithoutExtension(filePdf)));
            using (System.Drawing.Bitmap bitmap = pdfFile.GetPageImage(0, 96))
                bitmap.Save(fileName, ImageFormat.Png);
            return fileName;
        }

        /// <summary>Adds the layers of the current version that the drawing lacks.</summary>
        public void UpdateLayersToCurrentVersion()
        {
            DrawManager.CreateLayers(vdDocument);
        }

        /// <summary>
        /// Binds the sheet's symbols to their inserts (matched by the ID property), gives them the
        /// scale, points their material reference at the installation's material with the same Id
        /// and, in a conversion, writes the reference label under each symbol.
        /// </summary>
        public void UpdateSimboli(CertificazioneImpianto impianto, Tavola tavola, double scala, ConversioneFormato conversione)
        {
            foreach (vdInsert insert in vdDocument.Model.Entities.OfType<vdInsert>().ToList())
            {
                Simbolo simbolo = tavola.SimboliInTavola.Find(s => s.Id == insert.XProperties.FindName(StringheDisegno.ID)?.PropValue?.ToString());
                if (simbolo == null)
                    continue;
                simbolo.VdDoc = vdDocument;
                simbolo.Insert = insert;
                simbolo.Scale = insert.Xscale = insert.Yscale = scala;
                simbolo.RiferimentoMaterialePratica = RiferimentoNellImpianto(impianto, simbolo.RiferimentoMaterialePratica);
                if (conversione != null)
                    simbolo.AggiungiEtichetta(insert, conversione);
            }
        }

        /// <summary>
        /// Binds the sheet's pipes to their polylines on the pipe layer (matched by the ID property)
        /// and points their material reference at the installation's material with the same Id.
        /// </summary>
        public void UpdateTubazioni(CertificazioneImpianto impianto, Tavola tavola)
        {
            foreach (vdPolyline polyline in vdDocument.Model.Entities.OfType<vdPolyline>().Where(p => p.Layer != null && p.Layer.Name == StringheLayer.LayerTubazioniConduttura))
            {
                EntitaTavola entita = tavola.EntitaTavola.Find(e => e.Id == polyline.XProperties.FindName(StringheDisegno.ID)?.PropValue?.ToString());
                if (entita == null)
                    continue;
                entita.VdDoc = vdDocument;
                entita.Polyline = polyline;
                entita.RiferimentoMaterialePratica = RiferimentoNellImpianto(impianto, entita.RiferimentoMaterialePratica);
            }
        }

        /// <summary>
        /// The reference as registered on the installation's material with the same Id (added to it
        /// when missing); the reference itself when the installation has no such material.
        /// </summary>
        private static RiferimentoMaterialePratica RiferimentoNellImpianto(CertificazioneImpianto impianto, RiferimentoMaterialePratica riferimento)
        {
            MaterialePratica materiale = impianto.MaterialiUtilizzati.Find(m => m.Id == riferimento?.Materiale?.Id);
            if (materiale == null)
                return riferimento;
            riferimento.Materiale = materiale;
            materiale.AddRiferimento(riferimento);
            return materiale.GetRiferimentiAlMateriale().Find(r => r.Id == riferimento.Id);
        }

        /// <summary>Sets the saved view scale again so that the whole drawing fits (after the format is gone).</summary>
        public void SetScale()
        {
            vdDocument.ZoomExtents();
        }

        /// <summary>Removes the sheet format (the figures on the format layer) from the drawing.</summary>
        public void RemoveFormato()
        {
            foreach (vdFigure figura in vdDocument.Model.Entities.Cast<vdFigure>().ToList())
            {
                if (figura.Layer != null && figura.Layer.Name == ResStampa.LayerFormato)
                    vdDocument.Model.Entities.RemoveItem(figura);
            }
        }
    }
}
