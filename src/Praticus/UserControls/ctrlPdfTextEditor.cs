/*
 * Shows a PDF file in a page viewer inside a panel and offers printing, export, paging and zoom to
 * a host. LoadAnteprima stores the path and loads it into the one PDFDocument the viewer is bound
 * to, hiding the panel when the file is missing or fails to load. EsportaPDF later copies from
 * that same stored path. The paging methods keep currentIndexPage as a 1-based number in step with
 * the viewer's 0-based PageNumber, and the host reads it with GetIndexCurrentPage.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using O2S.Components.PDFView4NET;
using O2S.Components.PDFView4NET.Printing;

namespace Praticus.UserControls
{
    public class CtrlPDFTextEditor : UserControl
    {
        #region Componenti UI
        private DevExpress.XtraEditors.PanelControl pnlPDF;
        private PDFDocument pdfDocument;
        private PDFPageView pdfPageView;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Last path passed to LoadAnteprima, kept even when loading failed; EsportaPDF copies from
        /// it.
        /// </summary>
        private string filePath = string.Empty;
        /// <summary>
        /// File name the export dialog offers by default; it stays empty unless it is set.
        /// </summary>
        private string nomeFile = string.Empty;
        /// <summary>
        /// 1-based page counter kept by hand beside the viewer's 0-based PageNumber, so page 1 is
        /// PageNumber 0.
        /// </summary>
        private int currentIndexPage = 1;

        #endregion

        public CtrlPDFTextEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from loading is caught and only hides the panel, so callers never see load
        /// errors; on success the panel is shown and raised above its sibling controls.
        /// </summary>
        public void LoadAnteprima(string fileName)
        {
            filePath = fileName;

            if (File.Exists(filePath))
            {
                try
                {
                    LoadPDF(filePath);
                    pnlPDF.Visible = true;
                    pnlPDF.BringToFront();

                } catch
                {
                    NoAnteprima();
                }

            } else
            {
                NoAnteprima();
            }
        }
        
        /// <summary>
        /// Loads into the designer-created document rather than a new one, so the viewer already
        /// bound to it shows the new file; the current document is closed first only when it has
        /// file attachments.
        /// </summary>
        private void LoadPDF(string filePath)
        {
            if (this.pdfDocument != null)
            {
                if (this.pdfDocument.FileAttachments.Count > 0)
                    this.pdfDocument.Close();
            }

            this.pdfDocument.Load(filePath);
        }

        private void NoAnteprima()
        {
            pnlPDF.Visible = false;
        }

        /// <summary>
        /// Prints the loaded document with a new PDFPrintSettings and shows a wait cursor during
        /// the Print call.
        /// </summary>
        public void Stampa()
        {
            this.Cursor = Cursors.WaitCursor;

            PDFPrintSettings settings = new PDFPrintSettings();

            pdfDocument.Print(settings);

            settings.PageScaling = PageScaling.FitContent;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the stored source file as it is to a path the user picks. Any error from reading,
        /// deleting or copying resets the cursor and is shown in a message box titled for the
        /// export.
        /// </summary>
        public void EsportaPDF()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                Title = "Selezionare il nome del file PDF",
                FileName = nomeFile,
                Filter = "File PDF(*.pdf)|*.pdf",
                FilterIndex = 1,
                OverwritePrompt = true,
            };

            using (SaveFileDialog sfd = saveFileDialog)
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try 
                    {
                        if (File.Exists(sfd.FileName)) 
                        { 
                            // The source is opened first, so a missing or unreadable source leaves the target untouched.
                            using (File.OpenRead(filePath)) { }
                            // After the existing target is removed, the Copy with overwrite set to
                            // true writes the new file.
                            File.Delete(sfd.FileName);
                        }

                        this.Cursor = Cursors.WaitCursor;

                        File.Copy(filePath, sfd.FileName, true);

                        this.Cursor = Cursors.Default;

                    } catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(ex.Message, "Esporta PDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        public int GetIndexCurrentPage()
        {
            return this.currentIndexPage;
        }

        public PDFDocument GetPdfDocument()
        {
            return this.pdfDocument;
        }

        /// <summary>
        /// Moves the counter and the viewer together; they stay in step only while every page
        /// change goes through these methods.
        /// </summary>
        public void PrevPage()
        {
            this.currentIndexPage--;
            this.pdfPageView.GoToPrevPage();
        }

        internal void NextPage()
        {
            this.currentIndexPage++;
            this.pdfPageView.GoToNextPage();
        }

        /// <summary>
        /// With PageCount 5, the counter becomes 5 and the viewer's 0-based PageNumber becomes 4.
        /// </summary>
        internal void LastPage()
        {
            this.currentIndexPage = this.pdfDocument.PageCount;
            this.pdfPageView.PageNumber = this.pdfDocument.PageCount - 1;
        }

        internal void FirstPage()
        {
            this.currentIndexPage = 1;
            this.pdfPageView.PageNumber = 0;
        }

        /// <summary>
        /// Steps the viewer's Zoom by 25, e.g. from the designer's 50 to 75, and returns the value
        /// the viewer then holds.
        /// </summary>
        public double ZoomIn()
        {
            this.pdfPageView.Zoom += 25;
            return this.pdfPageView.Zoom;
        }

        /// <summary>
        /// Same step downwards, so 50 becomes 25.
        /// </summary>
        public double ZoomOut()
        {
            this.pdfPageView.Zoom -= 25;
            return this.pdfPageView.Zoom;
        }

        public void ZoomAdatta()
        {
        }

        public void Zoom(double valore)
        {
        }

        /// <summary>
        /// Closes and disposes the document, which was also registered with components, then clears
        /// the field before the container is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.pdfDocument.Close();
                this.pdfDocument.Dispose();
                this.pdfDocument = null;

                components.Dispose();

            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlPDF = new DevExpress.XtraEditors.PanelControl();
            this.pdfPageView = new O2S.Components.PDFView4NET.PDFPageView();
            this.pdfDocument = new O2S.Components.PDFView4NET.PDFDocument(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPDF)).BeginInit();
            this.pnlPDF.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPDF
            // 
            this.pnlPDF.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pnlPDF.Controls.Add(this.pdfPageView);
            this.pnlPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPDF.Location = new System.Drawing.Point(0, 0);
            this.pnlPDF.Name = "pnlPDF";
            this.pnlPDF.Size = new System.Drawing.Size(800, 720);
            this.pnlPDF.TabIndex = 2;
            // 
            // pdfPageView
            // 
            this.pdfPageView.AutoScroll = true;
            this.pdfPageView.BackColor = System.Drawing.Color.White;
            this.pdfPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfPageView.Document = this.pdfDocument;
            this.pdfPageView.Location = new System.Drawing.Point(2, 2);
            this.pdfPageView.Name = "pdfPageView";
            this.pdfPageView.PageDisplayLayout = O2S.Components.PDFView4NET.PDFPageDisplayLayout.EntireFile;
            this.pdfPageView.PageNumber = 0;
            this.pdfPageView.Size = new System.Drawing.Size(796, 716);
            this.pdfPageView.TabIndex = 7;
            this.pdfPageView.WorkMode = O2S.Components.PDFView4NET.UserInteractiveWorkMode.RegularMode;
            this.pdfPageView.Zoom = 50F;

            // 
            // pdfDocument
            // 
            this.pdfDocument.PageLayout = O2S.Components.PDFView4NET.PDFPageLayout.SinglePage;
            this.pdfDocument.PageMode = O2S.Components.PDFView4NET.PDFPageMode.UseNone;
            this.pdfDocument.SerialNumber = "PDFVW-XXXXX-XXXXX-XXXXX-XXXXX-XXXXX";
            // 
            // CtrlPDFTextEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlPDF);
            this.Name = "CtrlPDFTextEditor";
            this.Size = new System.Drawing.Size(800, 720);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPDF)).EndInit();
            this.pnlPDF.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
