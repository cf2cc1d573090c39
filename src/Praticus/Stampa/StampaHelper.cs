/*
 * Prints a vdDocument drawing, either on a physical printer or as a multi-page PDF, optionally
 * stamping a watermark first. StampaConFiligranaPopup is the entry point: it wraps Stampa between
 * applying and removing the watermark. Stampa checks the stored PrinterSettings, picks the paper,
 * shows the print dialog and hands off to PrintDocument; if a printer-related exception occurs, it
 * falls back to TryRecoverWithAlternativePrinter. PrintDocument sets up the layout's vdPrint and,
 * when the drawing is larger than the sheet, tiles it into a grid of overlapping windows. It picks
 * whichever orientation needs fewer sheets. When the printer name contains "PDF", it delegates to
 * PrintPDF, which builds one vdPrint per tile and exports them all into a single file.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Diagnostics;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Render;
using VectorDraw.Geometry;
using RenderFormats;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Printing;
using VectorDraw.Professional.PrintingDialogs;
using Solrozo;
using Praticus.Stampa.Language;
using VectorDraw.Generics;
using System.Drawing.Printing;
using Praticus.Common;

namespace Praticus.Stampa
{
    /// <summary>
    /// Stateless; all working state lives in the passed vdDocument, its active layout's vdPrint and
    /// the caller's PrinterSettings, which are changed in place.
    /// </summary>
    public static class StampaHelper
    {
        /// <summary>
        /// printerSettings is changed by a successful print: its PrinterName and page settings are
        /// saved through vdFiligraneManager, so callers see the printer the user actually chose.
        /// </summary>
        public static void StampaConFiligranaPopup(vdDocument vDrawDocument, string documentName, Praticus.Stampa.Formati.DatiFoglio datiFoglio, IWin32Window ownerWindows, bool isEducationalVersion, PrinterSettings printerSettings, bool showDialog)
        {
            // Stays null in the non-educational case, and the null check below skips the removal
            // step.
            vdFiligrana filigrana = null;
            if (isEducationalVersion)
            {
                // The watermark is added to the document itself before printing so it is rendered
                // into the output; it must be removed afterwards or it would stay in the user's
                // drawing.
                filigrana = new vdFiligrana(vDrawDocument, Praticus.Global.PathManager.FileFiligranaRID, datiFoglio);
                filigrana.Applica();
            }
            // Stampa reports its own errors through message boxes rather than throwing, so the
            // removal below normally runs even when printing fails.
            Stampa(vDrawDocument, documentName, datiFoglio, ownerWindows, printerSettings, showDialog);
            if (filigrana != null)
            {
                filigrana.Rimuovi();
                // Redraw(true) refreshes the on-screen view, which would otherwise still show the
                // removed watermark.
                vDrawDocument.Redraw(true);
            }
        }

        /// <summary>
        /// Control path: null check, then ValidatePrinterSettings, then paper matching, then the
        /// dialog, then PrintDocument. Each failure is shown to the user and the method returns
        /// without throwing.
        /// </summary>
        private static void Stampa(vdDocument document, string documentName, Praticus.Stampa.Formati.DatiFoglio datiFoglio, IWin32Window ownerWindows, PrinterSettings printerSettings, bool showDialog)
        {
            // Validazione input
            if (printerSettings == null)
            {
                // A null PrinterSettings ends printing with a message and prints nothing.
                MessageHelper.ShowMessage("Impostazioni stampante non configurate.", false);
                return;
            }

            // Verifica che la stampante sia valida prima di iniziare
            if (!ValidatePrinterSettings(printerSettings))
            {
                // Reached when the saved printer is not installed, not valid or throws on query;
                // nothing is printed and no alternative printer is offered on this path.
                string messaggioErrore = $"La stampante '{printerSettings.PrinterName}' non è più disponibile o accessibile.\n\n" +
                    "Verificare che la stampante sia:\n" +
                    "- Collegata e accesa\n" +
                    "- Correttamente installata nel sistema\n" +
                    "- Accessibile dalla rete (se di rete)\n\n" +
                    "Per modificare la stampante, utilizzare il pulsante 'Imposta Stampante' nella barra degli strumenti.";
                
                MessageHelper.ShowMessage(messaggioErrore, false);
                return;
            }

            try
            {
                // A fresh PrintDocument gets a clone of the settings, so changes made in the
                // dialog do not touch the caller's object until the printer name is copied back
                // after printing.
                PrintDocument printDocument = new PrintDocument();
                printDocument.DocumentName = documentName;
                
                // Usa le impostazioni salvate in precedenza
                printDocument.PrinterSettings = printerSettings.Clone() as PrinterSettings;
                // FormatoTxt is matched against the PaperKind enum name, for example "A3" matches
                // PaperKind.A3; if no installed paper matches, the printer's default paper stays
                // selected.
                if (!string.IsNullOrEmpty(datiFoglio.FormatoTxt))
                {
                    System.Drawing.Printing.PaperSize _paperSize = null;
                    PrinterSettings.PaperSizeCollection paperSizes = printDocument.PrinterSettings.PaperSizes;
                    // Only the first matching paper is taken, because of the break.
                    foreach (System.Drawing.Printing.PaperSize paper in paperSizes)
                    {
                        if (paper.Kind.ToString().Equals(datiFoglio.FormatoTxt))
                        {
                            _paperSize = paper;
                            break;
                        }
                    }
                    if (_paperSize != null) printDocument.PrinterSettings.DefaultPageSettings.PaperSize = _paperSize;
                }

                using (PrintDialog dialog = new PrintDialog())
                {
                    dialog.Document = printDocument;
                    // Defaults to OK so that, with showDialog false, printing goes ahead with the
                    // preselected settings without asking.
                    DialogResult resultPrintDialog = DialogResult.OK;
                    if (showDialog) resultPrintDialog = dialog.ShowDialog(ownerWindows);
                    if (resultPrintDialog == DialogResult.OK)
                    {
                        // PrintDocument reads the paper size from printDocument, so the paper
                        // choice above and any change made in the dialog both reach the layout's
                        // vdPrint here.
                        PrintDocument(document, datiFoglio, printDocument);
                        // Copies back only the chosen printer name into the caller's settings; the
                        // page settings are saved separately on the next line.
                        printerSettings.PrinterName = printDocument.PrinterSettings.PrinterName;
                        // Runs only after PrintDocument returns without throwing, so a failed
                        // print does not overwrite the saved printer choice.
                        vdFiligraneManager.SetPrinterSettings(printerSettings, vdFiligraneManager.GetPageSettings(printDocument.PrinterSettings));
                    }
                }
            }
            catch (Exception ex)
            {
                // Gestione errori più specifica
                if (ex.Message.Contains("stampante") || ex.Message.Contains("printer") || 
                    ex.Message.Contains("Impostazioni di accesso") || ex.Message.Contains("non valide"))
                {
                    // Prova a utilizzare una stampante alternativa
                    if (TryRecoverWithAlternativePrinter(document, documentName, datiFoglio, ownerWindows, printerSettings, showDialog))
                    {
                        // The recovery path has already printed through a recursive Stampa call,
                        // so the generic error message is skipped.
                        return;
                    }

                    // Shown when the exception text looks printer-related but no alternative
                    // printer was accepted or usable.
                    string messaggioUtente = $"Errore nella configurazione della stampante.\n\n" +
                        $"Dettagli: {ex.Message}\n\n" +
                        "Verificare che la stampante sia:\n" +
                        "- Collegata e accesa\n" +
                        "- Correttamente installata\n" +
                        "- Accessibile dal sistema\n\n" +
                        "In alternativa, selezionare una stampante diversa dalle impostazioni di sistema.";
                    
                    MessageHelper.ShowMessage(messaggioUtente, false);
                }
                else
                {
                    // Exceptions whose text matches none of the printer keywords are shown as
                    // their raw message, with no retry.
                    MessageHelper.ShowMessage(ex.Message, false);
                }
            }
        }

        /// <summary>
        /// Valida se le impostazioni della stampante sono ancora valide
        /// </summary>
        /// <param name="printerSettings">Impostazioni della stampante da validare</param>
        /// <returns>True se la stampante è valida, false altrimenti</returns>
        private static bool ValidatePrinterSettings(PrinterSettings printerSettings)
        {
            // A null argument counts as invalid rather than throwing.
            if (printerSettings == null)
                return false;

            try
            {
                // Verifica se le impostazioni sono valide
                if (!printerSettings.IsValid)
                    return false;

                // Verifica se la stampante esiste nel sistema
                bool printerExists = false;
                // The name comparison ignores case, so "Printer" and "printer" count as the same
                // installed printer.
                foreach (string printerName in PrinterSettings.InstalledPrinters)
                {
                    if (string.Equals(printerName, printerSettings.PrinterName, StringComparison.OrdinalIgnoreCase))
                    {
                        printerExists = true;
                        break;
                    }
                }

                // A printer removed from the system fails here even if IsValid was true for the
                // stored settings.
                if (!printerExists)
                    return false;

                // Prova a caricare una proprietà della stampante per verificare l'accesso
                var paperSizes = printerSettings.PaperSizes;
                // Both values are read only because the read itself queries the driver; an
                // unreachable printer throws here and the catch turns that into false.
                var paperSources = printerSettings.PaperSources;
                
                return true;
            }
            catch (Exception ex)
            {
                // Validation failures are only traced; the caller shows the user-facing message.
                Trace.TraceWarning($"Errore nella validazione della stampante '{printerSettings?.PrinterName}': {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Prova a recuperare la stampa utilizzando una stampante alternativa
        /// </summary>
        /// <returns>True se il recupero ha avuto successo</returns>
        private static bool TryRecoverWithAlternativePrinter(vdDocument document, string documentName, 
            Praticus.Stampa.Formati.DatiFoglio datiFoglio, IWin32Window ownerWindows, 
            PrinterSettings originalSettings, bool showDialog)
        {
            // The outer try makes any failure in enumerating printers count as "no recovery", so
            // the caller falls back to its error message.
            try
            {
                // Trova una stampante alternativa disponibile
                if (PrinterSettings.InstalledPrinters.Count == 0)
                    return false;

                // Printers are offered one at a time in installed order; the first one the user
                // accepts is used, and declining moves on to the next.
                foreach (string printerName in PrinterSettings.InstalledPrinters)
                {
                    try
                    {
                        // Creating settings with only a name takes the driver defaults for that
                        // printer; IsValid filters out names the system cannot open.
                        var alternativeSettings = new PrinterSettings { PrinterName = printerName };
                        if (alternativeSettings.IsValid)
                        {
                            // Testa se questa stampante può funzionare
                            var testPrintDoc = new PrintDocument();
                            testPrintDoc.DocumentName = documentName;
                            testPrintDoc.PrinterSettings = alternativeSettings;
                            
                            // Testa l'accesso alle proprietà
                            var testPaperSizes = testPrintDoc.PrinterSettings.PaperSizes;
                            
                            // Se arriviamo qui, la stampante funziona
                            string messaggioConferma = $"La stampante configurata non è disponibile.\n\n" +
                                $"Vuoi utilizzare la stampante '{printerName}' come alternativa?";
                            
                            // The user is asked before switching, so a declined printer is never
                            // used or saved.
                            var result = MessageHelper.ShowQuestion(messaggioConferma, false);
                            
                            if (result == DialogResult.Yes)
                            {
                                // Aggiorna le impostazioni e riprova la stampa
                                originalSettings.PrinterName = printerName;
                                // The accepted printer is saved into the caller's settings before
                                // retrying, so the retry validates and prints with it and it stays
                                // selected afterwards.
                                vdFiligraneManager.SetPrinterSettings(originalSettings, 
                                    vdFiligraneManager.GetPageSettings(alternativeSettings));
                                
                                // Richiama ricorsivamente il metodo principale
                                Stampa(document, documentName, datiFoglio, ownerWindows, originalSettings, showDialog);
                                // Returns true once the retry has been started, whether or not the
                                // retry itself succeeded, because that call reports its own
                                // errors.
                                return true;
                            }
                        }
                    }
                    catch
                    {
                        // Continua con la prossima stampante
                        continue;
                    }
                }
                
                // Reached when no installed printer was valid, every query threw, or the user
                // declined each one.
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Must run after the dialog, because it takes the paper size and printer from
        /// printDocument. It sends each tile as a separate print job through vdPrint.PrintOut, or
        /// hands off to PrintPDF for PDF printers.
        /// </summary>
        private static void PrintDocument(vdDocument document, Praticus.Stampa.Formati.DatiFoglio datiFoglio, PrintDocument printDocument)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Uses the active layout's shared vdPrint, so the orientation, window and margins set
            // here stay on that layout after printing.
            vdPrint printer = document.ActiveLayOut.Printer;
            // The chosen paper is captured before the round trip through vdPrint, then re-applied
            // to the PrintDocument that UpdatePrinterFromProperties returns.
            System.Drawing.Printing.PaperSize paperSize = printDocument.DefaultPageSettings.PaperSize;
            printer.UpdatePropertiesFromPrinter(printDocument);
            printer.LandScape = datiFoglio.LandScape;
            // Per aggiornare le helpline, quali nel caso aumentano lo spazio da stampare
            printer.PrintExtents();
            // printDocument now refers to the object built by vdPrint, not the one from the
            // dialog; later settings apply to this new instance.
            printDocument = printer.UpdatePrinterFromProperties();
            printDocument.DocumentName = Path.GetFileName(document.FileName);
            if (paperSize != null)
            {
                printDocument.DefaultPageSettings.PaperSize = paperSize;
                // PaperSize dimensions are in hundredths of an inch, for example A4 is 827 x 1169,
                // so printer.paperSize is stored in that unit too.
                printer.paperSize = new Rectangle(0, 0, paperSize.Width, paperSize.Height);
            }
            printer.PrintScale.Numerator = 1.0;
            printer.PrintScale.Denumerator = 10.0;
            // The check is a plain substring match on the printer name, so any printer whose name
            // contains "PDF" takes the file export path instead of a print job.
            if (printDocument.PrinterSettings.PrinterName.Contains("PDF"))
            {
                PrintPDF(document, datiFoglio, printDocument, printer);
            }
            else
            {
                // dimensioni originali del foglio di stampa
                Box box = GetBoxFormato(document);
                // Drawing size divided by 100 is compared below with the sheet size in
                // centimetres; the trace messages in PrintPDF also label it cm.
                double docW = box.Width / 100;
                double docH = box.Height / 100;
                double psW, psH;
                if (printer.LandScape)
                {
                    // Hundredths of an inch times 2.54 divided by 100 gives centimetres: 827
                    // becomes 21.0 and 1169 becomes 29.7. In landscape the two are swapped.
                    psW = (printer.paperSize.Height * 2.54) / 100;
                    psH = (printer.paperSize.Width * 2.54) / 100;
                }
                else
                {
                    psW = (printer.paperSize.Width * 2.54) / 100;
                    psH = (printer.paperSize.Height * 2.54) / 100;
                }

                bool okStampaQs = true;
                // Sheet sizes are rounded before comparing, so a drawing 21.0 wide fits a sheet
                // computed as 20.99. If the user answers No, nothing is printed.
                if (docW > Math.Round(psW) || docH > Math.Round(psH))
                {
                    var domanda = MessageHelper.ShowQuestion(string.Format(Language.ResStampa.QStampaOltreLimitiSuPiuFogli, printDocument.DefaultPageSettings.PaperSize.Kind), false);
                    if (domanda == DialogResult.No) okStampaQs = false;
                }

                if (okStampaQs)
                {
                    // Worked example: an 84.1 x 59.4 drawing on A4 portrait (rounded to 21 x 30)
                    // needs 5 x 2 = 10 sheets. Rotated, it needs 3 x 3 = 9, so the check below
                    // switches to landscape.
                    int pageXCount = (int)Math.Ceiling(docW / Math.Round(psW));
                    int pageYCount = (int)Math.Ceiling(docH / Math.Round(psH));
                    int pageXSwitchCount = (int)Math.Ceiling(docW / Math.Round(psH));
                    int pageYSwitchCount = (int)Math.Ceiling(docH / Math.Round(psW));
                    // Strictly fewer sheets is needed to rotate; on a tie the current orientation
                    // is kept.
                    if (pageXSwitchCount * pageYSwitchCount < pageXCount * pageYCount)
                    {
                        pageXCount = pageXSwitchCount;
                        pageYCount = pageYSwitchCount;
                        double appo = psW;
                        psW = psH;
                        psH = appo;
                        printer.LandScape = !printer.LandScape;
                    }
                    for (int i = 0; i < pageXCount; i++)
                    {
                        // Tile windows are in drawing units (100 per centimetre of sheet),
                        // starting at the box's left edge and moving right one sheet width per
                        // column.
                        double psRL = box.Left + i * psW * 100.0;
                        double psRR = psRL + (psW * 100.0);
                        // Every column after the first starts 150 units further left, so
                        // neighbouring sheets share an overlapping strip.
                        if (i != 0) psRL -= 150.0;
                        for (int j = 0; j < pageYCount; j++)
                        {
                            // Rows run downward from the box's top edge; every row after the first
                            // starts 50 units higher, so it overlaps the row above.
                            double psRT = box.Top - j * psH * 100.0;
                            double psRB = psRT - (psH * 100.0);
                            if (j != 0) psRT += 50.0;
                            printer.PrintWindow = new Box(new gPoint(psRL, psRB), new gPoint(psRR, psRT));
                            printer.OutInBlackWhite = false;
                            printer.Resolution = -4;
                            // Only the first column and first row get the sheet's starting
                            // margins; the inner edges of the grid get zero margins.
                            UpdatePrinterMargin(datiFoglio, i, j, printer);
                            //Configurazione di stampa delle proprietà
                            printer.Update();
                            // Each tile becomes a separate PrintOut call on the same vdPrint, so
                            // the loops fully reset its window and margins before each call.
                            var stampato = printer.PrintOut();
                        }
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the same tile grid as the printer path, but each tile gets its own vdPrint copy,
        /// and all tiles go into one multi-page PDF chosen with a save dialog.
        /// </summary>
        private static void PrintPDF(vdDocument document, Praticus.Stampa.Formati.DatiFoglio datiFoglio, PrintDocument printDocument, vdPrint printer)
        {
            string fileName = printDocument.DocumentName;
            Box box = GetBoxFormato(document);

            double psW, psH;
            double docW = box.Width / 100;
            double docH = box.Height / 100;

            Trace.TraceInformation(string.Format("datiFoglio: FormatoTxt={0}, Width={1}, Height={2}, LandScape={3}",
                datiFoglio.FormatoTxt, datiFoglio.Width, datiFoglio.Height, datiFoglio.LandScape));
            Trace.TraceInformation(string.Format("printer.paperSize: {0}x{1}",
                printer.paperSize.Width, printer.paperSize.Height));
            Trace.TraceInformation(string.Format("printer.LandScape: {0}",
                printer.LandScape));

            // A custom sheet size from datiFoglio takes priority; both its dimensions must be
            // positive, otherwise the paper from the print document is used.
            if (datiFoglio.Width > 0 && datiFoglio.Height > 0)
            {
                // formato personalizzato
                var pdfWidth = datiFoglio.Width / 100;
                var pdfHeight = datiFoglio.Height / 100;
                if (datiFoglio.LandScape)
                {
                    psW = pdfHeight;
                    psH = pdfWidth;
                }
                else
                {
                    psW = pdfWidth;
                    psH = pdfHeight;
                }
            }
            else
            {
                // formato automatico o altri formati standard
                System.Drawing.Printing.PaperSize paperSize = printDocument.DefaultPageSettings.PaperSize;
                // Same conversion from hundredths of an inch to centimetres as in PrintDocument,
                // swapped for landscape.
                if (printer.LandScape)
                {
                    psW = (paperSize.Height * 2.54) / 100;
                    psH = (paperSize.Width * 2.54) / 100;
                }
                else
                {
                    psW = (paperSize.Width * 2.54) / 100;
                    psH = (paperSize.Height * 2.54) / 100;
                }
            }

            Trace.TraceInformation("Formato rilevato: " + datiFoglio.FormatoTxt);
            Trace.TraceInformation(string.Format("Dimensioni pagina calcolate: {0:F2} x {1:F2} cm", psW, psH));
            Trace.TraceInformation(string.Format("Dimensioni disegno: {0:F2} x {1:F2} cm", docW, docH));

            // This flag only feeds the trace output; the tile counts below are computed without
            // rounding, unlike the printer path.
            bool drawingFitsInPage = (docW <= Math.Ceiling(psW)) && (docH <= Math.Ceiling(psH));
            Trace.TraceInformation(string.Format("Il disegno rientra in una pagina: {0}", drawingFitsInPage));

            // Calcola pagine: prima opzione (orientamento corrente)
            int pageXCount = (int)Math.Ceiling(docW / psW);
            int pageYCount = (int)Math.Ceiling(docH / psH);

            // Calcola pagine: seconda opzione (orientamento switchato)
            int pageXSwitchCount = (int)Math.Ceiling(docW / psH);
            int pageYSwitchCount = (int)Math.Ceiling(docH / psW);

            Trace.TraceInformation(string.Format("Calcolo pagine - Opzione 1: {0} x {1} = {2} pagine",
                pageXCount, pageYCount, pageXCount * pageYCount));
            Trace.TraceInformation(string.Format("Calcolo pagine - Opzione 2: {0} x {1} = {2} pagine",
                pageXSwitchCount, pageYSwitchCount, pageXSwitchCount * pageYSwitchCount));

            // Scegli l'opzione ottimale (minor numero di pagine)
            if (pageXSwitchCount * pageYSwitchCount < pageXCount * pageYCount)
            {
                pageXCount = pageXSwitchCount;
                pageYCount = pageYSwitchCount;
                double temp = psW;
                psW = psH;
                psH = temp;
                printer.LandScape = !printer.LandScape;

                Trace.TraceInformation(string.Format("Orientamento cambiato - LandScape: {0}", printer.LandScape));
                Trace.TraceInformation(string.Format("Nuove dimensioni pagina: {0:F2} x {1:F2} cm", psW, psH));
            }

            Trace.TraceInformation(string.Format("Numero pagine FINALE: {0} x {1} = {2} pagine totali",
                pageXCount, pageYCount, pageXCount * pageYCount));

            // Tiles are collected here in column-major order (all rows of column 0, then column 1,
            // and so on), and that order becomes the PDF page order.
            vdArray<vdPrint> printArray = new vdArray<vdPrint>();

            for (int i = 0; i < pageXCount; i++)
            {
                double psRL = box.Left + i * psW * 100.0;
                double psRR = psRL + (psW * 100.0);
                // Same overlap as the printer path: 150 units on columns after the first and 50
                // units on rows after the first.
                if (i != 0) psRL -= 150.0;
                for (int j = 0; j < pageYCount; j++)
                {
                    double psRT = box.Top - j * psH * 100.0;
                    double psRB = psRT - (psH * 100.0);
                    if (j != 0) psRT += 50.0;

                    // Each page gets a copy of the layout's printer, so per-page margins, window
                    // and paper size don't overwrite each other or the shared vdPrint.
                    vdPrint printerT = new vdPrint(printer);
                    UpdatePrinterMargin(datiFoglio, i, j, printerT);
                    printerT.PrintExtents();

                    //dimensioni del foglio in pixel per la stampa con la risoluzione dell'immagine
                    int widthPixPDF = (int)(psW * 100.0 / 2.54);
                    int heightPixPDF = (int)(psH * 100.0 / 2.54);
                    // Converts the sheet from centimetres back to hundredths of an inch, for
                    // example 21.0 cm becomes 826.
                    printerT.paperSize = new Rectangle(0, 0, widthPixPDF, heightPixPDF);
                    // psW and psH have already been swapped to match the chosen orientation, so
                    // each PDF page is defined directly as width by height, with landscape turned
                    // off.
                    printerT.LandScape = false;

                    printerT.PrintWindow = new Box(new gPoint(psRL, psRB), new gPoint(psRR, psRT));
                    bool aggiunto = printArray.AddItem(printerT);
                }
            }

            // The vdArray is copied into a plain array of exactly Count items, because the export
            // call takes a vdPrint array.
            vdPrint[] printArr = new vdPrint[printArray.Count];
            System.Array.Copy(printArray.ArrayItems, printArr, printArray.Count);

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = "documento";
                dialog.Filter = "Pdf|*.pdf";
                dialog.FilterIndex = 0;
                dialog.RestoreDirectory = true;
                // Cancelling the save dialog discards the tiles silently, and no file is written.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Export errors are shown as a message and not passed up, so callers
                        // cannot tell that the export failed.
                        bool stampato = PrinterRender.ExportMultiPagePDF(new PdfRender(), document, printArr, dialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageHelper.ShowMessage(ex.Message, false);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the area to print. It starts from the bounding box of all entities, and is
        /// replaced by the bounding box of the first active-layout figure whose layer name equals
        /// ResStampa.LayerFormato, if one exists.
        /// </summary>
        private static Box GetBoxFormato(vdDocument document)
        {
            Box box = document.ActionLayout.Entities.GetBoundingBox(true, true);
            // Only the first matching figure counts; other figures on that layer are ignored.
            foreach (vdFigure fig in document.ActiveLayOut.Entities)
            {
                if (fig.Layer.Name == ResStampa.LayerFormato)
                {
                    box = fig.BoundingBox;
                    break;
                }
            }
            return box;
        }

        /// <summary>
        /// Sets margins for one tile: only the outer left column and top row keep the sheet's
        /// starting offsets minus the printer's hard margins, and every other side is zero so tiles
        /// join edge to edge.
        /// </summary>
        private static void UpdatePrinterMargin(Formati.DatiFoglio datiFoglio, int pageXIndex, int pageYIndex, vdPrint printerT)
        {
            // HardmarginsMM divided by 10 converts millimetres to centimetres, and 0.3937 is
            // inches per centimetre; with DxIniziale 20 and a 5 mm hard margin the result is (20 -
            // 0.5) * 0.3937 = 7.68, truncated to 7 by the int cast.
            if (pageXIndex == 0) printerT.margins.Left = (int)((datiFoglio.DxIniziale - printerT.HardmarginsMM.Left / 10.0) * 0.3937);
            else printerT.margins.Left = 0;
            // The top margin on the first row is computed the same way, from DyFinale and the top
            // hard margin.
            if (pageYIndex == 0) printerT.margins.Top = (int)((datiFoglio.DyFinale - printerT.HardmarginsMM.Top / 10.0) * 0.3937);
            else printerT.margins.Top = 0;
            // Bottom and right margins are always zero, so the bottom row and right column rely on
            // the window size alone.
            printerT.margins.Bottom = 0;
            printerT.margins.Right = 0;
        }
    }
}
