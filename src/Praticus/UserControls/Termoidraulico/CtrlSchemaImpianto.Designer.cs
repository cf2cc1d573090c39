using StandardLabelStyleController = A.StandardLabelStyleController;
namespace Praticus.UserControls.Termoidraulico
{
	partial class CtrlSchemaImpianto
	{
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Liberare le risorse in uso.
		/// </summary>
		/// <param name="disposing">true se le risorse gestite devono essere eliminate.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti

		private void InitializeComponent()
		{
			this.pnlContenitore = new DevExpress.XtraEditors.PanelControl();
			this.btnAssociaTavola = new DevExpress.XtraEditors.SimpleButton();
			this.btnTuttoSchermo = new DevExpress.XtraEditors.SimpleButton();
			this.btnEliminaAllegato = new DevExpress.XtraEditors.SimpleButton();
			this.btnCambia = new DevExpress.XtraEditors.SimpleButton();
			this.lblAnteprima = new DevExpress.XtraEditors.LabelControl();
			this.ctrlAnteprima = new CtrlAnteprima();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.styleLabelStandard1 = new StandardLabelStyleController();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).BeginInit();
			this.pnlContenitore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlContenitore);
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Size = new System.Drawing.Size(687, 442);
			// 
			// pnlContenitore
			// 
			this.pnlContenitore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlContenitore.Controls.Add(this.btnAssociaTavola);
			this.pnlContenitore.Controls.Add(this.btnTuttoSchermo);
			this.pnlContenitore.Controls.Add(this.btnEliminaAllegato);
			this.pnlContenitore.Controls.Add(this.btnCambia);
			this.pnlContenitore.Controls.Add(this.lblAnteprima);
			this.pnlContenitore.Controls.Add(this.ctrlAnteprima);
			this.pnlContenitore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContenitore.Location = new System.Drawing.Point(0, 0);
			this.pnlContenitore.Name = "pnlContenitore";
			this.pnlContenitore.Size = new System.Drawing.Size(687, 442);
			this.pnlContenitore.TabIndex = 2;
			// 
			// btnAssociaTavola
			// 
			this.btnAssociaTavola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAssociaTavola.ImageOptions.Image = ResTreeView.Tavola;
			this.btnAssociaTavola.Location = new System.Drawing.Point(648, 16);
			this.btnAssociaTavola.Name = "btnAssociaTavola";
			this.btnAssociaTavola.Size = new System.Drawing.Size(24, 23);
			this.btnAssociaTavola.TabIndex = 10;
			this.btnAssociaTavola.Text = "Associa tavola";
			this.btnAssociaTavola.ToolTip = "Associa tavola del documento...";
			this.btnAssociaTavola.Click += new System.EventHandler(this.btnAssociaTavola_Click);
			// 
			// btnTuttoSchermo
			// 
			this.btnTuttoSchermo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTuttoSchermo.ImageOptions.Image = Praticus.Properties.Resources.Anteprima;
			this.btnTuttoSchermo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnTuttoSchermo.Location = new System.Drawing.Point(649, 112);
			this.btnTuttoSchermo.Name = "btnTuttoSchermo";
			this.btnTuttoSchermo.Size = new System.Drawing.Size(24, 24);
			this.btnTuttoSchermo.TabIndex = 9;
			this.btnTuttoSchermo.ToolTip = "Anteprima schema";
			this.btnTuttoSchermo.Click += new System.EventHandler(this.btnTuttoScherma_Click);
			// 
			// btnEliminaAllegato
			// 
			this.btnEliminaAllegato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEliminaAllegato.ImageOptions.Image = Praticus.Properties.Resources.meno;
			this.btnEliminaAllegato.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnEliminaAllegato.Location = new System.Drawing.Point(649, 80);
			this.btnEliminaAllegato.Name = "btnEliminaAllegato";
			this.btnEliminaAllegato.Size = new System.Drawing.Size(24, 24);
			this.btnEliminaAllegato.TabIndex = 5;
			this.btnEliminaAllegato.ToolTip = "Rimuovi schema";
			this.btnEliminaAllegato.Click += new System.EventHandler(this.btnEliminaAllegato_Click);
			// 
			// btnCambia
			// 
			this.btnCambia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCambia.ImageOptions.Image = Praticus.Properties.Resources.piu;
			this.btnCambia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnCambia.Location = new System.Drawing.Point(649, 48);
			this.btnCambia.Name = "btnCambia";
			this.btnCambia.Size = new System.Drawing.Size(24, 24);
			this.btnCambia.TabIndex = 4;
			this.btnCambia.ToolTip = "Allega schema";
			this.btnCambia.Click += new System.EventHandler(this.btnCambia_Click);
			// 
			// lblAnteprima
			// 
			this.lblAnteprima.Appearance.Options.UseTextOptions = true;
			this.lblAnteprima.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblAnteprima.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAnteprima.Location = new System.Drawing.Point(0, 15);
			this.lblAnteprima.Name = "lblAnteprima";
			this.lblAnteprima.Size = new System.Drawing.Size(65, 24);
			this.lblAnteprima.StyleController = this.styleLabelStandard1;
			this.lblAnteprima.TabIndex = 6;
			this.lblAnteprima.Text = "Anteprima";
			// 
			// ctrlAnteprima
			// 
			this.ctrlAnteprima.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ctrlAnteprima.Location = new System.Drawing.Point(78, 16);
			this.ctrlAnteprima.Margin = new System.Windows.Forms.Padding(4);
			this.ctrlAnteprima.Name = "ctrlAnteprima";
			this.ctrlAnteprima.Size = new System.Drawing.Size(562, 414);
			this.ctrlAnteprima.TabIndex = 7;
			this.ctrlAnteprima.TuttoSchermo = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "File da allegare";
			this.openFileDialog1.Filter = "File DWG(*.dwg)|*.dwg|File DXF(*.dxf)|*.dxf|File RTF (*.rtf)|*.rtf|File Immagine (*.bmp;*.jpg;*.tif;*.gif*.png)|*.bmp;*.jpg;*.gif;*.png|File PDF (*.pdf)|*.pdf|Tutti i file (*.*)|*.*";
			this.openFileDialog1.FilterIndex = 2;
			this.openFileDialog1.Title = "Seleziona il file da allegare";
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
			// 
			// styleLabelStandard1
			// 
			this.styleLabelStandard1.Appearance.ForeColor = System.Drawing.Color.Red;
			this.styleLabelStandard1.Appearance.Options.UseForeColor = true;
			// 
			// CtrlSchemaImpianto
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.Titolo = "Allegato";
			this.HeaderVisible = false;
			this.Name = "CtrlSchemaImpianto";
			this.Size = new System.Drawing.Size(687, 442);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlContenitore)).EndInit();
			this.pnlContenitore.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.styleLabelStandard1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl pnlContenitore;
		private DevExpress.XtraEditors.LabelControl lblAnteprima;
		private CtrlAnteprima ctrlAnteprima;
		private DevExpress.XtraEditors.SimpleButton btnCambia;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private DevExpress.XtraEditors.SimpleButton btnEliminaAllegato;
		private DevExpress.XtraEditors.SimpleButton btnTuttoSchermo;
		private DevExpress.XtraEditors.SimpleButton btnAssociaTavola;
		private StandardLabelStyleController styleLabelStandard1;
	}
}
