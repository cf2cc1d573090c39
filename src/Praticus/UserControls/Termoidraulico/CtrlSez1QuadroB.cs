/*
 * Hosts the three Section 1, Panel B sub-controls (projects, existing, gas type) inside a titled
 * panel, which sits in a centred panel on the inherited main panel. The constructor builds this
 * layout and sets the help file. SetData then forwards one record object to every sub-control.
 */
using Praticus.Common.Termoidraulico.TabelleGas;
using Praticus.UserControls;
using Praticus.UserControls.Termoidraulico;
using System.ComponentModel;
using TitledPanel = App.Panels.TitledPanel;

namespace Praticus.UserControls.Termoidraulico
{
    /// <summary>
    /// Titled panel grouping the three documentation sub-panels of Section 1, Panel B.
    /// </summary>
    public class CtrlSez1QuadroB : CtrlBasePraticus
    {
        /// <summary>
        /// These style controllers are configured in InitializeComponent together with the
        /// inherited ones (styleHeader, styleLabel, styleEdit, styleEditBold, styleLink).
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleEditEvidenziato = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleEditGrigioBold = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelAvviso = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelGrigio = new DevExpress.XtraEditors.StyleController();
        private DevExpress.XtraEditors.StyleController styleLabelSecondario = new DevExpress.XtraEditors.StyleController();
        DevExpress.XtraEditors.PanelControl pnlCenter;
        TitledPanel pnlAllegatiTecniciObbilgatoriSchema1;
        protected Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiCIG dati = null;
        protected Praticus.Common.Termoidraulico.TabelleGas.DatiAllegatiCIG datiClone = null;
        private CtrlSez1QuadroBProgetti ctrlSez1QuadroBProgetti;
        private CtrlSez1QuadroBEsistenti ctrlSez1QuadroBEsistenti;
        private CtrlSez1QuadroBTipologiaGas ctrlSez1QuadroBTipologiaGas;

        /// <summary>
        /// Owns the titled panel, which is created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public CtrlSez1QuadroB()
        {
            // This must run before SetData, which dereferences the sub-control fields created
            // here.
            InitializeComponent();
            this.HelpFile = Praticus.Resources.HelpFiles.DatiAllegatiCIGAEEG;
        }

        /// <summary>
        /// Passes the same record object to all three sub-panels, which each read their own part of
        /// it. The order differs from the on-screen order (projects, existing, gas type); no
        /// sub-panel here depends on another having been filled first.
        /// </summary>
        public override void SetData(object obj)
        {
            this.ctrlSez1QuadroBProgetti.SetData(obj);
            this.ctrlSez1QuadroBTipologiaGas.SetData(obj);
            this.ctrlSez1QuadroBEsistenti.SetData(obj);
        }


        /// <summary>
        /// Only the designer container is disposed here; the sub-panels are released through the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// pnlCenter (792x376) is anchored to no edge, so it keeps its relative position inside the
        /// 800x520 pnlMain. The sub-controls are stacked at y 28, 132 and 264 with tab indices 32
        /// to 34, so tab order matches top-to-bottom order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlAllegatiTecniciObbilgatoriSchema1 = new TitledPanel(this.components);
            this.ctrlSez1QuadroBTipologiaGas = new Praticus.UserControls.Termoidraulico.CtrlSez1QuadroBTipologiaGas();
            this.ctrlSez1QuadroBEsistenti = new Praticus.UserControls.Termoidraulico.CtrlSez1QuadroBEsistenti();
            this.ctrlSez1QuadroBProgetti = new Praticus.UserControls.Termoidraulico.CtrlSez1QuadroBProgetti();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAvviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrigioBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSecondario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAllegatiTecniciObbilgatoriSchema1)).BeginInit();
            this.pnlAllegatiTecniciObbilgatoriSchema1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Size = new System.Drawing.Size(800, 520);
            this.pnlMain.TabIndex = 0;
            // 
            // ctrlHeader1
            // 
            this.ctrlHeader1.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlHeader1.Appearance.Options.UseBackColor = true;
            // 
            // styleHeader
            // 
            this.styleHeader.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.styleHeader.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.styleHeader.Appearance.Options.UseBackColor = true;
            this.styleHeader.Appearance.Options.UseForeColor = true;
            // 
            // styleLabel
            // 
            this.styleLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabel.Appearance.Options.UseFont = true;
            this.styleLabel.Appearance.Options.UseForeColor = true;
            // 
            // styleLabelGrigio
            // 
            this.styleLabelGrigio.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelGrigio.Appearance.Options.UseForeColor = true;
            // 
            // styleEditBold
            // 
            this.styleEditBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.Appearance.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditBold.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditBold.AppearanceDisabled.Options.UseFont = true;
            this.styleEditBold.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDown.Options.UseFont = true;
            this.styleEditBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceFocused.Options.UseFont = true;
            this.styleEditBold.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditBold.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleEditBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEditEvidenziato
            // 
            this.styleEditEvidenziato.Appearance.BackColor = System.Drawing.Color.White;
            this.styleEditEvidenziato.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.styleEditEvidenziato.Appearance.Options.UseBackColor = true;
            this.styleEditEvidenziato.Appearance.Options.UseFont = true;
            this.styleEditEvidenziato.Appearance.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEditEvidenziato.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDown.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceFocused.Options.UseFont = true;
            this.styleEditEvidenziato.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditEvidenziato.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleEdit
            // 
            this.styleEdit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceDisabled.Options.UseBackColor = true;
            this.styleEdit.AppearanceDisabled.Options.UseForeColor = true;
            this.styleEdit.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.styleEdit.AppearanceReadOnly.Options.UseBackColor = true;
            // 
            // styleLabelAvviso
            // 
            this.styleLabelAvviso.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(34)))), ((int)(((byte)(123)))));
            this.styleLabelAvviso.Appearance.Options.UseFont = true;
            this.styleLabelAvviso.Appearance.Options.UseForeColor = true;
            // 
            // styleEditGrigioBold
            // 
            this.styleEditGrigioBold.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigioBold.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleEditGrigioBold.Appearance.Options.UseFont = true;
            this.styleEditGrigioBold.Appearance.Options.UseForeColor = true;
            this.styleEditGrigioBold.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigioBold.AppearanceDisabled.Options.UseFont = true;
            this.styleEditGrigioBold.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigioBold.AppearanceDropDown.Options.UseFont = true;
            this.styleEditGrigioBold.AppearanceDropDownHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigioBold.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleEditGrigioBold.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigioBold.AppearanceFocused.Options.UseFont = true;
            this.styleEditGrigioBold.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.styleEditGrigioBold.AppearanceReadOnly.Options.UseFont = true;
            // 
            // styleLabelSecondario
            // 
            this.styleLabelSecondario.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.styleLabelSecondario.Appearance.Options.UseForeColor = true;
            // 
            // styleLink
            // 
            this.styleLink.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.styleLink.Appearance.Options.UseFont = true;
            this.styleLink.Appearance.Options.UseForeColor = true;
            // 
            // pnlAllegatiTecniciObbilgatoriSchema1
            // 
            this.pnlAllegatiTecniciObbilgatoriSchema1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.ctrlSez1QuadroBTipologiaGas);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.ctrlSez1QuadroBEsistenti);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Controls.Add(this.ctrlSez1QuadroBProgetti);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Location = new System.Drawing.Point(0, 8);
            this.pnlAllegatiTecniciObbilgatoriSchema1.Name = "pnlAllegatiTecniciObbilgatoriSchema1";
            this.pnlAllegatiTecniciObbilgatoriSchema1.PanelLineStyleController = null;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Size = new System.Drawing.Size(776, 364);
            this.pnlAllegatiTecniciObbilgatoriSchema1.TabIndex = 1;
            this.pnlAllegatiTecniciObbilgatoriSchema1.Title = "Sezione 1 - Quadro B: riferimenti inerenti alla documentazione";
            this.pnlAllegatiTecniciObbilgatoriSchema1.TitleStyleController = null;
            this.pnlAllegatiTecniciObbilgatoriSchema1.UseDefaultStyle = true;
            // 
            // ctrlSez1QuadroBTipologiaGas
            // 
            this.ctrlSez1QuadroBTipologiaGas.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez1QuadroBTipologiaGas.Appearance.Options.UseFont = true;
            this.ctrlSez1QuadroBTipologiaGas.AutoScroll = true;
            this.ctrlSez1QuadroBTipologiaGas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez1QuadroBTipologiaGas.HeaderVisible = false;
            this.ctrlSez1QuadroBTipologiaGas.Location = new System.Drawing.Point(8, 264);
            this.ctrlSez1QuadroBTipologiaGas.Name = "ctrlSez1QuadroBTipologiaGas";
            this.ctrlSez1QuadroBTipologiaGas.ReadOnly = false;
            this.ctrlSez1QuadroBTipologiaGas.Size = new System.Drawing.Size(760, 99);
            this.ctrlSez1QuadroBTipologiaGas.TabIndex = 34;
            this.ctrlSez1QuadroBTipologiaGas.Titolo = "Empty";
            // 
            // ctrlSez1QuadroBEsistenti
            // 
            this.ctrlSez1QuadroBEsistenti.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez1QuadroBEsistenti.Appearance.Options.UseFont = true;
            this.ctrlSez1QuadroBEsistenti.AutoScroll = true;
            this.ctrlSez1QuadroBEsistenti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez1QuadroBEsistenti.HeaderVisible = false;
            this.ctrlSez1QuadroBEsistenti.Location = new System.Drawing.Point(8, 132);
            this.ctrlSez1QuadroBEsistenti.Name = "ctrlSez1QuadroBEsistenti";
            this.ctrlSez1QuadroBEsistenti.ReadOnly = false;
            this.ctrlSez1QuadroBEsistenti.Size = new System.Drawing.Size(760, 120);
            this.ctrlSez1QuadroBEsistenti.TabIndex = 33;
            this.ctrlSez1QuadroBEsistenti.Titolo = "Empty";
            // 
            // ctrlSez1QuadroBProgetti
            // 
            this.ctrlSez1QuadroBProgetti.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlSez1QuadroBProgetti.Appearance.Options.UseFont = true;
            this.ctrlSez1QuadroBProgetti.AutoScroll = true;
            this.ctrlSez1QuadroBProgetti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ctrlSez1QuadroBProgetti.HeaderVisible = false;
            this.ctrlSez1QuadroBProgetti.Location = new System.Drawing.Point(8, 28);
            this.ctrlSez1QuadroBProgetti.Name = "ctrlSez1QuadroBProgetti";
            this.ctrlSez1QuadroBProgetti.ReadOnly = false;
            this.ctrlSez1QuadroBProgetti.Size = new System.Drawing.Size(760, 100);
            this.ctrlSez1QuadroBProgetti.TabIndex = 32;
            this.ctrlSez1QuadroBProgetti.Titolo = "Empty";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCenter.Controls.Add(this.pnlAllegatiTecniciObbilgatoriSchema1);
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(792, 376);
            this.pnlCenter.TabIndex = 6;
            // 
            // CtrlSez1QuadroB
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.HeaderVisible = false;
            this.Name = "CtrlSez1QuadroB";
            this.Size = new System.Drawing.Size(800, 520);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelGrigio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditEvidenziato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelAvviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleEditGrigioBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLabelSecondario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAllegatiTecniciObbilgatoriSchema1)).EndInit();
            this.pnlAllegatiTecniciObbilgatoriSchema1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
