/*
 * Static helpers that save DevExpress charts, tree lists, grids and vertical grids to files, and
 * preview or print grid views. Each export method first refuses to run in edu mode, showing an
 * alert instead. Otherwise it opens a save dialog starting in the settings' default folder, stores
 * the chosen folder back as the new default, and picks the output format from the 1-based
 * FilterIndex, whose cases follow the order of entries in the filter string. Failures from the
 * dialog or the export are caught and reported as a warning naming the default file name.
 * RenderChartToImage instead renders a resized copy of a chart into an in-memory image.
 */
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraPrinting;

namespace App.Forms
{
    public sealed class ExportHelper
    {
        /// <summary>
        /// Both messages are read from ExportStrings once, when the type is initialised.
        /// </summary>
        public  static readonly string ExportDialogTitle = ExportStrings.EsportaInFormatoXLSXLSXPDFRTFTitle;
        public  static readonly string NotExecutableMessage = ExportStrings.MessaggioNotExecuteEDU;
        /// <summary>
        /// Saves a chart as an image in the format matching the chosen filter entry; the filename
        /// argument only proposes a name. In edu mode only an alert is shown and nothing is
        /// written.
        /// </summary>
        public  static void ExportChartToFile(DevExpress.XtraCharts.ChartControl grid, string filename, bool inEduMode, ApplicationSettings classConfig)
        {
            if (inEduMode)
            {
                string messaggioEDU = ExportStrings.MessaggioNotExecuteEDU;
                MessageDialogs.ShowAlert(messaggioEDU, false);
                return;
            }
            try
            {
                // A new dialog is built for each call and disposed by the using block below.
                SaveFileDialog resultFile = new SaveFileDialog();
                resultFile.Title = ExportStrings.ChartSaveFileTitle;
                resultFile.FileName = filename;
                resultFile.Filter =ExportStrings.ChartSaveFileFilter;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so browsing does not change relative paths elsewhere.
                resultFile.RestoreDirectory = true;
                resultFile.OverwritePrompt = true;
                // With a null classConfig the dialog gets no starting folder and falls back to its
                // own default.
                resultFile.InitialDirectory = classConfig?.DirDefault;
                using (resultFile)
                {
                    if (resultFile.ShowDialog() == DialogResult.OK)
                    {
                        if (classConfig != null)
                        {
                            // The chosen folder becomes the new default, so the next export from
                            // any of these methods starts there. A file picked inside a folder
                            // named Reports stores that Reports folder.
                            classConfig.DirDefault = Path.GetDirectoryName(resultFile.FileName);
                        }
                        // FilterIndex is 1-based: entries 1 to 5 give JPEG, BMP, EMF, GIF and PNG.
                        // Any other index ends the method without writing a file.
                        switch (resultFile.FilterIndex)
                        {
                            case 1:
                                grid.ExportToImage(resultFile.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                                break;
                            case 2:
                                grid.ExportToImage(resultFile.FileName, System.Drawing.Imaging.ImageFormat.Bmp); 
                                break;
                            case 3:
                                grid.ExportToImage(resultFile.FileName, System.Drawing.Imaging.ImageFormat.Emf);
                                break;
                            case 4:
                                grid.ExportToImage(resultFile.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                                break;
                            case 5:
                                grid.ExportToImage(resultFile.FileName, System.Drawing.Imaging.ImageFormat.Png);
                                break;
                        }
                    }
                }
            }
            catch
            {
                // The message names the proposed file name, not the one picked in the dialog, and
                // the exception itself is dropped.
                string messaggioErrore = string.Format(ExportStrings.ESalvataggioFile, filename);
                MessageDialogs.ShowWarning(messaggioErrore, false);
            }

        }

        /// <summary>
        /// Saves a tree list as XLS, XLSX, PDF or RTF using the shared export dialog title and
        /// filter; cancelling the dialog writes nothing.
        /// </summary>
        public static void ExportTreeListToFile(DevExpress.XtraTreeList.TreeList pTreeList, string filenameDefault, bool inEduMode, ApplicationSettings classConfig)
        {
            if (inEduMode)
            {
                string messaggioEDU = ExportStrings.MessaggioNotExecuteEDU;
                MessageDialogs.ShowAlert(messaggioEDU, false);
                return;
            }
            try
            {
                // create a save dialog
                SaveFileDialog sfd = new SaveFileDialog()
                {
                    Title = ExportDialogTitle,
                    FileName = filenameDefault,
                    Filter = ExportStrings.ExportaInFormatoXLSXLSXPDFRTFFilter,
                    RestoreDirectory = true,
                    OverwritePrompt = true,
                    InitialDirectory = classConfig?.DirDefault
                };
                // Show the dialog
                using (sfd)
                {
                    // Cancel skips everything, leaving the default folder unchanged.
                    if (sfd.ShowDialog() == DialogResult.OK) 
                    {
                        if (classConfig != null)
                        {
                            classConfig.DirDefault = Path.GetDirectoryName(sfd.FileName);
                        }

                        // Indexes 1 and 2 set spreadsheet options, while 3 and 4 use the tree
                        // list's default PDF and RTF settings. An index outside 1 to 4 writes no
                        // file.
                        switch (sfd.FilterIndex)
                        {
                            // export to xls
                            case 1:
                                XlsExportOptions options = new XlsExportOptions();
                                options.ShowGridLines = true;
                                // Value mode exports cell values rather than the display text, so
                                // numbers stay numeric in the spreadsheet.
                                options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                                pTreeList.ExportToXls(sfd.FileName, options);
                                break;
                            case 2:
                                // export to xlsx
                                XlsxExportOptions optionsxlsx = new XlsxExportOptions();
                                optionsxlsx.ShowGridLines = true;
                                optionsxlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                                pTreeList.ExportToXlsx(sfd.FileName, optionsxlsx);
                                break;
                            case 3:
                                // export to pdf
                                pTreeList.ExportToPdf(sfd.FileName);
                                break;
                            case 4:
                                // export to rich text
                                pTreeList.ExportToRtf(sfd.FileName);
                                break;
                            default:
                                // do nothing, if the format isn't detected
                                break;
                        }
                    }
                }
            }
            catch
            {
                string messaggioErrore = string.Format(ExportStrings.ESalvataggioFile, filenameDefault);
                MessageDialogs.ShowWarning(messaggioErrore, false);
            }
        }

        /// <summary>
        /// Spreadsheet-only variant with its own title and filter. Both formats use the extended
        /// options with the export type fixed to WYSIWYG instead of left at its default.
        /// </summary>
        public static void ExportTreeListToXlsFile(DevExpress.XtraTreeList.TreeList pTreeList, string filenameDefault, bool inEduMode, ApplicationSettings classConfig)
        {
            if (inEduMode)
            {
                string messaggioEDU = ExportStrings.MessaggioNotExecuteEDU;
                MessageDialogs.ShowAlert(messaggioEDU, false);
                return;
            }
            try
            {
                // create a save dialog
                using (SaveFileDialog sfd = new SaveFileDialog()
                {
                    Title = ExportStrings.EsportaInFormatoXLSXLSXTitle,
                    FileName = filenameDefault,
                    Filter = ExportStrings.ExportaInFormatoXLSXLSXFilter,
                    RestoreDirectory = true,
                    OverwritePrompt = true,
                    InitialDirectory = classConfig?.DirDefault
                })
                {
                    // Show the dialog
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        if (classConfig != null)
                        {
                            classConfig.DirDefault = Path.GetDirectoryName(sfd.FileName);
                        }

                        // Index 1 writes XLS and 2 writes XLSX; any other index writes nothing.
                        switch (sfd.FilterIndex)
                        {
                            // export to xls
                            case 1:
                                XlsExportOptionsEx optionsxls = new XlsExportOptionsEx();
                                optionsxls.ShowGridLines = true;
                                optionsxls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                                optionsxls.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                                pTreeList.ExportToXls(sfd.FileName, optionsxls);
                                break;
                            case 2:
                                // export to xlsx
                                XlsxExportOptionsEx optionsxlsx = new XlsxExportOptionsEx();
                                optionsxlsx.ShowGridLines = true;
                                optionsxlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                                optionsxlsx.ExportType =DevExpress.Export.ExportType.WYSIWYG;
                                pTreeList.ExportToXlsx(sfd.FileName, optionsxlsx);
                                break;
                            default:
                                // do nothing, if the format isn't detected
                                break;
                        }
                    }
                }
            }
            catch
            {
                string messaggioErrore = string.Format(ExportStrings.ESalvataggioFile, filenameDefault);
                MessageDialogs.ShowWarning(messaggioErrore, false);
            }
        }

         /// <summary>
         /// Exports a grid view with the same flow and four formats as the tree list method. It
         /// lets the caller choose the export type for XLS and XLSX, and returns the chosen path.
         /// </summary>
         public static string ExportGridViewToFile(DevExpress.XtraGrid.Views.Grid.GridView grid, string filenameDefault, bool inEduMode, ApplicationSettings classConfig, DevExpress.Export.ExportType eType = DevExpress.Export.ExportType.Default)
         {
             // Stays empty in edu mode, on cancel, and when the dialog or export throws, so an
             // empty result means no file name was confirmed or the export failed.
             string strPath = string.Empty;
             if (inEduMode)
             {
                 string messaggioEDU = ExportStrings.MessaggioNotExecuteEDU;
                 MessageDialogs.ShowAlert(messaggioEDU, false);
             }
             else
             {
                 try
                 {
                     // create a save dialog
                     using (SaveFileDialog sfd = new SaveFileDialog()
                     {
                         Title =ExportDialogTitle,
                         FileName = filenameDefault,
                         Filter = ExportStrings.ExportaInFormatoXLSXLSXPDFRTFFilter ,
                         RestoreDirectory = true,
                         OverwritePrompt = true,
                         InitialDirectory = classConfig?.DirDefault
                     })
                     { 
                         // Show the dialog
                         if (sfd.ShowDialog() == DialogResult.OK)
                         {
                             if (classConfig != null)
                             {
                                 classConfig.DirDefault = Path.GetDirectoryName(sfd.FileName);
                             }

                             switch (sfd.FilterIndex)
                             {
                                 // export to xls
                                 case 1:
                                     XlsExportOptionsEx optionsxls = new XlsExportOptionsEx();
                                     optionsxls.ShowGridLines = true;
                                     optionsxls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                                     // PDF and RTF ignore eType; it only reaches the spreadsheet
                                     // options.
                                     optionsxls.ExportType = eType;
                                     grid.ExportToXls(sfd.FileName, optionsxls);
                                     break;
                                 case 2:
                                     // export to xlsx
                                     XlsxExportOptionsEx optionsxlsx = new XlsxExportOptionsEx();
                                     optionsxlsx.ShowGridLines = true;
                                     optionsxlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                                     optionsxlsx.ExportType = eType;
                                     grid.ExportToXlsx(sfd.FileName, optionsxlsx);
                                     break;
                                 case 3:
                                     // export to pdf
                                     grid.ExportToPdf(sfd.FileName);
                                     break;
                                 case 4:
                                     // export to rich text
                                     grid.ExportToRtf(sfd.FileName);
                                     break;
                                 default:
                                     // do nothing, if the format isn't detected
                                     break;
                             }
                             // Set after the switch, so it holds the chosen name even when the
                             // filter index matched no case and no file was written. An exception
                             // in the export skips it.
                             strPath = sfd.FileName;
                         }
                     }
                 }
                 catch
                 {
                     string messaggioErrore = string.Format(ExportStrings.ESalvataggioFile, filenameDefault);
                     MessageDialogs.ShowWarning(messaggioErrore, false);
                 }
             }
             return strPath;

         }

         /// <summary>
         /// Same flow and formats as the tree list export, applied to a vertical grid with the
         /// plain, non-extended spreadsheet options.
         /// </summary>
         public static  void ExportVGridToFile(DevExpress.XtraVerticalGrid.VGridControl grid, string filenameDefault, bool inEduMode, ApplicationSettings classConfig)
        {
            if (inEduMode)
            {
                string messaggioEDU = ExportStrings.MessaggioNotExecuteEDU;
                MessageDialogs.ShowAlert(messaggioEDU, false);
                return;
            }
            try
            {
                // create a save dialog
                using (SaveFileDialog sfd = new SaveFileDialog()
                {
                    Title =ExportDialogTitle,
                    FileName = filenameDefault,
                    Filter = ExportStrings.ExportaInFormatoXLSXLSXPDFRTFFilter,
                    RestoreDirectory = true,
                    OverwritePrompt = true,
                    InitialDirectory = classConfig?.DirDefault
                })
                {
                    // Show the dialog
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        if (classConfig != null)
                        {
                            classConfig.DirDefault = Path.GetDirectoryName(sfd.FileName);
                        }

                        // Entries 1 to 4 map to XLS, XLSX, PDF and RTF. The same filter string is
                        // shared with the tree list and grid view exports, so its order must keep
                        // matching these cases in all three.
                        switch (sfd.FilterIndex)
                        {
                            // export to xls
                            case 1:
                                XlsExportOptions optionsxls = new XlsExportOptions();
                                optionsxls.ShowGridLines = true;
                                optionsxls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                                grid.ExportToXls(sfd.FileName, optionsxls);
                                break;
                            case 2:
                                // export to xlsx
                                XlsxExportOptions optionsxlsx = new XlsxExportOptions();
                                optionsxlsx.ShowGridLines = true;
                                optionsxlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
                                grid.ExportToXlsx(sfd.FileName, optionsxlsx);
                                break;
                            case 3:
                                // export to pdf
                                grid.ExportToPdf(sfd.FileName);
                                break;
                            case 4:
                                // export to rich text
                                grid.ExportToRtf(sfd.FileName);
                                break;
                            default:
                                // do nothing, if the format isn't detected
                                break;
                        }
                    }
                }
            }
            catch
            {
                string messaggioErrore = string.Format(ExportStrings.ESalvataggioFile, filenameDefault);
                MessageDialogs.ShowWarning(messaggioErrore, false);
            }
        }

        /// <summary>
        /// Opens the grid's print preview unless in edu mode. Unlike the exports it has no
        /// try/catch, so errors reach the caller.
        /// </summary>
        public static void ShowGridPrintPreview(DevExpress.XtraGrid.Views.Grid.GridView grid, bool inEduMode)
        {
            if (inEduMode)
            {
                string messaggioEDU = ExportStrings.MessaggioNotExecuteEDU;
                MessageDialogs.ShowAlert(messaggioEDU, false);
                return;
            }
            grid.ShowPrintPreview();
        }

        /// <summary>
        /// Same edu-mode guard as the preview, then prints the grid directly.
        /// </summary>
        public static void PrintGridView(DevExpress.XtraGrid.Views.Grid.GridView grid, bool inEduMode)
        {
            if (inEduMode)
            {
                string messaggioEDU = ExportStrings.MessaggioNotExecuteEDU;
                MessageDialogs.ShowAlert(messaggioEDU, false);
                return;
            }
            grid.Print();
        }

        /// <summary>
        /// Renders the chart into a new bitmap sized from the requested size, read in twips (1440
        /// per inch) at 96 pixels per inch, keeping the chart's aspect ratio. Width comes from the
        /// request for a chart at least as wide as tall, height otherwise. The caller owns and must
        /// dispose the returned image.
        /// </summary>
        public static System.Drawing.Image RenderChartToImage(DevExpress.XtraCharts.ChartControl ChartControl, System.Drawing.Size size)
        {
            const int RESOLUTION = 96; //Derived from MSDN, by default it is 96 dpi  
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // Working on a clone keeps the on-screen chart's size untouched.
                DevExpress.XtraCharts.ChartControl  cloneChartControl = (DevExpress.XtraCharts.ChartControl)ChartControl.Clone();
                //calculate as per required size in pixel by converting size in twips
                if ((cloneChartControl.Width) >= cloneChartControl.Height)
                {
                    // Landscape or square chart: the width comes from the target, for example
                    // 14400 twips * 96 / 1440 = 960 pixels. The height follows the chart's ratio,
                    // so a 400x300 chart becomes 960x720.
                    var w = (int)((double)size.Width * RESOLUTION / 1440);
                    var h = (int)((double)w * cloneChartControl.Size.Height / (double)(cloneChartControl.Size.Width));
                    cloneChartControl.Size = new System.Drawing.Size(w, h);
                }
                else
                {
                    // Portrait chart: the height comes from the target instead. For example, 7200
                    // twips give 480 pixels, and a 300x400 chart becomes 360x480.
                    var h = (int)((double)size.Height * RESOLUTION / 1440);
                    var w = (int)((double)h * cloneChartControl.Size.Width / (double)(cloneChartControl.Size.Height));
                    cloneChartControl.Size = new System.Drawing.Size(w, h);
                }
                // Written into the memory stream, not a file, so the image is produced without
                // touching disk.
                cloneChartControl.ExportToImage(ms, System.Drawing.Imaging.ImageFormat.Png);
                // The clone is no longer needed once the PNG bytes are in the stream.
                cloneChartControl.Dispose();
                // Rewind before reading, otherwise FromStream would start at the end of the
                // written data.
                ms.Position = 0;
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                {
                    // An image loaded with Image.FromStream needs its stream kept open. Copying it
                    // into a new Bitmap lets both the stream and the loaded image be disposed
                    // here.
                    return new System.Drawing.Bitmap(img);
                }
            }
        }
    }//end
}
