using System;
using System.IO;

using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using System.Drawing;
using VectorDraw.Professional.vdPrimaries;
using System.Collections.Generic;

namespace Praticus.Disegno
{
    /// <summary>
    /// Exports a VectorDraw document in the formats listed by FilterManagerForDialog, using the
    /// dialog's 1-based filter index.
    /// </summary>
    public class StoreCADManager
    {
        /// <summary>
        /// Public static fields that can be written from anywhere.
        /// </summary>
        public static int filterIndexForEMF;
        public static int filterIndexForPDF;
        public static int filterIndexForJpg;

        public StoreCADManager()
        {
        }

        // the filter to use for the save file dialog
        private static FilterManagerForDialog filterManager = new FilterManagerForDialog();

        /// <summary>
        /// Esegue il salvataggio del file di disegno
        /// </summary>
        /// <param name="vdDoc">documento VectorDraw contenente il disegno</param>
        /// <param name="filterIndex">formato da salvare</param>
        /// <param name="destinationFileName">nome del file da salvare</param>
        /// <returns>true se l'operazione ha esito positivo</returns>
        public static bool SaveVdraw(vdDocument vdDoc, int filterIndex, string destinationFileName)
        {
            // filterIndex is 1-based, as returned by a save dialog. 0 or a value past the list
            // throws.
            string format = filterManager.GetFormat(filterIndex);
            // For EMF, PDF and JPG, a frame is added to the drawing before the save and removed
            // after it.
            vdRect rectangle = AddFrame(vdDoc, filterIndex);

            // Bisogna fare il cosi perchŔ per il jpeg il formato library deve essere 
            // nullo altrimenti viene usato per il salvataggio e viene cercato il tag dello standard
            // di cui ovviamente non c'Ŕ.
            if (format != string.Empty)
                vdDoc.SaveAs(destinationFileName, null, format);

            // The frame is removed only when one was added, so the document goes back to its
            // contents before the export.
            if (rectangle != null)
                RemoveFrame(vdDoc, rectangle);

            // The result only reports whether the file exists. A file already present before the
            // call also gives true.
            return File.Exists(destinationFileName);
        }

        /// <summary>
        /// Restituisce il filtro corrente per una save file dialog box
        /// </summary>
        /// <returns></returns>
        public static string GetFilter()
        {
            return filterManager.GetFilter();
        }

        /// <summary>
        /// Indica se il formato necessita di riferimenti a immagini esterne
        /// </summary>
        /// <param name="filterIndex">indice del formato corrente</param>
        /// <returns>true se sono necessari riferimenti</returns>
        public static bool HasExternalImages(int filterIndex)
        {
            // Indices 1 to 10 are DWG and DXF entries in the filter list.
            return (filterIndex >= 1 && filterIndex <= 10);
        }

        /// <summary>
        /// Rimuove il frame usato per il salvataggio del file di disegno
        /// </summary>
        /// <param name="vdDoc">documento VectorDraw attivo</param>
        /// <param name="rect">rettangolo da rimuovere</param>
        private static void RemoveFrame(vdDocument vdDoc, vdRect rect)
        {
            bool removed = vdDoc.ActiveLayOut.Entities.RemoveItem(rect);
        }

        /// <summary>
        /// Aggiunge un frame di contorno per il salvataggio
        /// </summary>
        /// <param name="vdDoc">documento VectorDraw attivo</param>
        /// <param name="filterIndex">formato dell'immagine da salvare</param>
        /// <returns></returns>
        private static vdRect AddFrame(vdDocument vdDoc, int filterIndex)
        {
            vdRect rect = null;

            // Indices 12, 13 and 14 are EMF, PDF and JPG in the filter list.
            switch (filterIndex)
            {
                case 12:
                    rect = AddFrame(vdDoc);
                    break;

                case 13:
                    rect = AddFrame(vdDoc);
                    break;

                case 14:
                    rect = AddFrame(vdDoc);
                    break;

                default:
                    break;
            }

            return rect;
        }

        /// <summary>
        /// Agiunge il frame
        /// </summary>
        /// <param name="vdDoc"></param>
        /// <returns></returns>
        private static vdRect AddFrame(vdDocument vdDoc)
        {
            // The frame encloses every entity in the active layout.
            Box box = vdDoc.ActiveLayOut.Entities.GetBoundingBox(true, true);
            vdRect rectangle = new vdRect();

            bool apidefprop = rectangle.SetUnRegisterDocument(vdDoc);
            apidefprop = rectangle.setDocumentDefaults();

            // White pen, so the frame only sets the export extent and margin.
            rectangle.PenColor = new vdColor(System.Drawing.Color.White);

            // viene aggiunto un bordo alla figura di bassezza
            double percentualeShift = 0.01;
            // 1% margin on each side. For example, a 200 x 100 box gets shifts of 2 and 1, giving
            // a 204 x 102 frame starting at Left-2, Bottom-1.
            double shiftX = Math.Abs(box.Width) * percentualeShift;
            double shiftY = Math.Abs(box.Height) * percentualeShift;

            double newX = box.Left - shiftX;
            double newY = box.Bottom - shiftY;

            rectangle.InsertionPoint = new gPoint(newX, newY);
            rectangle.Width = box.Width + 2 * shiftX;
            rectangle.Height = box.Height + 2 * shiftY;

            vdDoc.ActiveLayOut.Entities.AddItem(rectangle);

            return rectangle;
        }
    }

    /// <summary>
    /// Gestisce il filtro per le extension durante il salvataggio di disegni nell'ambiente Praticus
    /// </summary>
    internal sealed class FilterManagerForDialog
    {
        /// <summary> lista dei filtri disponibili</summary>
        private List<FilterItem> filterList = new List<FilterItem>
            { new FilterItem("DWG 2013 (*.dwg)|*.dwg", "DXF2013")
            , new FilterItem("DWG 2010 (*.dwg)|*.dwg", "DXF2010")
            , new FilterItem("DWG 2007 (*.dwg)|*.dwg", "DXF2007")
            , new FilterItem("DWG 2004 (*.dwg)|*.dwg", "DXF2004")
            , new FilterItem("DWG 2000 (*.dwg)|*.dwg", "DXF2000")
            , new FilterItem("DXF 2013 (*.dxf)|*.dxf", "DXF2013")
            , new FilterItem("DXF 2010 (*.dxf)|*.dxf", "DXF2010")
            , new FilterItem("DXF 2007 (*.dxf)|*.dxf", "DXF2007")
            , new FilterItem("DXF 2004 (*.dxf)|*.dxf", "DXF2004")
            , new FilterItem("DXF 2000 (*.dxf)|*.dxf", "DXF2000")
            , new FilterItem("HPG (*.HPG)|*.HPG", "HPG")
            , new FilterItem("EMF(*.emf)|*.emf", "EMF")
            , new FilterItem("PDF (*.pdf)|*.pdf", "PDF")
            , new FilterItem("JPG (*.jpg)|*.jpg", "JPG")
        };

        public FilterManagerForDialog()
        {
        }

        /// <summary>
        /// Estrae il filtro dalla lista dei filtri per la save as dialog
        /// </summary>
        /// <returns>filtro come dalle specifiche MSDN</returns>
        internal string GetFilter()
        {
            // Each entry already holds "description|pattern". Joining the entries with "|" gives
            // the full description/pattern sequence a save dialog filter expects.
            string result = string.Empty;
            foreach (FilterItem item in filterList)
            {
                result += item._filter;
                if (filterList.IndexOf(item) < (filterList.Count - 1))
                    result += "|";
            }
            return result;
        }

        /// <summary>
        /// Recupera un formato di salvataggio dall'indice del filtro
        /// </summary>
        /// <param name="indexFilter"></param>
        /// <returns></returns>
        internal string GetFormat(int indexFilter)
        {
            // The dialog's filter index is 1-based, hence the -1. The DWG and DXF entries of the
            // same year share one format name.
            string formatToReturn = filterList[indexFilter - 1]._format;
            return formatToReturn;
        }
    }

    /// <summary>
    /// Struttura per il filtro di salvataggio
    /// </summary>
    internal struct FilterItem
    {
        public string _filter;
        public string _format;

        public FilterItem(string filter, string format)
        {
            this._filter = filter;
            this._format = format;
        }
    }
}
