/*
 * Exports the table data shown by a grid input to an XLS, tab-delimited text or RTF file, using
 * the DevExpress printing system. ExportInput first stops in the educational version. It then
 * requires a table input with at least one row, a confirmation from the user and a chosen target
 * file. It renders the grid control into a printable document and writes it in the format picked
 * in the save dialog. The result is reported to the user in a message box.
 */
using DevExpress.XtraPrinting;
using Praticus.Common;
using Praticus.Common.DataElements;
using Praticus.Language;
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Praticus.Biz
{
    public class ExportManager
    {
        public ExportManager() { }

        /// <summary>
        /// Returns without any message when the input is not a table, has no rows, or when the user
        /// declines the question or cancels the dialog.
        /// </summary>
        public static void ExportInput(Input input)
        {
            if (Global.Core.ApplicationInfo.IsEducationalVersion)
            {
                MessageHelper.ShowWarning(ResExportManager.MessaggioNotExecuteEDU, false);
                return;
            }

            // The dialog is built before the checks but shown only when all earlier conditions
            // pass. The order of its three filter entries must match the FilterIndex cases below,
            // which are 1-based.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "Esportazione";
            saveFileDialog.Filter = "File XLS (*.xls)|*.xls|File di testo delimitato da TAB (*.txt)|*.txt|File RTF (*.rtf)|*.rtf";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            // The checks short-circuit from left to right. The row count is checked before the
            // user is asked anything, and the dialog opens only after a Yes.
            if ((input is InputGrigliaPriMus || input is InputTabellaExcel) &&
                input.GetDataElement() is DatoTabellaExcel dataElement && dataElement.Righe is not null && dataElement.Righe.Count > 0 &&
                MessageHelper.ShowQuestion("Esportare su file i dati della griglia?", false) == DialogResult.Yes && saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    PrintableComponentLink printableComponentLink = new PrintableComponentLink(new PrintingSystem());
                    // The export renders the control, not dataElement. The file therefore reflects
                    // what the grid shows.
                    printableComponentLink.Component = input.Control as DevExpress.XtraGrid.GridControl;
                    // Builds the document pages from the component; the export calls below write
                    // those pages.
                    printableComponentLink.CreateDocument();
                    switch (saveFileDialog.FilterIndex)
                    {
                        case 1:
                            printableComponentLink.PrintingSystem.ExportToXls(saveFileDialog.FileName);
                            break;

                        case 2:
                            // Text export uses a tab separator and UTF-8 encoding, so characters
                            // outside ASCII, such as accented letters, are kept as is. Values
                            // containing the separator are quoted.
                            printableComponentLink.PrintingSystem.ExportToText(saveFileDialog.FileName, new TextExportOptions("\t", Encoding.UTF8)
                            {
                                QuoteStringsWithSeparators = true
                            });
                            break;

                        case 3:
                            // RTF output is written as one file, page by page.
                            printableComponentLink.PrintingSystem.ExportToRtf(saveFileDialog.FileName, new RtfExportOptions()
                            {
                                ExportMode = RtfExportMode.SingleFilePageByPage
                            });
                            break;
                    }

                    // Success is reported only if the file exists after the export. Otherwise the
                    // same error text as the catch block is shown.
                    if (File.Exists(saveFileDialog.FileName))
                        MessageHelper.ShowInfo(ResStringhe.AlertEsportazioneCompletataConSuccesso, false);
                    else
                        MessageHelper.ShowError("Impossibile completare l'operazione di esportazione.\nVerificare che il file destinazione non sia in uso da una un'altra applicazione.", false);
                }
                catch (Exception)
                {
                    // Any exception while building or writing the document ends up here. The
                    // exception details are not shown or kept.
                    MessageHelper.ShowError("Impossibile completare l'operazione di esportazione.\nVerificare che il file destinazione non sia in uso da una un'altra applicazione.", false);
                }
            }
        }
    }
}
