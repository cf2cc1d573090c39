/*
 * Exports a vdDocument to a format chosen by a 1-based type number. ExportDocument looks up the
 * format key in a shared ExportFormats instance. For types 12 to 14 it adds a white border
 * rectangle around all entities. It then saves, removes the rectangle, and rewrites the metadata
 * of a file whose name ends in .pdf.
 */
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using System;
using VectorDraw.Professional.vdPrimaries;
using System.Drawing;
using DevExpress.Pdf;

namespace App.Commands
{
    public sealed class DrawingExporter
    {
        /// <summary>
        /// This instance is static and shared by all calls; it supplies both the dialog filter text
        /// and the mapping from type number to key.
        /// </summary>
        private static ExportFormats _FileTypeList = new ExportFormats();

        public DrawingExporter()
        {
        }

        public static bool ExportDocument(vdDocument vdoc, int fileType, string fullFileName)
        {
            bool result = false;

            string type = _FileTypeList.GetFormatKey(fileType);
            // Must run before SaveAs so that the border rectangle is part of the saved output; it
            // returns null for types that get no border.
            vdRect BoundingBox = GetBoundingBoxRectReborn(vdoc, fileType);

            if (type != string.Empty)
                result = vdoc.SaveAs(fullFileName, (Image)null, type);

            // Removing the rectangle afterwards leaves the open drawing's entities as they were
            // before the export.
            if (BoundingBox != null)
                RemoveBorderRect(vdoc, BoundingBox);

            // Runs whatever the save result was; it only acts on paths ending in .pdf.
            ModifyPDFProperties(fullFileName);

            return result;
        }

        public static string GetFilter()
        {
            return _FileTypeList.BuildFilterString();
        }

        public static bool IsValidRange(int fileType)
        {
            // The range 1 to 10 covers the five DWG and five DXF entries of the format list.
            return fileType >= 1 && fileType <= 10;
        }

        private static void RemoveBorderRect(vdDocument vdoc, vdRect BoundingBox)
        {
            vdoc.ActiveLayOut.Entities.RemoveItem((vdFigure)BoundingBox);
        }

        private static vdRect GetBoundingBoxRectReborn(vdDocument vdoc, int fileType)
        {
            vdRect boundingBoxRect = null;
            const int rebornDWGvHigh = 12;
            const int rebornDXFvHigh = 13;
            const int rebornDXFvLow = 14;
            // Through GetFormatKey, the constants 12, 13 and 14 select EMF, WMF and PDF, whatever
            // their names say; every other type gets no rectangle.
            switch (fileType)
            {
                case rebornDWGvHigh:
                    boundingBoxRect = GetBoundingBoxRect(vdoc);
                    break;

                case rebornDXFvHigh:
                    boundingBoxRect = GetBoundingBoxRect(vdoc);
                    break;

                case rebornDXFvLow:
                    boundingBoxRect = GetBoundingBoxRect(vdoc);
                    break;

                default:
                    break;
            }
            return boundingBoxRect;
        }

        private static vdRect GetBoundingBoxRect(vdDocument vdoc)
        {
            Box entBox = vdoc.ActiveLayOut.Entities.GetBoundingBox(true, true);
            vdRect vdoc_DrawRect = new vdRect();
            vdoc_DrawRect.SetUnRegisterDocument(vdoc);
            vdoc_DrawRect.setDocumentDefaults();
            vdoc_DrawRect.PenColor = new vdColor(Color.White);

            // Worked example: a box at left 0, bottom 0, 200 wide and 100 high gives borders of 2
            // and 1, so the rectangle starts at (-2, -1) and is 204 by 102.
            double porcBorder = 0.01; //Border 1%
            double BorderSizeX = Math.Abs(entBox.Width) * porcBorder;
            double BorderSizeY = Math.Abs(entBox.Height) * porcBorder;
            //Border is from -1% of box to +1% of box;
            double DrawX = entBox.Left - BorderSizeX; //box left with border of 1%
            double DrawY = entBox.Bottom - BorderSizeY; //box bottom with border of 1%
            vdoc_DrawRect.InsertionPoint = new gPoint(DrawX, DrawY);
            vdoc_DrawRect.Width = entBox.Width + (BorderSizeX * 2);
            vdoc_DrawRect.Height = entBox.Height + (BorderSizeY * 2);
            // Adding the rectangle to the layout is what puts it into the export; the returned
            // reference is the one RemoveBorderRect later takes out.
            vdoc.ActiveLayOut.Entities.AddItem((vdFigure)vdoc_DrawRect);

            return vdoc_DrawRect;
        }

        private static void ModifyPDFProperties(string outFilePath)
        {
            // EndsWith is case-sensitive here, so a name ending in .PDF is left untouched.
            if (outFilePath.EndsWith(".pdf"))
            {
                using (PdfDocumentProcessor pdfProcessor = new PdfDocumentProcessor())
                {
                    // Loads the file just saved and writes it back to the same path, with Creator
                    // and Producer set and the other info fields blanked.
                    pdfProcessor.LoadDocument(outFilePath);

                    pdfProcessor.Document.Creator = UiStrings.CyveliaSoftware;
                    pdfProcessor.Document.Author = "";
                    pdfProcessor.Document.Title = "";
                    pdfProcessor.Document.Subject = "";
                    pdfProcessor.Document.Keywords = "";
                    pdfProcessor.Document.Producer = UiStrings.CyveliaSoftware;

                    pdfProcessor.SaveDocument(outFilePath);
                }
            }
        }
    }

    /// <summary>
    /// Takes a string argument but stores nothing, so the attribute carries no data.
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {

        public AssemblyInfoAttribute(string str)
        {

        }
    }
}
