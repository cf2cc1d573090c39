/*
 * Shows a PDF in an embedded editor control and lets the user move through its pages with first,
 * previous, next and last buttons, then confirm one page. SetData loads the file and refreshes the
 * navigator. Each button handler moves the control's current page and then calls
 * SetNavigatorState, so the buttons and the page label follow the control's page. The caller reads
 * the chosen page through GetIndexCurrentPage. Closing the form always reports DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Praticus.UserControls;

namespace Praticus.Forms
{
    public class FrmPDFTextEditor : XtraForm
    {
        private CtrlPDFTextEditor CtrlPDFTextEditor;
        private PanelControl pnlNavigatore;
        private LabelControl lblPageCount;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private SimpleButton btnOk;

        private System.ComponentModel.IContainer components = null;

		public FrmPDFTextEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Call this before the form is shown. Until then the label keeps its designer text "[]"
		/// and the buttons keep their designer enabled state.
		/// </summary>
		public void SetData(string fileName)
        {
            CtrlPDFTextEditor.LoadAnteprima(fileName);

            SetNavigatorState();
        }

        public int GetIndexCurrentPage()
        {
            return CtrlPDFTextEditor.GetIndexCurrentPage();
        }

        /// <summary>
        /// Reads the page index and the page count from the control on every call rather than
        /// caching them, so it is correct after any kind of page move.
        /// </summary>
        private void SetNavigatorState()
        {
            // The index is treated as 1-based. For example, on page 3 of 5, next and last are
            // enabled; on page 5 of 5, they are disabled.
            if (CtrlPDFTextEditor.GetIndexCurrentPage() < CtrlPDFTextEditor.GetPdfDocument().PageCount)
            {
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }

            // Previous and first are enabled only when the current page is past page 1.
            if (CtrlPDFTextEditor.GetIndexCurrentPage() > 1)
            {
                btnPrevious.Enabled = true;
                btnFirst.Enabled = true;
            }
            else
            {
                btnPrevious.Enabled = false;
                btnFirst.Enabled = false;
            }

            lblPageCount.Text = $"Pagina {CtrlPDFTextEditor.GetIndexCurrentPage()} di {CtrlPDFTextEditor.GetPdfDocument().PageCount}";
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            CtrlPDFTextEditor.PrevPage();
            SetNavigatorState();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            CtrlPDFTextEditor.NextPage();
            SetNavigatorState();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            CtrlPDFTextEditor.LastPage();
            SetNavigatorState();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            CtrlPDFTextEditor.FirstPage();
            SetNavigatorState();
        }

		/// <summary>
		/// This sets OK even when the user closes the window from the title bar, so the caller
		/// cannot tell a cancel from a Seleziona click.
		/// </summary>
		private void FrmPDFTextEditor_FormClosed(object sender, FormClosedEventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate; se false, eliminare solo le risorse non gestite.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPDFTextEditor));
			pnlNavigatore = new DevExpress.XtraEditors.PanelControl();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.lblPageCount = new DevExpress.XtraEditors.LabelControl();
			this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
			this.btnNext = new DevExpress.XtraEditors.SimpleButton();
			this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
			this.btnLast = new DevExpress.XtraEditors.SimpleButton();
			this.CtrlPDFTextEditor = new Praticus.UserControls.CtrlPDFTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.pnlNavigatore)).BeginInit();
			this.pnlNavigatore.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlNavigatore
			// 
			this.pnlNavigatore.BorderStyle = BorderStyles.NoBorder;
			this.pnlNavigatore.Controls.Add(this.btnOk);
			this.pnlNavigatore.Controls.Add(this.lblPageCount);
			this.pnlNavigatore.Controls.Add(this.btnPrevious);
			this.pnlNavigatore.Controls.Add(this.btnNext);
			this.pnlNavigatore.Controls.Add(this.btnFirst);
			this.pnlNavigatore.Controls.Add(this.btnLast);
			this.pnlNavigatore.Dock = DockStyle.Bottom;
			pnlNavigatore.Location = new Point(0, 630);
			pnlNavigatore.Name = "pnlNavigatore";
			pnlNavigatore.Size = new Size(792, 40);
			pnlNavigatore.TabIndex = 8;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnOk.Appearance.FontSizeDelta = 3;
			this.btnOk.Appearance.FontStyleDelta = FontStyle.Bold;
			this.btnOk.Appearance.Options.UseFont = true;
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
			this.btnOk.Location = new Point(700, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(80, 24);
			this.btnOk.TabIndex = 10;
			this.btnOk.Text = "Seleziona";
			this.btnOk.ToolTip = "Seleziona la pagina da cui ricavare lo sfondo";
			// 
			// lblPageCount
			// 
			this.lblPageCount.Anchor = AnchorStyles.None;
			this.lblPageCount.Appearance.Options.UseTextOptions = true;
			this.lblPageCount.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.lblPageCount.AutoSizeMode = LabelAutoSizeMode.None;
			this.lblPageCount.Location = new Point(360, 8);
			this.lblPageCount.Name = "lblPageCount";
			this.lblPageCount.Size = new Size(80, 24);
			this.lblPageCount.TabIndex = 9;
			this.lblPageCount.Text = "[]";
			// 
			// btnPrevious
			// 
			this.btnPrevious.Appearance.FontSizeDelta = 3;
			this.btnPrevious.Appearance.FontStyleDelta = FontStyle.Bold;
			this.btnPrevious.Appearance.Options.UseFont = true;
			this.btnPrevious.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
			this.btnPrevious.Location = new Point(264, 8);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new Size(80, 24);
			this.btnPrevious.TabIndex = 8;
			this.btnPrevious.Text = "<";
			this.btnPrevious.ToolTip = "Vai alla pagina precedente";
			this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnNext.Appearance.FontSizeDelta = 3;
			this.btnNext.Appearance.FontStyleDelta = FontStyle.Bold;
			this.btnNext.Appearance.Options.UseFont = true;
			this.btnNext.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
			this.btnNext.Location = new Point(448, 8);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(80, 24);
			this.btnNext.TabIndex = 7;
			this.btnNext.Text = ">";
			this.btnNext.ToolTip = "Vai alla pagina successiva";
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			// 
			// btnFirst
			// 
			this.btnFirst.Appearance.FontSizeDelta = 3;
			this.btnFirst.Appearance.FontStyleDelta = FontStyle.Bold;
			this.btnFirst.Appearance.Options.UseFont = true;
			this.btnFirst.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
			this.btnFirst.Location = new Point(176, 8);
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.Size = new Size(80, 24);
			this.btnFirst.TabIndex = 6;
			this.btnFirst.Text = "<<";
			this.btnFirst.ToolTip = "Vai alla prima pagina";
			this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
			// 
			// btnLast
			// 
			this.btnLast.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnLast.Appearance.FontSizeDelta = 3;
			this.btnLast.Appearance.FontStyleDelta = FontStyle.Bold;
			this.btnLast.Appearance.Options.UseFont = true;
			this.btnLast.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
			this.btnLast.Location = new Point(536, 8);
			this.btnLast.Name = "btnLast";
			this.btnLast.Size = new Size(80, 24);
			this.btnLast.TabIndex = 5;
			this.btnLast.Text = ">>";
			this.btnLast.ToolTip = "Vai all'ultima pagina";
			this.btnLast.Click += new EventHandler(this.btnLast_Click);
			// 
			// CtrlPDFTextEditor
			// 
			this.CtrlPDFTextEditor.Dock = DockStyle.Fill;
			this.CtrlPDFTextEditor.Location = new Point(0, 0);
			this.CtrlPDFTextEditor.Margin = new Padding(4, 5, 4, 5);
			this.CtrlPDFTextEditor.Name = "CtrlPDFTextEditor";
			this.CtrlPDFTextEditor.Size = new Size(792, 630);
			this.CtrlPDFTextEditor.TabIndex = 1;
			// 
			// FrmPDFTextEditor
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(792, 670);
			this.ControlBox = true;
			this.Controls.Add(this.CtrlPDFTextEditor);
			this.Controls.Add(this.pnlNavigatore);
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "FrmPDFTextEditor";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Seleziona pagina per sfondo";
			this.FormClosed += new FormClosedEventHandler(this.FrmPDFTextEditor_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.pnlNavigatore)).EndInit();
			this.pnlNavigatore.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
