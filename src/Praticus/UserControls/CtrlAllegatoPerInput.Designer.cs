namespace Praticus.UserControls
{
    partial class CtrlAllegatoPerInput
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                document.Close();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.btnAllegato = new DevExpress.XtraEditors.ButtonEdit();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.btnAnteprima = new DevExpress.XtraEditors.SimpleButton();
            this.btnRimuoviAllegato = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssociaTavola = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCAD = new DevExpress.XtraEditors.PanelControl();
            this.vdraw = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.pnlPDF = new DevExpress.XtraEditors.PanelControl();
            this.pdfPageView = new O2S.Components.PDFView4NET.PDFPageView();
            this.document = new O2S.Components.PDFView4NET.PDFDocument(this.components);
            this.pnlImage = new DevExpress.XtraEditors.PanelControl();
            this.picImage = new DevExpress.XtraEditors.PictureEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllegato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCAD)).BeginInit();
            this.pnlCAD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPDF)).BeginInit();
            this.pnlPDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlImage)).BeginInit();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAllegato
            // 
            this.btnAllegato.Location = new System.Drawing.Point(0, 8);
            this.btnAllegato.Margin = new System.Windows.Forms.Padding(4);
            this.btnAllegato.Name = "btnAllegato";
            this.btnAllegato.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnAllegato.Size = new System.Drawing.Size(520, 22);
            toolTipItem1.Text = "File allegato";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnAllegato.SuperTip = superToolTip1;
            this.btnAllegato.TabIndex = 0;
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.btnAnteprima);
            this.pnlMain.Controls.Add(this.btnRimuoviAllegato);
            this.pnlMain.Controls.Add(this.btnAssociaTavola);
            this.pnlMain.Controls.Add(this.btnAdd);
            this.pnlMain.Controls.Add(this.pnlCAD);
            this.pnlMain.Controls.Add(this.pnlPDF);
            this.pnlMain.Controls.Add(this.pnlImage);
            this.pnlMain.Controls.Add(this.btnAllegato);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(576, 554);
            this.pnlMain.TabIndex = 1;
            // 
            // btnAnteprima
            // 
            this.btnAnteprima.ImageOptions.Image = global::Praticus.Properties.Resources.Anteprima;
            this.btnAnteprima.Location = new System.Drawing.Point(528, 128);
            this.btnAnteprima.Name = "btnAnteprima";
            this.btnAnteprima.Size = new System.Drawing.Size(24, 23);
            this.btnAnteprima.TabIndex = 3;
            this.btnAnteprima.Text = "Anteprima";
            this.btnAnteprima.ToolTip = "Mostra anteprima dell'allegato";
            this.btnAnteprima.Click += new System.EventHandler(this.btnAnteprima_Click);
            // 
            // btnRimuoviAllegato
            // 
            this.btnRimuoviAllegato.ImageOptions.Image = global::Praticus.Properties.Resources.meno;
            this.btnRimuoviAllegato.Location = new System.Drawing.Point(528, 96);
            this.btnRimuoviAllegato.Name = "btnRimuoviAllegato";
            this.btnRimuoviAllegato.Size = new System.Drawing.Size(24, 23);
            this.btnRimuoviAllegato.TabIndex = 2;
            this.btnRimuoviAllegato.Text = "Rimuovi";
            this.btnRimuoviAllegato.ToolTip = "Rimuovi allegato";
            this.btnRimuoviAllegato.Click += new System.EventHandler(this.btnRimuoviAllegato_Click);
            // 
            // btnAssociaTavola
            // 
            this.btnAssociaTavola.ImageOptions.Image = ResTreeView.Tavola;
            this.btnAssociaTavola.Location = new System.Drawing.Point(528, 32);
            this.btnAssociaTavola.Name = "btnAssociaTavola";
            this.btnAssociaTavola.Size = new System.Drawing.Size(24, 23);
            this.btnAssociaTavola.TabIndex = 0;
            this.btnAssociaTavola.Text = "Associa tavola";
            this.btnAssociaTavola.ToolTip = "Associa tavola del documento...";
            this.btnAssociaTavola.Click += new System.EventHandler(this.btnAssociaTavola_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = global::Praticus.Properties.Resources.piu;
            this.btnAdd.Location = new System.Drawing.Point(528, 64);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Aggiungi";
            this.btnAdd.ToolTip = "Aggiungi allegato";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlCAD
            // 
            this.pnlCAD.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCAD.Controls.Add(this.vdraw);
            this.pnlCAD.Location = new System.Drawing.Point(0, 32);
            this.pnlCAD.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCAD.Name = "pnlCAD";
            this.pnlCAD.Size = new System.Drawing.Size(520, 496);
            this.pnlCAD.TabIndex = 3;
            // 
            // vdraw
            // 
            this.vdraw.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.vdraw.AllowDrop = true;
            this.vdraw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vdraw.Cursor = System.Windows.Forms.Cursors.Default;
            this.vdraw.DisableVdrawDxf = false;
            this.vdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vdraw.EnableAutoGripOn = false;
            this.vdraw.Location = new System.Drawing.Point(0, 0);
            this.vdraw.Margin = new System.Windows.Forms.Padding(4);
            this.vdraw.Name = "vdraw";
            this.vdraw.Size = new System.Drawing.Size(520, 496);
            this.vdraw.TabIndex = 0;
            this.vdraw.vdMouseWheel += new VectorDraw.Professional.Control.MouseWheelEventHandler(this.vdraw_vdMouseWheel);
            this.vdraw.ActionStart += new VectorDraw.Professional.Control.ActionStartEventHandler(this.vdraw_ActionStart);
            // 
            // pnlPDF
            // 
            this.pnlPDF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlPDF.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPDF.Controls.Add(this.pdfPageView);
            this.pnlPDF.Location = new System.Drawing.Point(0, 32);
            this.pnlPDF.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPDF.Name = "pnlPDF";
            this.pnlPDF.Size = new System.Drawing.Size(520, 496);
            this.pnlPDF.TabIndex = 2;
            // 
            // pdfPageView
            // 
            this.pdfPageView.AutoScroll = true;
            this.pdfPageView.BackColor = System.Drawing.Color.LightGray;
            this.pdfPageView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pdfPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfPageView.Document = this.document;
            this.pdfPageView.Location = new System.Drawing.Point(0, 0);
            this.pdfPageView.Margin = new System.Windows.Forms.Padding(4);
            this.pdfPageView.Name = "pdfPageView";
            this.pdfPageView.PageNumber = 0;
            this.pdfPageView.Size = new System.Drawing.Size(520, 496);
            this.pdfPageView.TabIndex = 7;
            this.pdfPageView.WorkMode = O2S.Components.PDFView4NET.UserInteractiveWorkMode.None;
            this.pdfPageView.Zoom = 100F;
            // 
            // document
            // 
            this.document.PageLayout = O2S.Components.PDFView4NET.PDFPageLayout.SinglePage;
            this.document.PageMode = O2S.Components.PDFView4NET.PDFPageMode.UseNone;
            this.document.SerialNumber = "YOUR-PDFVIEW4NET-SERIAL-NUMBER";
            // 
            // pnlImage
            // 
            this.pnlImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlImage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlImage.Controls.Add(this.picImage);
            this.pnlImage.Location = new System.Drawing.Point(0, 32);
            this.pnlImage.Margin = new System.Windows.Forms.Padding(4);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(520, 496);
            this.pnlImage.TabIndex = 1;
            // 
            // picImage
            // 
            this.picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImage.Location = new System.Drawing.Point(0, 0);
            this.picImage.Margin = new System.Windows.Forms.Padding(4);
            this.picImage.Name = "picImage";
            this.picImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.picImage.Properties.NullText = "Anteprima non disponibile";
            this.picImage.Properties.ShowMenu = false;
            this.picImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picImage.Size = new System.Drawing.Size(520, 496);
            this.picImage.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "allegato";
            this.openFileDialog1.Filter = "File immagine (*.bmp;*.jpg;*.jpeg;*.png;*.tif;*.tiff)|*.bmp;*.jpeg;*.jpg;*.png;*.tiff;*.tif|File CAD (*.dxf;*.dwg)|*.dxf;*.dwg";
            this.openFileDialog1.Title = "Selezionare il file da allegare";
            // 
            // CtrlAllegatoPerInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(576, 554);
            this.MinimumSize = new System.Drawing.Size(576, 554);
            this.Name = "CtrlAllegatoPerInput";
            this.Size = new System.Drawing.Size(576, 554);
            ((System.ComponentModel.ISupportInitialize)(this.btnAllegato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCAD)).EndInit();
            this.pnlCAD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPDF)).EndInit();
            this.pnlPDF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlImage)).EndInit();
            this.pnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O2S.Components.PDFView4NET.PDFPageView pdfPageView;
        private DevExpress.XtraEditors.ButtonEdit btnAllegato;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl pnlImage;
        private DevExpress.XtraEditors.PictureEdit picImage;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.PanelControl pnlPDF;
        private O2S.Components.PDFView4NET.PDFDocument document;
        private DevExpress.XtraEditors.PanelControl pnlCAD;
        private VectorDraw.Professional.Control.VectorDrawBaseControl vdraw;
        private DevExpress.XtraEditors.SimpleButton btnAnteprima;
        private DevExpress.XtraEditors.SimpleButton btnRimuoviAllegato;
        private DevExpress.XtraEditors.SimpleButton btnAssociaTavola;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
    }
}
