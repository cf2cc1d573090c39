/*
 * Static PDF helpers built on PDF4NET and the Praticus RTF editor control.
 * ConvertListOfRTFFileToPDFFormat turns a list of source files into PDF paths: images and other
 * documents are rendered to a PDF next to the source, and existing PDFs pass through unchanged.
 * ConcatenateListOfFilesIntoOne merges a list of PDFs into one file. SetPDFFileProperties and
 * StripPdfACompliance each open a PDF, change document-level data and save it over the same path.
 * IsPDFFile checks both the extension and whether PDF4NET can parse the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using O2S.Components.PDF4NET;
using O2S.Components.PDF4NET.Graphics.Colors;
using O2S.Components.PDF4NET.Graphics.ColorSpaces;
using O2S.Components.PDF4NET.PDFFile;
using Praticus.Global;
using static Praticus.Global.Core;

namespace Praticus.Biz
{
    public class PDFService
    {

        #region metodi di supporto pdf

        /// <summary>
        /// Returns the first candidate path that exists, in array order, or null if none exists.
        /// The first candidate is built from the system folder; the other two are fixed paths.
        /// </summary>
        public static string GetSRGBProfilePath()
        {
            string[] candidati = new string[]
            {
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"spool\drivers\color\sRGB Color Space Profile.icm"),
            @"C:\Windows\System32\spool\drivers\color\sRGB Color Space Profile.icm",
            @"C:\Windows\System32\spool\drivers\color\srgb.icm"
            };

            foreach (string p in candidati)
                if (System.IO.File.Exists(p)) return p;

            return null;
        }
        private static void ConfigurePdfA(PDFDocument doc)
        {
            // Percorso del profilo ICC di riferimento
            string iccPath = GetSRGBProfilePath();
            
            if (string.IsNullOrEmpty(iccPath) || !File.Exists(iccPath))
                throw new Exception("Profilo ICC sRGB non trovato sul sistema.");

            // Leggo il profilo ICC nella variabile bytearray
            byte[] iccData;
            using (FileStream fs = new FileStream(iccPath, FileMode.Open, FileAccess.Read))
            {
                iccData = new byte[fs.Length];
                
                int i = fs.Read(iccData, 0, iccData.Length);
                
            }

            // Crea l'ICCBased direttamente nel PDF
            PDFICCColorSpace icc = new PDFICCColorSpace();
            icc.ProfileData = iccData;

            // Output Intent (obbligatorio per PDF/X / PDF/A)
            var output = new PDFOutputIntent();
            output.Type = PDFOutputIntentType.GtsPdfA1;
            output.Info = "sRGB IEC61966-2.1";
            output.OutputConditionIdentifier = "sRGB";
            output.DestinationOutputProfile = icc;

            // Associamo l’Output Intent al documento PDF
            doc.OutputIntents = new PDFOutputIntentCollection();
            doc.OutputIntents.Add(output);

            if (doc.Metadata == null)
                doc.Metadata = new PDFXMPMetadata();

        }
        /// <summary>
        /// Merges the pages of every source, in list order, into a new document saved at
        /// destinationFile, and returns that path. An empty list returns an empty string and leaves
        /// the destination untouched. If overwriteIfExisting is false and the destination already
        /// exists, nothing is merged and the existing path is returned. Example: a.pdf with 2 pages
        /// and b.pdf with 3 pages give a 5-page file whose first two pages come from a.pdf.
        /// </summary>
        public static string ConcatenateListOfFilesIntoOne(List<string> listOfSourceFiles, string destinationFile, bool overwriteIfExisting, bool deleteSourceFile)
        {
            PDFDocument newDocument;
            PDFDocument sourceDocument;
            PDFDocumentLoadOptions loadOptions;

            PDFFile.SerialNumber = "<PDF4NET-SERIAL-NUMBER>";

            string fileAttualeModificata = string.Empty;

            if (listOfSourceFiles.Count == 0)
                return fileAttualeModificata;

            fileAttualeModificata = listOfSourceFiles[0];

            // File.Delete does not throw when the file is absent, so this branch only fails for
            // reasons such as a locked file or a bad path. Any such failure is reported as a
            // generic exception.
            if (overwriteIfExisting)
            {
                try
                {
                    File.Delete(destinationFile);
                }
                catch
                {
                    throw new Exception("Impossibile merge dei file passati: impossibile cancellare copia già esistente.");
                }
            }
            else if (File.Exists(destinationFile) == true)
            {
                fileAttualeModificata = destinationFile;

                return fileAttualeModificata;
            }

            try
            {
                loadOptions = new PDFDocumentLoadOptions { LoadPageContent = true };

                //creo il doc di destinazione
                newDocument = new PDFDocument();

                //itero nella lista dei file da unire
                for (int listOfSourceFilesIndex = 0; listOfSourceFilesIndex < listOfSourceFiles.Count; ++listOfSourceFilesIndex)
                {
                    sourceDocument = new PDFDocument(listOfSourceFiles[listOfSourceFilesIndex], loadOptions);

                    //unisco il file cliccato al documento 
                    foreach (PDFPage page in sourceDocument.Pages)
                        newDocument.Pages.Add(page);

                    sourceDocument = null;

                }

                newDocument.Save(destinationFile);

                newDocument = null;

                // Sources are deleted only after the merged file has been saved. A source that
                // cannot be deleted is skipped silently, and the method still succeeds.
                if (deleteSourceFile)
                {
                    foreach (string fileName in listOfSourceFiles)
                    {
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {
                // Any failure while loading, merging, saving or deleting is replaced by this
                // generic message. The original exception and the name of the failing file are not
                // passed on.
                throw new Exception("Impossibile merge dei file passati: errore nel merge.");
            }

            fileAttualeModificata = destinationFile;

            //Se il file finale non esiste, deve lanciare un'eccezione.
            if (File.Exists(fileAttualeModificata) == false)
            {
                throw new Exception("Impossibile merge dei file passati: il file destinazione non esiste.");
            }

            return fileAttualeModificata;
        }
        /// <summary>
        /// Opens the file and sets the author and keywords from the application name, a fixed
        /// producer string, and a title equal to the file name without extension. It then saves
        /// over the same path. For C:\Pratiche\Relazione.pdf the title is Relazione.
        /// </summary>
        internal static void SetPDFFileProperties(string filePath)
        {
            PDFFile.SerialNumber = "<PDF4NET-SERIAL-NUMBER>";

            PDFDocumentLoadOptions loadOptions = new PDFDocumentLoadOptions();
            loadOptions.LoadPageContent = true;
            PDFDocument pdfDocument = new PDFDocument(filePath, loadOptions);

            pdfDocument.DocumentInformation.Author = ApplicationInfo.ApplicationName;
            pdfDocument.DocumentInformation.Producer = "CYVELIA S.p.A.";
            pdfDocument.DocumentInformation.Keywords = "CYVELIA S.p.A. - " + ApplicationInfo.ApplicationName;
            pdfDocument.DocumentInformation.Title = System.IO.Path.GetFileNameWithoutExtension(filePath);

            pdfDocument.Save(filePath);
            pdfDocument = null;
        }
		/// <summary>
		/// Clears the output intents and the XMP metadata on the loaded document, then saves it
		/// over the original file.
		/// </summary>
		internal static void StripPdfACompliance(string filePath)
		{
			PDFFile.SerialNumber = "<PDF4NET-SERIAL-NUMBER>";

			PDFDocumentLoadOptions loadOptions = new PDFDocumentLoadOptions();
			loadOptions.LoadPageContent = true;
			PDFDocument pdfDocument = new PDFDocument(filePath, loadOptions);

			// Rimozione metadati/profili PDF/A
			pdfDocument.OutputIntents = null;
			pdfDocument.Metadata = null;

			pdfDocument.Save(filePath);
			pdfDocument = null;
		}

		/// <summary>
		/// Returns true only when the extension is .pdf, in any letter case, and PDF4NET opens the
		/// file. A parse failure returns false; any exception other than PDFParserException is not
		/// caught here.
		/// </summary>
		internal static bool IsPDFFile(string filePath)
        {
            bool result = false;

            PDFDocumentLoadOptions loadOptions = new PDFDocumentLoadOptions();
            loadOptions.LoadPageContent = true;

            try
            {
                // Files with any other extension are never opened, so report.txt returns false
                // even if its bytes are a valid PDF.
                if (Path.GetExtension(filePath).ToLower() == ".pdf")
                {
                    PDFDocument pdfDocument = new PDFDocument(filePath, loadOptions);
                    pdfDocument = null;
                    result = true;
                }
            }
            catch (PDFParserException)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Converts the image size to twips, at 1440 twips per inch. For a raster image
        /// PhysicalDimension is in pixels, so pixels divided by dpi gives inches. Example: an image
        /// 960 pixels wide at 96 dpi is 10 inches, or 14400 twips.
        /// </summary>
        private static Size GetImageSizeTwips(Image image)
        {
            int widthInTwips = (int)Math.Round(image.PhysicalDimension.Width * 1440d / image.HorizontalResolution);
            int heightInTwips = (int)Math.Round(image.PhysicalDimension.Height * 1440d / image.VerticalResolution);
            return new Size(widthInTwips, heightInTwips);
        }
        /// <summary>
        /// Returns one path per input file that exists, in input order; inputs that do not exist
        /// are dropped. Images and non-PDF documents are converted to a PDF in the source's folder
        /// with the same base name (C:\doc\foto.jpg becomes C:\doc\foto.pdf), and that path is
        /// listed. PDF inputs are listed unchanged.
        /// </summary>
        internal static List<string> ConvertListOfRTFFileToPDFFormat(List<string> filesNameToMerge)
        {
            List<string> outFiles = new List<string>();
            // GetTempFileName creates an empty file on disk, so it is deleted at once. A failed
            // delete is ignored.
            string outFileName = Path.GetTempFileName();
            try
            {
                File.Delete(outFileName);
            }
            catch
            {

            }

            // One editor instance is reused for every non-image document, while each image gets
            // its own editor below.
            using (Praticus.UserControls.CtrlRtfEditor tmpRTFEditor = new Praticus.UserControls.CtrlRtfEditor())
            {
                foreach (string fileName in filesNameToMerge)
                {
                    if (File.Exists(fileName))
                    {
                        // The extension checks ignore case, so ".JPG" also passes this test.
                        if (Path.GetExtension(fileName).ToLower() == ".jpeg"
                            || Path.GetExtension(fileName).ToLower() == ".jpg"
                            || Path.GetExtension(fileName).ToLower() == ".bitmap"
                            || Path.GetExtension(fileName).ToLower() == ".bmp"
                            || Path.GetExtension(fileName).ToLower() == ".gif"
                            || Path.GetExtension(fileName).ToLower() == ".png")
                        {
                            using (Image imageToLayout = Image.FromFile(fileName))
                            {
                                if (imageToLayout != null)
                                {
                                    // A new editor starts from the empty RTF buffer, so each image
                                    // becomes its own single-picture PDF.
                                    using (Praticus.UserControls.CtrlRtfEditor rtf = new Praticus.UserControls.CtrlRtfEditor())
                                    {
                                        int imageWidthInTwips = GetImageSizeTwips(imageToLayout).Width;
                                        int imageHeightInTwips = GetImageSizeTwips(imageToLayout).Height;

                                        rtf.TextEditor.SetTerBuffer(ResRTF.Empty, null);
                                        int imageNumber = rtf.TextEditor.TerInsertPictureFile(fileName, true, 1 | 2 | 4, true);
                                        rtf.TextEditor.TerSetPictSize(imageNumber, imageWidthInTwips / 29, imageHeightInTwips / 21);

                                        // Two images with the same base name, such as foto.jpg and
                                        // foto.png, map to the same foto.pdf, and the one
                                        // processed later is written last.
                                        outFileName = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName)) + ".pdf";
                                        rtf.SaveAsPdf(outFileName);

                                        outFiles.Add(outFileName);
                                    }
                                }
                            }
                        }
                        else if (Path.GetExtension(fileName) != ".pdf"
                                 && Path.GetExtension(fileName) != ".PDF")
                        {
                            outFileName = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName)) + ".pdf";
                            var OpenLibresult = tmpRTFEditor.LoadDocument(fileName);
                            tmpRTFEditor.SaveAsPdf(outFileName);

							
							outFiles.Add(outFileName.Clone() as string);
                        }
                        else
                        {
                            // Existing PDFs are passed through under their original path.
                            outFiles.Add(fileName);
                        }
                    }
                }
                return outFiles;
            }
        }

        #endregion
    }
}
