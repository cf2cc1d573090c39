/*
 * Provides a modal dialog shell: a CtrlBaseADFPraticus fills the main panel, and a bottom panel
 * holds Annulla, Conferma and Chiudi. The form hands data loading, validation, commit, rollback
 * and help to the hosted control. SetCtrl has to come before SetData, since SetData does nothing
 * without a control. SetMode picks which buttons are visible and which one Esc triggers.
 */
using DevExpress.XtraEditors;
using Praticus.UserControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Praticus.Forms
{
    public class FrmBaseDialogCtrlADFPraticus : DevExpress.XtraEditors.XtraForm
    {
        private CtrlBaseADFPraticus ctrl = null;
        private IContainer components = null;

        private PanelControl pnlBottom;
        private SimpleButton btnAnnulla;
        private SimpleButton btnConferma;
        private SimpleButton btnChiudi;
        private PanelControl pnlMain;

        public FrmBaseDialogCtrlADFPraticus()
        {
            InitializeComponent();
            // Every dialog starts in View; callers switch to Edit with SetMode.
            this.SetMode(Mode.View);
            this.Icon = Praticus.Resources.ResIconDico.applicazione;
        }

        /// <summary>
        /// When true, Chiudi validates and commits like Conferma; otherwise it closes with OK
        /// without touching the control's data.
        /// </summary>
        public bool CommitOnCloseButton { get; set; } = false;

        public void SetDatiBtnConferma(string text, string tooltip)
        {
            this.btnConferma.Text = text;
            this.btnConferma.ToolTip = tooltip;
        }

        public CtrlBaseADFPraticus GetCtrl()
        {
            return this.ctrl;
        }

        public void SetCtrl(CtrlBaseADFPraticus ctrlBase)
        {
            // The old control is only taken out of the panel; it is not disposed here.
            if (this.ctrl != null && this.pnlMain.Controls.Contains(this.ctrl)) this.pnlMain.Controls.Remove(this.ctrl);

            this.ctrl = ctrlBase;
            // A null argument only clears the panel and leaves the form's size unchanged.
            if (this.ctrl != null)
            {
                this.ctrl.Dock = DockStyle.Fill;
                // The difference is the space the form uses outside pnlMain. For example, a form
                // 800 wide with pnlMain 784 gives 16, so a control 600 wide yields a form 616
                // wide.
                int wDiff = this.Width - this.pnlMain.Width;
                int hDiff = this.Height - this.pnlMain.Height;

                this.Width = this.ctrl.Width + wDiff;
                this.Height = this.ctrl.Height + hDiff;

                this.pnlMain.Controls.Add(this.ctrl);
            }
        }

        public void SetData(Object obj)
        {
            if (this.ctrl != null) this.ctrl.SetData(obj);
        }

        public void SetMode(Mode mode)
        {
            this.btnAnnulla.Visible = mode == Mode.Edit;
            this.btnConferma.Visible = mode == Mode.Edit;
            this.btnChiudi.Visible = mode == Mode.View;

            // Esc maps to Annulla in Edit, so it also runs Rollback, and to Chiudi in View.
            this.CancelButton = mode == Mode.Edit ? this.btnAnnulla : this.btnChiudi;
        }

        private void FrmBaseDialogCtrl_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 on the form is passed to the hosted control; without a control nothing happens.
            if (this.ctrl != null) this.ctrl.ShowHelp();
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // None keeps the dialog open when validation fails, so the user can correct the data.
            // With no control there is nothing to check, and the dialog closes with OK.
            DialogResult dr = DialogResult.None;
            if (this.ctrl != null)
            {
                if (this.ctrl.ValidateData())
                {
                    this.ctrl.Commit();
                    dr = DialogResult.OK;
                }
            }
            else
            {
                dr = DialogResult.OK;
            }

            this.DialogResult = dr;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // The control is asked to roll back before the dialog reports Cancel.
            if (this.ctrl != null) this.ctrl.Rollback();
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            if (CommitOnCloseButton)
            {
                DialogResult dr = DialogResult.None;
                if (this.ctrl != null)
                {
                    if (this.ctrl.ValidateData())
                    {
                        this.ctrl.Commit();
                        dr = DialogResult.OK;
                    }
                }
                else
                {
                    dr = DialogResult.OK;
                }

                this.DialogResult = dr;
            }
            else
            {
                // The control's pending edits are neither validated nor committed by this path.
                DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBaseDialogCtrlADFPraticus));

            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.btnConferma = new DevExpress.XtraEditors.SimpleButton();
            this.btnChiudi = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();

            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();

            this.pnlBottom.Controls.Add(this.btnAnnulla);
            this.pnlBottom.Controls.Add(this.btnConferma);
            this.pnlBottom.Controls.Add(this.btnChiudi);
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 521);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(784, 40);
            this.pnlBottom.TabIndex = 12;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = AnchorStyles.None;
            this.btnAnnulla.DialogResult = DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(312, 8);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(72, 24);
            this.btnAnnulla.TabIndex = 10;
            this.btnAnnulla.Text = "&Annulla";
            this.btnAnnulla.ToolTip = "Annulla";
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnConferma
            // 
            this.btnConferma.Anchor = AnchorStyles.None;
            this.btnConferma.DialogResult = DialogResult.OK;
            this.btnConferma.Location = new System.Drawing.Point(400, 8);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(72, 24);
            this.btnConferma.TabIndex = 9;
            this.btnConferma.Text = "&Conferma";
            this.btnConferma.ToolTip = "Conferma";
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Anchor = AnchorStyles.None;
            this.btnChiudi.DialogResult = DialogResult.OK;
            this.btnChiudi.Location = new System.Drawing.Point(360, 8);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(72, 24);
            this.btnChiudi.TabIndex = 8;
            this.btnChiudi.Text = "&Chiudi";
            this.btnChiudi.ToolTip = "Chiudi";
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);            
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(784, 521);
            this.pnlMain.TabIndex = 13;

            // 
            // FrmBaseDialogCtrlADFPraticus
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Name = "FrmBaseDialogCtrlADFPraticus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FrmBaseDialogCtrl_HelpRequested);
        
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Selects the button set through SetMode.
        /// </summary>
        public enum Mode
        {
            View,
            Edit
        }
    }
}
